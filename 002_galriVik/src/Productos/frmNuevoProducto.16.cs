/*
 * Event handlers for a product editing form. They check a cut-measure unit code and fill its
 * description and minimums, open modal dialogs for the rich-text description, rental setup, label
 * order, courses, purchase agreements and extra references, and set or clear the grid image of the
 * current product row. Many handlers call guarda_todo first when m_iProductoId is 0, so the
 * product has an id before a dialog receives it, and they stop if that save fails. Row edits made
 * here go through eRP_PRODUCTOBindingSource. The prompts tell the user to save the product for
 * them to take effect.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using Infragistics.Win.UltraWinDataSource;
using DevExpress.XtraRichEdit.API.Native;
using System.Windows.Forms;

namespace galriVik.Productos
{
    public partial class frmNuevoProducto : ControlFormulario.FormBase
    {

        /// <summary>
        /// A blank code clears the description and resets minimums and multiples with (0, null). An
        /// unknown code clears all three fields, warns the user and moves focus back to the box. A
        /// known code fills the fields and loads that unit's detail rows.
        /// </summary>
        private void editmedidacorte_Validating(object sender, CancelEventArgs e)
        {
            if (editmedidacorte.Text.Trim() != "")
            {

                ErpUnidadMedida cMedidaProducto = new ErpUnidadMedida();
                cMedidaProducto.Query.Where(cMedidaProducto.Query.MedidaCodigo == editmedidacorte.Text.Trim());
                if (cMedidaProducto.Query.Load())
                {
                    // Writes back the stored code, so the box shows the code as held in the
                    // database rather than as typed.
                    editmedidacorte.Text = cMedidaProducto.MedidaCodigo;
                    edtdesmedidacorte.Text = cMedidaProducto.MedidaDescripcion;
                    labelminimounidad.Text = cMedidaProducto.MedidaCodigo;
                    ErpMedidaDetalleCollection colUnidadesMedida = new ErpMedidaDetalleCollection();
                    // Detail rows are linked by the unit's id. GetValueOrDefault turns a null id
                    // into 0.
                    colUnidadesMedida.Query.Where(colUnidadesMedida.Query.MedidadetalleMedidafk == cMedidaProducto.MedidaId.GetValueOrDefault());
                    if (colUnidadesMedida.Query.Load())
                    {
                        // The row count goes along with the collection. For example, three detail
                        // rows give establece_minimosYmultiplos(3, colUnidadesMedida).
                        int contenidoMedidaAdicional = colUnidadesMedida.Count;
                        establece_minimosYmultiplos(contenidoMedidaAdicional, colUnidadesMedida);
                    }
                    else
                    {
                        // A unit with no detail rows gets the same reset as a blank or unknown
                        // code.
                        establece_minimosYmultiplos(0, null);
                    }
                }
                else
                {
                    editmedidacorte.Text = "";
                    edtdesmedidacorte.Text = "";
                    labelminimounidad.Text = "";
                    MessageBox.Show("Codigo Incorrecto");
                    editmedidacorte.Focus();
                    establece_minimosYmultiplos(0, null);
                }
            }
            else
            {
                edtdesmedidacorte.Text = "";
                establece_minimosYmultiplos(0, null);
            }
        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Assumes a current product row exists, because the cast fails otherwise.
            ProductosDS.ERP_PRODUCTORow r = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
            // The editor starts with the control's current HTML and the product code. Its
            // contenido is copied back once the dialog has closed.
            galriVik.Genericas.frmRichEditor rt = new galriVik.Genericas.frmRichEditor(richEditControl4.HtmlText, r.producto_codigo);
            rt.WindowState = FormWindowState.Maximized;
            rt.ShowDialog(this);
            rt.Dispose();
            richEditControl4.HtmlText = rt.contenido;
            // EndEdit commits the pending binding edit into the product row.
            eRP_PRODUCTOBindingSource.EndEdit();
            richEditControl4.Focus();
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ListViewItem lvi = listView1.SelectedItems[0];
                // Builds RutaServidor\imagenes\<company>\<item text>.jpg. For example, item "A1"
                // in company 5 gives ...\imagenes\5\A1.jpg. Process.Start then opens it with the
                // program the shell associates with .jpg.
                string NombreImagen = mainSGI.RutaServidor + "\\imagenes\\" + EmpresaData.Empresa.ToString() + "\\" + lvi.Text + ".jpg";
                System.Diagnostics.Process.Start(NombreImagen);
            }
        }

        private void chkalquiler_CheckedChanged(object sender, EventArgs e)
        {
            // The serial button is usable only while the rental box is checked.
            btnserie.Enabled = chkalquiler.Checked;
        }

        private void btnalquiler_Click(object sender, EventArgs e)
        {
            // Id 0 means the product has not been saved yet. The rental setup needs a real id, so
            // the product is saved first.
            if (m_iProductoId == 0)
            {
                if (!guarda_todo())
                    return;
            }
            galriVik.Alquiler.FrmConfigAlquiler f = new galriVik.Alquiler.FrmConfigAlquiler(m_iProductoId);
            f.ShowDialog();
            f.Dispose();
        }

        private void btnCambiarOrdenEtiquetas_Click(object sender, EventArgs e)
        {
            // With no current row there is nothing to reorder.
            if (eRP_PRODUCTOBindingSource.Current == null)
            {
                return;
            }
            if (m_iProductoId == 0)
            {
                if (!guarda_todo())
                    return;
            }
            ErpProducto cProducto = new ErpProducto();
            ProductosDS.ERP_PRODUCTORow producto = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
            // Reloads the product as an entity by the row's primary key for the dialog. Recarga
            // refreshes the form only when the dialog returns OK.
            if (cProducto.LoadByPrimaryKey(producto.producto_id))
            {
                frmCambiarOrdenAppEtiquetas f = new frmCambiarOrdenAppEtiquetas(cProducto);
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    Recarga(producto.producto_codigo);
                }
                f.Dispose();
            }
        }

        private void eRP_PRODUCTOBindingNavigator_RefreshItems(object sender, EventArgs e)
        {
        }

        private void btncurso_Click(object sender, EventArgs e)
        {
            // Saves every time before opening, not only when the id is 0.
            if (guarda_todo())
            {
                FrmOpcionesCursos f = new FrmOpcionesCursos(m_iProductoId);
                f.ShowDialog();
                f.Dispose();
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                DialogResult dg = MessageBox.Show("Va a poner la imagen seleccionada como visible en la rejilla de artículos. Deberá de Guardar el producto para que se aplique los cambios. ¿Está seguro de continuar?",
                    "Imagen a Rejilla", MessageBoxButtons.YesNo);
                if (dg == DialogResult.Yes)
                {
                    ListViewItem lvi = listView1.SelectedItems[0];
                    ProductosDS.ERP_PRODUCTORow r = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                    // Converts the image-list picture at the item's ImageIndex to JPEG bytes.
                    // These become the row's grid image.
                    r.producto_imagen = TiendaComun.Funciones.ImageToByteJpeg(imageList1.Images[lvi.ImageIndex]);
                }
            }
        }

        private void btnpactos_Click(object sender, EventArgs e)
        {
            if (guarda_todo())
            {
                // Opens the purchase agreement form with "-1" and the current product code.
                galriVik.Pactos.Compras.frmPactoCompras f = new galriVik.Pactos.Compras.frmPactoCompras("-1", producto_codigoTextBox.Text);
                f.ShowDialog();
                f.Dispose();
            }
        }

        private void producto_codproveedorTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (producto_codproveedorTextBox.Text.Trim() != "")
            {
                // When the code matches no provider, ProveedorToString returns "Sin Proveedor".
                // The code is then blanked and EndEdit pushes the empty value into the row.
                lblProveedor.Text = TiendaNegocio.ProveedorCN.ProveedorToString(producto_codproveedorTextBox.Text.Trim());
                if (lblProveedor.Text == "Sin Proveedor")
                {
                    producto_codproveedorTextBox.Text = "";
                    eRP_PRODUCTOBindingSource.EndEdit();
                }
            }
            else
            {
                lblProveedor.Text = "";
            }
        }

        private void btnrefprov_Click(object sender, EventArgs e)
        {
            if (m_iProductoId == 0)
            {
                if (!guarda_todo())
                    return;
            }
            // Passes 0 here. btnreffab_Click passes 1 and is otherwise the same.
            frmmultiplesreferencias f = new frmmultiplesreferencias(0, producto_codigoTextBox.Text);
            f.ShowDialog();
            f.Dispose();
        }

        private void btnreffab_Click(object sender, EventArgs e)
        {
            if (m_iProductoId == 0)
            {
                if (!guarda_todo())
                    return;
            }
            frmmultiplesreferencias f = new frmmultiplesreferencias(1, producto_codigoTextBox.Text);
            f.ShowDialog();
            f.Dispose();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            DialogResult dg = MessageBox.Show("Va a quitar la imagen de la rejilla de artículos. Deberá de Guardar el producto para que se aplique los cambios. ¿Está seguro de continuar?",
                "Quitar Imagen de Rejilla", MessageBoxButtons.YesNo);
            if (dg == DialogResult.Yes)
            {
                ProductosDS.ERP_PRODUCTORow r = (ProductosDS.ERP_PRODUCTORow)((DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                // Setting the image bytes to null removes the grid image from the row.
                r.producto_imagen = null;
            }
        }

        /// <summary>
        /// Lists the families assigned to the current product in the tooltip of lblmultifam, one
        /// line per family, in the form "( code ) name".
        /// </summary>
        private void carga_familias_multiples()
        {
            // Clears the tooltip first, so a product without families does not keep the previous
            // product's list.
            toolTip1.SetToolTip(lblmultifam, "");
            ErpProductoFamiliasCollection colFamilias = new BusinessObjects.ErpProductoFamiliasCollection();
            ErpFamilia cFamilia = new ErpFamilia();
            colFamilias.Query.Where(colFamilias.Query.ProdFamiliaIdarticulo == m_iProductoId);
            if (colFamilias.Query.Load())
            {
                string nombreselccionadas = "";
                foreach (BusinessObjects.ErpProductoFamilias cAsignada in colFamilias)
                {
                    // One entity is reused for every lookup, so its query is reset before each
                    // load.
                    cFamilia.QueryReset();
                    if (cFamilia.LoadByPrimaryKey(cAsignada.ProdFamiliaIdfamilia.Value))
                    {
                        nombreselccionadas += "( " + cFamilia.FamiliaCodigo + " ) " + cFamilia.FamiliaNombre + "\n";
                    }
                }
                // The tooltip is set only when at least one family record loaded.
                if (nombreselccionadas.Trim() != "")
                {
                    toolTip1.SetToolTip(lblmultifam, nombreselccionadas);
                }
            }
        }

        private void bindingNavigator1_RefreshItems(object sender, EventArgs e)
        {
        }

        private void chkdespiece_CheckedChanged(object sender, EventArgs e)
        {
            // Fabrication and breakdown exclude each other. The breakdown box is unchecked when
            // fabrication is already set. Otherwise the escandallo button follows the breakdown
            // box.
            if (chkEsFabricado.Checked)
            {
                MessageBox.Show("El artículo ya está seleccionado para fabricación no puede estar como para despiece también");
                chkdespiece.Checked = false;
            }
            else
                btnEscandallo.Enabled = chkdespiece.Checked;
        }

        private void ultraGroupBoxmedidas_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true only when the file's pixel format is 32-bit ARGB. The bitmap is disposed on
        /// both paths, which releases the file that Bitmap keeps open while loaded.
        /// </summary>
        private Boolean es_imagen_32_bits(String rutaimagen)
        {
            System.Drawing.Bitmap Mapa_Imagen = new System.Drawing.Bitmap(rutaimagen);

            if (Mapa_Imagen.PixelFormat ==
                System.Drawing.Imaging.PixelFormat.Format32bppArgb)
            {
                Mapa_Imagen.Dispose();
                return true;
            }
            else
            {
                Mapa_Imagen.Dispose();
                return false;
            }
        }

        #region Dispose

        /// <summary>
        /// Frees the designer's component container when disposing, then hands off to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
