/*
 * Edits one budget line held in a typed dataset row and reached through a BindingSource. Search
 * buttons, key shortcuts and menu items fill the article, warehouse, price and description by
 * calling the form's own Validating and Validated handlers. Each such step ends with EndEdit, so
 * the bound row stays in step with the text boxes. The save handler re-checks the row against the
 * form's state: the breakdown movements, the pieces list, the nested discount list and the rental,
 * remnant and wood flags. It sets DialogResult to OK only when every check passes. Several
 * keypress handlers turn a typed '.' into the ',' decimal separator unless trinfinity is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;
using TiendaDatos;
using BusinessObjects;
using galriVik.Genericas;

namespace galriVik.Presupuestos
{
    public partial class frmDatosLineaPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Runs checks in order and returns early on the first failure, leaving the form open. It
        /// never writes to the database; it only sets DialogResult to OK and leaves storing the row
        /// to whoever showed the form.
        /// </summary>
        private void presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Pushes pending text box values into the bound row first, so Despl, read below, does
            // not hold stale values from before the last edit.
            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();

            // Validate runs the Validating event of the focused control; if that handler cancels,
            // nothing below runs and the line is not accepted.
            if (this.Validate())
            {
                // The visible marker means the nested discount list was edited but not turned into
                // a new PorcDto. Answering No aborts the save; answering Yes saves the old
                // percentage.
                if (pictureNOcalculado.Visible)
                    if (MessageBox.Show("Se han Módificado los Descuentos Anidados y no se ha calculado el descuento correspondiente, si continua no se calculará el nuevo descuento. ¿Desea Continuar?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    //Comprobar que los datos están correctos antes de guardar
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow Despl = (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)
                    this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;
                // orden_capitulo is copied here, before the checks below, so it is updated even
                // when a later check rejects the save.
                orden_capitulo = edtordencap.Value;
                // In module mode the warehouse is forced to the user's own. This happens before
                // the empty-warehouse check, so that check cannot fail in this mode unless the
                // user's warehouse is blank.
                if (_modulo)
                {
                    Despl.PresLinea_CodAlmacen = TiendaComun.UsuarioData.Almacen;
                }
                // A line whose article is the company's chapter code carries no VAT percentage.
                if(Despl.PresLinea_CodArticulo==TiendaComun.EmpresaData.CODIGOCAPITULO)
                {
                    Despl.PresLinea_PorcIVA = 0;
                }
                // Both empty checks only show a message; DialogResult is not set, so the dialog
                // stays open for correction.
                if (Despl.PresLinea_CodAlmacen.Trim() == "")
                {
                    MessageBox.Show("Especifique el almacen");
                }
                else if (Despl.PresLinea_CodArticulo.Trim() == "")
                {
                    MessageBox.Show("Especifique el código del articulo");
                }
                else
                {
                    // The existence check is skipped for comment lines and in module mode, so any
                    // code is accepted in those cases.
                    if (!cbComentario.Checked)
                    {
                        if (!_modulo)
                        {
                            if (!TiendaNegocio.ProductoCN.ExisteCodigo(Despl.PresLinea_CodArticulo))
                            {
                                MessageBox.Show("Especifique el código del articulo");
                                return;
                            }
                        }
                    }

                    // For breakdown articles, recalcula forces the breakdown dialog to run again,
                    // and the save stops if the flag is still set afterwards. Separately, a
                    // nonzero quantity with no breakdown movements opens the dialog, and the save
                    // stops if it closes with the list still empty. A zero quantity skips that
                    // second check.
                    if (TiendaNegocio.ProductoCN.Articulo_Desglose(Despl.PresLinea_CodArticulo))
                    {
                        if (recalcula )
                        {
                            btndesglose_Click(sender, new EventArgs());
                            if (recalcula)
                                return;
                        }
                        if (movimientos_desglose.Count == 0 && Despl.PresLinea_Cantidad != 0)
                        {
                            btndesglose_Click(sender, new EventArgs());
                            if (movimientos_desglose.Count == 0)
                                return;
                        }
                    }
                    if (Despl.PresLinea_Prodcaduca)
                    {
                        if (Despl.IsPresLinea_ProdcaducaNull())
                        {
                            MessageBox.Show("Especifique la fecha de caducidad del producto");
                            return;
                        }
                    }
                    //Guardar Datos
                    descuentos = "";
                    // Joins the nested discounts with '|'. For example, the items "10,00" and
                    // "5,00" first give "10,00|5,00|", and the trailing bar is then cut.
                    foreach (string s in listadto.Items)
                    {
                        descuentos += s + "|";
                    }
                    // With an empty list the string stays "" and Substring is not reached, which
                    // avoids Substring(0, -1).
                    if (descuentos.Trim() != "")
                    {
                        descuentos = descuentos.Substring(0, descuentos.Length - 1);
                    }
                    
                    try
                    {
                        // For rental and remnant lines the units come from the units box. For a
                        // remnant with a chosen piece (id_retal not -1), positive units make the
                        // quantity 1 piece, while zero or negative units stop the save. Without a
                        // chosen piece, the quantity becomes the units. A units text that does not
                        // convert is absorbed by the empty catch and the quantity stays as it was.
                        if (alquiler ||retal)
                        {
                            unidades_alquiler = Convert.ToDecimal(edit_unides_alquiler.Text);
                            if (retal)
                            {
                                if (id_retal != -1)
                                {
                                    if (unidades_alquiler > 0)
                                        Despl.PresLinea_Cantidad = 1;
                                    else
                                    {
                                        MessageBox.Show("No Implementado devolucion de retal");
                                        return;
                                    }
                                }
                                else
                                    Despl.PresLinea_Cantidad = unidades_alquiler;

                            }
                        }
                    }
                    catch { }
                    // Articles with a double unit of measure cannot have negative quantities in
                    // budgets. A nonzero quantity needs at least one entry in Piezas, so the
                    // pieces dialog is opened; if it closes still empty, the save stops.
                    if (madera)
                    {

                        if (TiendaNegocio.OrdenCN.articulo_madera(Despl.PresLinea_CodArticulo))
                        {
                            if (Despl.PresLinea_Cantidad < 0)
                            {
                                mbox.msgbox("No Contemplada Devoluciones en Presupuestos para artículos de Doble unidad de Medida", false);
                                return;
                            }
                            if (Despl.PresLinea_Cantidad != 0 && Piezas.Count == 0)
                            {
                                btnpiezas_Click(sender, new EventArgs());
                                if (Despl.PresLinea_Cantidad != 0 && Piezas.Count == 0)
                                    return;
                            }
                        }
                    }

                    // Reached only after every check above passed.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;


                }
            }

        }

        /// <summary>
        /// The configured edit key opens the warehouse selector from the warehouse box.
        /// </summary>
        private void presLinea_CodAlmacenTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                this.bttBusqalmacen_Click(sender, new EventArgs());
            }
        }

        private void presLinea_CodArticuloTextBox_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// A '.' is always swallowed. Unless trinfinity is set, a ',' is sent in its place, so the
        /// keypad point types the comma decimal separator. This box sends the comma even when one
        /// is already present.
        /// </summary>
        private void presLinea_PrecioTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (!trinfinity)
                    SendKeys.Send(",");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Unlike the price box, a comma is sent only when the text has none yet, so a second
        /// separator is never inserted.
        /// </summary>
        private void presLinea_DctoLinealTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (this.presLinea_DctoLinealTextBox.Text.IndexOf(",") == -1)
                {
                    if (!trinfinity)
                        SendKeys.Send(",");
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// An empty result from the selector means nothing was chosen and leaves the row untouched.
        /// Otherwise the code is written to the box and committed to the row, and the warehouse
        /// name is set on the row. The box's Validating handler then runs with fresh arguments
        /// whose Cancel result is ignored.
        /// </summary>
        private void bttBusqalmacen_Click(object sender, EventArgs e)
        {
            string s;
            s = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen);
            if (s != "")
            {
                presLinea_CodAlmacenTextBox.Text = s;
                presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow despl = (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current; 
                despl.PresLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(s);
                presLinea_CodAlmacenTextBox_Validating(sender, new CancelEventArgs());

            }

        }

        /// <summary>
        /// Searches articles in the typed warehouse if that code exists, otherwise in the user's
        /// warehouse. The chosen code is then validated, with sin_alerta raised only for the
        /// duration of that call. If validation accepts it, Validated loads the article, except for
        /// remnant and manufacture lines and, in car mode, serial-controlled articles, which are
        /// only selected for further input.
        /// </summary>
        private void bttBusqArticulo_Click(object sender, EventArgs e)
        {
            string codArticulo = "";
            string sAlmacen, sAlmacennombre;
            if (TiendaNegocio.AlmacenCN.ExisteCodigo(presLinea_CodAlmacenTextBox.Text, out sAlmacennombre))
                sAlmacen = presLinea_CodAlmacenTextBox.Text;
            else
                sAlmacen = TiendaComun.UsuarioData.Almacen;
            codArticulo = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo(starifa, modoTarifa, sAlmacen, false, false);
            if (codArticulo != "")
            {
                presLinea_CodArticuloTextBox.Text = codArticulo;
                presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
                CancelEventArgs ce = new CancelEventArgs();
                sin_alerta = true;
                presLinea_CodArticuloTextBox_Validating(sender, ce);
                sin_alerta = false;
                // When validation accepted the code: car mode loads the product first, and an
                // article that controls serial numbers is only selected instead of completed. If
                // the product does not load, neither happens.
                if (!ce.Cancel)
                {
                    if (!retal && !manufactura )
                    {
                        if (soy_coche)
                        {
                            ErpProducto p = new ErpProducto();
                            p.Query.Where(p.Query.ProductoCodigo == codArticulo);
                            if (p.Query.Load())
                                if (!p.ProductoControlaSerie.GetValueOrDefault())
                                    presLinea_CodArticuloTextBox_Validated(sender, new EventArgs());
                                else
                                    presLinea_CodArticuloTextBox.SelectAll();
                        }
                        else
                            presLinea_CodArticuloTextBox_Validated(sender, new EventArgs());

                    }
                    else
                    {

                        presLinea_CodArticuloTextBox.SelectAll();


                    }
                }
                else
                {

                    // Rejection path: a code not found in the product table is read as
                    // "warehouse_rest", and the text before the first underscore is tried as the
                    // warehouse. A code without an underscore makes Substring throw, which the
                    // empty catch absorbs, leaving the fields as they are.
                    string nuevo_almacen = "";
                    bool bUscClValid = false;
                    try
                    {
                        ErpProducto p = new ErpProducto();
                        p.Query.Where(p.Query.ProductoCodigo == codArticulo);
                        if (!p.Query.Load())
                        {

                        nuevo_almacen=  codArticulo.Substring(0, codArticulo.IndexOf("_"));
                        // The loop revalidates the article against each candidate warehouse. After
                        // each rejection it asks for a virtual warehouse, and it keeps asking
                        // until one passes validation, even if the selector returns empty.
                        while (!bUscClValid)
                        {
                            if (nuevo_almacen != "")
                            {
                                presLinea_CodAlmacenTextBox.Text = nuevo_almacen;
                                presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
                                CancelEventArgs ce_nueva=new CancelEventArgs();
                                presLinea_CodArticuloTextBox_Validating(sender, ce_nueva);
                                if (!ce_nueva.Cancel)
                                {
                                    bUscClValid = true;
                                    art_ant = "";
                                    presLinea_CodArticuloTextBox_Validated(sender, new EventArgs());
                                }
                                else
                                {
                                    nuevo_almacen = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.AlmacenVirtual, false, false);
                                }

                            }
                            else
                            {
                                nuevo_almacen = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.AlmacenVirtual, false, false);
                            }
                        }
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Escape closes the form, but the remaining branches are still evaluated for the same key.
        /// The save key without Ctrl saves. F4 opens pieces only while that button is visible. All
        /// other shortcuts are checked in the final else block, where more than one handler can
        /// fire for a single key.
        /// </summary>
        private void frmDatosLineaPresup_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingNavigatorSaveItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.F4 && btnpiezas.Visible)
            {
                e.Handled = true;
                btnpiezas_Click(sender, new EventArgs());
            }
            else
            {
                if (e.Control && e.KeyCode == Keys.P)
                {
                    e.Handled = true;
                    btnpacto_Click(sender, new EventArgs());
                }
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        // A set Funciones_Estandar.enter flag means this Return does not move
                        // focus. The flag is cleared either way, so only one Return is skipped per
                        // setting.
                        if (!galriVik.Genericas.Funciones_Estandar.enter)
                        {
                            mcontrol(1);
                            e.Handled = true;
                        }
                        galriVik.Genericas.Funciones_Estandar.enter = false;

                    }
                    else
                    {
                        e.Handled = true;
                        mcontrol(1);
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    mcontrol(-1);

                    e.Handled = true;
                }
                if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Enabled)
                {
                    bBuscar_Click(sender, e);
                }
                if (e.KeyCode == TiendaComun.KeyData.timprime && presLinea_CodArticuloTextBox.Text != "")
                {
                    e.Handled = true;
                    // The print key depends on focus: in the price box it opens the customer's
                    // product history, and in the article box it opens the stock view.
                    if (this.ActiveControl.Name == "presLinea_PrecioTextBox")
                        this.bInfo_Click(sender, e);
                    else if (this.ActiveControl.Name == "presLinea_CodArticuloTextBox")
                        this.bStock_Click(sender, e);
                }

                if (e.Control && e.KeyCode == Keys.I && TiendaComun.KeyData.Soy_Syvavo)
                {
                    if (!TiendaComun.KeyData.Iva_Inc_Precios)
                    {
                        tTotalIva.Enabled = !tTotalIva.Enabled;
                        if (tTotalIva.Enabled)
                            tTotalIva.Validated += new System.EventHandler(tTotalIva_Validado);
                        else
                            tTotalIva.Validated -= new System.EventHandler(tTotalIva_Validado);
                    }
                    presLinea_PorcIVATextBox.Enabled = !presLinea_PorcIVATextBox.Enabled;
                    presLinea_PorcIVATextBox.ReadOnly = !presLinea_PorcIVATextBox.ReadOnly;
                    if (soy_coche)
                    {
                        tTotalIva.Focus();
                        tTotalIva.SelectAll();
                    }
                }

                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.D)
                {
                    btnmodifampli_Click(sender, e);

                    e.Handled = true;
                }

                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.P)
                {
                    bCambioPrecio_Click(sender, new EventArgs());

                    e.Handled = true;
                }

                // Ctrl+B enables the line total box and attaches tTotalLinea_Validando, so typing
                // a total back-calculates the price. Pressing it again detaches the handler.
                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.B && TiendaComun.KeyData.Soy_Syvavo)
                {
                    presLinea_TotalTextBox.Enabled = !presLinea_TotalTextBox.Enabled;
                    if (presLinea_TotalTextBox.Enabled)
                        presLinea_TotalTextBox.Validating += new System.ComponentModel.CancelEventHandler(tTotalLinea_Validando);

                    else
                        presLinea_TotalTextBox.Validating -= new System.ComponentModel.CancelEventHandler(tTotalLinea_Validando);
                }
                if (e.KeyCode == TiendaComun.KeyData.ttarifa)
                {
                    e.Handled = true;
                    tsVerFichaProducto_Click(sender, e);
                }
                if (e.KeyCode == TiendaComun.KeyData.tnuevo)
                {
                    e.Handled = true;
                    toolStripButton1_Click(sender, e);
                }
                if (e.KeyCode == Keys.F1)
                {
                    e.Handled = true;
                    bCambioTarifa_Click(sender, new EventArgs());
                }
                if (e.KeyCode == Keys.F2)
                {
                    e.Handled = true;
                    bCambioPrecio_Click(sender, e);
                }


            }

        }
        /// <summary>
        /// Right-click on the description opens the menu that offers the article's short, normal or
        /// long description. Comment lines do not get this menu.
        /// </summary>
        private void preslinea_prodDescripcionTextBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (!cbComentario.Checked)
            {
                if (e.Button == MouseButtons.Right)
                {
                    contextMenuStrip1.Show();
                }
            }
        }

        /// <summary>
        /// Back-calculates the unit price from a typed total as Total / (Cantidad × (1 −
        /// PorcDto/100)), rounded to the company's decimals with midpoint away from zero. Example:
        /// total 90, quantity 2 and discount 10 give 90 / (2 × 0.9) = 50.
        /// </summary>
        private void tTotalLinea_Validando(object sender, CancelEventArgs e)
        {
            try
            {
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow despl = (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)
                        this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;

                decimal precio;

                decimal Cantidad = despl.PresLinea_Cantidad;
                // For rental or remnant lines the quantity is multiplied by the units. Example: 3
                // units × quantity 2 = 6, so 90 / (6 × 0.9) = 16.67 with 2 decimals. A zero
                // quantity or a 100 % discount makes the decimal division throw, and the catch
                // leaves the price unchanged.
                if (retal || alquiler )
                    Cantidad = Convert.ToDecimal(edit_unides_alquiler.Text) * Cantidad;

                decimal porc = 1 - (despl.PresLinea_PorcDto / 100);
                precio = Math.Round((despl.PresLinea_Total / (Cantidad * porc)),TiendaComun.EmpresaData.DECIMALES,MidpointRounding.AwayFromZero);
                presLinea_PrecioTextBox.Text = precio.ToString();
                RecalculaLinea();

            }
            catch { }

            
        }


        /// <summary>
        /// Copies the long description. This handler and the two below load the product into a
        /// fresh ProductosDS and read the first row. The menu is closed whether or not the code
        /// exists.
        /// </summary>
        private void insertarDescripcionLargaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Obtenemos su descrpcion larga y lo copiamos al campo de descripcipn:

            //Comprobar que articulo existe:
            if (TiendaNegocio.ProductoCN.ExisteCodigo(presLinea_CodArticuloTextBox.Text))
            {
                //El articulo existe cargo su descripción larga
                ProductosDS desproductosDS = new ProductosDS();
                // Loads the product for the code in the article box; the first row of ERP_PRODUCTO
                // is read for its long description.
                TiendaNegocio.ProductoCN.CargarProductoCodigo(desproductosDS, presLinea_CodArticuloTextBox.Text);
                //Guardo la descripción en el campo de descripción
                preslinea_prodDescripcionTextBox.Text =
                    desproductosDS.ERP_PRODUCTO[0].producto_desc_larga;
            }
            else
            {
                // Shown when the article box holds no existing code; the description is left as it
                // was.
                MessageBox.Show("Especifique los datos del articulo", "Consulta articulo",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            //Cerrar el menu
            contextMenuStrip1.Close();
            
        }

        /// <summary>
        /// Same pattern as the handler above, but it copies the short description.
        /// </summary>
        private void insertarDescripcionCortaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (TiendaNegocio.ProductoCN.ExisteCodigo(presLinea_CodArticuloTextBox.Text))
            {
                //El articulo existe cargo su descripción corta
                ProductosDS desproductosDS = new ProductosDS();
                TiendaNegocio.ProductoCN.CargarProductoCodigo(desproductosDS, presLinea_CodArticuloTextBox.Text);
                //Guardo la descripción en el campo de descripción
                preslinea_prodDescripcionTextBox.Text =
                    desproductosDS.ERP_PRODUCTO[0].producto_desc_corta;
            }
            else
            {
                MessageBox.Show("Especifique los datos del articulo", "Consulta articulo",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            //Cerrar el menu
            contextMenuStrip1.Close();
            
        }

        /// <summary>
        /// Same pattern again, but it copies the normal description.
        /// </summary>
        private void insertarDescripcionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (TiendaNegocio.ProductoCN.ExisteCodigo(presLinea_CodArticuloTextBox.Text))
            {
                //El articulo existe cargo su descripción
                ProductosDS desproductosDS = new ProductosDS();
                TiendaNegocio.ProductoCN.CargarProductoCodigo(desproductosDS, presLinea_CodArticuloTextBox.Text);
                //Guardo la descripción en el campo de descripción
                preslinea_prodDescripcionTextBox.Text =
                    desproductosDS.ERP_PRODUCTO[0].producto_descripcion;
            }
            else
            {
                MessageBox.Show("Especifique los datos del articulo", "Consulta articulo",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            //Cerrar el menu
            contextMenuStrip1.Close();
            
        }

        private void presLinea_CodArticuloTextBox_Leave(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// A second ',' is rejected. A '.' is always swallowed and replaced by ',' only when the
        /// text has no comma yet and trinfinity is not set, so the quantity can hold at most one
        /// separator.
        /// </summary>
        private void presLinea_CantidadTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',')
            {

                if (presLinea_CantidadTextBox.Text.Contains(","))
                { e.Handled = true; }
            }
            if (e.KeyChar == Convert.ToChar("."))
            {

                if (presLinea_CantidadTextBox.Text.Contains(","))
                { e.Handled = true; }
                else
                {
                    e.Handled = true;
                    if (!trinfinity)
                        SendKeys.Send(",");
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Routes the search key to the selector for the focused box; any other focused control
        /// makes it do nothing.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (this.ActiveControl.Name)
            {
                case "presLinea_CodAlmacenTextBox":
                    bttBusqalmacen_Click(sender, e);
                    break;
                case "presLinea_CodArticuloTextBox":
                    bttBusqArticulo_Click(sender, e);
                    break;


            }
        }

        private void preslinea_prodDescripcionTextBox_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Commits pending edits first, then opens the customer's history of past lines. The
        /// customer code must parse as an integer. seleccionado is read after Dispose; -1 means
        /// nothing was chosen. Remnant lines never take copied data.
        /// </summary>
        private void bInfo_Click(object sender, EventArgs e)
        {
            this.Validate();
            Clientes.frmProductosCliente f = new Clientes.frmProductosCliente(Convert.ToInt32(this.sCodCliente), presLinea_CodArticuloTextBox.Text, true);
            f.ShowDialog();
            f.Dispose();
            if (f.seleccionado != -1)
            {
                if (retal)
                    return;
                // With either ArrasteTotalLinea.cfg or ArrastreSinCantidad.cfg present, the whole
                // old line is copied: article, prices, description, discount and linear discount,
                // plus the quantity unless ArrastreSinCantidad.cfg exists. Otherwise only the
                // article, prices and description are copied.
                if (Funciones_Estandar.existe_cfg("ArrasteTotalLinea.cfg") || Funciones_Estandar.existe_cfg("ArrastreSinCantidad.cfg"))
                {
                    ErpAlbaranClienteLineas linea = new ErpAlbaranClienteLineas();
                    linea.LoadByPrimaryKey(f.seleccionado);

                    presLinea_CodArticuloTextBox.Text = linea.AlbCliLineaCodArticulo;
                    // The order Validating, EndEdit, Validated lets the article's defaults load
                    // first. The copied price, quantity and description written after that then
                    // overwrite those defaults.
                    presLinea_CodArticuloTextBox_Validating(sender, new CancelEventArgs());
                    presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
                    presLinea_CodArticuloTextBox_Validated(sender, new EventArgs());

                    presLinea_PrecioTextBox.Text = linea.AlbCliLineaPrecio.ToString();
                    edtprecioiva.Text = linea.AlbCliLineaPrecioIva.GetValueOrDefault().ToString();
                    
                    if (!Funciones_Estandar.existe_cfg("ArrastreSinCantidad.cfg"))
                    {
                        presLinea_CantidadTextBox.Text = linea.AlbCliLineaCantidad.ToString();
                        presLinea_CantidadTextBox_Validating(sender, new CancelEventArgs());
                        presLinea_CantidadTextBox_Validated(sender, new EventArgs());
                    }
                    preslinea_prodDescripcionTextBox.Text = linea.AlbCliLineaProdDescripcion;
                    presLinea_PorcDtoTextBox.Text = linea.AlbCliLineaPorcDto.ToString();
                    presLinea_DctoLinealTextBox.Text = linea.AlbCliLineaDctoLineal.ToString();
                    this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
                    try
                    {
                        // With ArrastreDescuentoLineal.cfg, the nested list is rebuilt. It keeps
                        // its first entry and adds a second derived from the old line's total
                        // discount and its first nested discount, rounded to 2 decimals. A zero
                        // result is omitted. PorcDto is then recomputed from the list and the
                        // not-calculated marker is hidden.
                        if (ControlFormulario.FormBase.Existe_cfg("ArrastreDescuentoLineal.cfg"))
                        {
                            decimal dto = Convert.ToDecimal((string)listadto.Items[0]);
                            listadto.Items.Clear();
                            listadto.Items.Add(dto.ToString("N2"));
                            decimal dclin = 0;
                            if (linea.AlbCliLineaDescAnidados != null)
                            {
                                string[] d = linea.AlbCliLineaDescAnidados.Split(new char[] { '|' });
                                dto = decimal.Parse(d[0]);
                                dclin = Math.Round(galriVik.Genericas.Funciones_Estandar.obtener_descuento_lineal(linea.AlbCliLineaPorcDto.GetValueOrDefault(), dto), 2, MidpointRounding.AwayFromZero);
                                if (dclin != 0)
                                    listadto.Items.Add(dclin.ToString("N2"));

                            }
                            presLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                            this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
                            pictureNOcalculado.Visible = false;
                        }
                        else
                        {

                            // Without that file, the list is rebuilt only when the typed PorcDto
                            // differs from the list's result, using the typed value. An empty list
                            // makes Items[0] throw, and the catch skips the rebuild.
                            if (Convert.ToDecimal(presLinea_PorcDtoTextBox.Text) != calcula_descuento_final())
                            {

                                decimal dto = Convert.ToDecimal((string)listadto.Items[0]);
                                listadto.Items.Clear();
                                listadto.Items.Add(dto.ToString("N2"));
                                decimal dclin =
                                    Math.Round(galriVik.Genericas.Funciones_Estandar.obtener_descuento_lineal(Convert.ToDecimal(presLinea_PorcDtoTextBox.Text), dto), 2, MidpointRounding.AwayFromZero);
                                if (dclin != 0)
                                    listadto.Items.Add(dclin.ToString("N2"));
                                presLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                                pictureNOcalculado.Visible = false;
                            }
                        }

                    }
                    catch
                    { }
                    PresupuestoDS.ERP_PRESUPUESTO_LINEASRow _Despres;
                    _Despres =
                        (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)
                        this.presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;
                    // The old line's VAT is copied only for a blank article or the company's
                    // "varios" code. Otherwise the VAT set when the article was validated stays.
                    if (presLinea_CodArticuloTextBox.Text == "" || presLinea_CodArticuloTextBox.Text == TiendaComun.EmpresaData.CODIGOVARIOS)
                        _Despres.PresLinea_PorcIVA = linea.AlbCliLineaPorcIVA.Value;
                    // ResetBindings(false) refreshes every bound control from the row values set
                    // above; false means the row's schema did not change.
                    presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
                    RecalculaLinea();
                }
                else
                {
                    // Plain mode copies the article, prices and description but keeps the quantity
                    // the user already had.
                    ErpAlbaranClienteLineas linea = new ErpAlbaranClienteLineas();
                    linea.LoadByPrimaryKey(f.seleccionado);
                    // Saves the quantity text before Validated can change it and writes it back
                    // afterwards.
                    string s_cantidad = presLinea_CantidadTextBox.Text;
                    presLinea_CodArticuloTextBox.Text = linea.AlbCliLineaCodArticulo;
                    presLinea_CodArticuloTextBox_Validating(sender, new CancelEventArgs());
                    presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
                    presLinea_CodArticuloTextBox_Validated(sender, new EventArgs());
                    presLinea_PrecioTextBox.Text = linea.AlbCliLineaPrecio.ToString();
                    edtprecioiva.Text = linea.AlbCliLineaPrecioIva.GetValueOrDefault().ToString();
                    presLinea_CantidadTextBox.Text = s_cantidad;
                    preslinea_prodDescripcionTextBox.Text = linea.AlbCliLineaProdDescripcion;
                    presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();

                    RecalculaLinea();
                }
            }
            else
            {
                // When nothing was picked and the article box is empty, focus goes back to the
                // article box.
                if (presLinea_CodArticuloTextBox.Text == "")
                    presLinea_CodArticuloTextBox.Focus();
            }
        }

        /// <summary>
        /// Opens the stock-by-warehouse view for the typed article and description; an empty code
        /// only shows a message.
        /// </summary>
        private void bStock_Click(object sender, EventArgs e)
        {
            if (presLinea_CodArticuloTextBox.Text.Trim() != "")
            {
                galriVik.Genericas.frmStockAlmacenes f = new galriVik.Genericas.frmStockAlmacenes(presLinea_CodArticuloTextBox.Text, preslinea_prodDescripcionTextBox.Text);
                f.ShowDialog();
                f.Dispose();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un artículo para ver información sobre su stock");
            }
        }

        /// <summary>
        /// This box does the opposite of the others: a ',' becomes '.', so it uses the point as its
        /// separator.
        /// </summary>
        private void tOrdenV_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == char.Parse(","))
                e.KeyChar = char.Parse(".");
        }

        private void tOrdenV_Validating(object sender, CancelEventArgs e)
        {

        }
    }
}
