/*
 * Event handlers for the form that edits one customer albarán line row
 * (ERP_ALBARAN_CLIENTE_LINEASRow). They check the article code, quantity, price, discount and VAT
 * fields as the user leaves each one, open selectors for warehouse, article, lot and serial
 * numbers, and keep the bound row in step with the screen. Each Validating handler rejects or
 * resets bad input through e.Cancel, and the matching Validated handler then calls RecalculaLinea.
 * RecalculaLinea commits the binding, has the row recompute its amounts, and refreshes the rental
 * amount, the below-cost warning and the margin. State shared between handlers includes
 * campoCalculado, Admin_Series, regularizaciones, info and the retal, Alquiler and soy_coche mode
 * flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using TiendaComun;
using BusinessObjects;
using TiendaNegocioAlmacen;
using Infragistics.Win.UltraWinGrid;
using C1.Win.C1FlexGrid;
using galriVik.Comunes;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using static TiendaDatos.AlbaranClienteDS;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosLineaAlbaran : ControlFormulario.FormBase
    {
        /// <summary>
        /// Fills the description box from the stored product only when the typed article code
        /// exists. The product is loaded into a new ProductosDS and the first ERP_PRODUCTO row
        /// supplies the description; otherwise the user gets a warning. The context menu is closed
        /// in both cases.
        /// </summary>
        private void insertarDescripciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (TiendaNegocio.ProductoCN.ExisteCodigo(albCliLinea_CodArticuloTextBox.Text)) {
                TiendaDatos.ProductosDS ds = new ProductosDS();
                TiendaNegocio.ProductoCN.CargarProductoCodigo(ds, albCliLinea_CodArticuloTextBox.Text);
                albCliLinea_prodDescripcionTextBox.Text = ds.ERP_PRODUCTO[0].producto_descripcion;
            } else {
                MessageBox.Show("Especifique los datos del articulo", "Consulta articulo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            contextMenuStrip1.Close();
        }

        /// <summary>
        /// Only a right click opens the label's context menu; clicks with any other button are
        /// ignored.
        /// </summary>
        private void albCliLinea_prodDescripcionLabel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                albCliLinea_prodDescripcionLabel.ContextMenuStrip.Show();
            }
        }

        /// <summary>
        /// Checks the article code as focus leaves it. An empty code is rejected outright (see the
        /// else branch below).
        /// </summary>
        private void albCliLinea_CodArticuloTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (albCliLinea_CodArticuloTextBox.Text != "")
            {
                string cad = albCliLinea_CodArticuloTextBox.Text;
                decimal decunides = 1;
                // The code goes through remplaza_asterico with the company's product-code length
                // and then devuelve_cod_articulo_new. A "-1" result means no mapped code, so the
                // asterisk-processed text is kept.
                cad = TiendaNegocio.ProductoCN.remplaza_asterico(cad, EmpresaData.LONCODPRODUCTO);
                string cad2 = galriVik.Genericas.Funciones_Estandar.devuelve_cod_articulo_new(cad, 1);
                if (cad2 != "-1")
                    cad = cad2;
                albCliLinea_CodArticuloTextBox.Text = cad;
                // EndEdit pushes the normalized code into the bound row before the existence check
                // runs.
                albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
                // Focus stays in the box when no product has this code.
                e.Cancel = !(TiendaNegocio.ProductoCN.ExisteCodigo(cad));
                if (e.Cancel == false)
                {

                    // Loads the product through an ErpProducto query so that its stored code, sale
                    // block and type can be checked. If the load finds nothing, none of these
                    // checks run and the code is accepted.
                    ErpProducto producto = new ErpProducto();
                    producto.Query.Where(producto.Query.ProductoCodigo.Equal(cad));
                    if (producto.Query.Load())
                    {
                        // The product's stored code replaces the typed text.
                        albCliLinea_CodArticuloTextBox.Text = producto.ProductoCodigo;
                        // A null sale-block flag counts as not blocked.
                        if (producto.ProductoBloqueadoVenta.GetValueOrDefault()==true)
                        {
                            mbox.msgbox("El Producto está desactivado para la venta.", false);
                            e.Cancel = true;
                            labelStockactual.Text = "";
                        }
                        // When tipo_alq is above zero, products whose type code is "M" are
                        // restricted. For tipo_alq 2 or 3 they are refused outright. For any other
                        // positive value they pass only if ProductoAlquiler is true. Products of
                        // any other type pass.
                        if (tipo_alq>0)
                        {
                            if (producto.ProductoCodTipo!=null && producto.ProductoCodTipo.ToUpper() == "M")
                            {
                                if(tipo_alq==2||tipo_alq==3)
                                {
                                    mbox.msgbox("Solo se Permiten Articulos Inmateriales para alquiler de devolución o Periodico", false);
                                    e.Cancel = true;
                                    labelStockactual.Text = "";
                                }
                                else{
                                    if (producto.ProductoAlquiler.GetValueOrDefault() == false)
                                    {
                                        mbox.msgbox("Solo se Permiten Articulos Inmateriales o de tipo alquiler.", false);
                                        e.Cancel = true;
                                        labelStockactual.Text = "";
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // For an unknown code, Cancel is already true from the existence check, so the
                    // shared cleanup below also runs.
                    mbox.msgbox("Artículo inexistente", true);
                    labelStockactual.Text = "";
                }
            }
            else
            {
                e.Cancel = true;
                labelStockactual.Text = "";
            }
            // Any rejection clears the stock label. It also clears the code text when the
            // inglimp.cfg setting exists.
            if (e.Cancel == true)
            {
                if (TiendaComun.KeyData.Existe_cfg("inglimp.cfg"))
                {
                    albCliLinea_CodArticuloTextBox.Text = "";
                }
                labelStockactual.Text = "";
            }
            // When info is true, a rejection is turned back into acceptance with an empty code, so
            // focus can leave the box; any message has already been shown.
            if (e.Cancel == true && info == true)
            {
                e.Cancel = false;
                this.albCliLinea_CodArticuloTextBox.Text = "";
                labelStockactual.Text = "";
            }
        }
        /// <summary>
        /// Only a close started by the user while the save button is enabled is intercepted. For a
        /// row that is not newly added, OK runs the save handler and leaves the close cancelled if
        /// bCierra is true afterwards. Cancel rejects the row's edits, deletes any regularizaciones
        /// recorded in madera mode and returns DialogResult.Cancel. For a newly added row no
        /// question is asked and only the madera cleanup runs.
        /// </summary>
        private void frmDatosLineaAlbaran_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing && albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Enabled == true)
            {
                ERP_ALBARAN_CLIENTE_LINEASRow unaLinea = (ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                if(unaLinea.RowState!=DataRowState.Added)
                {
                    if (MessageBox.Show("¿Desea guardar los cambios?", "Linea Albaran Cliente", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(sender, new System.EventArgs());
                        e.Cancel = bCierra;
                    }
                    else
                    {
                        // RejectChanges restores the row's original values, so the pending edits
                        // on this line are dropped.
                        unaLinea.RejectChanges();
                        e.Cancel = false;
                        if (madera == true)
                        {
                            if (regularizaciones.Count > 0)
                            {
                                OrdenCN.elimina_regularizaciones(regularizaciones);
                            }
                        }
                        DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    if (madera == true)
                    {
                        if (regularizaciones.Count > 0)
                        {
                            OrdenCN.elimina_regularizaciones(regularizaciones);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the serial-number dialog for the current line. The form must validate first, which
        /// commits pending field edits.
        /// </summary>
        private void bNumSerie_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;
            decimal Cant;
            //comprobamos si la cantidad es positiva o negativa para saber el signo
            Cant = 0;
            // Cant is the absolute quantity; for example, -3 gives 3. It is compared with the
            // stored serial count if the dialog is cancelled.
            if (decimal.Parse(albCliLinea_CantidadTextBox.Text.Trim()) <= 0)
            { Cant = decimal.Parse(albCliLinea_CantidadTextBox.Text.Trim()) * -1; }
            else
            { Cant = decimal.Parse(albCliLinea_CantidadTextBox.Text.Trim()); }

            ERP_ALBARAN_CLIENTE_LINEASRow linea = (ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
            // The dialog works on the line's own dataset and line id.
            galriVik.Genericas.frmEspecSerie frm = new galriVik.Genericas.frmEspecSerie((AlbaranClienteDS)linea.Table.DataSet, linea.AlbCliLinea_Id);
            ERP_ALB_CLI_LINEA_SERIESRow[] filas = linea.GetERP_ALB_CLI_LINEA_SERIESRows();
            // Prefills the dialog. Admin_Series, kept from an earlier OK, takes precedence.
            // Otherwise each stored serial row is added with false for a positive quantity, or
            // with true for a zero or negative one.
            if (filas.Length > 0)
            {
                if (Admin_Series.Count > 0)
                {
                    frm.Id_Series = Admin_Series;
                }
                else
                {
                    if (linea.AlbCliLinea_Cantidad > 0)
                    {
                        for (int i = 0; i < filas.Length; i++)
                            frm.Id_Series.Add(filas[i].lineaSerie_numSerie, false);
                    }
                    else
                    {
                        for (int i = 0; i < filas.Length; i++)
                            frm.Id_Series.Add(filas[i].lineaSerie_numSerie, true);
                    }
                }
            }
            // On OK the selection is kept in Admin_Series for the next time the dialog opens. In
            // soy_coche mode, the VAT, price and price-with-VAT of the serial given as
            // serie_presupuesto overwrite the line's values, with missing values becoming zero.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                linea.NumSerieInsertados = true;
                Admin_Series = frm.Id_Series;
                if (soy_coche)
                {
                    int serie_pres = frm.serie_presupuesto;

                    ErpProductoSerie serie = new ErpProductoSerie();
                    serie.LoadByPrimaryKey(serie_pres);
                    linea.AlbCliLinea_PorcIVA = serie.ProdSerieIva.GetValueOrDefault();
                    linea.AlbCliLinea_Precio = serie.ProdSeriePrecio.GetValueOrDefault();
                    linea.AlbCliLinea_PrecioIva = serie.ProdSeriePrecioIva.GetValueOrDefault();

                    // ResetBindings is called before RecalculaLinea so the controls show the new
                    // prices. Otherwise its opening EndEdit would write the old control text back
                    // over them. It is called again afterwards to show the recalculated amounts.
                    albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                    RecalculaLinea();
                    albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                }
            }
            else
            {
                // On cancel, the line is marked complete only when its stored serial rows equal
                // Cant. For example, quantity -2 with two serial rows gives true.
                if ((decimal)linea.GetERP_ALB_CLI_LINEA_SERIESRows().Length != Cant) { linea.NumSerieInsertados = false;}
                else
                {linea.NumSerieInsertados=true;}
            }
            frm.Dispose();
        }

        /// <summary>
        /// Opens the lookup that matches the control that currently has focus, identified by its
        /// name. With any other control focused, nothing happens.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            string cad;
            switch (this.ActiveControl.Name)
            {
                case "albCliLinea_CodAlmacenTextBox":
                    // An empty string from the selector means nothing was chosen.
                    cad = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                    if (cad != "")
                    {
                        if (albCliLinea_CodAlmacenTextBox.Enabled)
                        {
                            ERP_ALBARAN_CLIENTE_LINEASRow unaLineaCli = (ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                            albCliLinea_CodAlmacenTextBox.Text = cad;
                            albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
                            // Stores the warehouse name in the row, then reruns the warehouse
                            // validation with a throwaway CancelEventArgs, so its outcome is not
                            // used here.
                            unaLineaCli.AlbCliLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(cad);
                            albCliLinea_CodAlmacenTextBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
                        }
                    }
                    break;
                case "albCliLinea_CodArticuloTextBox":
                    string cad2;
                    if (albCliLinea_CodArticuloTextBox.Enabled)
                    {
                        // The article selector uses the line's warehouse when that code exists and
                        // is not "-1". Otherwise it falls back to the user's default warehouse.
                        if (TiendaNegocio.AlmacenCN.ExisteCodigo(albCliLinea_CodAlmacenTextBox.Text, out cad2) && albCliLinea_CodAlmacenTextBox.Text.Trim() != "-1") cad2 = albCliLinea_CodAlmacenTextBox.Text; else cad2 = TiendaComun.UsuarioData.Almacen;
                        cad = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo(starifa, modoTarifa, cad2, false, false);
                        if (cad != "")
                        {
                            ERP_ALBARAN_CLIENTE_LINEASRow unaLineaCli = (ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                            albCliLinea_CodArticuloTextBox.Text = cad;
                            albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
                            System.ComponentModel.CancelEventArgs e2 = new System.ComponentModel.CancelEventArgs();
                            // Runs the same code check as leaving the box. The Validated handler
                            // follows only if the check accepts. It is skipped in retal,
                            // tintoreria and manufactura modes, and in soy_coche mode for products
                            // that control serials; in those cases the code text is only selected.
                            albCliLinea_CodArticuloTextBox_Validating(sender, e2);
                            if (e2.Cancel == false)
                            {
                                if (!retal && !tintoreria && !manufactura)
                                {
                                    if (soy_coche)
                                    {
                                        ErpProducto producto = new ErpProducto();
                                        producto.Query.Where(producto.Query.ProductoCodigo.Equal(cad));
                                        // In soy_coche mode, if the product does not load, neither
                                        // the Validated handler nor the selection runs.
                                        if (producto.Query.Load())
                                        {
                                            if (producto.ProductoControlaSerie != true)
                                            {
                                                albCliLinea_CodArticuloTextBox_Validated(sender, new EventArgs());
                                            }
                                            else albCliLinea_CodArticuloTextBox.SelectAll();
                                        }
                                        
                                    }
                                    else
                                        albCliLinea_CodArticuloTextBox_Validated(sender, new EventArgs());
                                }
                                else
                                {
                                    albCliLinea_CodArticuloTextBox.SelectAll();
                                }
                            }
                        }
                    }
                    break;
                case "albCliLinea_LoteProductoTextBox":
                    // Any exception in this branch, such as a non-numeric quantity, is reported
                    // only as "Datos incorrectos".
                    try 
                    {
                        // The lot selector receives the article, warehouse, description and
                        // requested quantity.
                        frmSeleccionaLoteVenta frmLote = new frmSeleccionaLoteVenta(albCliLinea_CodArticuloTextBox.Text, albCliLinea_CodAlmacenTextBox.Text, albCliLinea_prodDescripcionTextBox.Text, decimal.Parse(albCliLinea_CantidadTextBox.Text));
                        frmLote.ShowDialog(this);
                        if (frmLote.DialogResult == DialogResult.OK)
                        {
                            // If the chosen lot holds less than requested, the quantity is cut to
                            // the lot stock. For example, asking for 10 with 6 in the lot leaves
                            // 6, and another line is needed for the other 4. The quantity
                            // validation is rerun, and then the row quantity is set directly to
                            // the lot stock.
                            if (frmLote.stockLoteSeleccionado < decimal.Parse(albCliLinea_CantidadTextBox.Text))
                            {
                                MessageBox.Show("No hay stock suficiente del lote seleccionado, se modificará la cantidad de la línea y deberá crear otra línea y seleccionar un lote adicional hasta completar la cantidad deseada");
                                albCliLinea_CantidadTextBox.Text = frmLote.stockLoteSeleccionado.ToString();
                                albCliLinea_CantidadTextBox_Validating(frmLote, new System.ComponentModel.CancelEventArgs());
                                ERP_ALBARAN_CLIENTE_LINEASRow unaLineaCli = (ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                                unaLineaCli.AlbCliLinea_LoteProducto = frmLote.loteSeleccionado;
                                unaLineaCli.AlbCliLinea_Cantidad = frmLote.stockLoteSeleccionado;
                            }
                            albCliLinea_LoteProductoTextBox.Text = frmLote.loteSeleccionado;
                            RecalculaLinea();
                        }
                        frmLote.Dispose();
                    }
                    catch{MessageBox.Show("Datos incorrectos");}
                    break;
            }
        }

        /// <summary>
        /// Close goes through FormClosing, so the save prompt still applies.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Parses the quantity and, for box-sold products, converts boxes to units. An unparsable
        /// entry falls to the catch block.
        /// </summary>
        private void albCliLinea_CantidadTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { 
                decimal cant = decimal.Parse(this.albCliLinea_CantidadTextBox.Text);
                ERP_ALBARAN_CLIENTE_LINEASRow unaLineaTLV = (ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;

                // The product is looked up by the code already stored in the row, not by the code
                // box.
                ErpProducto producto = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(unaLineaTLV.AlbCliLinea_CodArticulo);
                if (producto != null)
                {
                    // When the product has a nonzero units-per-box and the multi-per-box flag, the
                    // entry counts as boxes. The row quantity becomes boxes times units, e.g. 3
                    // boxes of 12 gives 36, and that value is written back to the box.
                    if (producto.ProductoUndsporcaja.GetValueOrDefault() != 0 && producto.ProductoMultixcaja.GetValueOrDefault() == true)
                    {
                        try
                        {
                            decimal.Parse(albCliLinea_CantidadTextBox.Text);
                            unaLineaTLV.AlbCliLinea_Cantidad = decimal.Parse(albCliLinea_CantidadTextBox.Text) * producto.ProductoUndsporcaja.Value;
                            albCliLinea_CantidadTextBox.Text = unaLineaTLV.AlbCliLinea_Cantidad.ToString();
                        }
                        catch { }
                    }
                }

                // lblControlConver shows only when the typed value equals a nonzero
                // campoCalculado. The comparison uses cant, parsed before any box conversion. Any
                // other value resets campoCalculado to zero.
                if (campoCalculado != 0 && campoCalculado == cant)
                {
                    lblControlConver.Visible = true;
                }
                else
                {
                    campoCalculado = 0;
                    lblControlConver.Visible = false;
                }
                e.Cancel = false;
            }
            catch
            {
                // For an unparsable quantity, the box is reset to 1, the conversion state is
                // cleared and focus stays in the box.
                mbox.msgbox("Introduzca una cantidad correcta",false);
                this.albCliLinea_CantidadTextBox.Text = "1";
                lblControlConver.Visible = false;
                campoCalculado = 0;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Every accepted quantity change recomputes the line.
        /// </summary>
        private void albCliLinea_CantidadTextBox_Validated(object sender, System.EventArgs e)
        {
            RecalculaLinea();
        }

        /// <summary>
        /// The price may include currency formatting, such as a currency symbol. Text that still
        /// fails to parse is reset to 0 and focus stays.
        /// </summary>
        private void albCliLinea_PrecioTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                decimal dec = decimal.Parse(albCliLinea_PrecioTextBox.Text, NumberStyles.Currency);
                e.Cancel = false;
            }
            catch
            {
                albCliLinea_PrecioTextBox.Text = "0";
                e.Cancel = true;
            }
        }

        private void albCliLinea_PrecioTextBox_Validated(object sender, System.EventArgs e)
        {
            RecalculaLinea();
        }

        /// <summary>
        /// The percentage discount must be a plain decimal without currency formatting; bad input
        /// becomes 0 and focus stays.
        /// </summary>
        private void albCliLinea_PorcDtoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                decimal dec = decimal.Parse(albCliLinea_PorcDtoTextBox.Text);
                e.Cancel = false;
            }
            catch
            {
                albCliLinea_PorcDtoTextBox.Text = "0";
                e.Cancel = true;
            }
        }
        /// <summary>
        /// listadto holds chained discount percentages, and calcula_descuento_final combines them.
        /// When the typed total differs, the list is rebuilt from its first entry plus a second
        /// percentage from obtener_descuento_lineal, rounded to two decimals away from zero. The
        /// second percentage is added only if it is nonzero, and the box is then set to the
        /// recombined total.
        /// </summary>
        private void albCliLinea_PorcDtoTextBox_Validated(object sender, System.EventArgs e)
        {
            if (Convert.ToDecimal(albCliLinea_PorcDtoTextBox.Text) != calcula_descuento_final())
            {
                // This step needs listadto to hold at least one item. The first entry is read
                // before the list is cleared.
                decimal porc = Convert.ToDecimal(listadto.Items[0]);
                listadto.Items.Clear();
                listadto.Items.Add(porc.ToString("N2"));
                decimal porc2 = Math.Round(Funciones_Estandar.obtener_descuento_lineal(Convert.ToDecimal(albCliLinea_PorcDtoTextBox.Text), porc), 2, MidpointRounding.AwayFromZero);
                if (porc2 != 0) listadto.Items.Add(porc2.ToString("N2"));
                albCliLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                pictureNOcalculado.Visible = false;
            }
            RecalculaLinea();
        }
        /// <summary>
        /// The linear discount accepts currency formatting like the price; bad input becomes 0 and
        /// focus stays.
        /// </summary>
        private void albCliLinea_DctoLinealTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                decimal dec = decimal.Parse(albCliLinea_DctoLinealTextBox.Text, NumberStyles.Currency);
                e.Cancel = false;
            }
            catch
            {
                albCliLinea_DctoLinealTextBox.Text = "0";
                e.Cancel = true;
            }
        }

        private void albCliLinea_DctoLinealTextBox_Validated(object sender, System.EventArgs e)
        {
            RecalculaLinea();
        }
        /// <summary>
        /// Commits pending control edits to the bound row before the row recomputes itself.
        /// </summary>
        private void RecalculaLinea()
        {
            albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
            // The recalcula flag is saved here and restored at the end, so any change made to it
            // during the recalculation does not persist.
            bool antrec = recalcula;
            ERP_ALBARAN_CLIENTE_LINEASRow unaLineaTLV = (ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
            decimal porc_retal=0;
            // porc_retal is read only while edtporcret is enabled; unparsable text gives 0.
            if(edtporcret.Enabled)
            {
                try
                {
                    porc_retal = decimal.Parse(edtporcret.Text);
                }
                catch
                {
                    porc_retal = 0;
                }
            }
            decimal importe_retal = 0;
            // Unparsable or empty rental-unit text leaves importe_retal at 0.
            try
            {
                importe_retal = Convert.ToDecimal(edit_unides_alquiler.Text.Trim());
            }
            catch { }
            // The row's own RecalculaLinea updates its amounts and returns the amount shown in
            // edtimpret. The middle argument is true in Alquiler or retal mode.
            importe_retal = unaLineaTLV.RecalculaLinea(porc_retal, (this.Alquiler || retal),importe_retal);
            // The amount is formatted as currency with the company's configured number of
            // decimals.
            edtimpret.Text = importe_retal.ToString("C" + EmpresaData.DECIMALES);
            albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
            albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
            // The below-cost warning and the margin update only when the row has a cost price.
            if (!unaLineaTLV.IsAlbCliLinea_precioCostoNull())
            {
                // After ResetBindings, the row is read again from Current.
                unaLineaTLV = (ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                // Warns when cost times quantity exceeds the line total in absolute value. For
                // example, cost 5 × 3 = 15 against a total of 12 shows the label.
                if (Math.Abs(unaLineaTLV.AlbCliLinea_precioCosto * unaLineaTLV.AlbCliLinea_Cantidad) > Math.Abs(unaLineaTLV.AlbCliLinea_Total))
                {
                    labelpordebajo.Visible = true;
                }
                else
                {
                    labelpordebajo.Visible = false;
                }
                // Outside retal and Alquiler modes, the margin is computed from the average
                // purchase price. In those modes it uses rental units times quantity, and it is
                // skipped when the units box is empty. margen_ant keeps the last margin shown.
                if (!(retal || Alquiler))
                {
                    editmargen.Value = TiendaNegocio.AlbaranClienteCN.calcular_porcentaje_beneficio_linea(unaLineaTLV,precio_compra_medio);
                    margen_ant = Convert.ToDecimal(editmargen.Value);
                }
                else
                {
                    if (edit_unides_alquiler.Text != "")
                    {
                        editmargen.Value = TiendaNegocio.AlbaranClienteCN.calcular_porcentaje_beneficio_linea_retal(unaLineaTLV, precio_compra_medio, Convert.ToDecimal(edit_unides_alquiler.Text) * unaLineaTLV.AlbCliLinea_Cantidad);
                        margen_ant = Convert.ToDecimal(editmargen.Value);
                    }
                }
            }
            recalcula = antrec;
        }

        /// <summary>
        /// Variant for a fixed line total. It reads no retal or rental inputs and leaves the margin
        /// and the below-cost label unchanged.
        /// </summary>
        private void RecalculaLinea_fijatot()
        {
            albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
            ERP_ALBARAN_CLIENTE_LINEASRow unaLineaTLV = (ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
            unaLineaTLV.RecalculaLinea_FijandoTotal();
            albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
            albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Toggling the VAT checkbox recomputes the line.
        /// </summary>
        private void cbIva_CheckedChanged(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Dots are replaced by commas before parsing with the current culture; for example, 21.5
        /// becomes 21,5. Text that still fails to parse is reset to 0,00 and focus stays.
        /// </summary>
        private void tIVA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                tIVA.Text = tIVA.Text.Replace(".", ",");
                decimal dec = decimal.Parse(tIVA.Text);
                e.Cancel = false;
            }
            catch
            {
                tIVA.Text = "0,00";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// An accepted VAT rate recomputes the line.
        /// </summary>
        private void tIVA_Validated(object sender, System.EventArgs e)
        {
            RecalculaLinea();
        }
    }
}
