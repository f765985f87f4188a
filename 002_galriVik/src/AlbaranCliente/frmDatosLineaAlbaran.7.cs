/*
 * Event handlers for the dialog that edits one customer delivery-note line. They read and write
 * the typed dataset row that is current in the line binding source, fill the bound text boxes, and
 * then usually call RecalculaLinea so the line's derived amounts follow. A quantity can be
 * converted by pack, box or area factors on a key press. A price can be worked back from a
 * VAT-inclusive total. The line discount is built by compounding a list of nested percentages
 * whose first entry holds the global discount. Chapter handlers move the line under a parent
 * chapter and clamp its position to a maximum given by CapitulosCN, and several layout and
 * behaviour switches depend on whether certain config files exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using TiendaNegocio;
using ControlFormulario;
using static TiendaDatos.AlbaranClienteDS;

namespace galriVik.AlbaranCliente
{
    public partial class frmDatosLineaAlbaran : FormBase
    {

        #region "Eventos"

        /// <summary>
        /// Opens the product card for the code typed in the article box, and only when a product
        /// with that code loads. The filter list holds just that product's id.
        /// </summary>
        private void tsVerFichaProducto_Click(object sender, EventArgs e)
        {
            List<Int32> auxfiltro = new List<int>();
            BusinessObjects.ErpProductoCollection oproductos = new BusinessObjects.ErpProductoCollection();
           
            oproductos.Query.Where(oproductos.Query.ProductoCodigo == albCliLinea_CodArticuloTextBox.Text);
            if (oproductos.Query.Load())
            {
                // When several products share the code, the first one loaded is used.
                auxfiltro.Add(oproductos[0].ProductoId.GetValueOrDefault());
                Productos.frmNuevoProducto oF = new Productos.frmNuevoProducto(auxfiltro, oproductos[0].ProductoId.GetValueOrDefault());
                oF.StartPosition = FormStartPosition.CenterScreen;
                oF.modo_nuevo = false;
                oF.ShowDialog();
                oF.Dispose();
                // Re-runs the article Validated handler once the card closes, so the line picks up
                // anything changed in the product card.
                albCliLinea_CodArticuloTextBox_Validated(sender, e);
            }
        }

        private void albCliLinea_prodDescripcionLabel_Click(object sender, EventArgs e)
        {

        }


        private void albCliLinea_TotalTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Works the unit price back from a VAT-inclusive line total. Example: total 121, VAT 21 %,
        /// discount 10 %, quantity 2 gives net 121 / 1.21 = 100, then 100 / (2 × 0.9) = 55.56 with
        /// two decimals. Any exception leaves the price box untouched, including one from no
        /// current row, unparseable rental units or a zero divisor.
        /// </summary>
        private void albCliLinea_TotalIvaTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ERP_ALBARAN_CLIENTE_LINEASRow myF = (ERP_ALBARAN_CLIENTE_LINEASRow)this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                decimal ca = myF.AlbCliLinea_Cantidad;
                // For remnant or rental lines, the quantity is scaled by the rental units typed in
                // the form before dividing.
                if (retal || Alquiler)
                    ca = Convert.ToDecimal(edit_unides_alquiler.Text) * ca;
                // This is the fraction left after the percentage discount. A 100 % discount makes
                // it zero, so the division below throws and is caught.
                decimal res = 1 - myF.AlbCliLinea_PorcDto / 100;

                decimal res4 = Math.Round(myF.AlbCliLinea_TotalIva / (1 + myF.AlbCliLinea_PorcIVA / 100), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                decimal res3 = Math.Round(res4 / (ca * res), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                albCliLinea_PrecioTextBox.Text = res3.ToString();
                RecalculaLinea();
            }
            catch { }
        }

        /// <summary>
        /// Swallows a typed dot. Unless trinfinity is set, it sends a comma keystroke in its place,
        /// so the decimal point from the numeric keypad arrives as a comma.
        /// </summary>
        private void tTotalIva_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (!trinfinity)
                    System.Windows.Forms.SendKeys.Send(",");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Adapts the layout to config files. With ingpos.cfg, it hides the lot, order and expiry
        /// controls and moves the total fields into the freed places. It also shrinks the window to
        /// 90 % of its height (500 px becomes 450) and pins it to the top of the screen. With
        /// ingdesc.cfg, the product description becomes read-only.
        /// </summary>
        private void Posiciona_Ventana()
        {
            if (TiendaComun.EmpresaData.Sujeto_Retencion)
            {
            }


            if (TiendaComun.KeyData.Existe_cfg("ingpos.cfg"))
            {
                albCliLinea_LoteProductoTextBox.Visible = false;
                edtordencap.Visible = false;
                albCliLinea_FechaCaducidadTextBox.Visible = false;
                albCliLinea_LoteProductoLabel.Visible = false;
                // The order of these moves matters: label1 and tTotalIva take the total's old Top
                // before the total label and box are moved to the positions of label3 and
                // edtordencap.
                label1.Top = albCliLinea_TotalLabel.Top;
                tTotalIva.Top = albCliLinea_TotalTextBox.Top;
                albCliLinea_TotalLabel.Top = label3.Top;
                albCliLinea_TotalLabel.Left = label3.Left - 20;
                albCliLinea_TotalTextBox.Top = edtordencap.Top;
                albCliLinea_TotalTextBox.Left = edtordencap.Left;
                albCliLinea_FechaCaducidadLabel.Visible = false;
                label3.Visible = false;
                this.Height = (this.Height * 90) / 100;
                this.Top = 0;
            }

            if (TiendaComun.KeyData.Existe_cfg("ingdesc.cfg"))            
                albCliLinea_prodDescripcionTextBox.Enabled = false;
            
        }

        #endregion

        /// <summary>
        /// When automatico is set, it fills the line with the code of a product at a random index
        /// below 1000 in the loaded collection and fixed test values, then saves through the save
        /// button handler. Otherwise it focuses the article box or, if foco_en_cantidad is set, the
        /// quantity box.
        /// </summary>
        private void frmDatosLineaAlbaran_Shown(object sender, EventArgs e)
        {
            if (automatico)
            {
                BusinessObjects.ErpProductoCollection cp=new ErpProductoCollection();
                cp.LoadAll();
                // Each box is focused before its text is set, so leaving the previous box raises
                // that box's validation events as if a user had tabbed through.
                albCliLinea_CodAlmacenTextBox.Focus();
                albCliLinea_CodAlmacenTextBox.Text = TiendaComun.UsuarioData.Almacen;
                albCliLinea_CodArticuloTextBox.Focus();
                Random ra = new Random();
                int idx = ra.Next(1000);

                albCliLinea_CodArticuloTextBox.Text = cp[idx].ProductoCodigo;
                albCliLinea_prodDescripcionTextBox.Text = "descripcion random";
                albCliLinea_CantidadTextBox.Focus();
                albCliLinea_CantidadTextBox.Text = "2";
                albCliLinea_PrecioTextBox.Focus();
                // The value uses a comma as decimal separator, matching the dot-to-comma handling
                // used elsewhere in the form.
                albCliLinea_PrecioTextBox.Text = "12,3";
                albCliLinea_PorcDtoTextBox.Focus();
                albCliLinea_PorcDtoTextBox.Text = "0";
                albCliLinea_DctoLinealTextBox.Focus();
                albCliLinea_DctoLinealTextBox.Text = "0";
                albCliLinea_CuotaLineaIvaTextBox.Focus();
                albCliLinea_CuotaLineaIvaTextBox.Text = "0";
                albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(null, null);
                
            }
            else if (!foco_en_cantidad)
                albCliLinea_CodArticuloTextBox.Focus();
            else
            {
                albCliLinea_CantidadTextBox.Focus();
            }
           
            // Discounts are locked for chapter lines, and for certification lines whose movement
            // key is -1. The null check comes first because reading a null column on a typed
            // dataset row throws.
            if (capitulo || (!lineaAlbaran_.IsAlbCliLinea_movimiento_fkNull() && lineaAlbaran_.AlbCliLinea_movimiento_fk == -1 && certificacion)) 
            {
                albCliLinea_PorcDtoTextBox.Enabled = false;
                albCliLinea_DctoLinealTextBox.Enabled = false;
            }
            recalcula = false;


        }

        /// <summary>
        /// Validate commits the bound values first, and the handler stops if validation fails. The
        /// lot dialog receives the current lot list, quantity, article and warehouse, and AdmLotes
        /// is replaced only when the dialog returns OK.
        /// </summary>
        private void bnumlote_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
                return;
            ERP_ALBARAN_CLIENTE_LINEASRow myF = (ERP_ALBARAN_CLIENTE_LINEASRow)this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
            galriVik.AlbaranProveedor.frmAdmLotes o = new galriVik.AlbaranProveedor.frmAdmLotes(AdmLotes, myF.AlbCliLinea_Cantidad, myF.AlbCliLinea_CodArticulo, myF.AlbCliLinea_CodAlmacen);
            o.ShowDialog();
            o.Dispose();
            if (o.DialogResult == DialogResult.OK)
            {
                AdmLotes = o.Lotes;
            }
        }

        /// <summary>
        /// On the keypad plus key or the configured print key, it converts the typed quantity, and
        /// the key itself is then always suppressed. campoCalculado keeps the last converted
        /// result, so pressing again on that same value does not convert twice. Example: typing 3
        /// with 12 units per box gives 36; a second press on 36 is ignored.
        /// </summary>
        private void albCliLinea_CantidadTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            int dt = 100;

            if (e.KeyCode == Keys.Add || e.KeyCode==TiendaComun.KeyData.timprime)
            {

                ERP_ALBARAN_CLIENTE_LINEASRow myF = (ERP_ALBARAN_CLIENTE_LINEASRow)this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;

                // The product is looked up by the row's article code, not by the text currently in
                // the article box.
                BusinessObjects.ErpProducto oproducto = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(myF.AlbCliLinea_CodArticulo);
                decimal val;
                val = default(decimal);
            
                try
                {
                    val = Convert.ToDecimal(albCliLinea_CantidadTextBox.Text.Trim());
                }
                catch
                {
                    // A quantity that does not parse just eats the key, with no conversion.
                    e.SuppressKeyPress = true;
                    return;
                }
            

                if (oproducto != null)
                {
                    if (campoCalculado != val)
                    {
                        // Without TransformaAlbaran.cfg, Ctrl multiplies by units per pack. A
                        // plain press multiplies by units per box, unless the product is flagged
                        // multi-per-box or has no box size.
                        if (!FormBase.Existe_cfg("TransformaAlbaran.cfg"))
                        {
                            if (e.Control)
                            {

                                if (oproducto.ProductoUndsporenvase.GetValueOrDefault() != 0)
                                {
                                    try
                                    {
                                        decimal aux = decimal.Parse(albCliLinea_CantidadTextBox.Text);
                                        myF.AlbCliLinea_Cantidad = decimal.Parse(albCliLinea_CantidadTextBox.Text) * oproducto.ProductoUndsporenvase.Value;
                                        albCliLinea_CantidadTextBox.Text = myF.AlbCliLinea_Cantidad.ToString();
                                        campoCalculado = myF.AlbCliLinea_Cantidad;
                                        lblControlConver.Visible = true;
                                    }
                                    catch { }

                                }
                            }
                            else
                            {
                                if (oproducto.ProductoUndsporcaja.GetValueOrDefault() != 0 && !oproducto.ProductoMultixcaja.GetValueOrDefault())
                                {
                                    try
                                    {
                                        decimal aux = decimal.Parse(albCliLinea_CantidadTextBox.Text);
                                        myF.AlbCliLinea_Cantidad = decimal.Parse(albCliLinea_CantidadTextBox.Text) * oproducto.ProductoUndsporcaja.Value;
                                        albCliLinea_CantidadTextBox.Text = myF.AlbCliLinea_Cantidad.ToString();
                                        campoCalculado = myF.AlbCliLinea_Cantidad;
                                        lblControlConver.Visible = true;
                                    }
                                    catch { }
                                }
                            }
                        }
                        else
                        {
                            try
                            {
                                // With the config file present, the typed value is treated as an
                                // area and converted to whole pieces. Dimensions are divided by dt
                                // (100). Example: width 30 and height 40 give 0.3 × 0.4 = 0.12, so
                                // typing 1 yields ceiling(8.33) = 9 pieces.
                                if (oproducto.ProductoDimensionAncho.GetValueOrDefault() != 0 && oproducto.ProductoDimensionAlto.GetValueOrDefault() != 0)
                                {
                                    decimal aux = decimal.Parse(albCliLinea_CantidadTextBox.Text);
                                    decimal res = (oproducto.ProductoDimensionAncho.Value / dt) * (oproducto.ProductoDimensionAlto.Value / dt);
                                    myF.AlbCliLinea_Cantidad = Math.Ceiling(decimal.Parse(albCliLinea_CantidadTextBox.Text) / res);

                                    albCliLinea_CantidadTextBox.Text = myF.AlbCliLinea_Cantidad.ToString();
                                    campoCalculado = myF.AlbCliLinea_Cantidad;
                                    // The visible label marks that the shown quantity is a
                                    // converted value.
                                    lblControlConver.Visible = true;
                                }
                            }
                            catch { }
                        }
                    }
                }
                e.SuppressKeyPress = true;
            }
        }

        private void edtporcret_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        /// <summary>
        /// Shows the stored retention percent and amount for a saved line. The percent uses two
        /// decimals and the amount is formatted as currency with the company's decimal places;
        /// nothing changes when no line with that key loads.
        /// </summary>
        private void carga_datos_Bussines(int idlinea)
        {
            ErpAlbaranClienteLineas o = new ErpAlbaranClienteLineas();
            if (o.LoadByPrimaryKey(idlinea))
            {
                edtporcret.Text = o.AlbCliLineaPorcentRet.GetValueOrDefault().ToString("N2");
                edtimpret.Text = o.AlbCliLineaImpRetencion.GetValueOrDefault().ToString("C" + TiendaComun.EmpresaData.DECIMALES.ToString());
                

            }

            o = null;
        }


        /// <summary>
        /// Asks for a further nested discount. Cancelling returns null and stops the handler. Dots
        /// become commas before parsing, and zero is rejected.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {

            string valor = galriVik.Genericas.InputBox.showInputBox("Descuentos Anidados", "Nuevo porcentaje de descuento", "0", 50, false , false , false , false);
            if (valor != null)
                valor = valor.Replace(".", ",");
            else return;
            decimal dec;
            try
            {
                dec = decimal.Parse(valor);

            }
            catch (Exception)
            {
                MessageBox.Show("Valor de porcentaje incorrecto");
                return;
            }

            if (decimal.Parse(valor) == 0)
            {
                MessageBox.Show("El porcentaje de descuento no puede ser cero");
            }
            else
            {
                listadto.Items.Add(dec.ToString("N2"));
                // The marker shows that the list changed but the final discount has not yet been
                // recomputed with btncalcula.
                pictureNOcalculado.Visible = true;
            }

        }

        /// <summary>
        /// Removes the selected nested discount after confirmation. Entry 0 is the global discount
        /// and is never removed. If it is zero, the user may restore it to desc_global, but only
        /// when that is non-zero. Otherwise the user may set it to zero for this line.
        /// </summary>
        private void btnedit_Click(object sender, EventArgs e)
        {
            if (listadto.SelectedItem != null)
            {
                if (listadto.SelectedIndex != 0)
                {
                    if (MessageBox.Show("¿Desea eliminar el porcentaje?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        listadto.Items.Remove(listadto.SelectedItem);
                        pictureNOcalculado.Visible = true;
                    }
                }
                else
                {
                    if (decimal.Parse(listadto.SelectedItem.ToString()) == 0)
                    { 
                        if (MessageBox.Show("No se puede eliminar un descuento global sobre la línea, ¿Deseás restaurarlo a su valor por defecto?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            if (desc_global != 0)
                            {
                                try
                                {
                                    // Replaces entry 0 in place. If that fails, it inserts at the
                                    // front instead, so entry 0 always ends up holding the global
                                    // value.
                                    listadto.Items[0] = desc_global.ToString("n2");
                                }
                                catch
                                {
                                    listadto.Items.Insert(0, desc_global.ToString("n2"));
                                }

                                pictureNOcalculado.Visible = true;
                            }
                        }
                    }
                    else if (MessageBox.Show("No se puede eliminar un descuento global sobre la línea, ¿Deseás omitirlo para está línea?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        try
                        {
                            listadto.Items[0] = "0,00";
                        }
                        catch
                        {
                            listadto.Items.Insert(0, "0,00");
                        }
                        pictureNOcalculado.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the compounded discount into the percentage box, recalculates the line and clears
        /// the not-calculated marker.
        /// </summary>
        private void btncalcula_Click(object sender, EventArgs e)
        {
            albCliLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
            RecalculaLinea();
            pictureNOcalculado.Visible = false;
        }

        /// <summary>
        /// Compounds the list: starting from 100, each percentage removes its share of what
        /// remains. Example: 10 and 5 give 100 → 90 → 85.5, so the result is 14.50. An empty list
        /// returns 0, and a non-numeric entry throws to the caller.
        /// </summary>
        private decimal calcula_descuento_final()
        {
            decimal acumulado=100;
            foreach (string dato in listadto.Items)
            {
                acumulado -= acumulado * decimal.Parse(dato) / 100;
            }
            return Math.Round(100 - acumulado,2,MidpointRounding.AwayFromZero);
        }

        private void lblimpret_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void albCliLinea_CodArticuloTextBox_Enter(object sender, EventArgs e)
        {
            art_ant= albCliLinea_CodArticuloTextBox.Text;
        }

        /// <summary>
        /// Cycles the price level P1 to P6. posicionPrecio runs from 0 to 5 and wraps, so 5 goes to
        /// 6 and then to 0 (P1). The price for that level goes to the VAT-inclusive box or the net
        /// box, depending on Iva_Inc_Precios. It comes from the product with the typed code, or
        /// from id_retal when that is not -1.
        /// </summary>
        private void bCambioPrecio_Click(object sender, EventArgs e)
        {
            posicionPrecio++;
            if (posicionPrecio >= 6)
                posicionPrecio = 0;
            bCambioPrecio.Text = "(F2) Cambio Precio P" + (posicionPrecio + 1);
            bCambioTarifa.Text = "(F1) Cambio Tarifa";
            if (id_retal == -1)
            {
                int id_producto = TiendaNegocio.ProductoCN.Devuelve_CodigoId(albCliLinea_CodArticuloTextBox.Text);
                if (TiendaComun.KeyData.Iva_Inc_Precios)
                    EdtPrecioIva.Text = TiendaNegocio.ProductoCN.dame_precio_con_iva_tarifa(TiendaNegocio.ProductoCN.Devuelve_CodigoId(albCliLinea_CodArticuloTextBox.Text), posicionPrecio + 1).ToString();
                else
                    albCliLinea_PrecioTextBox.Text = TiendaNegocio.ProductoCN.dame_precio_sin_iva_tarifa(TiendaNegocio.ProductoCN.Devuelve_CodigoId(albCliLinea_CodArticuloTextBox.Text), posicionPrecio + 1).ToString();
            }
            else
            {
                if (TiendaComun.KeyData.Iva_Inc_Precios)
                    EdtPrecioIva.Text = TiendaNegocio.ProductoCN.dame_precio_con_iva_tarifa(id_retal, posicionPrecio + 1).ToString();
                else
                    albCliLinea_PrecioTextBox.Text = TiendaNegocio.ProductoCN.dame_precio_sin_iva_tarifa(id_retal, posicionPrecio + 1).ToString();
            }
            // EndEdit pushes the new price into the row before RecalculaLinea runs.
            albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
            RecalculaLinea();
        }

        /// <summary>
        /// Applies the next tariff from all loaded tariffs to the current row. posicionTarifa wraps
        /// to 0 past the last one and is advanced only after a tariff is applied. posicionPrecio is
        /// set to 5 so the next price-level press wraps to P1.
        /// </summary>
        private void bCambioTarifa_Click(object sender, EventArgs e)
        {
            albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
            BusinessObjects.ErpTarifasCollection theData=new ErpTarifasCollection();
            if (theData.LoadAll())
            {
                posicionPrecio = 5;
                bCambioPrecio.Text = "(F2) Cambio Precio";
                if (posicionTarifa > (theData.Count-1))
                    posicionTarifa = 0;
                starifa = theData[posicionTarifa].TarifaCodigo;
                TiendaNegocio.ProductoCN.CambioTarifaAlbaranClienteRetal(albCliLinea_CodArticuloTextBox.Text, (ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current, starifa, modoTarifa, id_retal);
                // The label shows the tariff code that the row holds after the tariff call, not
                // the one requested.
                starifa=((ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current).AlbCliLinea_CodTarifa;
                bCambioTarifa.Text = "(F1) Cambio Tarifa "+starifa;
                albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                // Rebuilds the nested discounts: the global discount first, then the row's own
                // percentage if it is non-zero. When a global discount exists, the two are
                // compounded; for example, global 10 and row 5 give 14.50.
                listadto.Items.Clear();
                listadto.Items.Add(desc_global.ToString("N2"));
                if (albCliLinea_PorcDtoTextBox.Text.Trim() != "" && decimal.Parse(albCliLinea_PorcDtoTextBox.Text.Trim()) != 0)
                    listadto.Items.Add(albCliLinea_PorcDtoTextBox.Text.Trim());                
                if (desc_global != 0)
                {
                    albCliLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();

                }
                RecalculaLinea();
                posicionTarifa++;
            }
        }

        /// <summary>
        /// Keeps the line discount at or above the global discount held in entry 0. For example,
        /// global 10 and typed 5 show a message and reset the box to 10,00, and an empty box also
        /// resets to entry 0. If parsing or reading the list fails, the box gets desc_global and
        /// that value is inserted at the front of the list.
        /// </summary>
        private void albCliLinea_PorcDtoTextBox_Validating_1(object sender, CancelEventArgs e)
        {
            try
            {
                if (albCliLinea_PorcDtoTextBox.Text != "")
                {
                    if (Convert.ToDecimal(albCliLinea_PorcDtoTextBox.Text) < Convert.ToDecimal(listadto.Items[0]))
                    {
                        MessageBox.Show("El descuento linial no puede ser menor, que el descuento global aplicado");
                        albCliLinea_PorcDtoTextBox.Text = (string)listadto.Items[0];
                    }
                }
                else
                    albCliLinea_PorcDtoTextBox.Text = (string)listadto.Items[0];
            }
            catch
            {
                albCliLinea_PorcDtoTextBox.Text = desc_global.ToString("n2"); 
                listadto.Items.Insert(0,desc_global.ToString("n2"));
            }
        }

        private void edit_unides_alquiler_Validating(object sender, CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Recalculates after the rental units change, because the price-from-total handler also
        /// multiplies by them.
        /// </summary>
        private void edit_unides_alquiler_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        /// <summary>
        /// Moves the line's parent chapter one level up by loading the current parent and taking
        /// its parent id. A parent id of 0 is shown as the root.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (id_padre != 0)
            {
                BusinessObjects.ErpAlbaranClienteLineas o = new ErpAlbaranClienteLineas();
                o.LoadByPrimaryKey(id_padre);
                id_padre = o.AlbcliLineaIdPadre.GetValueOrDefault();
                if (id_padre != 0)
                {
                    BusinessObjects.ErpAlbaranClienteLineas o2 = new ErpAlbaranClienteLineas();
                    o2.LoadByPrimaryKey(id_padre);
                    edtcapitulopadre.Text = o2.AlbCliLineaProdDescripcion;
                }
                else
                {
                    edtcapitulopadre.Text = "Raíz";
                }
                // The position limit comes from the new parent, and it is one lower when editing a
                // line that is back under its original parent. The order is set to that limit.
                maximo = TiendaNegocio.CapitulosCN.Obtener_Maximo(1, id_padre, this.lineaAlbaran_.AlbCliLinea_albaran_fk);
                if (es_modificacion && id_padre == id_padre_inicio)
                    maximo--;
                edtordencap.Value = maximo;

                // For a manufactured product with a non-zero quantity, it warns that the
                // measurements should be reviewed after the move.
                if (manufactura && TiendaNegocio.ProductoCN.Producto_Manufactura(albCliLinea_CodArticuloTextBox.Text.Trim()))
                {
                    TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow myF = (ERP_ALBARAN_CLIENTE_LINEASRow)this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                    if(myF.AlbCliLinea_Cantidad!=0)
                    editmultiplo.Text = "Se ha modificado la posición de la manufactura, Pulse Ver Medidas (F4) ";               
                }
            }
        }

    
        /// <summary>
        /// Puts the line directly under the root and recomputes the position limit the same way as
        /// the level-up handler.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            id_padre= 0;
             edtcapitulopadre.Text = "Raíz";
            maximo = TiendaNegocio.CapitulosCN.Obtener_Maximo(1, id_padre, this.lineaAlbaran_.AlbCliLinea_albaran_fk);
            if (es_modificacion && id_padre == id_padre_inicio)
                maximo--;            
            edtordencap.Value = maximo;
             if (manufactura && TiendaNegocio.ProductoCN.Producto_Manufactura(albCliLinea_CodArticuloTextBox.Text.Trim()))
             {
                 TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow myF = (ERP_ALBARAN_CLIENTE_LINEASRow)this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                 if (myF.AlbCliLinea_Cantidad != 0)
                     editmultiplo.Text = "Se ha modificado la posición de la manufactura, Pulse Ver Medidas (F4) ";                
             
             }
        }

        /// <summary>
        /// Opens the chapter picker for this delivery note. A result of -1 means nothing was chosen
        /// and the handler leaves everything as it was.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            galriVik.Administracion.FrmSeleccionaCapitulo oFrm = new Administracion.FrmSeleccionaCapitulo(1, this.lineaAlbaran_.AlbCliLinea_albaran_fk, id_padre);
            oFrm.ShowDialog();
            oFrm.Dispose();
            if (oFrm.seleccionado != -1)
            {
                id_padre = oFrm.seleccionado;
                ErpAlbaranClienteLineas o = new ErpAlbaranClienteLineas();
                o.LoadByPrimaryKey(id_padre);
                edtcapitulopadre.Text = o.AlbCliLineaProdDescripcion;
                maximo = TiendaNegocio.CapitulosCN.Obtener_Maximo(1, id_padre, this.lineaAlbaran_.AlbCliLinea_albaran_fk);
                if (es_modificacion && id_padre == id_padre_inicio)
                    maximo--;
                edtordencap.Value = maximo;
                 if (manufactura && TiendaNegocio.ProductoCN.Producto_Manufactura(albCliLinea_CodArticuloTextBox.Text.Trim()))
                 {
                     TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow myF = (ERP_ALBARAN_CLIENTE_LINEASRow)this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                     if (myF.AlbCliLinea_Cantidad != 0)
                         editmultiplo.Text = "Se ha modificado la posición de la manufactura, Pulse Ver Medidas (F4) ";                     

                 }
            }
        }

        /// <summary>
        /// Only when a company chapter code is configured, it loads that code as the article.
        /// Setting Text does not raise validation, so the article Validating and Validated handlers
        /// are called directly, after EndEdit commits the pending edit.
        /// </summary>
        private void btninsertacap_Click(object sender, EventArgs e)
        {
            if (TiendaComun.EmpresaData.CODIGOCAPITULO.Trim() != "")
            {
                albCliLinea_prodDescripcionTextBox.Focus();
                albCliLinea_CodArticuloTextBox.Text = TiendaComun.EmpresaData.CODIGOCAPITULO.Trim();
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
                albCliLinea_CodArticuloTextBox_Validating(sender, new CancelEventArgs());
                albCliLinea_CodArticuloTextBox_Validated(sender, new EventArgs());
                albCliLinea_prodDescripcionTextBox.Focus();
            }
        }

        /// <summary>
        /// Clamps the order to 1..maximo. For example, with maximo 4, typing 7 gives 4 and typing 0
        /// gives 1. Setting Value here raises this handler again, but the clamped value then passes
        /// unchanged.
        /// </summary>
        private void edtordencap_ValueChanged(object sender, EventArgs e)
        {
            if (edtordencap.Value > maximo)
            {
                edtordencap.Value = maximo;
            }
            if (edtordencap.Value <= 0)
            {
                edtordencap.Value = 1;
            }
            if (manufactura && TiendaNegocio.ProductoCN.Producto_Manufactura(albCliLinea_CodArticuloTextBox.Text.Trim()))
            {
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow myF = (ERP_ALBARAN_CLIENTE_LINEASRow)this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                try
                {                    
                    // The comparison runs before the row is updated below, so it detects a change
                    // from the previously stored order.
                    if(myF.AlbCliLinea_Cantidad !=0 && myF.AlbCliLinea_orden!= edtordencap.Value)
                    editmultiplo.Text = "Se ha modificado la posición de la manufactura, Pulse Ver Medidas (F4) ";                        
                }
                catch { }
            }
            // Only manufacturing mode writes the order into the row; otherwise the control's value
            // is not copied into the row here.
            if (manufactura)
            {
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow myF = (ERP_ALBARAN_CLIENTE_LINEASRow)this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                myF.AlbCliLinea_orden = edtordencap.Value;
            }
        }

    }


}
