/*
 * Drives the product form's price, margin, barcode and save logic. Validated handlers for margin
 * boxes 4–6 and PVP box 6 recompute the linked prices from the purchase price and VAT rate. They
 * do this directly when regla is 0 and the keep-margin box is clear; otherwise they commit the
 * bound row and hand it to Actualiza_Precio_Segun_Reglas. The margin TextChanged handlers raise
 * per-box flags, and each margin box's Validated handler recalculates only when its own flag is
 * set. guarda_todo checks a new product against configuration-dependent rules, fills defaults,
 * rewrites its packaging links, saves the dataset and reloads the form in edit mode; Recarga and
 * bAnterior_Click reuse the same reload and save paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ControlFormulario;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using BusinessObjects;

namespace galriVik.Productos
{
    /// <summary>
    /// Datos de un nuevo producto, y nuevo producto en modo edición
    /// </summary>
    public partial class frmNuevoProducto : FormBase
    {

        /// <summary>
        /// Cálculo del precio de venta en función del PVP, margen y precio compra
        /// </summary>
        private void producto_precioVenta6TextBox_Validated(object sender, EventArgs e)
        {
            // Each value starts at zero, so a failed TryParse below leaves 0 rather than stale
            // data. margenvsInIva is never assigned afterwards, so it is the 0 written to the
            // margin box whenever a divisor is zero.
            decimal pvp = (decimal)0.0;
            decimal iva = (decimal)0.0;
            decimal preciovSinIva = (decimal)0.0;
            decimal margenvsInIva = (decimal)0.0;
            // Currency style accepts the currency symbol and grouping written by the C format
            // strings used across this form, so formatted box text can be read back as a number.
            decimal.TryParse(producto_precioVenta6TextBox.Text, System.Globalization.NumberStyles.Currency, null, out pvp);
            decimal.TryParse(producto_porcIvaVentaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out iva);
            // Strips VAT from the PVP and rounds to EmpresaData.DECIMALES places, halves away from
            // zero: PVP 121 with 21 % VAT gives 121 / 1.21 = 100.
            preciovSinIva = decimal.Round(pvp / (1 + iva / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            producto_precioVenta6SinIvaTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", preciovSinIva);
            decimal precio_compra = (decimal)0.0;
            decimal.TryParse(producto_PrecioCompraSinIvaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out precio_compra);
            // Commits the bound edit so the row holds the values typed so far before the margin is
            // derived or the rules routine reads the row.
            eRP_PRODUCTOBindingSource.EndEdit();
            //Calcular en caso de regla 0
            if (regla == 0 && !checkBoxNoTocarMargen.Checked)
            {
                // A null company setting is handled exactly like false: the margin is measured
                // against the net selling price rather than against the purchase price.
                if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                {
                    // Margin over selling price: net 100 and purchase 60 give (100 - 60) / 100 *
                    // 100 = 40. A zero net price would divide by zero, so 0 is written instead.
                    if (preciovSinIva != (decimal)0)
                        producto_margenVenta6TextBox.Text = string.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (preciovSinIva - precio_compra) / preciovSinIva * 100);
                    else
                        producto_margenVenta6TextBox.Text = string.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenvsInIva);
                }
                else
                {
                    if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                    {
                        if (preciovSinIva != (decimal)0)
                            producto_margenVenta6TextBox.Text = string.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (preciovSinIva - precio_compra) / preciovSinIva * 100);
                        else
                            producto_margenVenta6TextBox.Text = string.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenvsInIva);
                    }
                    else
                    {
                        // Markup over purchase price: net 100 and purchase 60 give (100 - 60) / 60
                        // * 100 = 66.67 with two decimals. A zero purchase price writes 0 instead.
                        if (precio_compra != 0)
                            producto_margenVenta6TextBox.Text = string.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", (preciovSinIva - precio_compra) / precio_compra * 100);
                        else
                            producto_margenVenta6TextBox.Text = string.Format("{0:N" + EmpresaData.DECIMALES.ToString() + "}", margenvsInIva);
                    }
                }
                // Commits again so the margin text just written reaches the bound row.
                eRP_PRODUCTOBindingSource.EndEdit();
            }
            else
            {
                eRP_PRODUCTOBindingSource.EndEdit();
                // The current binding item is a DataRowView over the typed product table, so its
                // Row can be cast to the strongly typed product row.
                ProductosDS.ERP_PRODUCTORow productosRow = (ProductosDS.ERP_PRODUCTORow)((System.Data.DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                // For any rule other than 0, or when checkBoxNoTocarMargen locks the margin, the
                // recomputation is left to Actualiza_Precio_Segun_Reglas, which gets the row, the
                // rule and the lock state.
                Actualiza_Precio_Segun_Reglas(productosRow, regla, checkBoxNoTocarMargen.Checked, false);
            }
        }

        /// <summary>
        /// Cálculo del PVP en función del precio de venta y el margen
        /// </summary>
         private void producto_margenVenta4TextBox_Validated(object sender, EventArgs e)
        {
            // Recalculates only after producto_margenVenta4TextBox_TextChanged has raised the
            // flag, so leaving the box without typing does not rewrite prices. An empty box does
            // nothing either.
            if (_bCambioMargen4)
            {
                if (producto_margenVenta4TextBox.Text != "")
                {
                    //Calcular en caso de regla 0
                    if (regla == 0 && !checkBoxNoTocarMargen.Checked)
                    {
                        // Unlike the TryParse calls elsewhere, Parse raises an exception for text
                        // that isn't a number. The percentage then becomes a factor: 1 - m/100 in
                        // margin mode, or 1 + m/100 in markup mode.
                        decimal margen_venta = decimal.Parse(producto_margenVenta4TextBox.Text, System.Globalization.NumberStyles.Currency);
                        if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                            margen_venta = 1 - margen_venta / 100;
                        else
                        {
                            if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                margen_venta = 1 - margen_venta / 100;
                            else
                                margen_venta = 1 + margen_venta / 100;
                        }
                        // An empty purchase-price box counts as 0, which makes the computed net
                        // price 0 as well.
                        decimal precio;
                        if (producto_PrecioCompraSinIvaTextBox.Text != "")
                            precio = decimal.Parse(producto_PrecioCompraSinIvaTextBox.Text, System.Globalization.NumberStyles.Currency);
                        else
                            precio = (decimal)0.0;

                        // Margin mode divides: purchase 60 with margin 40 gives 60 / 0.6 = 100.
                        // Markup mode multiplies: purchase 60 with markup 40 gives 60 * 1.4 = 84.
                        if (margen_venta != 0)
                        {
                            if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                                producto_precioVenta4SinIvaTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", precio / margen_venta);
                            else
                            {
                                if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                    producto_precioVenta4SinIvaTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", precio / margen_venta);
                                else
                                    producto_precioVenta4SinIvaTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", precio * margen_venta);
                            }
                        }
                        else
                        {
                            // A zero factor comes from a 100 % margin or a -100 % markup. Only
                            // markup mode writes a value here (purchase * 0 = 0). In margin mode
                            // the net-price box keeps its previous text, and the PVP below is
                            // recomputed from that text.
                            if (!empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull() && empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                producto_precioVenta4SinIvaTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", precio * margen_venta);
                        }
                             
                        decimal precio_venta;
                        decimal iva;
                        // The net price is read back from the box just formatted, so the PVP uses
                        // the rounded, displayed value. A failed parse yields 0.
                        decimal.TryParse(producto_precioVenta4SinIvaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out precio_venta);
                        decimal.TryParse(producto_porcIvaVentaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out iva);
                        // Adds VAT back on: net 100 with 21 % gives a PVP of 121.
                        producto_precioVenta4TextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", precio_venta * (1 + iva / 100));
                        // Clears any message the error provider shows against the first price box.
                        errorProvider1.SetError(producto_precioVenta1TextBox, "");
                        // Commits the new net price and PVP texts to the bound row.
                        eRP_PRODUCTOBindingSource.EndEdit();
                    }
                    else
                    {
                        eRP_PRODUCTOBindingSource.EndEdit();
                        ProductosDS.ERP_PRODUCTORow productosRow = (ProductosDS.ERP_PRODUCTORow)((System.Data.DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                        // Same delegation as in the PVP handler, used when the rule isn't 0 or the
                        // margin is locked.
                        Actualiza_Precio_Segun_Reglas(productosRow, regla, checkBoxNoTocarMargen.Checked, false);
                    }
                }
            }
        }
        /// <summary>
        /// Marks margin 4 as edited so the next Validated event on that box recalculates prices.
        /// </summary>
        private void producto_margenVenta4TextBox_TextChanged(object sender, EventArgs e)
        {
            _bCambioMargen4 = true;
        }

        /// <summary>
        /// Marks margin 5 as edited; producto_margenVenta5TextBox_Validated checks this flag.
        /// </summary>
        private void producto_margenVenta5TextBox_TextChanged(object sender, EventArgs e)
        {
            _bCambioMargen5 = true;
        }

        /// <summary>
        /// Marks margin 6 as edited; producto_margenVenta6TextBox_Validated checks this flag.
        /// </summary>
        private void producto_margenVenta6TextBox_TextChanged(object sender, EventArgs e)
        {
            _bCambioMargen6 = true;
        }

        /// <summary>
        /// Same steps as the margin 4 handler, applied to level 5 and gated by _bCambioMargen5. In
        /// markup mode, purchase 80 with markup 25 gives a net of 100, and 10 % VAT then gives 110.
        /// </summary>
        private void producto_margenVenta5TextBox_Validated(object sender, EventArgs e)
        {
            if (_bCambioMargen5)
            {
                if (producto_margenVenta5TextBox.Text != "")
                {
                    //Calcular en caso de regla 0
                    if (regla == 0 && !checkBoxNoTocarMargen.Checked)
                    {
                        decimal margen_venta = decimal.Parse(producto_margenVenta5TextBox.Text, System.Globalization.NumberStyles.Currency);
                        if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                            margen_venta = 1 - margen_venta / 100;
                        else
                        {
                            if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                margen_venta = 1 - margen_venta / 100;
                            else
                                margen_venta =  1 + margen_venta / 100;
                        }
                        decimal precio;
                        if (producto_PrecioCompraSinIvaTextBox.Text != "")
                            precio = decimal.Parse(producto_PrecioCompraSinIvaTextBox.Text, System.Globalization.NumberStyles.Currency);
                        else
                            precio = (decimal)0.0;

                        // The zero-factor rule matches level 4: margin mode skips the net-price
                        // write, while markup mode writes 0.
                        if (margen_venta != 0)
                        {
                            if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                                producto_precioVenta5SinIvaTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", precio / margen_venta);
                            else
                            {
                                if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                    producto_precioVenta5SinIvaTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", precio / margen_venta);
                                else
                                    producto_precioVenta5SinIvaTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", precio * margen_venta);
                            }
                        }
                        else
                        {
                            if (!empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull() && empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                producto_precioVenta5SinIvaTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", precio * margen_venta);
                        }
                        decimal precio_venta;
                        decimal iva;
                        decimal.TryParse(producto_precioVenta5SinIvaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out precio_venta);
                        decimal.TryParse(producto_porcIvaVentaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out iva);
                        // The level 5 PVP is built from the displayed level 5 net price and the
                        // shared VAT percentage box.
                        producto_precioVenta5TextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", precio_venta * (1 + iva / 100));
                        errorProvider1.SetError(producto_precioVenta1TextBox, "");
                        eRP_PRODUCTOBindingSource.EndEdit();
                    }
                    else
                    {
                        eRP_PRODUCTOBindingSource.EndEdit();
                        ProductosDS.ERP_PRODUCTORow productosRow = (ProductosDS.ERP_PRODUCTORow)((System.Data.DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                        // Level 5 under any other rule or a locked margin goes to
                        // Actualiza_Precio_Segun_Reglas.
                        Actualiza_Precio_Segun_Reglas(productosRow, regla, checkBoxNoTocarMargen.Checked, false);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps for level 6, gated by _bCambioMargen6. In margin mode, purchase 80 with
        /// margin 20 gives 80 / 0.8 = 100.
        /// </summary>
        private void producto_margenVenta6TextBox_Validated(object sender, EventArgs e)
        {
            if (_bCambioMargen6)
            {
                if (producto_margenVenta6TextBox.Text != "")
                {
                    //Calcular en caso de regla 0
                    if (regla == 0 && !checkBoxNoTocarMargen.Checked)
                    {
                        decimal margen_venta = decimal.Parse(producto_margenVenta6TextBox.Text, System.Globalization.NumberStyles.Currency);
                        if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                            margen_venta = 1 - margen_venta / 100;
                        else
                        {
                            if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                margen_venta = 1 - margen_venta / 100;
                            else
                                margen_venta =  1 + margen_venta / 100;
                        }
                        decimal precio;
                        if (producto_PrecioCompraSinIvaTextBox.Text != "")
                            precio = decimal.Parse(producto_PrecioCompraSinIvaTextBox.Text, System.Globalization.NumberStyles.Currency);
                        else
                            precio = (decimal)0.0;

                        if (margen_venta != 0)
                        {
                            if (empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull())
                                producto_precioVenta6SinIvaTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", precio / margen_venta);
                            else
                            {
                                if (!empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                    producto_precioVenta6SinIvaTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", precio / margen_venta);
                                else
                                    producto_precioVenta6SinIvaTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", precio * margen_venta);
                            }
                        }
                        else
                        {
                            if (!empDS.ERP_EMPRESAS[0].Isempresa_ganancia_seguncompraNull() && empDS.ERP_EMPRESAS[0].empresa_ganancia_seguncompra)
                                producto_precioVenta6SinIvaTextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", precio * margen_venta);
                        }
                        decimal precio_venta;
                        decimal iva;
                        decimal.TryParse(producto_precioVenta6SinIvaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out precio_venta);
                        decimal.TryParse(producto_porcIvaVentaTextBox.Text, System.Globalization.NumberStyles.Currency, null, out iva);
                        // Writing the level 6 PVP here produces the value that
                        // producto_precioVenta6TextBox_Validated would turn back into a net price
                        // and margin.
                        producto_precioVenta6TextBox.Text = string.Format("{0:C" + EmpresaData.DECIMALES.ToString() + "}", precio_venta * (1 + iva / 100));
                        errorProvider1.SetError(producto_precioVenta1TextBox, "");
                        eRP_PRODUCTOBindingSource.EndEdit();
                    }
                    else
                    {
                        eRP_PRODUCTOBindingSource.EndEdit();
                        ProductosDS.ERP_PRODUCTORow productosRow = (ProductosDS.ERP_PRODUCTORow)((System.Data.DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                        Actualiza_Precio_Segun_Reglas(productosRow, regla, checkBoxNoTocarMargen.Checked, false);
                    }
                }
            }
        }

 
        /// <summary>
        /// A barcode is generated only when the barcode box is blank or whitespace, so an existing
        /// code is never overwritten.
        /// </summary>
        private void bCB_Click(object sender, EventArgs e)
        {
            if (producto_codigoBarrasTextBox.Text.Trim() == "")
            {
                Ean13 eanreal = new Ean13();
                // The product code is left-padded with '0' to 11 characters before going to
                // DameEan13: code 123 becomes 00000000123, and a longer code is not shortened.
                string limag = eanreal.DameEan13("", 
  producto_codigoTextBox.Text.PadLeft(11,char.Parse ("0")));

                // If ProductoCN.ExisteCodigoBarras already knows the generated code, the user is
                // told and the box stays empty.
                if (ProductoCN.ExisteCodigoBarras(limag))
                {
                    MessageBox.Show("El código de barras generado ya existe");
                }
                else
                {
                    producto_codigoBarrasTextBox.Text = limag;
                }           
            }
        }

        private void bindingNavigatorMoveNextItem_Click(object sender, EventArgs e)
        {

        }

        private void bindingNavigatorMovePreviousItem_Click(object sender, EventArgs e)
        {

        }      
 
        /// <summary>
        /// Returns an empty string unless the input is exactly 12 digits. Otherwise it builds a
        /// string of letters and markers from those digits plus a computed check digit.
        /// </summary>
        public string EAN13B(string value)
        {
            //Make sure value is 12 digit and only digit
            if (System.Text.RegularExpressions.Regex.IsMatch(value, @"^\d{12}$"))
            {
                //code A->set A, code B -> set B, code C -> set C
                int[,] G = new int[10, 6] { { 0, 0, 0, 0, 0, 0 }, { 0, 0, 1, 0, 1, 1 }, { 0, 0, 1, 1, 0, 1 }, { 0, 0, 1, 1, 1, 0 }, { 0, 1, 0, 0, 1, 1 }, { 0, 1, 1, 0, 0, 1 }, { 0, 1, 1, 1, 0, 0 }, { 0, 1, 0, 1, 0, 1 }, { 0, 1, 0, 1, 1, 0 }, { 0, 1, 1, 0, 1, 0 } };
                //number 0 - 9, A - J, j- t.
                string barcode = value.Substring(0, 1);
                // The first digit is written as itself, selects the row of G used for the next six
                // digits, and is the first checksum term, with weight 1.
                int frst = Convert.ToInt32(barcode); //get first number
                int chksum = frst;
                int cur = 0;
                for (int i = 1; i <= 6; ++i)
                {
                    cur = Convert.ToInt32(value.Substring(i, 1)); //get the number in the index
                    // Digits at odd positions weigh 3 and those at even positions weigh 1,
                    // following the EAN-13 checksum rule.
                    chksum += cur * ((i % 2 == 0) ? 1 : 3);
                    // Each of digits 2–7 becomes 'A' + digit, shifted 10 letters when G[first
                    // digit, position] is 1. For 123456789012, row 1 turns 2, 3, 4, 5, 6, 7 into
                    // C, D, O, F, Q, R.
                    char c = Convert.ToChar(65 + cur + (G[frst, i - 1] * 10));
                    barcode += c.ToString();
                }

                // A '*' separates the six coded left-hand digits from the remaining ones.
                barcode += "*";

                for (int i = 7; i < 12; ++i)
                {
                    cur = Convert.ToInt32(value.Substring(i, 1));
                    chksum += cur * ((i % 2 == 0) ? 1 : 3);
                    // Digits 8–12 become lower-case 'a' + digit with no shift: 8, 9, 0, 1, 2 give
                    // i, j, a, b, c.
                    char c = Convert.ToChar(97 + cur);
                    barcode += c.ToString();
                }

                // The check digit is what raises the weighted sum to a multiple of 10. For
                // 123456789012 the sum is 92, so the check digit is 8 and the result is
                // 1CDOFQR*ijabci+.
                cur = (10 - (chksum % 10)) % 10;
                char d = Convert.ToChar(97 + cur);
              barcode += d.ToString(); ;
                // A closing '+' ends the string.
                barcode += "+";
                return barcode;
            }
            else
            {
                // Input with letters, spaces or any length other than 12 yields an empty result
                // rather than an exception.
                return "";
            }
        }

        /// <summary>
        /// Recarga pantalla con un producto
        /// </summary>
        private void Recarga(string codigo)
        {
            // Loads the product with the given code into a fresh dataset only to find its id. If
            // no product matches, the form stays as it is.
            ProductosDS ds = new ProductosDS();
            ProductoCN.CargarProductoCodigo(ds, codigo);
            if (ds.ERP_PRODUCTO.Count > 0)
            {
                // The list is cleared and the id set before the Load handler reruns, so the form
                // is rebuilt around the found product. The position handler then refreshes the
                // controls bound to the current row.
                listaprod.Clear();
                m_iProductoId = ds.ERP_PRODUCTO[0].producto_id;
                frmNuevoProducto_Load(this, new EventArgs());
                eRP_PRODUCTOBindingSource_PositionChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Guarda los datos del produto en pantalla modo edición
        /// </summary>
        private bool guarda_todo()
        {
            try
            {
                // Only a product in new mode is checked and saved; in any other mode nothing is
                // done and true is returned.
                if (modo_nuevo)
                {
                    // Validate pushes the focused control's pending edit into its binding before
                    // the checks read the boxes.
                    Cursor = Cursors.WaitCursor;
                    Validate();
                    // With multison.cfg present, index 3 of comboBoxtipo is treated as no type
                    // chosen, and the save is blocked.
                    if (Existe_cfg("multison.cfg"))
                    {
                        if (comboBoxtipo.SelectedIndex == 3)
                        {
                            MessageBox.Show("Seleccione tipo de artículo");
                            Cursor = Cursors.Default;
                            return false;
                        }
                    }

                    // With retal.cfg or tintoreria.cfg and the retal field enabled, the piece size
                    // must be above 0 and a retal code must be given. Non-numeric size text raises
                    // an exception that ends in the outer catch.
                    if (Existe_cfg("retal.cfg") || Existe_cfg("tintoreria.cfg"))
                    {
                        if (editretal.Enabled)
                        {
                            if (System.Convert.ToDecimal(editpieza.Text.Trim()) <= 0)
                            {
                                MessageBox.Show("La dimensión del producto no puede ser 0 o inferior");
                                Cursor = Cursors.Default;
                                return false;
                            }
                            else if (editretal.Text.Trim() == "")
                            {
                                MessageBox.Show("No seleccionado Código Retal");
                                Cursor = Cursors.Default;
                                return false;
                            }

                        }
                    }

                    // With madera.cfg, a machined product must use stock type Z.
                    if (Existe_cfg("madera.cfg"))
                    {
                        if (checkBoxmecanizado.Checked)
                        {
                            if (producto_codTipoTextBox.Text.ToUpper() != "Z")
                            {
                                mbox.msgbox("El Control de Stock para un artículo mecanizado tiene que ser Inmaterial, (Z) ", false);
                                Cursor = Cursors.Default;
                                return false;

                            }
                        }

                        // When a measure code is set, its detail rows are counted to learn how
                        // many dimensions it has. Counts of 3 and 2 are checked, and any other
                        // count passes.
                        if (editmedidamadera.Text.Trim() != "")
                        {
                            int num = 0;

                            ErpUnidadMedida medida = new ErpUnidadMedida(); // use the typesafe object so we get IntelliSense

                            medida.Query.Where(medida.Query.MedidaCodigo == editmedidamadera.Text.Trim());
                            medida.Query.Load();
                            ErpMedidaDetalleCollection medidadetalle = new ErpMedidaDetalleCollection();
                            // GetValueOrDefault gives 0 when no measure matched the code, so the
                            // detail query then looks for measure id 0.
                            medidadetalle.Query.Where(medidadetalle.Query.MedidadetalleMedidafk == medida.MedidaId.GetValueOrDefault());
                            if (medidadetalle.Query.Load())
                            {
                                num = medidadetalle.Count;
                            }

                            // Exactly one of the three fixed sizes must be 0 to mark the variable
                            // dimension: 200, 0, 50 passes, while 200, 0, 0 or 200, 80, 50 is
                            // rejected. Non-numeric text lands in the catch with the same message.
                            if (num == 3)
                            {
                                try
                                {
                                    decimal varfija3 = System.Convert.ToDecimal(editfija3.Text);
                                    decimal varfija2 = System.Convert.ToDecimal(editfija2.Text);
                                    decimal varfija1 = System.Convert.ToDecimal(editfija1.Text);
                                    bool sale = false;
                                    if (varfija1 != 0 && varfija2 != 0 && varfija3 == 0)
                                    { sale = true; }
                                    else
                                    {
                                        if (varfija1 == 0 && varfija2 != 0 && varfija3 != 0)
                                        { sale = true; }
                                        else
                                        {
                                            if (varfija1 != 0 && varfija2 == 0 && varfija3 != 0)
                                            { sale = true; }

                                        }
                                    }
                                    if (!sale)
                                    {
                                        MessageBox.Show("Medidas Fijas Incorrectas, debe dejar solo una unidad de medida a 0 para definir la medida variable del producto");
                                        Cursor = Cursors.Default;
                                        return false;
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("Medidas Fijas Incorrectas, debe dejar solo una unidad de medida a 0 para definir la medida variable del producto");
                                    Cursor = Cursors.Default;
                                    return false;
                                }

                            }
                            else
                            {
                                // With two dimensions, exactly one fixed size must be 0: 0 and 50
                                // pass, while 0 and 0 or 30 and 50 do not.
                                if (num == 2)
                                {
                                    try
                                    {
                                        decimal varfija2 = System.Convert.ToDecimal(editfija2.Text);
                                        decimal varfija1 = System.Convert.ToDecimal(editfija1.Text);
                                        bool sale = false;
                                        if (varfija1 != 0 && varfija2 == 0)
                                        { sale = true; }
                                        else
                                        {
                                            if (varfija1 == 0 && varfija2 != 0)
                                            { sale = true; }

                                        }
                                        if (!sale)
                                        {
                                            MessageBox.Show("Medidas Fijas Incorrectas, debe dejar solo una unidad de medida a 0 para definir la medida variable del producto");
                                            Cursor = Cursors.Default;
                                            return false;
                                        }
                                    }
                                    catch
                                    {
                                        MessageBox.Show("Medidas Fijas Incorrectas, debe dejar solo una unidad de medida a 0 para definir la medida variable del producto");
                                        Cursor = Cursors.Default;
                                        return false;
                                    }


                                }
                            }

                            //Bloquear que el producto tenga lote
                            producto_loteCheckBox.Checked = false;
                            //Bloquear series
                            producto_controlaSerieCheckBox.Checked = false;
                            // A product with a measure also loses component breakdown, alongside
                            // lots and series, before it is saved.
                            chkdesglose_comp.Checked = false;


                        }
                    }

                    // For manufacturing, a machined product must be stock type Z and must not
                    // carry a cut measure.
                    if (manufactura)
                    {
                        if (checkBoxmecanizado.Checked)
                        {
                            if (producto_codTipoTextBox.Text.ToUpper() != "Z")
                            {
                                mbox.msgbox("El Control de Stock para un artículo manufactura tiene que ser Inmaterial, (Z) ", false);
                                Cursor = Cursors.Default;
                                return false;
                            }
                            if (editmedidacorte.Text.Trim() != "")
                            {
                                mbox.msgbox("El Producto tiene configuradas Medidas, imposible aplicar tipo ManuFactura, Desconfigura la medida del producto", false);
                                Cursor = Cursors.Default;
                                return false;
                            }
                        }
                    }

                    // The row is taken after all the checks above. Its code at this point is kept
                    // in codigomomento so the product can be reloaded after saving.
                    ProductosDS.ERP_PRODUCTORow productosRow = (ProductosDS.ERP_PRODUCTORow)((System.Data.DataRowView)eRP_PRODUCTOBindingSource.Current).Row;
                    string codigomomento = productosRow.producto_codigo;
                    string articulo;
                    // Existe_Articulo fills tipoBarras by reference with how the match was found;
                    // the barcode check below reuses the same variable.
                    int tipoBarras = -1;
                    if (!productosRow.Isproducto_refproveedorNull())
                    {
                        if (productosRow.producto_refproveedor.Trim() != "")
                        {
                            articulo = TiendaNegocio.ProductoCN.Existe_Articulo(productosRow.producto_refproveedor.Trim(), ref tipoBarras);

                            // A match on the product's own code is not a conflict. For types 1–3
                            // the user may confirm and continue; any other type leaves resu as
                            // Yes, so saving goes on without asking.
                            if ((articulo != "") && (articulo != productosRow.producto_codigo.Trim()))
                            {
                                DialogResult resu = DialogResult.Yes;
                                switch (tipoBarras)
                                {
                                    case 1:
                                        resu = mbox.msgbox("La referencia de proveedor introducida está asignada como código de barras al artículo :" + articulo +
                                             " ,¿Desea Continuar de todas formas?", "Datos Producto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
                                        break;
                                    case 2:
                                        resu = mbox.msgbox("La referencia de proveedor introducida está asignada como ref. de proveedor al artículo :" + articulo +
                                            " ,¿Desea Continuar de todas formas?", "Datos Producto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
                                        break;
                                    case 3:
                                        resu = mbox.msgbox("La referencia de proveedor introducida está asignada como código de barras múltiple al artículo :" + articulo +
                                            " ,¿Desea Continuar de todas formas?", "Datos Producto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
                                        break;
                                }
                                if (resu != DialogResult.Yes)
                                {
                                    MessageBox.Show("Guardar datos del artículo cancelado");
                                    Cursor = Cursors.Default;
                                    return false;
                                }

                            }
                        }
                    }
                    // The barcode gets the same duplicate check and confirmation as the supplier
                    // reference.
                    if (!productosRow.Isproducto_codigoBarrasNull())
                    {
                        if (productosRow.producto_codigoBarras.Trim() != "")
                        {
                            articulo = TiendaNegocio.ProductoCN.Existe_Articulo(productosRow.producto_codigoBarras.Trim(), ref tipoBarras);

                            if ((articulo != "") && (articulo != productosRow.producto_codigo.Trim()))
                            {
                                DialogResult resu = DialogResult.Yes;
                                switch (tipoBarras)
                                {
                                    case 1:
                                        resu = mbox.msgbox("El código de barras introducido está asignada como código de barras al artículo :" + articulo +
                                             " ,¿Desea Continuar de todas formas?", "Datos Producto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
                                        break;
                                    case 2:
                                        resu = mbox.msgbox("El código de barras introducido está asignada como ref. de proveedor al artículo :" + articulo +
                                            " ,¿Desea Continuar de todas formas?", "Datos Producto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
                                        break;
                                    case 3:
                                        resu = mbox.msgbox("El código de barras introducido está asignada como código de barras múltiple al artículo :" + articulo +
                                            " ,¿Desea Continuar de todas formas?", "Datos Producto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
                                        break;
                                }
                                if (resu != DialogResult.Yes)
                                {
                                    MessageBox.Show("Guardar datos del artículo cancelado");
                                    Cursor = Cursors.Default;
                                    return false;
                                }

                            }
                        }
                    }
                    // The empty-code check comes before the packaging rows are rewritten, because
                    // those rows are selected by this code.
                    if (productosRow.producto_codigo.Trim().Length == 0)
                    {
                        mbox.msgbox("El campo código de producto no puede estar vacío", false);
                        Cursor = Cursors.Default;
                        return false;
                    }

                    // Missing fields get defaults: stock type M, section 2, creation time now, and
                    // a single-space barcode.
                    if (productosRow.Isproducto_codTipoNull())
                        productosRow.producto_codTipo = "M";

                    if (productosRow.Isproducto_seccionNull())
                        productosRow.producto_seccion = 2;

                    if (productosRow.Isproducto_fCreacionNull())
                        productosRow.producto_fCreacion = DateTime.Now;

                    if (productosRow.Isproducto_codigoBarrasNull())
                        productosRow.producto_codigoBarras = " ";

                    // When a related product code is given, its unit count must be non-zero.
                    // decimal.Parse raises an exception for blank or non-numeric text, which goes
                    // to the outer catch.
                    if (tCodProdRelacion.Text != "")
                    {
                        if (decimal.Parse(tUnidadesRelacion.Text) == (decimal)0)
                        {
                            mbox.msgbox("Debe indicar el número de unidades de relación", false);
                            Cursor = Cursors.Default;
                            tUnidadesRelacion.Focus();
                            return false;
                        }
                    }
                    // Commits the bound edits before the packaging links and the dataset are
                    // saved.
                    eRP_PRODUCTOBindingSource.EndEdit();

                    //Comprobamos los embalajes seleccionado
                    BusinessObjects.ErpProductoEmbalajeCollection productosembalajeDelete =
                        new BusinessObjects.ErpProductoEmbalajeCollection();
                    // Every existing packaging link for this product code is loaded, marked
                    // deleted and saved, so the list's checked items fully replace them.
                    productosembalajeDelete.Query.Where(
                    productosembalajeDelete.Query.ProductoembalajeCodigoproducto ==
                    productosRow.producto_codigo);
                    productosembalajeDelete.Query.Load();

                    productosembalajeDelete.MarkAllAsDeleted();
                    productosembalajeDelete.Save();

                    // Each checked item's Key is parsed as a packaging id and added to the same
                    // collection; SaveAndDiscard then writes the new links.
                    foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in listaEmbalajes.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            BusinessObjects.ErpProductoEmbalaje nuevoEmbalaje = productosembalajeDelete.AddNew();
                            nuevoEmbalaje.ProductoembalajeCodigoembalaje = int.Parse(item.Key);
                            nuevoEmbalaje.ProductoembalajeCodigoproducto = productosRow.producto_codigo;
                        }
                    }
                    productosembalajeDelete.SaveAndDiscard();
                    // The modification stamp is stored as text taken from the current time.
                    productosRow.producto_FechaMod = System.DateTime.Now.ToString();

                    // Null margins 1–6 become 0 and a null expiry flag becomes false, so the saved
                    // row carries no nulls in these fields.
                    if (productosRow.Isproducto_margenVenta1Null())
                        productosRow.producto_margenVenta1 = (decimal)0.0;
                    if (productosRow.Isproducto_margenVenta2Null())
                        productosRow.producto_margenVenta2 = (decimal)0.0;
                    if (productosRow.Isproducto_margenVenta3Null())
                        productosRow.producto_margenVenta3 = (decimal)0.0;
                    if (productosRow.Isproducto_margenVenta4Null())
                        productosRow.producto_margenVenta4 = (decimal)0.0;
                    if (productosRow.Isproducto_margenVenta5Null())
                        productosRow.producto_margenVenta5 = (decimal)0.0;
                    if (productosRow.Isproducto_margenVenta6Null())
                        productosRow.producto_margenVenta6 = (decimal)0.0;
                    //caducidad del producto
                    if (productosRow.Isproducto_caducaNull())
                        productosRow.producto_caduca = (bool)false;

                    productosRow.EndEdit();

                    //Ya está listo para salvar
                    TiendaNegocio.ProductoCN.ActualizarDatos(productosDS);
                    // For a new product, the id is read from the row once ActualizarDatos has run.
                    // Parent products and the business fields are then updated with this code and
                    // id.
                    if (m_iProductoId == 0)
                        m_iProductoId = productosRow.producto_id;

                    //tocamos los productos padre
                    BusinessObjects.ErpProductoCollection.tocarProductoPadre(productosRow.producto_codigo);

                    //Insertar los posibles cambios del producto
                    actualiza_campos_Bussines(productosRow.producto_id);
                    // Clearing the change flag stops bAnterior_Click from asking to save the same
                    // data again.
                    _bCambioProducto = false;
                    Cursor = Cursors.Default;

                    //Modo edición
                    //Recargarmos el producto
                    ProductosDS ds = new ProductosDS();
                    // The product is reloaded by the code captured earlier. If it is found,
                    // modo_nuevo is set to false before the Load handler reruns, so the form comes
                    // back in edit mode.
                    TiendaNegocio.ProductoCN.CargarProductoCodigo(ds, codigomomento);
                    if (ds.ERP_PRODUCTO.Count > 0)
                    {
                        listaprod.Clear();
                        m_iProductoId = ds.ERP_PRODUCTO[0].producto_id;
                        modo_nuevo = false;
                        frmNuevoProducto_Load(this, new EventArgs());
                        eRP_PRODUCTOBindingSource_PositionChanged(this, new EventArgs());
                    }



                }
            }
            catch (Exception ex)
            {
                // The exception text is shown to the user. ProcesaExcepcionCNegocio decides
                // whether the exception is rethrown; otherwise false is returned.
                MessageBox.Show("Error al guardar producto, se enviará un email con el detalle del error" + ex.ToString());
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(ex)) throw;
                return false;
            }
            // Reached after a successful save, or straight away when the form is not in new mode.
            return true;
        }

        /// <summary>
        /// Controla si ha habido cambios y confirma si hay que guardar los cambios
        /// </summary>
        private void bAnterior_Click(object sender, EventArgs e)
        {
            // Commits pending edits first, so the question below is based on the latest typed
            // values.
            eRP_PRODUCTOBindingSource.EndEdit();
            // _bCambioProducto, which guarda_todo clears after a save, decides whether the user is
            // asked anything.
            if (_bCambioProducto)
            {
                //Preguntar si quiere guardar los datos
                if (mbox.msgbox("Los datos del producto cambiaron, ¿Desea confirmar los cambios?", "Datos Producto", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    Validate();
                    // Saving goes through the navigator's save handler, which is called with null
                    // event args.
                    eRP_PRODUCTOBindingNavigatorSaveItem_Click(sender, null);
                }
                else
                {
                    if (eRP_PRODUCTOBindingSource.Current != null)
                    {
                        // Declining discards every pending change in the product table, not only
                        // the current row.
                        productosDS.ERP_PRODUCTO.RejectChanges();
                    }
                }
                // The flag is cleared for either answer, and the move to the previous record
                // happens whatever was chosen.
                _bCambioProducto = false;
            }
            eRP_PRODUCTOBindingSource.MovePrevious();
        }
    }
}
