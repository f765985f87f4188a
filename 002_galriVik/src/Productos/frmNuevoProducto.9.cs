/*
 * Edits a product record in the form: it moves between products, checks the typed codes and loads
 * the offer and escandallo lists. Edits to the bound product row, or ticks in the packaging list,
 * set _bCambioProducto. bSiguiente_Click reads that flag before moving on and either saves or
 * discards the changes. The code-field Validating handlers call the CN classes and fill the
 * description boxes next to each code. Dialogs opened from the form are modal, and the list they
 * affect is reloaded once they close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using BusinessObjects;
using ControlFormulario;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Ofertas;
using galriVik.Fabricacion;
using galriVik.Proveedores;
using System.Transactions;
using Infragistics.Win.UltraWinListView;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Productos
{
    public partial class frmNuevoProducto : FormBase
    {
        /// <summary>
        /// EndEdit runs first so that values still held in the bound controls reach the current row
        /// before the changed flag is read. A Yes answer saves through the navigator's save
        /// handler. A No answer calls RejectChanges on the whole ERP_PRODUCTO table, which undoes
        /// uncommitted changes in all of its rows. Either way the flag is cleared before MoveNext,
        /// so the next product starts out clean.
        /// </summary>
        private void bSiguiente_Click(object sender, EventArgs e)
        {
            eRP_PRODUCTOBindingSource.EndEdit();
            if (_bCambioProducto)
            {
                if (mbox.msgbox("Los datos del producto cambiaron, ¿Desea confirmar los cambios?", "Datos Producto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    this.Validate();
                    eRP_PRODUCTOBindingNavigatorSaveItem_Click(sender, null);
                }
                else
                {
                    if (eRP_PRODUCTOBindingSource.Current != null)
                    {
                        productosDS.ERP_PRODUCTO.RejectChanges();
                    }
                }
                _bCambioProducto = false;
            }
            eRP_PRODUCTOBindingSource.MoveNext();
        }
        /// <summary>
        /// The KeyData.timprime key moves to the next product and KeyData.texporta moves to the
        /// previous one. Handled stops other controls from also processing the key. The two checks
        /// are independent ifs, not else-if.
        /// </summary>
        private void frmNuevoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.timprime)
            {
                e.Handled = true;
                bSiguiente_Click(bSiguiente, e);
            }
            if (e.KeyCode == KeyData.texporta)
            {
                e.Handled = true;
                bAnterior_Click(bAnterior, e);
            }
        }
        private void producto_porcIvaVentaTextBox_TextChanged(object sender, EventArgs e)
        {
        }


        private void producto_codigoBarrasTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // All checks on the barcode run only when KeyData.Soy_Syvavo is set; otherwise the
            // text is left as typed, untrimmed.
            if (KeyData.Soy_Syvavo)
            {
//------ presión y ancho ------
                if (producto_codigoBarrasTextBox.Text.Trim() != "")
                {
                    // An asterisk selects a generated code: asterisks and spaces are stripped from
                    // both ends, and the rest goes to nuevocodigobarrasprefijo together with 12.
                    if (producto_codigoBarrasTextBox.Text.Trim().Contains("*")) // Caso texto de artículo con presión y ancho
                    {
                    producto_codigoBarrasTextBox.Text = ErpProductoCollection.nuevocodigobarrasprefijo(producto_codigoBarrasTextBox.Text.Trim(new char[] { '*', ' ' }), 12);
                    }
                    else
                    {
                        // A temporary dataset is searched for the barcode. A match is only
                        // questioned when it belongs to a product whose code differs from
                        // producto_codigoTextBox, so a product's own barcode passes silently.
                        // Answering No clears the box and cancels validation, which keeps focus on
                        // it.
                        ProductosDS productosDS1 = new ProductosDS();

                        ProductoCN.CargarProductoCodigoBarras(productosDS1, producto_codigoBarrasTextBox.Text.Trim());
                        if (productosDS1.ERP_PRODUCTO.Count > 0)
                        {
                            if (productosDS1.ERP_PRODUCTO[0].producto_codigo != producto_codigoTextBox.Text.Trim())
                            {
                                if (MessageBox.Show("El código de barras indicado ya existe y está asociado al producto: "
                                    + productosDS1.ERP_PRODUCTO[0].producto_codigo + " "
                                    + productosDS1.ERP_PRODUCTO[0].producto_descripcion + ", ¿ Desea registrarlo como codigo de barras de este producto?",
                                  "Alerta", MessageBoxButtons.YesNo)==DialogResult.No)
                                    {
                                          producto_codigoBarrasTextBox.Text = "";
                                          e.Cancel = true;
                                    }  
                            }
                        }
                        // The lookup dataset exists only for this check, so it is cleared and
                        // disposed here.
                        productosDS1.Clear();
                        productosDS1.Dispose();
                   }
                }
// Artículo normal con calcular dígito de verificación.
                if (producto_codigoBarrasTextBox.Text.Trim().Length == 12)
                {
                    if (KeyData.Existe_cfg("ingcalcb.cfg"))
                    {
                        if (MessageBox.Show("El código de barras tiene 12 dígitos y podría ser una ean13 , quiere calcular el dígito de validadción", "Calcular Dígito", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {

                            int ndigito = calcula_digito_verificacion_EAN(producto_codigoBarrasTextBox.Text.Trim());
                            if (ndigito != -1) producto_codigoBarrasTextBox.Text = producto_codigoBarrasTextBox.Text + ndigito;
                        }
                    }
                }
                // The final trim is skipped on cancel; in that case the box has already been
                // emptied.
                if (!e.Cancel)
                {
                    producto_codigoBarrasTextBox.Text = producto_codigoBarrasTextBox.Text.Trim();
                }
               
            }
        }

        private void dgOfertas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The selected offer opens by its oferta_id. The offers are reloaded after the dialog
        /// closes so that changes made there appear in the grid.
        /// </summary>
        private void dgOfertas_DoubleClick(object sender, EventArgs e)
        {
            if (ERP_OFERTAS_BS.Current != null)
            {
                OfertasDS.ERP_OFERTASRow row = (OfertasDS.ERP_OFERTASRow)
                    ((DataRowView)ERP_OFERTAS_BS.Current).Row;
                frmFichaOferta f = new frmFichaOferta(row.oferta_id);
                f.ShowDialog();
                f.Dispose();
                CargaOfertas();
            }
        }
        /// <summary>
        /// Only one of the two grids is visible. For Soy_Syvavo it lists offers whose start date
        /// is on or before today and whose end date is on or after today, for the current product's
        /// code; otherwise the offers come from OfertasCN by the typed code.
        /// </summary>
        private void CargaOfertas()
        {
            dgOfertas.Visible = !KeyData.Soy_Syvavo;
            gridControl2.Visible = KeyData.Soy_Syvavo;
            if (KeyData.Soy_Syvavo)
            {
                // This needs a current product row. QueryReset drops the conditions of the
                // previous load, so repeated reloads do not pile filters on top of each other.
                // Comparing against DateTime.Now.Date works on whole days.
                ProductosDS.ERP_PRODUCTORow row = (ProductosDS.ERP_PRODUCTORow)
                    ((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                erpOfertasCollection1.QueryReset();
                erpOfertasCollection1.Query.Where(erpOfertasCollection1.Query.OfertaFinicio <= DateTime.Now.Date
                             & erpOfertasCollection1.Query.OfertaFfin >= DateTime.Now.Date
                             & erpOfertasCollection1.Query.OfertaCodVenta == row.producto_codigo);
                erpOfertasCollection1.Query.Load();
            }
            else OfertasCN.CargaOfertasArticulo(ofertasDS1, producto_codigoTextBox.Text);
        }

        private void tabPage4_Click(object sender, EventArgs e)
        {

        }

        private void tCodZona_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Int32.Parse throws on text that is not a whole number. When DameZona returns an
            // empty string, a message is shown, but validation is not cancelled and tZona keeps
            // its previous text.
            if (tCodZona.Text != "")
            {
                string zn = ZonasCN.DameZona(Int32.Parse(tCodZona.Text));
                if (zn != "")
                {
                    tZona.Text = zn;
                }
                else
                    mbox.msgbox("El código de zona indicado no existe", false);
            }
        }

        private void tCodSeccion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The lookup runs only when both the aisle and the zone codes are filled, because
            // DameSeccion needs both numbers. An unknown combination only shows a message; focus
            // is free to leave.
            if (tCodPasillo.Text != "" && tCodZona.Text != "" )
            {
                string zn = ZonasCN.DameSeccion(Int32.Parse(tCodPasillo.Text), Int32.Parse(tCodZona.Text));
                if (zn != "")
                {
                    tCodPasillo.Text = zn;
                }
                else
                    mbox.msgbox("El código de sección indicado no existe", false);
            }
        }

        private void producto_precioVenta1TextBox_Validating(object sender, CancelEventArgs e)
        {
        }

        private void tCodSeccion_Validating_1(object sender, CancelEventArgs e)
        {
            // tSeccion is written only when ExisteSeccion confirms the code. An unknown code
            // leaves the old description in place and shows no message.
            if (tCodSeccion.Text != "" )
            {
                if( ContaSecCN.ExisteSeccion(tCodSeccion.Text) )
                {
                    tSeccion.Text = ContaSecCN.SeccionToString(tCodSeccion.Text);
                }
            }
        }

        private void eRP_PRODUCTOBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            // Any change to the current item marks the product as modified, except when the
            // sender's ToString matches one of the two navigation labels. This is the flag that
            // bSiguiente_Click checks.
            if(sender.ToString() != "F8 Siguiente" && sender.ToString() != "F7 Anterior")
              _bCambioProducto = true;
        }

        private void tCodProdRelacion_Validating(object sender, CancelEventArgs e)
        {
            // An empty code passes and shows "Sin Producto". A non-empty code cancels validation
            // when ExisteCodigo returns false. In every case the description box shows whatever
            // desc holds afterwards.
            string desc = "Sin Producto";
            if (tCodProdRelacion.Text != "")
            {
                e.Cancel = !ProductoCN.ExisteCodigo(tCodProdRelacion.Text, out desc);
            }
            tDescProdRelacion.Text = desc;
            // The tooltip repeats the description so that text wider than the box can still be
            // read.
            toolTip1.SetToolTip(tDescProdRelacion, tDescProdRelacion.Text);
        }

        private void producto_codigoBarrasTextBox_Enter(object sender, EventArgs e)
        {
            // The barcode button is visible only while the barcode box has focus; Leave hides it
            // again.
            bCodBarras.Visible = true;
        }

        private void producto_codigoBarrasTextBox_Leave(object sender, EventArgs e)
        {
            bCodBarras.Visible = false;
        }

        private void bCodBarras_Click(object sender, EventArgs e)
        {
            // A product whose m_iProductoId is still 0 is saved with guarda_todo first. If saving
            // fails, the barcode dialog is not opened. The dialog receives the product code.
            if (m_iProductoId == 0)
            {
                if (!guarda_todo())
                    return;
            }

            frmCodBarras f = new frmCodBarras(producto_codigoTextBox.Text);
            f.ShowDialog();
            f.Dispose();
        }

        private void ultraGroupBox4_Click(object sender, EventArgs e)
        {
        }

        private void btnEscandallo_Click(object sender, EventArgs e)
        {
            frmEscandallo f = new frmEscandallo(producto_codigoTextBox.Text.Trim());
            // es_despiece is set before ShowDialog so the dialog opens in the mode of the despiece
            // checkbox. The escandallo list is refreshed after the dialog closes.
            f.es_despiece = chkdespiece.Checked;
            f.ShowDialog();
            f.Dispose();
            actualizaListaEscandallos();
        }

        private void chkEsFabricado_CheckedChanged(object sender, EventArgs e)
        {
            // Despiece and fabrication exclude each other. While despiece is checked, the
            // fabrication box is forced back to unchecked. Otherwise the escandallo button is
            // enabled only while fabrication is checked.
            if( chkdespiece.Checked)
            {
                MessageBox.Show("El artículo ya está seleccionado para despiece no puede estar como para fabricación también");
                chkEsFabricado.Checked = false;
            }
            else
                btnEscandallo.Enabled = chkEsFabricado.Checked;
        }

        private void listaEmbalajes_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            // Check-state changes in the packaging list are not seen by the product binding
            // source, so the flag is set here to make the navigation prompt cover them too.
            _bCambioProducto = true;
        }
        private void actualizaListaEscandallos()
        {
            ProductosDS.ERP_PRODUCTORow row = (ProductosDS.ERP_PRODUCTORow)
    ((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;

            // A new collection is created on every call. It is filtered by the current product's
            // code, sorted by Escandallo_Id with the newest first, and then bound to the grid.
            erpVistaProductosEscandallosCollection1=new ErpVistaProductosEscandallosCollection();
            erpVistaProductosEscandallosCollection1.Query.Where(erpVistaProductosEscandallosCollection1.Query.EscandalloCodigoProducto == row.producto_codigo);
            erpVistaProductosEscandallosCollection1.Query.OrderBy("Escandallo_Id", esOrderByDirection.Descending);
            erpVistaProductosEscandallosCollection1.Query.Load();
            gridEscandallos.DataSource = erpVistaProductosEscandallosCollection1;

        }

        private void gridEscandallos_DoubleClick(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            DevExpress.XtraGrid.Views.Grid.GridView dgv = (DevExpress.XtraGrid.Views.Grid.GridView)gridEscandallos.Views[0];
            // A negative focused-row handle means no data row is focused, so nothing opens.
            if (dgv.FocusedRowHandle < 0)
                return;

            // The focused row's EscandalloId is parsed to int and passed to the escandallo dialog;
            // the list is reloaded after the dialog closes.
            frmEscandallo f = new frmEscandallo( int.Parse( dgv.GetRowCellValue(dgv.FocusedRowHandle,"EscandalloId").ToString()));
            f.es_despiece = chkdespiece.Checked;
            f.ShowDialog();
            f.Dispose();
            actualizaListaEscandallos();


        }

        private void gridEscandallos_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void frmNuevoProducto_Shown(object sender, EventArgs e)
        {
            // Running the color validation on open fills the color name and background for the
            // loaded value. Permisos applies only when the form is not in new mode. When mov is
            // set, the price and type handlers run so that their derived fields are filled from
            // the start.
            producto_color_codigo_numtextbox_Validating(sender, new CancelEventArgs());
            if (!modo_nuevo)
                Permisos();
            if (mov != null)
            {
                producto_precioVenta1SinIvaTextBox_Validated(this, new EventArgs());
                producto_PrecioCompraSinIvaTextBox_Validated(this, new EventArgs());
                producto_codTipoTextBox_Validating(this, new CancelEventArgs());
            }
        }

        private void producto_color_codigo_numtextbox_TextChanged(object sender, EventArgs e)
        {
            // Validating again on every text change keeps the color name and background in step
            // while the user types.
            producto_color_codigo_numtextbox_Validating(sender, new CancelEventArgs());
        }

        private void producto_color_codigo_numtextbox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
            // "Sin Color" is the result for an empty code. Parse errors and lookup exceptions are
            // caught by the outer try, which cancels validation. A failure while setting the
            // background is swallowed, and the box keeps its previous color.
            string nombrecolor="Sin Color";
            if (producto_color_codigo_numtextbox.Text.Trim() != "")
            {
                try
                {
                    nombrecolor = ErpProductoColorCollection.nombrecolor(int.Parse(producto_color_codigo_numtextbox.Text));
                    if (nombrecolor == "")
                    {
                        producto_color_nombreTextbox.Text = "Sin Color";
                        producto_color_codigo_numtextbox.Text = "";
                        }
                    producto_color_nombreTextbox.Text = nombrecolor;
                    try
                    {
                        producto_color_nombreTextbox.BackColor =Color.FromArgb( ErpProductoColorCollection.codigoARGBcolor(int.Parse(producto_color_codigo_numtextbox.Text)));
                    }
                    catch
                    {
                    }
                }
                catch
                {
                    e.Cancel = true;
                }
            }
            else
            {
                producto_color_nombreTextbox.Text = "Sin Color";
                e.Cancel = false;
            }
        }

        private void textBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A parsable value is rewritten in the decimal's own ToString form. Text that cannot
            // be parsed is replaced by "-1". An empty box is left alone.
            if (textBox2.Text != "")
            {
                decimal nnum = -1;
                if( decimal.TryParse(textBox2.Text,out nnum))
                {
                    textBox2.Text = nnum.ToString();
                }
                else
                {
                    textBox2.Text = "-1";
                }
            }
        }

        private void producto_codigo_formato_TextChanged(object sender, EventArgs e)
        {
            // The text-change path passes null for the event args; the empty-text branch checks
            // for null before setting Cancel.
            producto_codigo_formato_Validating(sender,null);
        }


        private void producto_codigo_formato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // This follows the same pattern as the color lookup, except that the format code goes
            // to nombreformato as a string without parsing. An exception from the lookup cancels
            // validation.
            string nombreformato = "Sin Formato";
            if (producto_codigo_formato.Text.Trim() != "")
            {
                try
                {
                    nombreformato = ErpFormatoProductoCollection.nombreformato(producto_codigo_formato.Text);
                    if (nombreformato == "")
                    {
                        producto_formato_descripcion.Text = "Sin Formato";
                        producto_formato_descripcion.Text = "";
                    }
                    producto_formato_descripcion.Text = nombreformato;
                }
                catch
                {
                    e.Cancel = true;
                }
            }
            else
            {
                producto_formato_descripcion.Text = "Sin Formato";
                if(e!= null)
                 e.Cancel = false;
            }
        }



    }
}
