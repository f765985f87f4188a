/*
 * Fills panel5 with touch buttons for the products of a tapped family and all its descendant
 * families, or for the products flagged as favourites, and handles the form's till and cashier
 * setup. Each product button carries the product code in its Tag, is wired to PulsaProducto and
 * shows a price drawn on a bitmap, with the product picture as background where enabled. The two
 * panel builders share the procesandoClick guard, panel5, the layout fields ancho_boton,
 * alto_boton and largo_panel, and the row counter cuantas_filas_art. cargaConfActual reads the
 * series and cash-customer codes of the user's till and closes the form when they are missing.
 * nuevaCaja_CambioDatosCaja sets _datosCaja, which must be set before prices come from
 * TarifaPreciosCN, because that lookup reads its caja_almacen. Permisos enables or locks six radio
 * buttons and two grid columns according to the cashier.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
using System.Resources;
using ControlFormulario;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using BusinessObjects;


using TiendaNegocio;
using TiendaComun;
using TiendaDatos;
using TiendaNegocioAlmacen;
using Ionic.Zip;
using C1.Win.C1FlexGrid;
using EntitySpaces.Interfaces;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Xml.Serialization;
using System.Diagnostics.Eventing.Reader;
using System.Security.Cryptography;

using System.Drawing.Imaging;
using DevExpress.XtraNavBar;

namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : FormBase
    {
        /// <summary>
        /// Rebuilds panel5 for the tapped family button. It disposes the old buttons, collects the
        /// family code plus its descendant codes, and then adds, per code that has products, a
        /// header button followed by one priced button per product. All buttons flow through one
        /// left-to-right grid of limite columns.
        /// </summary>
        private void PulsaFamilia(object sender, EventArgs e)
        {
            // A click that arrives while a rebuild is running is dropped. The flag is cleared in
            // the finally block, so an exception while building does not leave later clicks
            // blocked.
            if (procesandoClick)
                return;

            procesandoClick = true;
            try
            {
                // A null sender casts to null and returns here. A sender that is not a Button
                // throws InvalidCastException instead.
                last_familia = (Button)sender;
                if (last_familia == null) return;
                // The panel goes back to (5,17) and fila_art and paso go back to 0, so the new
                // list starts from its top.
                panel5.Location = new Point(5, 17);
                fila_art = 0;
                paso = 0;
                // Iterates a snapshot because disposing a child control removes it from its
                // parent's Controls collection, which would break a live enumeration. Images are
                // disposed explicitly because each button owns a cloned price bitmap and possibly
                // a decoded background picture.
                foreach (var button in panel5.Controls.Cast<Control>().ToArray())
                {
                    if (button is Button btn)
                    {
                        if (btn.Image != null)
                        {
                            btn.Image.Dispose();
                            btn.Image = null;
                        }
                        if (btn.BackgroundImage != null)
                        {
                            btn.BackgroundImage.Dispose();
                            btn.BackgroundImage = null;
                        }

                        btn.Dispose();
                    }
                }
                // Removes whatever is left, such as non-Button controls, which the loop above does
                // not dispose.
                panel5.Controls.Clear();
                ProductosDS MyProductData = new ProductosDS();
                string nodetag = "";
                int id_origen = 0;
                // The family code comes from the button's Tag. A null Tag throws here.
                nodetag = ((Button)sender).Tag.ToString();
                id_origen = FamiliaCN.dev_familia_id(nodetag);
                List<string> codigos_hijos = new List<string>();
                // The tapped family's own code goes first, and Devuelve_todos_los_Hijos_tactil
                // appends the descendant codes through the ref list. Products of the tapped family
                // are therefore listed before those of its subfamilies.
                codigos_hijos.Add(nodetag);
                FamiliaCN.Devuelve_todos_los_Hijos_tactil(id_origen, ref codigos_hijos);
                int junto = 1;
                System.Drawing.Color fondo_familia = new System.Drawing.Color();
                fondo_familia = System.Drawing.Color.FromArgb(87, 169, 191);

                int columna = 1;
                int xx = 0;
                int yy = 0;
                int largo = this.largo_panel;
                // Number of buttons per row, with one pixel of gap per button. Example:
                // largo_panel 600 and ancho_boton 99 give 600 / 100 = 6 columns, at x = 0, 100, …,
                // 500.
                int limite = largo / (this.ancho_boton + 1);
                // A code whose query loads no products adds nothing to the panel, not even its
                // header.
                foreach (string codigo in codigos_hijos)
                {
                    var productossDAC = new ErpProductoCollection();
                    // Only products of this exact family code that are not flagged ProductoNoTpv,
                    // ordered by family order, then short description, then description.
                    productossDAC.Query.Where(productossDAC.Query.ProductoFamiliaFk.Equal(codigo) & productossDAC.Query.ProductoNoTpv.Equal(false));
                    productossDAC.Query.OrderBy(
                        productossDAC.Query.ProductoOrdenFamilia.Ascending,
                        productossDAC.Query.ProductoNewdesccorta.Ascending,
                        productossDAC.Query.ProductoDescripcion.Ascending);
                    if (productossDAC.Query.Load())
                    {
                        // The header button has no Click handler. The later BackColor assignment
                        // overrides Gainsboro, so it shows the blue fondo_familia.
                        var boton_familia = new Button();
                        boton_familia.Font = new System.Drawing.Font("Tahoma", 7f);
                        boton_familia.Text = "FAMILIA :" + FamiliaCN.Dev_nombre_familia(codigo);
                        boton_familia.BackColor = Color.Gainsboro;
                        boton_familia.Size = new Size(this.ancho_boton, this.alto_boton);
                        // The header takes the next free cell, so it continues the row left by the
                        // previous family instead of starting a new row.
                        boton_familia.Location = new Point(xx, yy * this.alto_boton);
                        boton_familia.BackColor = fondo_familia;

                        panel5.Controls.Add(boton_familia);
                        // When the last column is filled, the next cell is the start of the
                        // following row and cuantas_filas_art counts the new row. With 6 columns,
                        // the 6th button sets xx back to 0 and increments yy. This method never
                        // resets cuantas_filas_art.
                        if (columna == limite)
                        {
                            xx = 0;
                            yy++;
                            columna = 1;
                            cuantas_filas_art++;
                        }
                        else
                        {
                            xx += this.ancho_boton + 1;
                            columna++;
                        }
                        // que_tarifa is called once per family code, and its result selects which
                        // price field every product button of that family shows.
                        string qtatar = que_tarifa();
                        foreach (var producto in productossDAC)
                        {
                            // One bitmap per product, disposed when this using block ends. That is
                            // why the button later receives a clone rather than bmp itself.
                            using (Bitmap bmp = new Bitmap(this.ancho_boton, this.alto_boton))
                            {
                                using (Graphics gfx = Graphics.FromImage(bmp))
                                {
                                    using (Font ColFont = new Font("Arial", 10.0f, FontStyle.Bold))
                                    {
                                        using (SolidBrush sbr = new SolidBrush(Color.Black))
                                        {
                                            using (SolidBrush blakbr = new SolidBrush(Color.White))
                                            {
                                                string precio = "";
                                                // PVP1 to PVP6 pick the matching sale price, rounded
                                                // to 2 decimals with AwayFromZero (2.345 becomes
                                                // 2.35). A null price converts to 0. Any other
                                                // tariff value leaves precio empty, so no price text
                                                // is drawn. ToString follows the current culture's
                                                // decimal separator.
                                                switch (qtatar)
                                                {
                                                    case "PVP1":
                                                        precio = Math.Round(Convert.ToDecimal(producto.ProductoPrecioVenta1), 2, MidpointRounding.AwayFromZero).ToString();
                                                        break;
                                                    case "PVP2":
                                                        precio = Math.Round(Convert.ToDecimal(producto.ProductoPrecioVenta2), 2, MidpointRounding.AwayFromZero).ToString();
                                                        break;
                                                    case "PVP3":
                                                        precio = Math.Round(Convert.ToDecimal(producto.ProductoPrecioVenta3), 2, MidpointRounding.AwayFromZero).ToString();
                                                        break;
                                                    case "PVP4":
                                                        precio = Math.Round(Convert.ToDecimal(producto.ProductoPrecioVenta4), 2, MidpointRounding.AwayFromZero).ToString();
                                                        break;
                                                    case "PVP5":
                                                        precio = Math.Round(Convert.ToDecimal(producto.ProductoPrecioVenta5), 2, MidpointRounding.AwayFromZero).ToString();
                                                        break;
                                                    case "PVP6":
                                                        precio = Math.Round(Convert.ToDecimal(producto.ProductoPrecioVenta6), 2, MidpointRounding.AwayFromZero).ToString();
                                                        break;
                                                    // An empty tariff means the per-customer price when
                                                    // pinta_tarifa is set, and PVP1 otherwise.
                                                    case "":
                                                        if (pinta_tarifa)
                                                        {
                                                            decimal nuevoprecio = 0;
                                                            decimal descuento1 = 0;
                                                            decimal descuento2 = 0;
                                                            decimal descuento3 = 0;
                                                            string codtarifa = "";
                                                            // Price looked up for the customer code typed in
                                                            // albaranCliente_CodClienteTextBox and the store of
                                                            // the current till. Only nuevoprecio is used. The
                                                            // tariff code and the three discounts returned by
                                                            // ref are not shown on the button.
                                                            TarifaPreciosCN.DamePrecio(this.albaranCliente_CodClienteTextBox.Text, producto.ProductoCodigo, ref codtarifa, ref nuevoprecio, ref descuento1, ref descuento2, ref descuento3, this._datosCaja.caja_almacen);
                                                            precio = Math.Round(Convert.ToDecimal(nuevoprecio), 2, MidpointRounding.AwayFromZero).ToString();
                                                        }
                                                        else
                                                            precio = Math.Round(Convert.ToDecimal(producto.ProductoPrecioVenta1), 2, MidpointRounding.AwayFromZero).ToString();
                                                        break;


                                                }

                                                // The price strip starts about 8 pixels per
                                                // character from the right edge. Example:
                                                // ancho_boton 99 and "12.5" give x = 99 - 32 = 67.
                                                // The strip is a full button width wide, so the part
                                                // past the right edge falls outside the bitmap.
                                                double decrementoX = this.ancho_boton - precio.Length * 8;
                                                float decrementoY = 1;
                                                // boton_familia still refers to the previous button
                                                // (the header or the previous product) here, and its
                                                // width is ancho_boton.
                                                Rectangle rect = new Rectangle(Convert.ToInt32(decrementoX), Convert.ToInt32(decrementoY), boton_familia.Size.Width, 16);
                                                gfx.FillRectangle(blakbr, rect);
                                                StringFormat sFormat = new StringFormat();
                                                sFormat.FormatFlags = StringFormatFlags.NoWrap;
                                                // The variable is reused for the new product button.
                                                // The previous button stays in panel5.
                                                boton_familia = new Button();
                                                boton_familia.Font = new System.Drawing.Font("Tahoma", 7f);
                                                boton_familia.BackColor = Color.Gainsboro;
                                                string textonew = "";
                                                if (producto.ProductoNewdesccorta != null && producto.ProductoNewdesccorta.Trim() != "")
                                                    textonew = producto.ProductoNewdesccorta.Trim();
                                                else
                                                    textonew = producto.ProductoDescripcion;
                                                // Button captions are cut to 20 characters, so "Agua
                                                // mineral sin gas 1,5L" becomes "Agua mineral sin
                                                // gas".
                                                if (textonew.Length > 20)
                                                {
                                                    textonew = textonew.Substring(0, 20);
                                                }
                                                boton_familia.Text = textonew;


                                                // PulsaProducto receives the product through this
                                                // Tag.
                                                boton_familia.Tag = producto.ProductoCodigo;
                                                boton_familia.Size = new Size(this.ancho_boton, this.alto_boton);

                                                boton_familia.Location = new Point(xx, yy * this.alto_boton);
                                                boton_familia.Click += new EventHandler(PulsaProducto);


                                                gfx.DrawString(precio, ColFont, sbr, rect, sFormat);
                                                // With a picture, the caption is cleared and the
                                                // name is drawn instead into a white strip 17 pixels
                                                // above the bitmap's bottom. The name is cut to
                                                // ancho_boton / 5 characters, for example 19 when
                                                // ancho_boton is 99.
                                                if (producto.ProductoImagenTpv == true && producto.ProductoImagen != null)
                                                {
                                                    boton_familia.Text = "";
                                                    boton_familia.BackgroundImage = Funciones.byteArrayToImage(producto.ProductoImagen);
                                                    boton_familia.BackgroundImageLayout = ImageLayout.Stretch;
                                                    if (textonew.Length > this.ancho_boton / 5)
                                                        textonew = textonew.Substring(0, this.ancho_boton / 5);
                                                    Rectangle rect2 = new Rectangle(5, this.alto_boton - 17, boton_familia.Size.Width, 13);
                                                    gfx.FillRectangle(blakbr, rect2);
                                                    using (Font ColFont2 = new Font("Tahoma", 6f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))))
                                                    {
                                                        gfx.DrawString(textonew, ColFont2, sbr, rect2, sFormat);
                                                    }

                                                }
                                                // The clone is owned by the button and is disposed
                                                // on the next rebuild, in the cleanup loop at the
                                                // top of the method.
                                                boton_familia.Image = (System.Drawing.Bitmap)bmp.Clone();

                                                panel5.Controls.Add(boton_familia);

                                                // Same wrap rule as for the header, so products and
                                                // headers share one grid.
                                                if (columna == limite)
                                                {
                                                    xx = 0;
                                                    yy++;
                                                    columna = 1;
                                                    cuantas_filas_art++;
                                                }
                                                else
                                                {
                                                    xx += this.ancho_boton + 1;
                                                    columna++;
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    junto++;
                }
            }
            finally
            {
                // Always re-enables clicks, including after an early return or an exception.
                procesandoClick = false;
            }


        }


        /// <summary>
        /// Rebuilds panel5 like PulsaFamilia, but with every product flagged ProductoFavoritosTpv
        /// and ProductoOrdenFavorito ordering. It adds no header buttons, does no family lookup,
        /// and does not check sender for null.
        /// </summary>
        private void PulsaFavoritos(object sender, EventArgs e)
        {
            if (procesandoClick)
                return;

            procesandoClick = true;

            try
            {
                last_familia = (Button)sender;
                panel5.Location = new Point(5, 17);
                fila_art = 0;
                paso = 0;
                // The snapshot is needed for the same reason as in PulsaFamilia, since disposing a
                // button removes it from panel5.Controls.
                foreach (var button in panel5.Controls.Cast<Control>().ToArray())
                {
                    if (button is Button btn)
                    {
                        if (btn.Image != null)
                        {
                            btn.Image.Dispose();
                            btn.Image = null;
                        }
                        if (btn.BackgroundImage != null)
                        {
                            btn.BackgroundImage.Dispose();
                            btn.BackgroundImage = null;
                        }

                        btn.Dispose();
                    }
                }
                panel5.Controls.Clear();
                int junto = 1;
                System.Drawing.Color fondo_familia = new System.Drawing.Color();
                fondo_familia = System.Drawing.Color.FromArgb(87, 169, 191);

                int columna = 1;
                int xx = 0;
                int yy = 0;
                int largo = this.largo_panel;
                int limite = largo / (this.ancho_boton + 1);
                // This button is never added to the panel. Its size supplies the width of the
                // first product's price strip, and later strips take the previous product button's
                // width.
                var boton_familia = new Button();
                boton_familia.BackColor = Color.Gainsboro;
                // One tariff lookup serves every favourite button.
                string qtatar = que_tarifa();
                var productossDAC = new ErpProductoCollection();
                // Only favourites that are not flagged ProductoNoTpv are loaded. When none load,
                // the panel stays empty.
                productossDAC.Query.Where(productossDAC.Query.ProductoFavoritosTpv.Equal(true) & productossDAC.Query.ProductoNoTpv.Equal(false));
                productossDAC.Query.OrderBy(
                    productossDAC.Query.ProductoOrdenFavorito.Ascending,
                    productossDAC.Query.ProductoNewdesccorta.Ascending,
                    productossDAC.Query.ProductoDescripcion.Ascending);
                if (productossDAC.Query.Load())
                {
                    foreach (var producto in productossDAC)
                    {
                        using (Bitmap bmp = new Bitmap(this.ancho_boton, this.alto_boton))
                        {
                            using (Graphics gfx = Graphics.FromImage(bmp))
                            {
                                using (Font ColFont = new Font("Arial", 10.0f, FontStyle.Bold))
                                {
                                    using (SolidBrush sbr = new SolidBrush(Color.Black))
                                    {
                                        using (SolidBrush blakbr = new SolidBrush(Color.White))
                                        {
                                            string precio = "";
                                            // Same price selection as in PulsaFamilia: PVP1 to
                                            // PVP6 rounded to 2 decimals, the customer tariff or
                                            // PVP1 for an empty value, and an empty price for
                                            // anything else.
                                            switch (qtatar)
                                            {
                                                case "PVP1":
                                                    precio = Math.Round(Convert.ToDecimal(producto.ProductoPrecioVenta1), 2, MidpointRounding.AwayFromZero).ToString();
                                                    break;
                                                case "PVP2":
                                                    precio = Math.Round(Convert.ToDecimal(producto.ProductoPrecioVenta2), 2, MidpointRounding.AwayFromZero).ToString();
                                                    break;
                                                case "PVP3":
                                                    precio = Math.Round(Convert.ToDecimal(producto.ProductoPrecioVenta3), 2, MidpointRounding.AwayFromZero).ToString();
                                                    break;
                                                case "PVP4":
                                                    precio = Math.Round(Convert.ToDecimal(producto.ProductoPrecioVenta4), 2, MidpointRounding.AwayFromZero).ToString();
                                                    break;
                                                case "PVP5":
                                                    precio = Math.Round(Convert.ToDecimal(producto.ProductoPrecioVenta5), 2, MidpointRounding.AwayFromZero).ToString();
                                                    break;
                                                case "PVP6":
                                                    precio = Math.Round(Convert.ToDecimal(producto.ProductoPrecioVenta6), 2, MidpointRounding.AwayFromZero).ToString();
                                                    break;
                                                case "":
                                                    if (pinta_tarifa)
                                                    {
                                                        decimal nuevoprecio = 0;
                                                        decimal descuento1 = 0;
                                                        decimal descuento2 = 0;
                                                        decimal descuento3 = 0;
                                                        string codtarifa = "";
                                                        TarifaPreciosCN.DamePrecio(this.albaranCliente_CodClienteTextBox.Text, producto.ProductoCodigo, ref codtarifa, ref nuevoprecio, ref descuento1, ref descuento2, ref descuento3, this._datosCaja.caja_almacen);
                                                        precio = Math.Round(Convert.ToDecimal(nuevoprecio), 2, MidpointRounding.AwayFromZero).ToString();
                                                    }
                                                    else
                                                        precio = Math.Round(Convert.ToDecimal(producto.ProductoPrecioVenta1), 2, MidpointRounding.AwayFromZero).ToString();
                                                    break;


                                            }
                                            // Unlike PulsaFamilia, the strip is shifted one pixel
                                            // further right. Example: ancho_boton 99 and "3.5"
                                            // give x = 100 - 24 = 76.
                                            double decrementoX = ancho_boton + 1 - precio.Length * 8;
                                            float decrementoY = 1;
                                            Rectangle rect = new Rectangle(Convert.ToInt32(decrementoX), Convert.ToInt32(decrementoY), boton_familia.Size.Width, 16);
                                            gfx.FillRectangle(blakbr, rect);
                                            StringFormat sFormat = new StringFormat();
                                            sFormat.FormatFlags = StringFormatFlags.NoWrap;
                                            boton_familia = new Button();
                                            boton_familia.Font = new System.Drawing.Font("Tahoma", 7f);
                                            boton_familia.BackColor = System.Drawing.Color.Gainsboro;


                                            string textonew = "";
                                            if (producto.ProductoNewdesccorta != null && producto.ProductoNewdesccorta.Trim() != "")
                                                textonew = producto.ProductoNewdesccorta.Trim();
                                            else
                                                textonew = producto.ProductoDescripcion;
                                            // Captions are cut by width rather than to a fixed 20
                                            // characters. Example: ancho_boton 99 allows 99 / 6 =
                                            // 16 characters.
                                            if (textonew.Length > ancho_boton / 6)
                                            {
                                                textonew = textonew.Substring(0, ancho_boton / 6);
                                            }
                                            boton_familia.Text = textonew;


                                            boton_familia.Tag = producto.ProductoCodigo;
                                            boton_familia.Size = new Size(ancho_boton, alto_boton);

                                            boton_familia.Location = new Point(xx, yy * alto_boton);
                                            boton_familia.Click += new EventHandler(PulsaProducto);

                                            gfx.DrawString(precio, ColFont, sbr, rect, sFormat);
                                            if (producto.ProductoImagenTpv == true && producto.ProductoImagen != null)
                                            {
                                                boton_familia.Text = "";
                                                boton_familia.BackgroundImage = Funciones.byteArrayToImage(producto.ProductoImagen);
                                                boton_familia.BackgroundImageLayout = ImageLayout.Stretch;

                                                // The name drawn over a picture allows ancho_boton /
                                                // 5 characters, one more ratio step than the caption
                                                // limit above.
                                                if (textonew.Length > ancho_boton / 5)
                                                    textonew = textonew.Substring(0, ancho_boton / 5);

                                                Rectangle rect2 = new Rectangle(5, alto_boton - 17, boton_familia.Size.Width, 13);
                                                gfx.FillRectangle(blakbr, rect2);
                                                using (Font ColFont2 = new Font("Tahoma", 6f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))))
                                                {
                                                    gfx.DrawString(textonew, ColFont2, sbr, rect2, sFormat);
                                                }

                                            }
                                            // The clone outlives the disposed bmp and is released
                                            // by the cleanup loop on the next rebuild.
                                            boton_familia.Image = (System.Drawing.Bitmap)bmp.Clone();

                                            panel5.Controls.Add(boton_familia);
                                            // Same column wrap as in PulsaFamilia. Example: with
                                            // limite 6, the 7th favourite starts row 1 at x = 0.
                                            if (columna == limite)
                                            {
                                                xx = 0;
                                                yy++;
                                                columna = 1;
                                                cuantas_filas_art++;
                                            }
                                            else
                                            {
                                                xx += ancho_boton + 1;
                                                columna++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Releases the click guard whatever happened while building.
                procesandoClick = false;
            }
        }

        #region Metodos
        /// <summary>
        /// Loads the ticket series, the cash-customer code, the customer series and the rectifying
        /// series from the till assigned to the logged-in user. The form is closed when the user
        /// has no till, when the till has no ticket series, or when no cash customer is known.
        /// </summary>
        private void cargaConfActual()
        {
            if (TiendaComun.UsuarioData.Caja != "")
            {
                CajaDS datoscaja = new CajaDS();
                // int.Parse throws if the stored till value is not numeric.
                CajaCN.CargarCaja(datoscaja, int.Parse(TiendaComun.UsuarioData.Caja));
                if (datoscaja.ERP_CAJA.Count > 0)
                {
                    if (!datoscaja.ERP_CAJA[0].Iscaja_serieNull()) _sCodSerieTicket = datoscaja.ERP_CAJA[0].caja_serie;
                    else
                    {
                        // Close does not end this method, so the cash-customer and series reads
                        // below still run for this till.
                        mbox.msgbox("La Caja actual no tiene una serie de Tickets asignada", false);
                        this.Close();
                       
                    }
                    // A null cash customer leaves _sCodClienteContado as it was, and the final
                    // check below decides.
                    if (!datoscaja.ERP_CAJA[0].Iscaja_codclientecontadoNull())
                    {
                        _sCodClienteContado = datoscaja.ERP_CAJA[0].caja_codclientecontado;
			        }
                     // The series codes are read from the entity loaded by the same caja_id, not
                     // from the dataset row.
                     ErpCaja caja = new ErpCaja();
                     caja.LoadByPrimaryKey(datoscaja.ERP_CAJA[0].caja_id);
                     // The customer series is trimmed. The rectifying series is stored as read.
                     if (caja.CajaSerieCliente != null) _scodseriecliente = caja.CajaSerieCliente.Trim();
                     if (caja.CajaSerieRectificativa != null) _scodserierectificada = caja.CajaSerieRectificativa;
                     else { 
                        // Without a till-level rectifying series, the company's
                        // empresa_serie_rectificada for the current company is used.
                        var cod = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_serie_rectificada", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                        // Any non-string result, such as a null or DBNull, leaves the rectifying
                        // series empty.
                        if (cod is string)
                        {
                            _scodserierectificada = ((string)cod).ToString();
                        }
                        else
                            _scodserierectificada = "";
                     }
                }
            }
            else
            {
                mbox.msgbox("El usuario no tiene definida una caja. Configure el usuario antes de continuar", false);
                this.Close();
                // Returns so that the cash-customer check below does not show a second message.
                return;
            }
            // This check also runs when the till id loaded no row, since nothing above set the
            // code in that case.
            if (_sCodClienteContado == "")
            {
                mbox.msgbox("No se ha definido cliente de contador para la caja actual. Configure el usuario antes de continuar", false);
                this.Close();
            
            }



        }

        /// <summary>
        /// Reloads every till into eRPCAJABindingSource and takes its current row as _datosCaja,
        /// whose caja_almacen feeds the customer price lookup. If there is no current row, the
        /// previous _datosCaja is kept.
        /// </summary>
        private void nuevaCaja_CambioDatosCaja(object sender, EventArgs e)
        {
            CajaDS datoscaja = new CajaDS();
            CajaCN.ObtenerTodasCajas(datoscaja);
            this.eRPCAJABindingSource.DataSource = datoscaja;
            if (eRPCAJABindingSource.Current != null)
            {
                _datosCaja = (CajaDS.ERP_CAJARow)((DataRowView)eRPCAJABindingSource.Current).Row;
            }
        }
        #endregion

        /// <summary>
        /// Sets what the given cashier may change. Everything is first enabled and is then locked
        /// only when the code exists both as an employee and as a dependiente whose ModTarifaTactil
        /// is false or null.
        /// </summary>
        private void Permisos(string cajero)
        {
            // Enabling first prevents a lock applied for an earlier cashier from carrying over to
            // this one.
            this.radioButton1.Enabled = true;
            this.radioButton2.Enabled = true;
            this.radioButton3.Enabled = true;
            this.radioButton4.Enabled = true;
            this.radioButton5.Enabled = true;
            this.radioButton6.Enabled = true;
            this.radioButton7.Enabled = true;
            this.colAlbCliLineaPorcDto.OptionsColumn.AllowEdit = true;
            this.colAlbCliLineaPrecioIva.OptionsColumn.AllowEdit = true;

            var empleado = new BusinessObjects.ErpObrMaestroEmpleados();
            empleado.Query.Where(empleado.Query.Codigo.Equal(cajero));
            // A code with no employee record, or with no dependiente record, leaves every control
            // enabled.
            if (empleado.Query.Load())
            {
                var dependiente = new BusinessObjects.ErpDependientes();
                dependiente.Query.Where(dependiente.Query.Codigo.Equal(cajero));
                if (dependiente.Query.Load())
                {
                    // GetValueOrDefault treats a null flag as false, so a missing value locks the
                    // controls.
                    if (dependiente.ModTarifaTactil.GetValueOrDefault() == false)
                    {
                        // radioButton7 is not in this list and stays enabled for every cashier.
                        this.radioButton1.Enabled = false;
                        this.radioButton2.Enabled = false;
                        this.radioButton3.Enabled = false;
                        this.radioButton4.Enabled = false;
                        this.radioButton5.Enabled = false;
                        this.radioButton6.Enabled = false;
                        this.colAlbCliLineaPorcDto.OptionsColumn.AllowEdit = false;
                        this.colAlbCliLineaPrecioIva.OptionsColumn.AllowEdit = false;
                    }

                }

                 
            }
        }
    }
}
