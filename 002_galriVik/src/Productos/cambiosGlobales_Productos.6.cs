/*
 * Event handlers that apply one change to every product in the form's shared collection col. One
 * path links an accessory product, found by the code in edtid, to each product in col. It creates
 * the link row when none exists or updates the existing one, and takes tariff and quantity from
 * the application group only when that use is checked. Another path overwrites the web reference
 * of every product in col and saves the collection in one call. The accessory code can be filled
 * from a product selector, and the application checkbox enables its input group and fills
 * defaults.
 */
using System;
using System.Data;
using System.Windows.Forms;

using EntitySpaces.Interfaces;

using BusinessObjects;
using DevExpress.XtraGrid.Columns;

namespace galriVik.Productos
{
	/// <summary>
	/// Formulario para hacer cambios globales sobre los productos seleccionados
	/// </summary>
    public partial class cambiosGlobales_Productos : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Validates the inputs first and stops at the first failure, so nothing is written unless
        /// every check passes and the user confirms. The decimal parse here only tests the
        /// quantity; the value is parsed again when each row is written.
        /// </summary>
        private void simpleButton20_Click(object sender, EventArgs e)
        {
            
            if (!NChkApli.Checked && !NchkWeb.Checked)
            {
                MessageBox.Show("El accesorio no está marcado para utilizarse ni en la web ni en la aplicación , debe seleccionar al menos uno de ellos");
                return;
            }
            else
            {
                if (NChkApli.Checked)
                {
                    if (cmbtarifa.Text.Trim() == "")
                    {
                        MessageBox.Show("Tiene seleccionado utilizar los accesorios en la aplicación y no ha seleccionado tarifa, debe seleccionar una tarifa");
                        return;
                    }
                    try
                    {
                        Convert.ToDecimal(edtcant.Text);
                    }
                    catch
                    {
                        MessageBox.Show("La cantidad introducida es incorrecta");
                        return;
                    }
                }
                // The accessory must exist by code because its id, code and description are copied
                // into every link row.
                ErpProducto pr2 = new ErpProducto();
                pr2.Query.Where(pr2.Query.ProductoCodigo == edtid.Text);
                if (!pr2.Query.Load())
                {
                    MessageBox.Show("El artículo de accesorio seleccionado no existe");
                    return;
                }
                if (MessageBox.Show("¿Desea asignar el accesorio a los artículos seleccionados?",
                    "Asignar Accesorios",
                    MessageBoxButtons.YesNo
                    ) == DialogResult.Yes)
                {
                    ErpProductoAccesoriosCollection cab = new ErpProductoAccesoriosCollection();
                    foreach (ErpProducto pr in col)
                    {
                        // One collection object serves every product, so its query is reset before
                        // each lookup to drop the previous product's condition.
                        cab.QueryReset();
                        cab.Query.Where(cab.Query.ProdAccesorioIdArticulo == pr.ProductoId
                             && cab.Query.ProdAccesorioIdAccesorio == pr2.ProductoId);
                        // One link per product and accessory pair is kept. A missing pair gets a
                        // new row, and an existing one (cab[0]) has its flags, tariff and quantity
                        // overwritten, so running the assignment twice does not duplicate rows.
                        if (!cab.Query.Load())
                        {
                            ErpProductoAccesorios cur = cab.AddNew();
                            cur.ProdAccesorioIdArticulo = pr.ProductoId;
                            cur.ProdAccesorioIdAccesorio = pr2.ProductoId;
                            cur.ProdAccesorioCodAccesorio = pr2.ProductoCodigo;
                            cur.ProdAccesorioNomAccesorio = pr2.ProductoDescripcion;
                            cur.ProdAccesorioWeb = NchkWeb.Checked;
                            cur.ProdAccesorioAplicacion = NChkApli.Checked;
                            // Tariff and quantity only apply to application use, so web-only links
                            // store zero for both. The order flag is false in every case.
                            if (NChkApli.Checked)
                            {
                                cur.ProdAccesorioTarifa = Convert.ToInt16(cmbtarifa.Text);
                                cur.ProdAccesorioCantidad = Convert.ToDecimal(edtcant.Text);
                                cur.ProdAccesorioAddpedidos = false;
                            }
                            else
                            {
                                cur.ProdAccesorioTarifa = 0;
                                cur.ProdAccesorioCantidad = 0;
                                cur.ProdAccesorioAddpedidos = false;
                            }
                        }
                        else
                        {
                            cab[0].ProdAccesorioWeb = NchkWeb.Checked;
                            cab[0].ProdAccesorioAplicacion = NChkApli.Checked;
                            if (NChkApli.Checked)
                            {
                                cab[0].ProdAccesorioTarifa = Convert.ToInt16(cmbtarifa.Text);
                                cab[0].ProdAccesorioCantidad = Convert.ToDecimal(edtcant.Text);
                                cab[0].ProdAccesorioAddpedidos = false;
                            }
                            else
                            {
                                cab[0].ProdAccesorioTarifa = 0;
                                cab[0].ProdAccesorioCantidad = 0;
                                cab[0].ProdAccesorioAddpedidos = false;
                            }
                        }
                        // Saving inside the loop writes each product's link separately, so if a
                        // later product fails, earlier products keep their saved links.
                        cab.Save();
                    };
                    MessageBox.Show("Proceso Finalizado");
                }
            }
           
        }

        private void checkBox2_Click(object sender, EventArgs e)
        {
            // Enables or disables the controls of grupoapli to match NChkApli. An enabled but
            // empty tariff then gets the first list entry, and an empty quantity gets "0", so the
            // group starts with values instead of blanks.
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(grupoapli.Controls, NChkApli.Checked,"255");
            if (cmbtarifa.Enabled  && cmbtarifa.Text == "")
                cmbtarifa.SelectedIndex = 0;
            if (edtcant.Enabled && edtcant.Text.Trim() == "")
                edtcant.Text = "0";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(
                Genericas.VentanasSeleccion.Productos);
            // An empty result leaves the current code in edtid unchanged.
            if (codigo != "")
            {
                edtid.Text = codigo;
                edtid.Focus();
            }
        }

        private void simpleButton21_Click(object sender, EventArgs e)
        {
            // Text made only of spaces counts as empty for this warning, but it is stored as
            // typed, untrimmed, on each product.
            if (textEdit1.Text.Trim()=="")
            {
                if (MessageBox.Show("La nueva referencia web está vacía ¿desea continuar?","Cambios globales",
                    MessageBoxButtons.OKCancel ) ==DialogResult.Cancel) return ;
            }
            if (MessageBox.Show("Va a sustituir la referencia web de los productos seleccionados por la especificada, ¿desea continuar?","Cambios globales",
                    MessageBoxButtons.OKCancel) ==DialogResult.OK)
            {
                // Every product in col gets the same reference, and the whole collection is saved
                // once after the loop.
                foreach (ErpProducto pr in col)
                {
                    pr.ProductoReferenciaweb = textEdit1.Text;
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void groupControl12_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
