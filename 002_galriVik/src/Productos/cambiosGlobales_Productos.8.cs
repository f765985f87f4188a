/*
 * Applies bulk edits to every product in the form's collection `col`. `actualiza` changes one
 * product's sale price for the tier chosen in `cmbchangetarifa`, by a fixed amount or a
 * percentage, up or down. It then recomputes that tier's price without VAT from the new price. The
 * two button handlers each confirm with the user, loop over `col`, and persist the changes. One
 * sets the units per box on every product; the other deletes every accessory record linked to each
 * product.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Productos
{
    public partial class cambiosGlobales_Productos : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// The product's price fields are changed in place. `suma` picks increase (true) or
        /// decrease (false), and `cantidad` picks a fixed amount (true) or a percentage (false).
        /// Only the tier matching the combo index is touched, together with its price-without-VAT
        /// partner. The percentage decrease divides by (1 + valor/100) rather than subtracting a
        /// share. Example: price 100 with valor 10 rises to 110, and decreasing 110 by 10 gives
        /// back 100.
        /// </summary>
        private void actualiza(ref ErpProducto producto, bool suma, bool cantidad, decimal valor)
        {
            // Indexes 0 to 5 map to price tiers 1 to 6. Any other index, including -1 when nothing
            // is selected, matches no case and leaves the product unchanged.
            switch (this.cmbchangetarifa.SelectedIndex)
            {
                case 0:
                    if (suma)
                    {
                        if (cantidad)
                        {
                            producto.ProductoPrecioVenta1 = producto.ProductoPrecioVenta1 + valor;
                            // The net price is the gross price divided by (1 + VAT/100). A null
                            // VAT percentage counts as 0, so the net price then equals the gross
                            // price. Example: 121 at 21% gives 100.
                            producto.ProductoPrecioVenta1SinIva = producto.ProductoPrecioVenta1 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                            // This break leaves the whole switch, so the percentage code below
                            // runs only when `cantidad` is false.
                            break;
                        }
                        // Percentage increase: 100 with valor 10 becomes 100 × 1.10 = 110.
                        producto.ProductoPrecioVenta1 = producto.ProductoPrecioVenta1 * (Decimal.One + valor / new Decimal(100));
                        producto.ProductoPrecioVenta1SinIva = producto.ProductoPrecioVenta1 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                        break;
                    }
                    // Reached only when `suma` is false, so both branches below lower the price.
                    if (cantidad)
                    {
                        producto.ProductoPrecioVenta1 = producto.ProductoPrecioVenta1 - valor;
                        producto.ProductoPrecioVenta1SinIva = producto.ProductoPrecioVenta1 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                        break;
                    }
                    // Percentage decrease: 100 with valor 10 becomes 100 / 1.10 ≈ 90.91, not 90.
                    producto.ProductoPrecioVenta1 = producto.ProductoPrecioVenta1 / (Decimal.One + valor / new Decimal(100));
                    producto.ProductoPrecioVenta1SinIva = producto.ProductoPrecioVenta1 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                    break;
                // Cases 1 to 5 repeat case 0 exactly for tiers 2 to 6. A change to the formula has
                // to be made in all six cases to keep the tiers consistent.
                case 1:
                    if (suma)
                    {
                        if (cantidad)
                        {
                            producto.ProductoPrecioVenta2 = producto.ProductoPrecioVenta2 + valor;
                            producto.ProductoPrecioVenta2SinIva = producto.ProductoPrecioVenta2 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                            break;
                        }
                        producto.ProductoPrecioVenta2 = producto.ProductoPrecioVenta2 * (Decimal.One + valor / new Decimal(100));
                        producto.ProductoPrecioVenta2SinIva = producto.ProductoPrecioVenta2 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                        break;
                    }
                    if (cantidad)
                    {
                        producto.ProductoPrecioVenta2 = producto.ProductoPrecioVenta2 - valor;
                        producto.ProductoPrecioVenta2SinIva = producto.ProductoPrecioVenta2 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                        break;
                    }
                    producto.ProductoPrecioVenta2 = producto.ProductoPrecioVenta2 / (Decimal.One + valor / new Decimal(100));
                    producto.ProductoPrecioVenta2SinIva = producto.ProductoPrecioVenta2 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                    break;
                case 2:
                    if (suma)
                    {
                        if (cantidad)
                        {
                            producto.ProductoPrecioVenta3 = producto.ProductoPrecioVenta3 + valor;
                            producto.ProductoPrecioVenta3SinIva = producto.ProductoPrecioVenta3 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                            break;
                        }
                        producto.ProductoPrecioVenta3 = producto.ProductoPrecioVenta3 * (Decimal.One + valor / new Decimal(100));
                        producto.ProductoPrecioVenta3SinIva = producto.ProductoPrecioVenta3 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                        break;
                    }
                    if (cantidad)
                    {
                        producto.ProductoPrecioVenta3 = producto.ProductoPrecioVenta3 - valor;
                        producto.ProductoPrecioVenta3SinIva = producto.ProductoPrecioVenta3 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                        break;
                    }
                    producto.ProductoPrecioVenta3 = producto.ProductoPrecioVenta3 / (Decimal.One + valor / new Decimal(100));
                    producto.ProductoPrecioVenta3SinIva = producto.ProductoPrecioVenta3 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                    break;
                case 3:
                    if (suma)
                    {
                        if (cantidad)
                        {
                            producto.ProductoPrecioVenta4 = producto.ProductoPrecioVenta4 + valor;
                            producto.ProductoPrecioVenta4SinIva = producto.ProductoPrecioVenta4 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                            break;
                        }
                        producto.ProductoPrecioVenta4 = producto.ProductoPrecioVenta4 * (Decimal.One + valor / new Decimal(100));
                        producto.ProductoPrecioVenta4SinIva = producto.ProductoPrecioVenta4 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                        break;
                    }
                    if (cantidad)
                    {
                        producto.ProductoPrecioVenta4 = producto.ProductoPrecioVenta4 - valor;
                        producto.ProductoPrecioVenta4SinIva = producto.ProductoPrecioVenta4 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                        break;
                    }
                    producto.ProductoPrecioVenta4 = producto.ProductoPrecioVenta4 / (Decimal.One + valor / new Decimal(100));
                    producto.ProductoPrecioVenta4SinIva = producto.ProductoPrecioVenta4 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                    break;
                case 4:
                    if (suma)
                    {
                        if (cantidad)
                        {
                            producto.ProductoPrecioVenta5 = producto.ProductoPrecioVenta5 + valor;
                            producto.ProductoPrecioVenta5SinIva = producto.ProductoPrecioVenta5 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                            break;
                        }
                        producto.ProductoPrecioVenta5 = producto.ProductoPrecioVenta5 * (Decimal.One + valor / new Decimal(100));
                        producto.ProductoPrecioVenta5SinIva = producto.ProductoPrecioVenta5 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                        break;
                    }
                    if (cantidad)
                    {
                        producto.ProductoPrecioVenta5 = producto.ProductoPrecioVenta5 - valor;
                        producto.ProductoPrecioVenta5SinIva = producto.ProductoPrecioVenta5 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                        break;
                    }
                    producto.ProductoPrecioVenta5 = producto.ProductoPrecioVenta5 / (Decimal.One + valor / new Decimal(100));
                    producto.ProductoPrecioVenta5SinIva = producto.ProductoPrecioVenta5 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                    break;
                case 5:
                    if (suma)
                    {
                        if (cantidad)
                        {
                            producto.ProductoPrecioVenta6 = producto.ProductoPrecioVenta6 + valor;
                            producto.ProductoPrecioVenta6SinIva = producto.ProductoPrecioVenta6 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                            break;
                        }
                        producto.ProductoPrecioVenta6 = producto.ProductoPrecioVenta6 * (Decimal.One + valor / new Decimal(100));
                        producto.ProductoPrecioVenta6SinIva = producto.ProductoPrecioVenta6 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                        break;
                    }
                    if (cantidad)
                    {
                        producto.ProductoPrecioVenta6 = producto.ProductoPrecioVenta6 - valor;
                        producto.ProductoPrecioVenta6SinIva = producto.ProductoPrecioVenta6 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                        break;
                    }
                    producto.ProductoPrecioVenta6 = producto.ProductoPrecioVenta6 / (Decimal.One + valor / new Decimal(100));
                    producto.ProductoPrecioVenta6SinIva = producto.ProductoPrecioVenta6 / (Decimal.One + producto.ProductoPorcIvaVenta.GetValueOrDefault() / new Decimal(100));
                    break;
            }
        }

        /// <summary>
        /// Sets the same units-per-box value on every product in `col` after the user confirms.
        /// </summary>
        private void simpleButton23_Click(object sender, EventArgs e)
        {
            decimal result = 0;
            try
            {
                // A dot typed by the user is turned into a comma before parsing. This suits a
                // culture whose decimal separator is the comma, so "2.5" is read as 2.5 there.
                result = Decimal.Parse(this.edtuniporcaja.Text.Trim().Replace('.', ','));
            }
            catch
            {
                // Empty or non-numeric text lands here and returns before any product is modified.
                MessageBox.Show("La cantidad introducida es incorrecta");
                return;
            }
            // On Cancel nothing is changed or saved. The closing message below is outside this
            // block and is shown whatever the answer.
            if (MessageBox.Show("Va a modificar las unidades por caja de los productos seleccionados , ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Any previous units-per-box value on each product is overwritten.
                foreach (ErpProducto erpProducto in (IEnumerable<ErpProducto>)this.col)
                    erpProducto.ProductoUndsporcaja = new Decimal?(result);
                // A single Save for the whole collection, made after all products have been
                // edited.
                this.col.Save();
            }
            MessageBox.Show("Proceso Finalizado");
        }

        /// <summary>
        /// Empty paint handler; it draws nothing beyond the control's default painting.
        /// </summary>
        private void groupControl13_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// After confirmation, removes every accessory record whose article id matches a product in
        /// `col`.
        /// </summary>
        private void simpleButton25_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a eliminar TODOS los accesorios relacionados con los productos seleccionados , ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            // One accessory collection is reused for all products. Its query is rebuilt on each
            // pass of the loop.
            ErpProductoAccesoriosCollection accesoriosCollection = new ErpProductoAccesoriosCollection();
            foreach (ErpProducto erpProducto in (IEnumerable<ErpProducto>)this.col)
            {
                // Clears the query built for the previous product, so this pass filters only on
                // the current product's id.
                accesoriosCollection.QueryReset();
                accesoriosCollection.Query.Where(accesoriosCollection.Query.ProdAccesorioIdArticulo.Equal(erpProducto.ProductoId));
                // The delete-and-save steps run only when Load reports true; otherwise the product
                // is skipped.
                if (accesoriosCollection.Query.Load())
                {
                    // Rows are marked for deletion, and the Save below applies the deletion for
                    // this product alone. Each product is saved on its own, so an exception
                    // partway through leaves the earlier products' accessories already deleted.
                    accesoriosCollection.MarkAllAsDeleted();
                    accesoriosCollection.Save();
                }
            }
            // This message is reached only after confirmation, because Cancel returns earlier.
            MessageBox.Show("Proceso Finalizado");
        }
    }
}
