/*
 * Keyboard, validation and pricing handlers for the product form, all working on the current
 * ERP_PRODUCTO row reached through eRP_PRODUCTOBindingSource. Text edits are pushed into that row
 * with EndEdit before anything reads or saves it. Deleting writes the dataset back through
 * ProductoCN, while cancelling a new product only drops the pending row. The flags
 * _bCambioProducto, the margin and PVP change flags, modo_nuevo and Tecla are shared by these
 * handlers and decide which branch runs. Margin changes become net and VAT-inclusive sale prices,
 * using either the company's gain mode or, when a rule is set, Actualiza_Precio_Segun_Reglas.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;
using galriVik.Genericas;
using galriVik.Almacenes.Aprovisionamiento;
using System.Data.SqlClient;
using BusinessObjects;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;


namespace galriVik.Productos
{
    public partial class frmNuevoProducto : FormBase
    {
        /// <summary>
        /// Looks up the purchase VAT code. The description and rate it returns are written to the
        /// form even when the code is not found, and then e.Cancel keeps focus in the box. The
        /// purchase-price Validated handler runs afterwards so that prices are worked out again
        /// with the new rate. An empty box skips all of this.
        /// </summary>
        private void producto_codIvaCompraTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string desciva = "";
            decimal tipoiva = 0;
            if (this.producto_codIvaCompraTextBox.Text != "")
            {
                e.Cancel = !TipoIvaCN.ExisteCodigo(this.producto_codIvaCompraTextBox.Text, out desciva, out tipoiva);
                this.txtIvaCompraDesc.Text = desciva;
                this.producto_porcIvaCompraTextBox.Text = tipoiva.ToString();
                // Commits the new rate to the row before the price handler, which reads the text
                // boxes, recalculates.
                this.eRP_PRODUCTOBindingSource.EndEdit();

                producto_PrecioCompraSinIvaTextBox_Validated(sender, new EventArgs());

            }
        }

        /// <summary>
        /// Central keyboard dispatcher for the form, run on KeyUp. The save, delete and new
        /// shortcuts are mutually exclusive. Navigation, search, barcode import and the Ctrl
        /// shortcuts are only checked when none of those three matched.
        /// </summary>
        private void frmNuevoProducto_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {


            // Tecla swallows exactly one KeyUp and then clears itself. It is set before the cancel
            // confirmation below, so the key release that follows the dialog does not trigger a
            // second action.
            if (Tecla)
            {
                Tecla = false;
                e.Handled = true;
                return;
            }

            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {


                e.Handled = true;
                bRecalcular_Click(sender, e);

            }



            // In new mode, Escape asks whether to drop the pending row. If the answer is Yes, the
            // handler returns at once. If the answer is No, the later checks still run for this
            // key. Outside new mode, Escape closes the form.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                if (modo_nuevo)
                {
                    Tecla = true;
                    if (MessageBox.Show("¿Desea cancelar el alta del nuevo producto?", "Cancelar Alta",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioProducto = false;
                        // RejectChanges discards the unsaved new row from the dataset, so nothing
                        // reaches the database.
                        this.productosDS.ERP_PRODUCTO.RejectChanges();
                        modo_nuevo = false;
                        e.Handled = true;
                        return;
                    }
                }

                else
                {

                    e.Handled = true;
                    this.Close();
                }

            }
            // Saving by keyboard is allowed only while the save button is enabled, so the shortcut
            // obeys the same state as the toolbar.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && eRP_PRODUCTOBindingNavigatorSaveItem.Enabled && !e.Control && !e.Control)
            {
                this.eRP_PRODUCTOBindingNavigatorSaveItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else
            if (e.KeyCode == TiendaComun.KeyData.telimina && this.bindingNavigatorDeleteItem.Enabled)
            {
                this.bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else
            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                this.bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else
            {
                // Enter and Down move focus forward through mcontrol(1), unless one of the four
                // rich edit controls has focus, so Enter can still be used for typing inside those
                // editors.
                if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) && !this.richEditControl1.Focused && !this.richEditControl2.Focused && !this.richEditControl3.Focused
                            && !this.richEditControl4.Focused)
                {
                    e.Handled = true;
                    this.mcontrol(1);

                }

                if (e.KeyCode == TiendaComun.KeyData.tbusca && this.bBuscar.Enabled)
                {
                    e.Handled = true;
                    this.bBuscar_Click(sender, e);
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    this.mcontrol(-1);
                }
                if (e.KeyCode == TiendaComun.KeyData.timporta && bCodBarras.Visible && bCodBarras.Enabled)
                {
                    e.Handled = true;
                    this.bCodBarras_Click(sender, e);
                }
                if (e.Control)
                {
                    // Ctrl+U opens the last purchases of the product shown. It passes the code as
                    // it appears in the text box, not the code in the bound row.
                    if (e.KeyCode == Keys.U)
                    {
                        frmUltimasCompras f = new frmUltimasCompras(producto_codigoTextBox.Text);
                        f.ShowDialog();
                        f.Dispose();
                    }
                    // Ctrl+R opens the provisioning summary only when the current user has the
                    // APROVISIONAMIENTO permission and button7 is enabled. Either check failing
                    // makes the key do nothing.
                    if (e.KeyCode == Keys.R)
                    {
                        if (ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "APROVISIONAMIENTO"))
                        {

                            if (button7.Enabled)
                            {

                                frmPRAResumen f = new frmPRAResumen(producto_codigoTextBox.Text);
                                f.ShowDialog();
                                f.Dispose();
                            }


                        }
                    }
                    if (e.KeyCode == Keys.D)
                    {
                        toolStripButton11_Click(sender, new EventArgs());
                    }


                }
            }
        }

        private void frmNuevoProducto_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        /// <summary>
        /// Método que elimina el producto en cuestión
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            // A product that has not been saved yet is never deleted from the database. After
            // confirmation, its pending row is removed from the binding source and the form
            // closes.
            if (this.modo_nuevo)
            {
                if (MessageBox.Show("¿Desea cancelar el alta del nuevo producto?", "Cancelar Alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.eRP_PRODUCTOBindingSource.EndEdit();
                    _bCambioProducto = false;
                    // With no current row, the cursor and flag are still reset, and the form
                    // closes without touching any data.
                    if (this.eRP_PRODUCTOBindingSource.Current != null)
                    {
                        eRP_PRODUCTOBindingSource.RemoveCurrent();

                        onCambioDatosProductos(e);
                        this.Focus();
                        _bCambioProducto = false;

                        // The position handler is called by hand after the removal.
                        // _bCambioProducto is then cleared again so it ends false whatever that
                        // handler sets.
                        eRP_PRODUCTOBindingSource_PositionChanged(sender, new EventArgs());
                        _bCambioProducto = false;
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);

                    }
                    this.Cursor = Cursors.Default;
                    _bCambioProducto = false;
                    this.Close();
                }
            }
            else
            {

                // Deleting a saved product needs the ELIMINAR PRODUCTO permission and an OK
                // confirmation. Without either one, nothing changes.
                if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "ELIMINAR PRODUCTO"))
                {
                    MessageBox.Show("No Tienes Permiso Para Eliminar Producto");


                }
                else
                    if (MessageBox.Show("¿Desea eliminar el producto seleccionado?", "Eliminar Producto", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    // Blocks the delete while any product has ProductoPadreId equal to
                    // m_iProductoId. Load returns true when at least one such row exists, and the
                    // handler then returns before any data is touched.
                    ErpProductoCollection ec = new ErpProductoCollection();
                    ec.Query.Where(ec.Query.ProductoPadreId == m_iProductoId);
                    if (ec.Query.Load())
                    {
                        MessageBox.Show("Imposible eliminar un padre de desclinaciones, quite la asociacion Primero");
                        return;
                    }





                    this.Cursor = Cursors.WaitCursor;
                    this.eRP_PRODUCTOBindingSource.EndEdit();
                    if (this.eRP_PRODUCTOBindingSource.Current != null)
                    {
                        ProductosDS.ERP_PRODUCTORow productoRow =
                            (ProductosDS.ERP_PRODUCTORow)
                            ((DataRowView)this.eRP_PRODUCTOBindingSource.Current).Row;
                        // The id is copied into a string before RemoveCurrent, because the row is
                        // marked deleted afterwards and this value is still needed for the final
                        // queue call.
                        string strprod = productoRow.producto_id.ToString();


                        // Dependent data is cleared before the product row itself: first its
                        // multiple barcodes, then the rental configuration rows that point to it
                        // through ExcluyeProdFk. Those rows are marked deleted and saved only if
                        // any were found.
                        ProductoCN.Borra_Codigos_Barras_miltiples_articulo(productoRow.producto_codigo);

                        ErpConfigAlquilerCollection tes = new ErpConfigAlquilerCollection();
                        tes.Query.Where(tes.Query.ExcluyeProdFk == productoRow.producto_id);
                        if (tes.Query.Load())
                        {

                            tes.MarkAllAsDeleted();
                            tes.Save();

                        }


                        _bCambioProducto = false;

                        // RemoveCurrent marks the row deleted in productosDS. ActualizarDatos then
                        // writes that change to the database, so the order of these two calls
                        // matters.
                        eRP_PRODUCTOBindingSource.RemoveCurrent();
                        ProductoCN.ActualizarDatos(this.productosDS);


                        onCambioDatosProductos(e);
                        this.Focus();
                        eRP_PRODUCTOBindingSource_PositionChanged(sender, new EventArgs());
                        _bCambioProducto = false; 
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);

                        // Queues the deleted product id with operation code 6 through
                        // Funciones_Estandar.Inserta_En_Demonio, after the database update.
                        Funciones_Estandar.Inserta_En_Demonio(6, strprod);

                    }
                    this.Cursor = Cursors.Default;
                    this.Close();
                }
            }
        }


        /// <summary>
        /// Runs after the code box is validated. An empty code shows an error and hides the save
        /// button, so a product cannot be saved without a code. A filled code clears the error and
        /// shows the save button and toolStripButton1.
        /// </summary>
        private void producto_codigoTextBox_Validated(object sender, EventArgs e)
        {
            if (this.producto_codigoTextBox.Text == "")
            {
                this.errorProvider1.SetError(this.producto_codigoTextBox, "Especifique el código del producto");
                this.eRP_PRODUCTOBindingNavigatorSaveItem.Visible = false;
            }
            else
            {
                this.errorProvider1.SetError(this.producto_codigoTextBox, "");
                this.eRP_PRODUCTOBindingNavigatorSaveItem.Visible = true;
                this.toolStripButton1.Visible = true;
            }
        }

        /// <summary>
        /// Cleans and checks the product code before focus may leave the box. A code containing '*'
        /// is treated as a root: stars and spaces are trimmed from the ends, and
        /// nuevocodigoproducto builds a full code of length LONCODPRODUCTO from it.
        /// </summary>
        private void producto_codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            producto_codigoTextBox.Text = producto_codigoTextBox.Text.Trim();
            if (this.producto_codigoTextBox.Text != "")
            {
                if (this.eRP_PRODUCTOBindingSource.Current != null)
                {
                    TiendaDatos.ProductosDS.ERP_PRODUCTORow drv =
                        (ProductosDS.ERP_PRODUCTORow)
                        ((DataRowView)this.eRP_PRODUCTOBindingSource.Current).Row;


                    if (producto_codigoTextBox.Text.Contains("*"))
                    {
                        char[] c = { '*', ' ' };
                     
                        string cad = ErpProductoCollection.nuevocodigoproducto(producto_codigoTextBox.Text.Trim(c),
                            EmpresaData.LONCODPRODUCTO);
                        // If the built code is longer than LONCODPRODUCTO, the root cannot be
                        // expanded. Focus stays in the box, and the typed text is left as it was.
                        if (cad.Length > EmpresaData.LONCODPRODUCTO)
                        {
                            e.Cancel = true;
                            mbox.msgbox("La Operación indicada no se puede realizar, porque la raíz introducida esta completa", false);
                            return;
                        }
                        producto_codigoTextBox.Text = cad;
                    }
                        
                    // The uniqueness check runs only when the text differs from the row's original
                    // code. This lets a product keep its own code without hitting itself as a
                    // duplicate; the check is given drv.producto_id.
                    if (!Funciones.IgualValorOriginalDataRow(drv, productosDS.ERP_PRODUCTO.producto_codigoColumn.ColumnName,
                        producto_codigoTextBox.Text))
                        e.Cancel = !ProductoCN.CodigoCorrecto(drv.producto_id, this.producto_codigoTextBox.Text);
                    else
                        e.Cancel = false;

                    // A rejected code offers to load the existing product through Recarga, and
                    // then focus is allowed to leave. Otherwise the box is emptied and focused,
                    // and e.Cancel stays true.
                    if (e.Cancel)
                    {

                        if (mbox.msgbox("El Código de Producto ya existe. ¿ Deseas Cargarlo ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question,false)== DialogResult.Yes)
                        {
                            Recarga(producto_codigoTextBox.Text);
                            e.Cancel = false;
                            return;
                        }
                       
                            producto_codigoTextBox.Text = "";
                            producto_codigoTextBox.Focus();
                          
                    
                      
                    }
                    if (!e.Cancel)
                    {
                        eRP_PRODUCTOBindingNavigatorSaveItem.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Selects all text of the sending control, which must be a TextBox because of the casts.
        /// Nothing is selected when the box is empty.
        /// </summary>
        private void SeleccionTexto(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Length > 0)
            {
                ((TextBox)sender).SelectionStart = 0;
                ((TextBox)sender).SelectionLength = ((TextBox)sender).Text.Length;
            }
        }

        /// <summary>
        /// Shared handler that pushes pending bound edits into the current row, so code that reads
        /// the row sees what was typed.
        /// </summary>
        private void HazEdicion(object sender, EventArgs e)
        {
            this.eRP_PRODUCTOBindingSource.EndEdit();
        }


        /// <summary>
        /// Creating a product is done in a new form instance, not in this one. After confirmation,
        /// this form sets uno_nuevo, hides and closes itself, and then shows a fresh
        /// frmNuevoProducto with modo_nuevo set as a modal dialog, disposing it when that dialog
        /// closes.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            if (
                mbox.msgbox("¿Deseas Crear un artículo Nuevo?", "Atención", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                uno_nuevo = true;
                this.Visible = false;
                this.Close();
                frmNuevoProducto modal = new frmNuevoProducto();
                modal.modo_nuevo = true;
                modal.ShowDialog();
                modal.Dispose();
            }
        }

        /// <summary>
        /// Outside new mode, stores the selected tab index and the name of the active control under
        /// the common application data registry key. Any exception, including one from a null
        /// ActiveControl, is swallowed, so closing still goes ahead.
        /// </summary>
        private void frmNuevoProducto_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!modo_nuevo)
            {
                try
                {
                    Application.CommonAppDataRegistry.SetValue("fichaproducto", this.tabControl1.SelectedIndex);
                    Application.CommonAppDataRegistry.SetValue("fichaproductocontrol",this.ActiveControl.Name);

                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Both VAT code boxes commit their value to the bound row once validation has passed.
        /// </summary>
        private void producto_codIvaVentaTextBox_Validated(object sender, EventArgs e)
        {
            this.eRP_PRODUCTOBindingSource.EndEdit();
        }

        private void producto_codIvaCompraTextBox_Validated(object sender, EventArgs e)
        {
            this.eRP_PRODUCTOBindingSource.EndEdit();
        }

        /// <summary>
        /// The tedita key opens the brand search, as if its button had been clicked. The type,
        /// family and similar-product boxes below do the same with their own search buttons.
        /// </summary>
        private void producto_marca_fkTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                this.bttBusqMarca_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void producto_codTipoTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                this.bttBusqTipo_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void producto_familia_fkTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                this.bttBusqFamilia_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void producto_similarTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                this.bttBusqSimilar_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void producto_codIvaVentaTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void producto_codIvaCompraTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        //Bloque que calcula los distintos margenes y precios de venta
        private void producto_margenVenta1TextBox_Validated(object sender, EventArgs e)
        {
            // Works out sale price 1 from the margin, and only runs after the margin text has
            // changed. With regla 0 and the "keep margin" box unchecked, the price is calculated
            // here; otherwise the typed margin is committed and the price rules routine is used.
            if (_bCambioMargen1)
            {
                if (producto_margenVenta1TextBox.Text != "")
                {
                    if (regla == 0 && !this.checkBoxNoTocarMargen.Checked)
                    {
                        // The margin becomes a factor. If empresa_ganancia_seguncompra is null or
                        // false, the factor is 1 - m/100 and the price is cost / factor (margin on
                        // the sale price): cost 60 with margin 40 gives 60/0.6 = 100. If it is
                        // true, the factor is 1 + m/100 and the price is cost * factor: cost 60
                        // with margin 40 gives 84.
                        decimal tmp = decimal.Parse(this.producto_margenVenta1TextBox.Text, System.Globalization.NumberStyles.Currency);
                        // ERP_EMPRESAS[0] assumes the company table holds at least one row.
                        if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                            tmp = (1 - (tmp / 100));
                        else
                        {
                            if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                tmp = (1 - (tmp / 100));
                            else
                                tmp = (1 + (tmp / 100));
                        }
                        decimal PrecioCompraSinIva;
                        // An empty purchase price counts as 0, which gives a net price of 0.
                        if (producto_PrecioCompraSinIvaTextBox.Text != "")
                            PrecioCompraSinIva = decimal.Parse(this.producto_PrecioCompraSinIvaTextBox.Text,
                                System.Globalization.NumberStyles.Currency);
                        else
                            PrecioCompraSinIva = 0;

                        // A factor of 0 comes from margin 100 in sale-price mode or margin -100 in
                        // purchase mode. In sale-price mode, the division is skipped and the net
                        // price text is left unchanged; in purchase mode, the price becomes cost *
                        // 0 = 0.
                        if (tmp != 0)
                        {
                            if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                                this.producto_precioVenta1SinIvaTextBox.Text =
                                    string.Format("{0:C" + EmpresaData.DECIMALES + "}", (PrecioCompraSinIva/tmp));
                            else
                            {
                                if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                    this.producto_precioVenta1SinIvaTextBox.Text =
                                        string.Format("{0:C" + EmpresaData.DECIMALES + "}",
                                            (PrecioCompraSinIva/tmp));
                                else
                                    this.producto_precioVenta1SinIvaTextBox.Text =
                                        string.Format("{0:C" + EmpresaData.DECIMALES + "}",
                                            (PrecioCompraSinIva*tmp));
                            }
                        }
                        else
                        {
                            if (!empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull() &&
                                empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                this.producto_precioVenta1SinIvaTextBox.Text =
                                    string.Format("{0:C" + EmpresaData.DECIMALES + "}",
                                        (PrecioCompraSinIva*tmp));
                        }

                        //calculamos el precio de venta con iva



                        decimal producto_precioVenta1SinIva;
                        producto_precioVenta1SinIva = 0;
                        decimal IvaVenta;
                        IvaVenta = 0;
                        // Values are read back from the formatted text with TryParse, so a box
                        // that does not parse counts as 0 instead of throwing.
                        decimal.TryParse(this.producto_precioVenta1SinIvaTextBox.Text,
                            System.Globalization.NumberStyles.Currency,
                            null, out producto_precioVenta1SinIva);
                        decimal.TryParse(this.producto_porcIvaVentaTextBox.Text,
                            System.Globalization.NumberStyles.Currency,
                            null, out IvaVenta);

                        // The VAT-inclusive price is net * (1 + VAT/100): a net price of 100 with
                        // 21 percent VAT gives 121.
                        this.producto_precioVenta1TextBox.Text =
                            string.Format("{0:C" + EmpresaData.DECIMALES + "}",
                                (producto_precioVenta1SinIva*(1 + (IvaVenta/100))));

                        this.errorProvider1.SetError(producto_precioVenta1TextBox, "");

                        // Commits the recalculated text boxes into the bound row.
                        this.eRP_PRODUCTOBindingSource.EndEdit();
                    }
                    else
                    {

                        // EndEdit runs first so the rules routine reads the margin that was just
                        // typed from the row.
                        this.eRP_PRODUCTOBindingSource.EndEdit();
                        ProductosDS.ERP_PRODUCTORow productoRow =
                            (ProductosDS.ERP_PRODUCTORow)
                            ((DataRowView)this.eRP_PRODUCTOBindingSource.Current).Row;
                        Actualiza_Precio_Segun_Reglas(productoRow, regla, this.checkBoxNoTocarMargen.Checked, false);

                    }
                }
            }
        }

        /// <summary>
        /// Same calculation as the margin 1 handler, applied to margin 2 and the level-2 net and
        /// VAT-inclusive prices. It is gated by _bCambioMargen2 and reads the same company gain
        /// mode and purchase price.
        /// </summary>
        private void producto_margenVenta2TextBox_Validated(object sender, EventArgs e)
        {
            if (_bCambioMargen2)
            {
                if (producto_margenVenta2TextBox.Text != "")
                {
                    if (regla == 0 && !this.checkBoxNoTocarMargen.Checked)
                    {
                        // Margin 40 in sale-price mode gives a factor of 0.6, so cost 60 becomes
                        // 100 net. In purchase mode, the factor is 1.4 and the same cost becomes
                        // 84.
                        decimal tmp = decimal.Parse(this.producto_margenVenta2TextBox.Text, System.Globalization.NumberStyles.Currency);
                        if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                            tmp = (1 - (tmp / 100));
                        else
                        {
                            if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                tmp = (1 - (tmp / 100));
                            else
                                tmp = (1 + (tmp / 100));
                        }
                        decimal PrecioCompraSinIva;
                        if (producto_PrecioCompraSinIvaTextBox.Text != "")
                            PrecioCompraSinIva = decimal.Parse(this.producto_PrecioCompraSinIvaTextBox.Text, System.Globalization.NumberStyles.Currency);
                        else
                            PrecioCompraSinIva = 0;

                        if (tmp != 0)
                        {
                            if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                                this.producto_precioVenta2SinIvaTextBox.Text =
                                    string.Format("{0:C" + EmpresaData.DECIMALES + "}", (PrecioCompraSinIva/tmp));
                            else
                            {
                                if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                    this.producto_precioVenta2SinIvaTextBox.Text =
                                        string.Format("{0:C" + EmpresaData.DECIMALES + "}",
                                            (PrecioCompraSinIva/tmp));
                                else
                                    this.producto_precioVenta2SinIvaTextBox.Text =
                                        string.Format("{0:C" + EmpresaData.DECIMALES + "}",
                                            (PrecioCompraSinIva*tmp));
                            }
                        }
                        else
                        {
                            if (!empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull() &&
                                empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                this.producto_precioVenta2SinIvaTextBox.Text =
                                    string.Format("{0:C" + EmpresaData.DECIMALES + "}",
                                        (PrecioCompraSinIva*tmp));
                        }

                        //calculamos el precio de venta con iva



                        decimal producto_precioVenta2SinIva;
                        producto_precioVenta2SinIva = 0;
                        decimal IvaVenta;
                        IvaVenta = 0;
                        decimal.TryParse(this.producto_precioVenta2SinIvaTextBox.Text, System.Globalization.NumberStyles.Currency,
                            null, out producto_precioVenta2SinIva);
                        decimal.TryParse(this.producto_porcIvaVentaTextBox.Text, System.Globalization.NumberStyles.Currency,
                            null, out IvaVenta);

                        this.producto_precioVenta2TextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES + "}",
                            (producto_precioVenta2SinIva*(1 + (IvaVenta/100))));
                        // The error cleared here is the one on the level-1 VAT-inclusive price
                        // box.
                        this.errorProvider1.SetError(producto_precioVenta1TextBox, "");



                        this.eRP_PRODUCTOBindingSource.EndEdit();
                    }
                    else
                    {



                        this.eRP_PRODUCTOBindingSource.EndEdit();
                        ProductosDS.ERP_PRODUCTORow productoRow =
                            (ProductosDS.ERP_PRODUCTORow)
                            ((DataRowView)this.eRP_PRODUCTOBindingSource.Current).Row;
                        Actualiza_Precio_Segun_Reglas(productoRow, regla, this.checkBoxNoTocarMargen.Checked, false);
                    }
                }
            }
        }

        /// <summary>
        /// Same calculation as the margin 1 handler, applied to margin 3 and the level-3 prices. It
        /// is gated by _bCambioMargen3.
        /// </summary>
        private void producto_margenVenta3TextBox_Validated(object sender, EventArgs e)
        {
            if (_bCambioMargen3)
            {
                if (producto_margenVenta3TextBox.Text != "")
                {
                    if (regla == 0 && !this.checkBoxNoTocarMargen.Checked)
                    {
                        decimal tmp = decimal.Parse(this.producto_margenVenta3TextBox.Text, System.Globalization.NumberStyles.Currency);
                        if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                            tmp = (1 - (tmp / 100));
                        else
                        {
                            if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                tmp = (1 - (tmp / 100));
                            else
                                tmp = (1 + (tmp / 100));
                        }
                        decimal PrecioCompraSinIva;
                        if (producto_PrecioCompraSinIvaTextBox.Text != "")
                            PrecioCompraSinIva = decimal.Parse(this.producto_PrecioCompraSinIvaTextBox.Text, System.Globalization.NumberStyles.Currency);
                        else
                            PrecioCompraSinIva = 0;

                        // When the factor is 0 in sale-price mode, the net price 3 text keeps its
                        // previous value, because dividing by zero is skipped.
                        if (tmp != 0)
                        {
                            if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                                this.producto_precioVenta3SinIvaTextBox.Text =
                                    string.Format("{0:C" + EmpresaData.DECIMALES + "}", (PrecioCompraSinIva/tmp));
                            else
                            {
                                if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                    this.producto_precioVenta3SinIvaTextBox.Text =
                                        string.Format("{0:C" + EmpresaData.DECIMALES + "}",
                                            (PrecioCompraSinIva/tmp));
                                else
                                    this.producto_precioVenta3SinIvaTextBox.Text =
                                        string.Format("{0:C" + EmpresaData.DECIMALES + "}",
                                            (PrecioCompraSinIva*tmp));
                            }
                        }
                        else
                        {
                            if (!empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull() &&
                                empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                this.producto_precioVenta3SinIvaTextBox.Text =
                                    string.Format("{0:C" + EmpresaData.DECIMALES + "}",
                                        (PrecioCompraSinIva*tmp));
                        }

                        //calculamos el precio de venta con iva



                        decimal producto_precioVenta3SinIva;
                        producto_precioVenta3SinIva = 0;
                        decimal IvaVenta;
                        IvaVenta = 0;
                        decimal.TryParse(this.producto_precioVenta3SinIvaTextBox.Text, System.Globalization.NumberStyles.Currency,
                            null, out producto_precioVenta3SinIva);
                        decimal.TryParse(this.producto_porcIvaVentaTextBox.Text, System.Globalization.NumberStyles.Currency,
                            null, out IvaVenta);

                        this.producto_precioVenta3TextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES + "}",
                            (producto_precioVenta3SinIva*(1 + (IvaVenta/100))));
                        this.errorProvider1.SetError(producto_precioVenta1TextBox, "");



                        this.eRP_PRODUCTOBindingSource.EndEdit();
                    }
                    else
                    {

                        this.eRP_PRODUCTOBindingSource.EndEdit();

                        ProductosDS.ERP_PRODUCTORow productoRow =
                            (ProductosDS.ERP_PRODUCTORow)
                            ((DataRowView)this.eRP_PRODUCTOBindingSource.Current).Row;
                        Actualiza_Precio_Segun_Reglas(productoRow, regla, this.checkBoxNoTocarMargen.Checked, false);
                    }
                }
            }
        }

        /// <summary>
        /// Marks that the net sale price 1 text has changed. The PVP 2 and 3 handlers below do the
        /// same for their levels.
        /// </summary>
        private void producto_precioVenta1SinIvaTextBox_TextChanged(object sender, EventArgs e)
        {
            _bCambioPVP1 = true;
        }

        private void producto_precioVenta2SinIvaTextBox_TextChanged(object sender, EventArgs e)
        {
            _bCambioPVP2 = true;
        }

        private void producto_precioVenta3SinIvaTextBox_TextChanged(object sender, EventArgs e)
        {
            _bCambioPVP3 = true;
        }

        /// <summary>
        /// The margin Validated handlers recalculate only while the matching flag is set. Each
        /// change to margin text sets it here.
        /// </summary>
        private void producto_margenVenta1TextBox_TextChanged(object sender, EventArgs e)
        {
            _bCambioMargen1 = true;
        }

        private void producto_margenVenta2TextBox_TextChanged(object sender, EventArgs e)
        {
            _bCambioMargen2 = true;
        }

        private void producto_margenVenta3TextBox_TextChanged(object sender, EventArgs e)
        {
            _bCambioMargen3 = true;
        }

        /// <summary>
        /// The '.' key is swallowed in the purchase price box. Unless trinfinity is set, a ',' is
        /// sent in its place, so the decimal point is typed as a comma.
        /// </summary>
        private void producto_PrecioCompraSinIvaTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (!trinfinity)
                    SendKeys.Send(",");
                e.Handled = true;
            }
        }
        //Fin de zona


        private void btnImagen_Click(object sender, EventArgs e)
        {
            // Opens the image capture dialog for the current product row. Whether the dialog
            // reports a change is copied into _bCambioProducto after it closes.
            if (this.eRP_PRODUCTOBindingSource.Current != null)
            {
                TiendaDatos.ProductosDS.ERP_PRODUCTORow productoRow =
                    (ProductosDS.ERP_PRODUCTORow)
                    ((DataRowView)this.eRP_PRODUCTOBindingSource.Current).Row;
                TiendaImagen.frmCaptura ventana = new TiendaImagen.frmCaptura();
                ventana.LinProducto = productoRow;
                ventana.StartPosition = FormStartPosition.CenterScreen;              
                ventana.ShowDialog();
                ventana.Dispose();
                _bCambioProducto = ventana.cambio;
                ventana.Dispose();
            }
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking the image label opens the same capture dialog as the image button, with the
        /// same handling of the change flag.
        /// </summary>
        private void lblimagen_Click(object sender, EventArgs e)
        {
            if (this.eRP_PRODUCTOBindingSource.Current != null)
            {
                TiendaDatos.ProductosDS.ERP_PRODUCTORow productoRow =
                    (ProductosDS.ERP_PRODUCTORow)
                    ((DataRowView)this.eRP_PRODUCTOBindingSource.Current).Row;
                TiendaImagen.frmCaptura ventana = new TiendaImagen.frmCaptura();
                ventana.LinProducto = productoRow;
                ventana.StartPosition = FormStartPosition.CenterScreen;
               
                ventana.ShowDialog();
                ventana.Dispose();
                _bCambioProducto = ventana.cambio;
                ventana.Dispose();
            }

        }

        /// <summary>
        /// After confirmation, clears the product image in the current row and saves the modified
        /// rows right away through ActualizarModificados. It then clears _bCambioProducto, because
        /// the change is already stored.
        /// </summary>
        private void label9_Click(object sender, EventArgs e)
        {
            if (
                MessageBox.Show("¿ Desea eliminar la fotografía del producto ?", "Eliminar fotografía",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (this.eRP_PRODUCTOBindingSource.Current != null)
                {
                    TiendaDatos.ProductosDS.ERP_PRODUCTORow productoRow =
                        (ProductosDS.ERP_PRODUCTORow)
                        ((DataRowView)this.eRP_PRODUCTOBindingSource.Current).Row;
                    productoRow.EndEdit();
                    productoRow.Setproducto_imagenNull();
                    ProductoCN.ActualizarModificados(this.productosDS);
                    _bCambioProducto = false;
                }
            }
        }

        /// <summary>
        /// When a warehouse is chosen, shows the serial numbers of the current product for that
        /// warehouse. A selection index of -1 or no current row does nothing.
        /// </summary>
        private void cmbAlmacen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAlmacen.SelectedIndex >= 0)
            {
                if (this.eRP_PRODUCTOBindingSource.Current != null)
                {
                    ProductosDS.ERP_PRODUCTORow drvV =
                                   (ProductosDS.ERP_PRODUCTORow)
                                   ((DataRowView)(this.eRP_PRODUCTOBindingSource.Current)).Row;
                    verNumSer(productosDS.ERP_PRODUCTO_SERIE,drvV.producto_codigo,cmbAlmacen.SelectedValue.ToString());
                }
            }
        }

        /// <summary>
        /// The supplier selector returns an empty string when nothing is chosen. In that case the
        /// code box and the supplier label keep their previous values.
        /// </summary>
        private void btnproveedor_Click(object sender, EventArgs e)
        {

            string cod = "";
            cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor, producto_codproveedorTextBox.Text, true, false, true);
            if (cod != "")
            {
                producto_codproveedorTextBox.Text = cod;
                lblProveedor.Text = ProveedorCN.ProveedorToString(cod);
            }
        }

        private void producto_codproveedorTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }


        /// <summary>
        /// Keeps only the latest path given, so after several files are dragged ficheroDrop holds
        /// the last one.
        /// </summary>
        private void ProcessFile(String fileName)
        {
            ficheroDrop = fileName;
        }

        /// <summary>
        /// Accepts a drag only when it carries files, recording each path through ProcessFile and
        /// showing the copy cursor. Any other data gets no drop effect.
        /// </summary>
        private void producto_imagenPictureBox_DragOver(object sender, DragEventArgs e)
        {

            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            foreach (String tmpStr in (String[])e.Data.GetData(DataFormats.FileDrop))
            {
                ProcessFile(tmpStr);
            }


            e.Effect = DragDropEffects.Copy;

        }

        /// <summary>
        /// Dropping does nothing further here; the path was already recorded in ficheroDrop during
        /// DragOver.
        /// </summary>
        private void producto_imagenPictureBox_DragDrop(object sender, DragEventArgs e)
        {

        }
        /// <summary>
        /// Lets the order lot box take only digits, backspace (character 8) and a single decimal
        /// comma. Once a comma is present, both '.' and ',' are swallowed: with "12,5", typing '.'
        /// is ignored.
        /// </summary>
        private void producto_lotepedidoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(".") || e.KeyChar == Convert.ToChar(","))
            {
                if (this.producto_lotepedidoTextBox.Text.LastIndexOf(Convert.ToChar(",")) >= 0)
                {
                    e.Handled = true;
                    return;
                }
            }

            // Unless trinfinity is set, '.' is turned into a ',' sent through SendKeys. That comma
            // arrives as its own key press and passes the single-comma check above.
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (!trinfinity)
                    SendKeys.Send(",");
                e.Handled = true;
            }

            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 08 && e.KeyChar != ',')
            {
                e.Handled = true;
            }
        }

        private void producto_lotepedidoTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes the form, which runs the FormClosing handler that stores the selected tab and
        /// active control.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
