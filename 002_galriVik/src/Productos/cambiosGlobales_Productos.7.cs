/*
 * Applies one bulk price change, entered as an amount or a percentage, to every product held in
 * the form's col collection, then saves them together and can rerun each product's price rule. A
 * click reads and parses the value and asks for confirmation. For each product it then picks one
 * of twelve price fields by cmbchangetarifa's index, computes the new value from that field's
 * current value and hands it to an ErpProducto setter. The rbsuma, rbCantidad and
 * checkEditalmacenarcompra controls choose the direction, the kind of change and which setter
 * family is called. Finally col is reloaded from the database using the codes in the codigos
 * field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;


namespace galriVik.Productos
{
	public partial class cambiosGlobales_Productos : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Runs the whole bulk change in one synchronous pass: parse, confirm, modify in memory,
        /// save, optional rule updates, reload. Nothing reaches the database until the loop over
        /// col has finished, so that order matters. Moving col.Save earlier would store partial
        /// changes, and moving the reload earlier would discard the in-memory edits before they are
        /// saved.
        /// </summary>
        private void simpleButton22_Click(object sender, EventArgs e)
        {
            // Validate makes the form validate the control that currently has focus, so an edit
            // still pending in that control is processed before edtvalor.Text is read.
            this.Validate();
            // Holds the amount or percentage typed by the user. It stays 0 only until the parse
            // succeeds, because a failed parse returns before the value is ever used.
            decimal cantidad = 0;
            try
            {
                // decimal.Parse uses the current culture, so the decimal separator must match the
                // machine's regional settings: on a comma culture "1,5" gives 1.5, while "1.5" may
                // be read as a different number. Empty text, letters or a value beyond decimal's
                // range throw and land in the catch. A negative value parses fine and reverses the
                // direction chosen by rbsuma.
                cantidad = decimal.Parse(edtvalor.Text);
            }
            catch
            {
                // Any parse failure ends the click here, before the confirmation dialog, so no
                // product is touched and nothing is saved.
                MessageBox.Show("La cantidad introducida es incorrecta");
                return;
            }

            // Only OK proceeds. Cancel or closing the dialog leaves every product and the database
            // as they were, and the method ends without any further message.
            if (MessageBox.Show("Va a modificar el precio de los productos seleccionados , ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // col is a form field. This loop changes only the objects in memory, and col.Save
                // below persists them. Because col is replaced at the end of the method, a second
                // click works on the reloaded collection, not on these objects.
                foreach (ErpProducto pro in col)
                {
                    // The selected index picks the target price: 0 to 5 address
                    // ProductoPrecioVenta1 to 6, and 6 to 11 address ProductoPrecioVenta1SinIva to
                    // 6SinIva. Any other index, such as -1 when nothing is selected, matches no
                    // case, so the product is left as it was, yet col.Save and the rule prompt
                    // still run.
                    switch (cmbchangetarifa.SelectedIndex)
                    {
                        // Index 0 uses ProductoPrecioVenta1 as the base value. This case tests
                        // rbsuma first, then rbCantidad, then the checkbox; later cases nest in
                        // another order, but every combination yields the same formula. With the
                        // checkbox unchecked the result goes to fijarPVP1 with DECIMALES; with it
                        // checked the result goes to fijarCostoPVP with DECIMALESCOMPRAS.
                        case 0:
                            // rbsuma checked means increase; unchecked means decrease, whichever
                            // other option is selected.
                            if (rbsuma.Checked)
                            {
                                // rbCantidad checked means cantidad is an absolute amount;
                                // unchecked means it is a percentage of the current value.
                                if (rbCantidad.Checked)
                                {
                                    // Amount increase: a price of 20.00 with cantidad 5 sends
                                    // 25.00 to the setter together with the decimals setting.
                                    // Every call in this method passes the negation of
                                    // EmpresaData.TIPOGANACIA as the second argument and one of
                                    // the two company decimals settings as the third.
                                    if (!checkEditalmacenarcompra.Checked)
                                        pro.fijarPVP1(pro.ProductoPrecioVenta1.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);
                                    else
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta1.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);

                                }
                                else
                                {
                                    // Percentage increase multiplies by 1 + cantidad/100, so 20.00
                                    // with 10 gives 20.00 × 1.10 = 22.00. Decimal arithmetic keeps
                                    // 10/100 exact as 0.1, so no binary floating-point error
                                    // enters the result.
                                    if (!checkEditalmacenarcompra.Checked)
                                        pro.fijarPVP1(pro.ProductoPrecioVenta1.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);
                                    else
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta1.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);
                                }
                            }
                            else
                            {

                                // Decrease branch. Subtraction is not clamped here, so taking 30
                                // off a price of 20 sends -10 to the setter.
                                if (rbCantidad.Checked)
                                {
                                    // Amount decrease: 20.00 with cantidad 5 sends 15.00. The
                                    // amount is the same for every product, whatever its price
                                    // level.
                                    if (!checkEditalmacenarcompra.Checked)
                                        pro.fijarPVP1(pro.ProductoPrecioVenta1.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);
                                    else
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta1.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                }
                                else
                                {
                                    // Percentage decrease subtracts value × cantidad/100, so 20.00
                                    // with 10 gives 20.00 − 2.00 = 18.00. It is not the inverse of
                                    // the increase: raising 20.00 by 10% and then lowering it by
                                    // 10% ends at 19.80. A cantidad above 100 yields a negative
                                    // result.
                                    if (!checkEditalmacenarcompra.Checked)
                                        pro.fijarPVP1(pro.ProductoPrecioVenta1.Value - pro.ProductoPrecioVenta1.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);
                                    else
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta1.Value - pro.ProductoPrecioVenta1.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);

                                }
                            }
                            // Ends this product's switch; the loop then moves on to the next
                            // product in col.
                            break;
                        // Index 1 applies the same four formulas to ProductoPrecioVenta2 and sends
                        // the result to fijarPVP2, or to fijarCostoPVP when the checkbox is
                        // checked. Here the checkbox is tested before rbCantidad, unlike case 0,
                        // with identical results.
                        case 1:
                            if (rbsuma.Checked)
                            {
                                if (!checkEditalmacenarcompra.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        // .Value on the nullable price throws
                                        // InvalidOperationException when the product has no value
                                        // in this field. The exception leaves the handler before
                                        // col.Save is reached, so edits already made to earlier
                                        // products stay only in memory.
                                        pro.fijarPVP2(pro.ProductoPrecioVenta2.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);

                                    }
                                    else
                                    {
                                        // Fractional percentages work directly: 40.00 with 2.5
                                        // gives 40.00 × 1.025 = 41.00.
                                        pro.fijarPVP2(pro.ProductoPrecioVenta2.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        // With the checkbox checked, the value computed from price
                                        // 2 still goes to fijarCostoPVP, the same setter used by
                                        // cases 0 to 5. The chosen price therefore changes only
                                        // the base value, not the setter, and the decimals
                                        // argument becomes DECIMALESCOMPRAS instead of DECIMALES.
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta2.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);

                                    }
                                    else
                                    {
                                        // A negative cantidad turns this increase into a decrease:
                                        // 40.00 with -10 gives 40.00 × 0.90 = 36.00, the same as a
                                        // 10% decrease.
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta2.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);

                                    }
                                }
                            }
                            else
                            {
                                if (!checkEditalmacenarcompra.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        // Amount decrease on price 2, for example 12.00 with 2.50
                                        // sends 9.50.
                                        pro.fijarPVP2(pro.ProductoPrecioVenta2.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);

                                    }
                                    else
                                    {
                                        // Percentage decrease on price 2: 80.00 with 12.5 gives
                                        // 80.00 − 10.00 = 70.00.
                                        pro.fijarPVP2(pro.ProductoPrecioVenta2.Value - pro.ProductoPrecioVenta2.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta2.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);

                                    }
                                    else
                                    {
                                        // With a negative cantidad, the percentage decrease acts
                                        // as an increase: 50.00 with -10 gives 50.00 − (−5.00) =
                                        // 55.00.
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta2.Value - pro.ProductoPrecioVenta2.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);

                                    }
                                }
                            }
                            break;
                        // Index 2 applies the formulas to ProductoPrecioVenta3 and sends the
                        // result to fijarPVP3, or to fijarCostoPVP when the checkbox is checked.
                        // From here on the checkbox is the outer test, then rbsuma, then
                        // rbCantidad.
                        case 2:
                            // With checkEditalmacenarcompra unchecked, the value goes to the
                            // numbered setter fijarPVP3; when checked, it goes to fijarCostoPVP.
                            if (!checkEditalmacenarcompra.Checked)
                            {
                                if (rbsuma.Checked)
                                {

                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPVP3(pro.ProductoPrecioVenta3.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        // A cantidad of 0 in any branch passes the current value
                                        // unchanged, but the setter is still called for every
                                        // product in col.
                                        pro.fijarPVP3(pro.ProductoPrecioVenta3.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        // Amount decrease on price 3: 9.99 with 0.99 sends 9.00.
                                        pro.fijarPVP3(pro.ProductoPrecioVenta3.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        // Percentage decrease on price 3: 60.00 with 25 gives
                                        // 60.00 − 15.00 = 45.00.
                                        pro.fijarPVP3(pro.ProductoPrecioVenta3.Value - pro.ProductoPrecioVenta3.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                            }
                            else
                            {
                                if (rbsuma.Checked)
                                {

                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta3.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                    else
                                    {
                                        // The computed value can carry more digits than the
                                        // decimals setting: 9.99 × 1.15 = 11.4885 is passed with
                                        // four decimals, and DECIMALESCOMPRAS travels with it as
                                        // the third argument.
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta3.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta3.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                    else
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta3.Value - pro.ProductoPrecioVenta3.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                            }
                            break;
                        // Index 3 applies the formulas to ProductoPrecioVenta4 and sends the
                        // result to fijarPVP4, or to fijarCostoPVP when the checkbox is checked.
                        case 3:
                            if (!checkEditalmacenarcompra.Checked)
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        // Amount increase on price 4: 3.20 with 0.5 sends 3.70.
                                        pro.fijarPVP4(pro.ProductoPrecioVenta4.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);

                                    }
                                    else
                                    {
                                        pro.fijarPVP4(pro.ProductoPrecioVenta4.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPVP4(pro.ProductoPrecioVenta4.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        // A 100% decrease sends 0: 15.00 − 15.00 × 1 = 0.
                                        pro.fijarPVP4(pro.ProductoPrecioVenta4.Value - pro.ProductoPrecioVenta4.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                            }
                            else
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta4.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);

                                    }
                                    else
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta4.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta4.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                    else
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta4.Value - pro.ProductoPrecioVenta4.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                            }
                            break;
                        // Index 4 applies the formulas to ProductoPrecioVenta5 and sends the
                        // result to fijarPVP5, or to fijarCostoPVP when the checkbox is checked.
                        case 4:
                            if (!checkEditalmacenarcompra.Checked)
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        // Amount changes ignore the price level: adding 1 to 2.00
                                        // and to 200.00 adds exactly 1 to each, whereas 1% would
                                        // add 0.02 and 2.00.
                                        pro.fijarPVP5(pro.ProductoPrecioVenta5.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        pro.fijarPVP5(pro.ProductoPrecioVenta5.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPVP5(pro.ProductoPrecioVenta5.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        // Percentage decrease on price 5: 60.00 with 33 gives
                                        // 60.00 − 19.80 = 40.20.
                                        pro.fijarPVP5(pro.ProductoPrecioVenta5.Value - pro.ProductoPrecioVenta5.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                            }
                            else
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta5.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                    else
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta5.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta5.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                    else
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta5.Value - pro.ProductoPrecioVenta5.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                            }
                            break;
                        // Index 5 applies the formulas to ProductoPrecioVenta6 and sends the
                        // result to fijarPVP6, or to fijarCostoPVP when the checkbox is checked.
                        // It is the last case reading the first group of price fields.
                        case 5:
                            if (!checkEditalmacenarcompra.Checked)
                            {
                                if (rbsuma.Checked)
                                {

                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPVP6(pro.ProductoPrecioVenta6.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        // Percentage increase on price 6: 250.00 with 4 gives
                                        // 260.00.
                                        pro.fijarPVP6(pro.ProductoPrecioVenta6.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPVP6(pro.ProductoPrecioVenta6.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        pro.fijarPVP6(pro.ProductoPrecioVenta6.Value - pro.ProductoPrecioVenta6.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                            }
                            else
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta6.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);

                                    }
                                    else
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta6.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta6.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                    else
                                    {
                                        pro.fijarCostoPVP(pro.ProductoPrecioVenta6.Value - pro.ProductoPrecioVenta6.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                            }
                            break;
                        // Index 6 starts the SinIva group. The base value is
                        // ProductoPrecioVenta1SinIva, sent to fijarPrecio_SinIva1 with DECIMALES,
                        // or to fijarCosto_SinIva with DECIMALESCOMPRAS when the checkbox is
                        // checked.
                        case 6:
                            if (!checkEditalmacenarcompra.Checked)
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        // Amount increase on a SinIva field: 12.40 with 3 sends
                                        // 15.40.
                                        pro.fijarPrecio_SinIva1(pro.ProductoPrecioVenta1SinIva.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        // Percentage increase on a SinIva field: 100.00 with 8
                                        // gives 108.00.
                                        pro.fijarPrecio_SinIva1(pro.ProductoPrecioVenta1SinIva.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPrecio_SinIva1(pro.ProductoPrecioVenta1SinIva.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        pro.fijarPrecio_SinIva1(pro.ProductoPrecioVenta1SinIva.Value - pro.ProductoPrecioVenta1SinIva.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                            }
                            else
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        // Cases 6 to 11 all use fijarCosto_SinIva on the checked
                                        // branch. A 10% increase from index 6 and from index 7,
                                        // each on a base of 50.00, both call it with 55.00.
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta1SinIva.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);

                                    }
                                    else
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta1SinIva.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta1SinIva.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                    else
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta1SinIva.Value - pro.ProductoPrecioVenta1SinIva.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                            }
                            break;
                        // Index 7 applies the formulas to ProductoPrecioVenta2SinIva and sends the
                        // result to fijarPrecio_SinIva2, or to fijarCosto_SinIva when the checkbox
                        // is checked.
                        case 7:
                            if (!checkEditalmacenarcompra.Checked)
                            {

                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPrecio_SinIva2(pro.ProductoPrecioVenta2SinIva.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);

                                    }
                                    else
                                    {
                                        pro.fijarPrecio_SinIva2(pro.ProductoPrecioVenta2SinIva.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPrecio_SinIva2(pro.ProductoPrecioVenta2SinIva.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        pro.fijarPrecio_SinIva2(pro.ProductoPrecioVenta2SinIva.Value - pro.ProductoPrecioVenta2SinIva.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);

                                    }
                                }
                            }
                            else
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta2SinIva.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);

                                    }
                                    else
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta2SinIva.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta2SinIva.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                    else
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta2SinIva.Value - pro.ProductoPrecioVenta2SinIva.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                            }
                            break;
                        // Index 8 applies the formulas to ProductoPrecioVenta3SinIva and sends the
                        // result to fijarPrecio_SinIva3, or to fijarCosto_SinIva when the checkbox
                        // is checked.
                        case 8:
                            if (!checkEditalmacenarcompra.Checked)
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPrecio_SinIva3(pro.ProductoPrecioVenta3SinIva.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        pro.fijarPrecio_SinIva3(pro.ProductoPrecioVenta3SinIva.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPrecio_SinIva3(pro.ProductoPrecioVenta3SinIva.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        pro.fijarPrecio_SinIva3(pro.ProductoPrecioVenta3SinIva.Value - pro.ProductoPrecioVenta3SinIva.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                            }
                            else
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta3SinIva.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);

                                    }
                                    else
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta3SinIva.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta3SinIva.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                    else
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta3SinIva.Value - pro.ProductoPrecioVenta3SinIva.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                            }

                            break;
                        // Index 9 applies the formulas to ProductoPrecioVenta4SinIva and sends the
                        // result to fijarPrecio_SinIva4, or to fijarCosto_SinIva when the checkbox
                        // is checked.
                        case 9:
                            if (!checkEditalmacenarcompra.Checked)
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPrecio_SinIva4(pro.ProductoPrecioVenta4SinIva.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        pro.fijarPrecio_SinIva4(pro.ProductoPrecioVenta4SinIva.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPrecio_SinIva4(pro.ProductoPrecioVenta4SinIva.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        pro.fijarPrecio_SinIva4(pro.ProductoPrecioVenta4SinIva.Value - pro.ProductoPrecioVenta4SinIva.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                            }
                            else
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta4SinIva.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);

                                    }
                                    else
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta4SinIva.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta4SinIva.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                    else
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta4SinIva.Value - pro.ProductoPrecioVenta4SinIva.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                            }
                            break;
                        // Index 10 applies the formulas to ProductoPrecioVenta5SinIva and sends
                        // the result to fijarPrecio_SinIva5, or to fijarCosto_SinIva when the
                        // checkbox is checked.
                        case 10:
                            if (!checkEditalmacenarcompra.Checked)
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPrecio_SinIva5(pro.ProductoPrecioVenta5SinIva.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        pro.fijarPrecio_SinIva5(pro.ProductoPrecioVenta5SinIva.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPrecio_SinIva5(pro.ProductoPrecioVenta5SinIva.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        pro.fijarPrecio_SinIva5(pro.ProductoPrecioVenta5SinIva.Value - pro.ProductoPrecioVenta5SinIva.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                            }
                            else
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta5SinIva.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);

                                    }
                                    else
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta5SinIva.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta5SinIva.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                    else
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta5SinIva.Value - pro.ProductoPrecioVenta5SinIva.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                            }
                            break;
                        // Index 11 applies the formulas to ProductoPrecioVenta6SinIva and sends
                        // the result to fijarPrecio_SinIva6, or to fijarCosto_SinIva when the
                        // checkbox is checked. It is the highest index handled.
                        case 11:
                            if (!checkEditalmacenarcompra.Checked)
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPrecio_SinIva6(pro.ProductoPrecioVenta6SinIva.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        // Each click starts from whatever the product in col
                                        // currently holds for this field. After the reload below,
                                        // a later click reads the reloaded rows, not the values
                                        // computed here.
                                        pro.fijarPrecio_SinIva6(pro.ProductoPrecioVenta6SinIva.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);

                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarPrecio_SinIva6(pro.ProductoPrecioVenta6SinIva.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                    else
                                    {
                                        pro.fijarPrecio_SinIva6(pro.ProductoPrecioVenta6SinIva.Value - pro.ProductoPrecioVenta6SinIva.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALES);


                                    }
                                }
                            }
                            else
                            {
                                if (rbsuma.Checked)
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta6SinIva.Value + cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);

                                    }
                                    else
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta6SinIva.Value * (1 + cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                                else
                                {
                                    if (rbCantidad.Checked)
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta6SinIva.Value - cantidad, !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                    else
                                    {
                                        pro.fijarCosto_SinIva(pro.ProductoPrecioVenta6SinIva.Value - pro.ProductoPrecioVenta6SinIva.Value * (cantidad / 100), !TiendaComun.EmpresaData.TIPOGANACIA, TiendaComun.EmpresaData.DECIMALESCOMPRAS);


                                    }
                                }
                            }
                            break;
                    }

                }

                // Save runs once, after every product has been changed, and before the rule calls,
                // which receive only product ids and not the edited objects. If Save throws, the
                // exception leaves the handler, and the rule prompt and reload are skipped.
                col.Save();
                // The rule step is optional. Answering No skips straight to the reload and leaves
                // the saved prices as they are.
                if (MessageBox.Show("¿El Precio ha sido modificado, deseas actualizar la regla de los productos?", "Actualizar Regla", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // Iterates the same in-memory col as the price loop, so every product just
                    // changed is visited again, in the same order.
                    foreach (ErpProducto pro in col)
                    {
                        // A rule is used only when ProductoReglaActprecio holds a value other than
                        // -1 and 0; null, -1 and 0 all fall to the else branch. A product with
                        // rule 3 goes to Actualiza_Precio_Segun_Reglas, while one with 0 goes on
                        // to the margin flag check.
                        if (pro.ProductoReglaActprecio.HasValue && pro.ProductoReglaActprecio != -1 && pro.ProductoReglaActprecio != 0)
                        {
                            // Passes the product id, the string "-1", the rule number and true.
                            // ProductoId.Value throws if the id is null, which stops the remaining
                            // rule updates after the save has already happened.
                            TiendaNegocio.ProductoCN.Actualiza_Precio_Segun_Reglas(pro.ProductoId.Value, "-1", pro.ProductoReglaActprecio.Value, true);
                        }
                        else if (!pro.ProductoNoTocarMargen.GetValueOrDefault())
                        {
                            // Reached only when there is no usable rule and ProductoNoTocarMargen
                            // is false or null, since GetValueOrDefault turns null into false.
                            // Products with that flag set to true get no rule call at all.
                            TiendaNegocio.ProductoCN.Actualiza_Regla_Por_Defecto_Margen_A_Ultimo_Costo(pro.ProductoId.Value, -1);
                        }
                    }
                }


                // A new collection replaces col, so the edited objects are dropped and the form
                // continues with rows read from the database after the save and the rule calls.
                col = new ErpProductoCollection();
                // A CommandTimeout of 0 means the ADO.NET command waits without a time limit, so a
                // long IN list does not make the reload time out.
                col.es.Connection.CommandTimeout = 0;
                // Loads the products whose ProductoCodigo is among the semicolon-separated entries
                // of the codigos field, so "A1;B2" becomes the list A1, B2. The reloaded set is
                // therefore defined by codigos, not by what col held before.
                col.Query.Where(col.Query.ProductoCodigo.In(codigos.Split(';')));
                // Runs the query and fills the new collection that col now refers to.
                col.Query.Load();


                // Shown only on the confirmed path, after the reload. The cancel and parse-failure
                // paths end without it.
                MessageBox.Show("Proceso completado");

            }



        }
	}
}
