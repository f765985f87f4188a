/*
 * Handles two buttons on a line-editing form. bInfo opens a list of the customer's earlier lines
 * for the typed article. It loads the one the user picks and copies its data into the current
 * line. To do this it writes the text boxes and calls the same Validating, Validated and
 * TextChanged handlers that typing would fire, committing the binding source between steps. bStock
 * opens a per-warehouse stock window for the current article.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using galriVik.Clientes;
namespace galriVik.AlbaranCliente
{
    public partial class frmDatosLineaAlbaran : ControlFormulario.FormBase
    {
        private void bInfo_Click(object sender, EventArgs e)
        {
            // info is true only while Validate runs, so pending edits go through validation with
            // the flag raised; it is cleared before the picker opens.
            info = true;
            this.Validate();
            info = false;

            // sCodCliente must hold an integer, or Convert.ToInt32 throws before any dialog is
            // shown.
            frmProductosCliente fPC = new frmProductosCliente(Convert.ToInt32(sCodCliente), albCliLinea_CodArticuloTextBox.Text, true);
            fPC.ShowDialog();
            fPC.Dispose();

            // A seleccionado of -1 means the picker closed without a choice; any other value is
            // the primary key of the chosen line.
            if (!(fPC.seleccionado == -1))
            {
                // When retal is set, a choice made in the picker leaves the line untouched.
                if (retal) return;
                // Either config file turns on the full copy; ArrastreSinCantidad.cfg also keeps
                // the current quantity, as the check further down shows.
                if (galriVik.Genericas.Funciones_Estandar.existe_cfg("ArrasteTotalLinea.cfg") || galriVik.Genericas.Funciones_Estandar.existe_cfg("ArrastreSinCantidad.cfg"))
                 {
                     BusinessObjects.ErpAlbaranClienteLineas eALC = new BusinessObjects.ErpAlbaranClienteLineas();
                     eALC.LoadByPrimaryKey(fPC.seleccionado);

                     albCliLinea_CodArticuloTextBox.Text = eALC.AlbCliLineaCodArticulo;
                     // The handlers get fresh event args, so a Cancel they set is ignored. EndEdit
                     // between them commits the article code to the bound row before Validated
                     // runs.
                     albCliLinea_CodArticuloTextBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
                     albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
                     albCliLinea_CodArticuloTextBox_Validated(sender, new System.EventArgs());
                     albCliLinea_PrecioTextBox.Text = eALC.AlbCliLineaPrecio.ToString();
                     EdtPrecioIva.Text = eALC.AlbCliLineaPrecioIva.GetValueOrDefault().ToString();
                     // The quantity and its handlers are replayed only when
                     // ArrastreSinCantidad.cfg is absent.
                     if (!galriVik.Genericas.Funciones_Estandar.existe_cfg("ArrastreSinCantidad.cfg"))
                     {
                         albCliLinea_CantidadTextBox.Text = eALC.AlbCliLineaCantidad.ToString();
                         albCliLinea_CantidadTextBox_TextChanged(sender, new EventArgs());
                         albCliLinea_CantidadTextBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
                         albCliLinea_CantidadTextBox_Validated(sender, new EventArgs());
                     }
                     albCliLinea_prodDescripcionTextBox.Text = eALC.AlbCliLineaProdDescripcion;
                     albCliLinea_PorcDtoTextBox.Text = eALC.AlbCliLineaPorcDto.ToString();
                     albCliLinea_DctoLinealTextBox.Text = eALC.AlbCliLineaDctoLineal.ToString();
                     edtporcret.Text = eALC.AlbCliLineaPorcentRet.GetValueOrDefault().ToString("N2");
                     albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
                     // Any exception while rebuilding the discount list is swallowed. For example,
                     // an empty listadto makes Items[0] throw, and the discount text then stays as
                     // copied above.
                     try
                     {
                         if (ControlFormulario.FormBase.Existe_cfg("ArrastreDescuentoLineal.cfg"))
                         {
                             // The first listadto item is the base discount, and the list is cut
                             // back to only that item.
                             decimal descuento_real = Convert.ToDecimal((string)listadto.Items[0]);
                             listadto.Items.Clear();
                             listadto.Items.Add(descuento_real.ToString("N2"));
                             decimal descuento_lineal = 0; 
                             if (eALC.AlbCliLineaDescAnidados != null)
                             {
                                 // The first '|' part of AlbCliLineaDescAnidados replaces the
                                 // base. The second item is derived from it and the line's
                                 // PorcDto, then rounded to two places away from zero (2.345
                                 // becomes 2.35). It is added only when nonzero.
                                 string[] descuento = eALC.AlbCliLineaDescAnidados.Split(new char[] { '|' });
                                 descuento_real = decimal.Parse(descuento[0]);
                                 descuento_lineal = Math.Round(galriVik.Genericas.Funciones_Estandar.obtener_descuento_lineal(eALC.AlbCliLineaPorcDto.GetValueOrDefault(), descuento_real), 2, MidpointRounding.AwayFromZero);
                                 if (descuento_lineal != 0) listadto.Items.Add(descuento_lineal.ToString("N2"));
                             }
                             // The discount box ends up holding calcula_descuento_final over the
                             // rebuilt list.
                             albCliLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                             albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
                             pictureNOcalculado.Visible = false;
                         }
                         else
                         {
                             // Without ArrastreDescuentoLineal.cfg the list is rebuilt only when
                             // the box disagrees with calcula_descuento_final. In that case the
                             // box value, not the stored one, is used to derive the second item.
                             if (Convert.ToDecimal(albCliLinea_PorcDtoTextBox.Text) != calcula_descuento_final())
                             {
                                 decimal descuento_real = Convert.ToDecimal((string)listadto.Items[0]);
                                 listadto.Items.Clear();
                                 listadto.Items.Add(descuento_real.ToString("N2"));
                                 decimal descuento_lineal = Math.Round(galriVik.Genericas.Funciones_Estandar.obtener_descuento_lineal(Convert.ToDecimal(albCliLinea_PorcDtoTextBox.Text), descuento_real), 2, MidpointRounding.AwayFromZero);
                                 if (descuento_lineal != 0) listadto.Items.Add(descuento_lineal.ToString("N2"));
                                 albCliLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                                 pictureNOcalculado.Visible = false;
                             }
                         }
                     }
                     catch
                     {
                     }
                     TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow art = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.Current;
                     // Only a line with no article code or the generic CODIGOVARIOS code takes its
                     // VAT rate from the chosen line.
                     if (albCliLinea_CodArticuloTextBox.Text == "" || albCliLinea_CodArticuloTextBox.Text == TiendaComun.EmpresaData.CODIGOVARIOS)
                         art.AlbCliLinea_PorcIVA = eALC.AlbCliLineaPorcIVA.Value;

                     // ResetBindings(false) refreshes the controls from the row, so RecalculaLinea
                     // works on the copied values.
                     albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                     RecalculaLinea();
                }
                else //solo picado en ficha e el precio y la descripcion
                {
                    BusinessObjects.ErpAlbaranClienteLineas eALC = new BusinessObjects.ErpAlbaranClienteLineas();
                    eALC.LoadByPrimaryKey(fPC.seleccionado);
                    // The typed quantity is saved here and written back after the article handlers
                    // run, so it survives this copy path.
                    string cantidad = albCliLinea_CantidadTextBox.Text;
                    albCliLinea_CodArticuloTextBox.Text = eALC.AlbCliLineaCodArticulo;
                    albCliLinea_CodArticuloTextBox_Validating(sender, new System.ComponentModel.CancelEventArgs());
                    albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
                    albCliLinea_CodArticuloTextBox_Validated(sender, new System.EventArgs());
                    albCliLinea_CantidadTextBox.Text = cantidad;
                    albCliLinea_PrecioTextBox.Text = eALC.AlbCliLineaPrecio.ToString();
                    EdtPrecioIva.Text = eALC.AlbCliLineaPrecioIva.GetValueOrDefault().ToString();
                    albCliLinea_prodDescripcionTextBox.Text = eALC.AlbCliLineaProdDescripcion;
                    albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingSource.EndEdit();
                    RecalculaLinea();
                }
            }
            else
            {
                // After a cancelled pick, focus returns to the article code only when it is still
                // empty.
                if (albCliLinea_CodArticuloTextBox.Text == "")
                    albCliLinea_CodArticuloTextBox.Focus();
            }
        }

        private void bStock_Click(object sender, EventArgs e)
        {
            // Trim makes a code of only spaces count as no article, which shows the message
            // instead.
            if (albCliLinea_CodArticuloTextBox.Text.Trim() != "")
            {
                galriVik.Genericas.frmStockAlmacenes fSA = new galriVik.Genericas.frmStockAlmacenes(albCliLinea_CodArticuloTextBox.Text, albCliLinea_prodDescripcionTextBox.Text);
                fSA.ShowDialog();
                fSA.Dispose();
            }
            else
            {
                    MessageBox.Show("Debe seleccionar un artículo para ver información sobre su stock");
            }
        }

        private void tOrden_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void tOrden_TextChanged(object sender, EventArgs e)
        {

        }

        private void tOrdenV_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
    }
}
