/*
 * Applies bulk edits to the products held in the form's `col` collection and saves them. Most
 * handlers follow the same sequence: show an OK/Cancel confirmation, set one field on every
 * `ErpProducto` in `col`, call `col.Save()` once for the whole batch, then report completion. The
 * image handlers read picture files and keep a 100x100 thumbnail on the product. They also call
 * `Inserta_Imagen`, which adds an image row and copies the full file into the server image folder.
 * Price rounding first checks the user's permission and can then recompute prices through
 * `ProductoCN` rules.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;
using BusinessObjects;
using EntitySpaces.Interfaces;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;

namespace galriVik.Productos
{
    public partial class cambiosGlobales_Productos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read once from `KeyData.Lanvirex` when the form instance is built. Only `txtPvp2_KeyUp`
        /// uses it, to decide whether the keypad decimal key is turned into a comma.
        /// </summary>
        private bool lanvirex = TiendaComun.KeyData.Lanvirex;
        /// <summary>
        /// Overwrites the recommended price of each product with its PVP1 value. No conversion or
        /// rounding is applied, so a null PVP1 gives a null recommended price.
        /// </summary>
        private void bPvprPvp1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Copiar el PVP1 Iva incluido al PVP Recomendado, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto i in col)
                {
                    i.ProductoPvpr = i.ProductoPrecioVenta1;
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void btnTipoAprovisionamiento_Click(object sender, EventArgs e)
        {
            int resultado;

            // The text must parse as an integer; otherwise the handler does nothing and shows no
            // message.
            if (int.TryParse(txtTipoAprovisionamiento.Text, out resultado))
            {
                if (MessageBox.Show("Cambiar el método de aprovisionamiento para los productos seleccionados, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    foreach (ErpProducto i in col)
                    {
                        // Parses the same text that `TryParse` already accepted, so the value
                        // equals `resultado` and cannot throw here.
                        i.ProductoAprovisionamiento = int.Parse(txtTipoAprovisionamiento.Text);
                    }
                    col.Save();
                    MessageBox.Show("Proceso completado");
                }
            }
        }

        private void txtCambioProveedor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Replaces the box text with whatever code the supplier selector returns, including
            // whatever it returns when nothing is picked.
            txtCambioProveedor.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor);
        }

        private void bCambioProveedor_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a cambiar el Proveedor de los productos seleccionados, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto i in col)
                {
                    // The supplier code is trimmed; an empty box writes an empty supplier code to
                    // every product.
                    i.ProductoCodproveedor = txtCambioProveedor.Text.Trim();
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void bseleccionaimagenes_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Keeps the previous path when the folder dialog is cancelled.
            bseleccionaimagenes.Text = folderBrowserDialog1.ShowDialog() == DialogResult.OK ? folderBrowserDialog1.SelectedPath : bseleccionaimagenes.Text;
        }

        private void bEjecutaImagenes_Click(object sender, EventArgs e)
        {
            // The folder is checked before the confirmation, so a bad path never reaches the
            // product loop.
            if (!Directory.Exists(bseleccionaimagenes.Text))
            {
                MessageBox.Show("No existe el directorio seleccionado");
                return;
            }
            if (MessageBox.Show("Al asignar las imágenes reemplazará las existentes en la rejilla, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                var di = new DirectoryInfo(bseleccionaimagenes.Text);
                // Lists every file in the folder and all its subfolders once, before the loop, so
                // each product scans the same array in the same order.
                var progressBars = di.GetFiles("*", SearchOption.AllDirectories);
                foreach (ErpProducto i in col)
                {
                    // For each product, the first file whose name contains the supplier reference
                    // or the product code wins, and `break` stops the scan. Example: reference
                    // "AB1" matches "XAB12.jpg". `Contains` with an empty string is true, so an
                    // empty reference matches the first file listed.
                    foreach (var file in progressBars)
                    {
                        // Any exception for one file, such as an unreadable file, a file that is
                        // not an image, or a null field, is swallowed and the next file is tried.
                        try
                        {
                            // The supplier reference is tested before the product code, so a file
                            // matching the reference is taken even if a later file matches the
                            // code.
                            if (file.Name.Contains(i.ProductoRefproveedor.Trim()))
                            {
                                // The raw file bytes are loaded first and then replaced on the
                                // next line by a re-encoded 100x100 image. Only that small version
                                // is stored on the product.
                                i.ProductoImagen = ConvertirFileToByteArray(file.FullName);
                                i.ProductoImagen = Funciones.ImageToByte(ImagenHelper.ObtenerImagen(i.ProductoImagen, 100, 100));
                                // The full-size original, not the thumbnail, is copied to the
                                // server and registered as an extra image of the product.
                                Inserta_Imagen(file.FullName, i.ProductoId.Value);
                                break;
                            }
                            if (file.Name.Contains(i.ProductoCodigo.Trim()))
                            {
                                i.ProductoImagen = ConvertirFileToByteArray(file.FullName);
                                i.ProductoImagen = Funciones.ImageToByte(ImagenHelper.ObtenerImagen(i.ProductoImagen, 100, 100));
                                Inserta_Imagen(file.FullName, i.ProductoId.Value);
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                // Saves once after all products and files have been processed.
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// Copies `cadena` character by character, stopping at the first '.'. Each character equal
        /// to `caracter_quita` is replaced by `caracter_sust`. Example: ("a-b.jpg", "-", "_") gives
        /// "a_b". A `caracter_quita` longer than one character never matches, because only
        /// single-character substrings are compared.
        /// </summary>
        private string quita_sustituye_caracteres(string cadena, string caracter_quita, string caracter_sust)
        {
            string nueva_cadena = "";
            for (int t = 0; t < cadena.Length; t++)
            {
                if (cadena.Substring(t, 1) == ".")
                {
                    break;
                }
                else
                {
                    if (cadena.Substring(t, 1) == caracter_quita)
                        nueva_cadena = nueva_cadena + caracter_sust;
                    else
                        nueva_cadena = nueva_cadena + cadena.Substring(t, 1);
                }
            }
            return nueva_cadena;
        }

        /// <summary>
        /// Reads the whole file into an array sized from the stream length with one `Read` call,
        /// then closes the stream. Lengths above `int.MaxValue` make `Convert.ToInt32` throw.
        /// </summary>
        public static byte[] ConvertirFileToByteArray(string ruta)
        {
            FileStream f = new FileStream(ruta, FileMode.Open, FileAccess.Read);
            byte[] bytes = new byte[f.Length];

            f.Read(bytes, 0, Convert.ToInt32(f.Length));
            f.Close();

            return bytes;
        }

        /// <summary>
        /// The `MemoryStream` is not disposed because GDI+ requires the source stream to stay open
        /// for the lifetime of an `Image` created with `FromStream`.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            MemoryStream ms = new MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }

        private void bSeleccionaCarpeta_Click(object sender, EventArgs e)
        {
            // Same pattern as the import folder: a cancelled dialog leaves the previous path.
            bSeleccionaCarpeta.Text = folderBrowserDialog1.ShowDialog() == DialogResult.OK ? folderBrowserDialog1.SelectedPath : bSeleccionaCarpeta.Text;
        }

        private void bGuardarImagenes_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Se guardarán las imágenes en la carpeta seleccionada, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                DirectoryInfo DI = new DirectoryInfo(bSeleccionaCarpeta.Text);
                foreach (ErpProducto i in col)
                {
                    try
                    {
                        // Products without an image are skipped. Each image is written as
                        // "<folder>\<product code>.jpg" in JPEG format, and failures for one
                        // product are ignored so the export continues.
                        if (i.ProductoImagen != null)
                            byteArrayToImage(i.ProductoImagen).Save(bSeleccionaCarpeta.Text + "\\" + i.ProductoCodigo + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    catch
                    {
                    }
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The single checkbox state is copied to every product, so this can both enable and
            // disable web publishing.
            if (MessageBox.Show("Va a activar/desactivar la opción Publicar en Web de los productos seleccionados, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto i in col)
                {
                    i.ProductoPublicarEnWeb = chkPublicarEnWeb.Checked;
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void redondear5CentimosAlza_Click(object sender, EventArgs e)
        {
            // Without the "MODIFICAR PRECIOS" permission for the current user, no price is touched
            // and only the error message is shown.
            Boolean tienepermiso = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR PRECIOS");
            if (tienepermiso)
            {
                if (MessageBox.Show("Va a cambiar los precios de los productos seleccionados redondeándolos a múltiplos de 5 céntimos, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    foreach (ErpProducto i in col)
                    {
                        Decimal dFinal = 0;

                        // Each checked price is rounded independently; unchecked prices are left
                        // as they are.
                        if (redondeoPrecioEspecial.Checked)
                        {
                            // `new Decimal(5,0,0,false,2)` is 0.05. The price is raised by 0.05
                            // minus its remainder. Example: 1.23 % 0.05 = 0.03, so 1.23 + 0.02 =
                            // 1.25. A price already on a multiple, such as 1.25, has remainder 0
                            // and becomes 1.30. A null price is treated as 0 and becomes 0.05.
                            dFinal = i.ProductoPrecioOfertaConIva.GetValueOrDefault() + (new Decimal(5, 0, 0, false, 2) - (i.ProductoPrecioOfertaConIva.GetValueOrDefault() % new Decimal(5, 0, 0, false, 2)));
                            i.ProductoPrecioOfertaConIva = dFinal;
                            // The price without VAT is derived from the rounded price. Example:
                            // 1.25 with 21% VAT gives 1.25 / 1.21.
                            i.ProductoPrecioOfertaSinIva = dFinal / (1 + (i.ProductoPorcIvaVenta.GetValueOrDefault() / 100));
                        }
                        if (redondeoPVP1.Checked)
                        {
                            dFinal = i.ProductoPrecioVenta1.GetValueOrDefault() + (new Decimal(5, 0, 0, false, 2) - (i.ProductoPrecioVenta1.GetValueOrDefault() % new Decimal(5, 0, 0, false, 2)));
                            // PVP1 is not assigned directly; `fijarPVP1` receives the rounded
                            // value together with the company's `TIPOGANACIA` flag (negated) and
                            // `DECIMALES` setting.
                            i.fijarPVP1(dFinal, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                        if (redondeoPVP2.Checked)
                        {
                            dFinal = i.ProductoPrecioVenta2.GetValueOrDefault() + (new Decimal(5, 0, 0, false, 2) - (i.ProductoPrecioVenta2.GetValueOrDefault() % new Decimal(5, 0, 0, false, 2)));
                            i.fijarPVP2(dFinal, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                        if (redondeoPVP3.Checked)
                        {
                            dFinal = i.ProductoPrecioVenta3.GetValueOrDefault() + (new Decimal(5, 0, 0, false, 2) - (i.ProductoPrecioVenta3.GetValueOrDefault() % new Decimal(5, 0, 0, false, 2)));
                            i.fijarPVP3(dFinal, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                        if (redondeoPVP4.Checked)
                        {
                            dFinal = i.ProductoPrecioVenta4.GetValueOrDefault() + (new Decimal(5, 0, 0, false, 2) - (i.ProductoPrecioVenta4.GetValueOrDefault() % new Decimal(5, 0, 0, false, 2)));
                            i.fijarPVP4(dFinal, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                        if (redondeoPVP5.Checked)
                        {
                            dFinal = i.ProductoPrecioVenta5.GetValueOrDefault() + (new Decimal(5, 0, 0, false, 2) - (i.ProductoPrecioVenta5.GetValueOrDefault() % new Decimal(5, 0, 0, false, 2)));
                            i.fijarPVP5(dFinal, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                        if (redondeoPVP6.Checked)
                        {
                            dFinal = i.ProductoPrecioVenta6.GetValueOrDefault() + (new Decimal(5, 0, 0, false, 2) - (i.ProductoPrecioVenta6.GetValueOrDefault() % new Decimal(5, 0, 0, false, 2)));
                            i.fijarPVP6(dFinal, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        }
                    }
                    // Prices are saved before the rule question, so answering No still keeps the
                    // rounded prices.
                    col.Save();
                    if (MessageBox.Show("¿El Precio ha sido modificado, deseas actualizar la regla de los productos?", "Actualizar Regla", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (ErpProducto i in col)
                        {
                            // A rule id other than null, -1 or 0 means the product has its own
                            // price-update rule, which is applied to it. Otherwise the default
                            // margin-to-last-cost rule is applied, unless the product's
                            // no-touch-margin flag is set.
                            if (i.ProductoReglaActprecio != null && i.ProductoReglaActprecio != (-1) && i.ProductoReglaActprecio != 0)
                            {
                                ProductoCN.Actualiza_Precio_Segun_Reglas((int)i.ProductoId, "-1", (int)i.ProductoReglaActprecio, true);
                            }
                            else
                            {
                                if (!i.ProductoNoTocarMargen.GetValueOrDefault())
                                {
                                    ProductoCN.Actualiza_Regla_Por_Defecto_Margen_A_Ultimo_Costo((int)i.ProductoId, -1);
                                }
                            }
                        }
                    }
                    MessageBox.Show("Proceso completado");
                }
            }
            else
                MessageBox.Show("Imposible Realizar Está Opción, No Tiene Permisos");
        }

        private void cambiarPrecioEspecial_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a cambiar el Precio Especial para los productos seleccionados según la fórmula especificada, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto i in col)
                {
                    // The special price is PVP1 reduced by the typed percentage. Example: PVP1 10
                    // and "20" give 8. The percentage text is parsed with the current culture on
                    // every iteration; invalid text throws before `Save`, so nothing is stored. A
                    // null PVP1 gives a null special price.
                    i.ProductoPrecioOfertaConIva = i.ProductoPrecioVenta1 * (decimal.One - decimal.Parse(cambiarPrecioEspecialPorcentaje.Text) / 100);
                    // The price without VAT is recomputed from the new price with VAT, as in the
                    // rounding handler; a null price with VAT stays null.
                    i.ProductoPrecioOfertaSinIva = i.ProductoPrecioOfertaConIva / (decimal.One + i.ProductoPorcIvaVenta.GetValueOrDefault() / 100);
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void cambiarFechaOferta_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a cambiar los límites de validez del precio especial, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto i in col)
                {
                    // An empty date box clears that limit on every product instead of keeping the
                    // old date.
                    if (ofertaDesde.Text.Length == 0) i.ProductoOfertaDesde = null;
                    else i.ProductoOfertaDesde = ofertaDesde.DateTime;
                    if (ofertaHasta.Text.Length == 0) i.ProductoOfertaHasta = null;
                    else i.ProductoOfertaHasta = ofertaHasta.DateTime;
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void cambiarUnidadDeMedida_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a cambiar la Unidad de Medida del producto (Kg, Litro, etc...), desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto i in col)
                {
                    // The text is stored as typed, without trimming.
                    i.ProductoUnidadDeMedida = unidadDeMedida.Text;
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void cambiarCantidadEnUnidadDeMedida_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a cambiar la cantidad en unidad de medida, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto i in col)
                {
                    // Parsed inside the loop; text that is not a decimal throws before `Save` is
                    // reached.
                    i.ProductoCantidadDeUnidadDeMedida = decimal.Parse(cantidadEnUnidadDeMedida.Text);
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void cambiarPesoDelProducto_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a cambiar el Peso en Kg del producto, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto i in col)
                {
                    // Same parsing rule as the unit-of-measure quantity: invalid text stops the
                    // handler before anything is saved.
                    i.ProductoPeso = decimal.Parse(pesoDelProducto.Text);
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void reemplazarTexto_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a reemplazar el texto indicado en la descripción de los productos seleccionados, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto i in col)
                {
                    // Replaces every occurrence in the description. `string.Replace` throws
                    // `ArgumentException` when the search text is empty, and a product with a null
                    // description throws as well.
                    i.ProductoDescripcion = i.ProductoDescripcion.Replace(reemplazarEsto.Text, reemplazarPor.Text);
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void ejcutarCambiarDescripcionLarga_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a reemplazar el texto descripción para web de los productos seleccionados, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto i in col)
                {
                    // The whole web description is overwritten with the box text, unlike the
                    // search-and-replace used for the normal description.
                    i.ProductoDescWeb = descripcionParaWeb.Text;
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void ejecutarCambiarImagen_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a reemplazar la imagen de los productos seleccionados, desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // A single temporary file under the server route holds the chosen picture;
                // `Inserta_Imagen` copies it once per product.
                String Archivo = mainSGI.RutaServidor + "\\imagenes\\tmp_globales.jpg";
                if (imagenDelProducto.Image != null)
                {
                    // Any previous temporary file is removed before the new picture is written to
                    // the same path.
                    if (File.Exists(Archivo))
                    {
                        File.Delete(Archivo);
                    }
                    imagenDelProducto.Image.Save(Archivo);
                }

                foreach (ErpProducto i in col)
                {
                    // With no picture in the editor, every product's image is cleared and no image
                    // record or file copy is created.
                    if (imagenDelProducto.Image == null)
                        i.ProductoImagen = null;
                    else
                    {
                        // The product stores the picture re-encoded as JPEG bytes, while the
                        // gallery copy comes from the temporary file written above.
                        i.ProductoImagen = ByteImageConverter.ToByteArray(imagenDelProducto.Image, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Inserta_Imagen(Archivo, (int)i.ProductoId);
                    }
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Se establecerán como NO VISIBLES INDIVIDUALMENTE aquellos productos que estén agrupados en un producto padre, y como VISIBLES INDIVIDUALMENTE todos los demás. Desea continuar?",
                "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                ErpProductoCollection col2;
                foreach (ErpProducto i in col)
                {
                    col2 = new ErpProductoCollection();
                    // Runs one query per product, matching any product whose associated-products
                    // text contains this product's code. The match is a substring test, so code
                    // "12" also matches a list containing "123".
                    col2.Query.Where(col2.Query.ProductoProductosAsociados.Like("%" + i.ProductoCodigo + "%"));
                    // `Load` reports whether any row matched. A match hides the product
                    // individually, and no match makes it visible.
                    if (col2.Query.Load())
                        i.ProductoVisibleIndividualmente = false;
                    else
                        i.ProductoVisibleIndividualmente = true;
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a marcar como modificados los productos seleccionados, esto hará que se fuerce su actualización en la web", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto i in col)
                {
                    // Stores the current time as text in the current culture format.
                    i.ProductoFechaMod = DateTime.Now.ToString();
                    if (i.ProductoPublicarEnWeb != null)
                    {
                        // Only products whose web flag is explicitly false, not null, are queued
                        // through `Inserta_En_Demonio` with code 2 and the product id.
                        if (i.ProductoPublicarEnWeb == false)
                        {
                            Funciones_Estandar.Inserta_En_Demonio(2, Convert.ToString(i.ProductoId));
                        }
                    }
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void txtPvp2_KeyUp(object sender, KeyEventArgs e)
        {
            // `Keys.Decimal` is the numeric-keypad decimal key; marking it handled keeps it from
            // being processed as typed.
            if (e.KeyCode == Keys.Decimal)
            {
                e.Handled = true;
                if (!lanvirex) //En lanvirex se envia la , visible y el teclado de tactilpos, solo es necesario solo en pvp1 y a mantener
                    SendKeys.Send(",");
            }
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Actualizar el valor de PUBLICAR EN WEB SIN TENER EN CUENTA SI TIENE STOCK",
                "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto i in col)
                {
                    // As with web publishing, the single checkbox value is written to every
                    // product.
                    i.ProductoPublicarEnWebSinStock = chkPublicarEnWebSinStock.Checked;
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void buttonProductoActivo_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Marcar los productos seleccionados como ACTIVO o NO ACTIVO",
                "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto i in col)
                {
                    // The stored flag means deactivated, so it is the inverse of the "active"
                    // checkbox.
                    i.ProductoDesactivado = !chkProductoActivo.Checked;
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        private void btnCambiarSeccion_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a cambiar el codigo de sección de los productos seleccionados, continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto i in col)
                {
                    // The section code is trimmed before being assigned to every product.
                    i.ProductoCodseccion = beCodSeccion.Text.Trim();
                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// Saves a new image row for the product first, because its `ImagenId` is needed for the
        /// file name. The file is then copied to
        /// "&lt;server&gt;\imagenes\&lt;company&gt;\&lt;productId&gt;-&lt;imageId&gt;.jpg"; for
        /// example, product 42 with image 7 gives "42-7.jpg". `File.Copy` without overwrite throws
        /// if that file already exists.
        /// </summary>
        private void Inserta_Imagen(string Archivo, int Id_Producto)
        {
            ErpProductoImagenes producto_imagenes = new ErpProductoImagenes();
            producto_imagenes.ProductoId = Id_Producto;
            producto_imagenes.Save();

            String destFile = mainSGI.RutaServidor + "\\imagenes\\" + TiendaComun.EmpresaData.Empresa.ToString() + "\\" + producto_imagenes.ProductoId.ToString() + "-" + producto_imagenes.ImagenId.ToString() + ".jpg";
            File.Copy(Archivo, destFile);
        }

    }


}
