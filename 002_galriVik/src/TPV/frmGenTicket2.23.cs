/*
 * Handles the point-of-sale ticket screen's line-grid keys, tariff selection, the cash movements
 * menu and whole-ticket discounts. Key handlers on the lines grid open measurement, wood-piece,
 * stock and price dialogs for the current line and write the resulting quantity or price back into
 * the cell being edited. The tariff code box and the tariff-kind combo look up the tariff
 * description and then reprice every line. The totals discount flow keeps its state in the Tag of
 * lblporcdto, lblcantdto and lbltotsindto, which the tariff handlers also read. While a totals
 * discount is active, the grid, client and tariff controls are locked, and a rounding line may be
 * added so the total matches the target.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Text; using System.Windows.Forms; using ControlFormulario;
using System.Threading; using System.Globalization; using System.Drawing; using System.IO; using System.Diagnostics; using System.Drawing.Printing;
using galriVik.Genericas; using TiendaDatos; using TiendaNegocio; using BusinessObjects; using C1.Win.C1FlexGrid; 
using System.Xml; using DevExpress.XtraEditors.Repository; using DevExpress.XtraEditors; using EntitySpaces.Core;
using System.Collections; using System.Data; using System.ComponentModel; using Infragistics.Win.UltraWinGrid; using DevExpress.XtraEditors.Mask; using DevExpress.Utils;
 using Ionic.Zip; using DevExpress.XtraReports.UI; 
 using DevExpress.XtraPrinting;

namespace galriVik.TPV
{
    public partial class frmGenTicket2 : FormBase
    {
        /// <summary>
        /// control de evento pulsacion de tecla sobre rejilla de detalle de albaranes
        /// </summary>
        private void dgLineas_KeyDownEdit(object sender, C1.Win.C1FlexGrid.KeyEditEventArgs e)
        {
            // F4 on a line in retal or tintoreria mode. This block and the madera block below are
            // separate ifs, so both run if more than one mode flag is set.
            if ((retal        //tintoreria
                || tintoreria) && e.KeyCode == Keys.F4)
            {
                if (this.dgLineas.Col == 2) //permite el ajuste dinámico de la cantidad según medidas introducidas
                {
                    // The binding source's Current item is a DataRowView over the line row being
                    // edited.
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                    // medidas recalculates the line quantity from the entered measurements; the
                    // new quantity is then copied into column 2.
                    medidas(linea);
                    CellRange cellrange = this.dgLineas.GetCellRange(this.dgLineas.Row, 2);
                    // When an editor is open, its text is updated too, so the open editor shows
                    // the same quantity that was written to the cell.
                    if (dgLineas.Editor != null)
                    {
                        dgLineas.Editor.Text = linea.AlbCliLinea_Cantidad.ToString();
                        dgLineas.SetData(cellrange, dgLineas.Editor.Text);
                    }
                    else
                        dgLineas.SetData(dgLineas.Row, 2, linea.AlbCliLinea_Cantidad.ToString());
                }
                else
                {
                    if (tintoreria)
                    {
                        AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                        // In other columns the measurements are only shown, and only for lines
                        // with an entry in medidas_, keyed by line id.
                        if (medidas_.ContainsKey(linea.AlbCliLinea_Id))
                        {
                            ErpProducto pr = new ErpProducto();
                            pr.Query.Where(pr.Query.ProductoCodigo == linea.AlbCliLinea_CodArticulo);
                            if (pr.Query.Load())
                            {
                                // The product is found by its code on the line, and its id is
                                // passed to the measurements form in view-only mode.
                                Productos.FrmCalculoMedidas frm1 = new Productos.FrmCalculoMedidas(pr.ProductoId.GetValueOrDefault(), medidas_[linea.AlbCliLinea_Id], -1);
                                frm1.solo_ver = true;
                                frm1.ShowDialog(); frm1.Dispose();
                            }
                        }
                    }

                }
            }

            if (madera && e.KeyCode == Keys.F4)
            {
                if (this.dgLineas.Col == 2) //permite el ajuste dinámico de la cantidad según medidas introducidas
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                    if (OrdenCN.articulo_madera(linea.AlbCliLinea_CodArticulo)) //por si acaso
                    {
                        // sub_ordenes maps each line row object to its work sub-order, and
                        // suborden_consumo maps that sub-order object to its consumption
                        // collection, so both lookups depend on the same object instances being
                        // kept.
                        if (!sub_ordenes.ContainsKey(linea))
                        {
                            // The first time, a default sub-order is built: quantity 1, measure 0,
                            // type 1 and document type 1, with an empty consumption collection and
                            // an empty regularizations list.
                            ErpSubOrdenTrabajo subord = new ErpSubOrdenTrabajo();
                            subord.Cantidad = 1;
                            subord.Medida = 0;
                            subord.Tipo = 1;
                            subord.TipoDoc = 1;
                            ErpConsumoSubOrdenCollection col = new ErpConsumoSubOrdenCollection();
                            Orden.FrmRegistraPiezas frm = new Orden.FrmRegistraPiezas(linea, subord, col);
                            List<ErpPiezasRegularizacion> regularizaciones = new List<ErpPiezasRegularizacion>();
                            frm.regularizaciones = regularizaciones;
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // On OK the form's sub-order and consumption replace the defaults
                                // before they are stored, so the dictionary keys match what the
                                // form returned.
                                subord = frm.suborden;
                                col = frm.consumo;

                                linea.RecalculaLinea(0, false);
                            }
                            frm.Dispose();

                            // The entries are stored even when the dialog is cancelled, so the
                            // next F4 on this line takes the edit branch with the default
                            // sub-order.
                            sub_ordenes.Add(linea, subord);
                            suborden_consumo.Add(subord, col);
                            lista_regularizacion.Add(linea, regularizaciones);

                        }
                        else
                        {

                            Orden.FrmRegistraPiezas frm = new Orden.FrmRegistraPiezas(linea, sub_ordenes[linea], suborden_consumo[sub_ordenes[linea]]);
                            frm.regularizaciones = lista_regularizacion[linea];
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // When editing, the stored sub-order object stays the same
                                // dictionary key; only its Medida and Cantidad are copied from the
                                // form, and the consumption entry for that key is replaced.
                                sub_ordenes[linea].Medida = frm.suborden.Medida;
                                sub_ordenes[linea].Cantidad = frm.suborden.Cantidad;
                                suborden_consumo[sub_ordenes[linea]] = frm.consumo;
                                linea.RecalculaLinea(0, false);
                            }
                            frm.Dispose();
                        }
                        // As with the measurements case, the recalculated quantity is pushed into
                        // both the open editor and column 2.
                        CellRange cellrange = this.dgLineas.GetCellRange(this.dgLineas.Row, 2);
                        if (dgLineas.Editor != null)
                        {
                            dgLineas.Editor.Text = linea.AlbCliLinea_Cantidad.ToString();
                            dgLineas.SetData(cellrange, dgLineas.Editor.Text);
                        }
                        else
                            dgLineas.SetData(dgLineas.Row, 2, linea.AlbCliLinea_Cantidad.ToString());
                    }
                }
                else
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                    if (linea != null)
                    {
                        if (OrdenCN.articulo_madera(linea.AlbCliLinea_CodArticulo)) //por si acaso
                        {
                            // Outside column 2, a wood line that already has a sub-order is shown
                            // read-only through no_edicion; lines without one do nothing.
                            if (sub_ordenes.ContainsKey(linea))
                            {
                                Orden.FrmRegistraPiezas frm = new Orden.FrmRegistraPiezas(linea, sub_ordenes[linea], suborden_consumo[sub_ordenes[linea]]);
                                frm.no_edicion = true;
                                frm.ShowDialog(); frm.Dispose();
                            }
                        }
                    }
                }
            }

            //Cálculo de caja cerrada para productos con dicho atributo
            if (e.KeyCode == Keys.Add)
            {
                if (this.dgLineas.Col == 2)
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                    // Plus on the quantity column converts boxes to units, but only for products
                    // with a units-per-box value and without the multi-per-box flag.
                    ErpProducto pr = ProductoCN.Devuelve_Articulo_por_Codigo(linea.AlbCliLinea_CodArticulo);
                    if (pr != null)
                        if (pr.ProductoUndsporcaja.GetValueOrDefault() != 0 && !pr.ProductoMultixcaja.GetValueOrDefault())
                        {
                            CellRange cellrange = this.dgLineas.GetCellRange(this.dgLineas.Row, 2);
                            decimal valor = 0;
                            try
                            {
                                // If the editor text does not parse, valor stays 0 and the
                                // quantity already on the line is used instead.
                                valor = decimal.Parse(dgLineas.Editor.Text);
                            } catch { }

                            decimal cantidad = 0;
                            // Example: typing 3 with 12 units per box gives 36; with nothing typed
                            // and a line quantity of 2, it gives 24.
                            if (valor != 0) //ya ha metido un valor, trabaja con este
                                cantidad = valor * pr.ProductoUndsporcaja.Value;
                            else
                                cantidad = linea.AlbCliLinea_Cantidad * pr.ProductoUndsporcaja.Value;

                            dgLineas.Editor.Text = cantidad.ToString();
                            dgLineas.SetData(cellrange, dgLineas.Editor.Text);
                        }
                }
            }

            //F6 Cambiar Precio Físico
            if (e.KeyCode == Keys.F6)
            {
                // F6 on column 9 cycles the line through sale prices PVP 1 to PVP 6 and writes the
                // chosen price to column 5.
                if (this.dgLineas.Col == 9)
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                    ErpProducto pr = ProductoCN.Devuelve_Articulo_por_Codigo(linea.AlbCliLinea_CodArticulo);
                    if (pr != null)
                    {
                        CellRange cellrange = this.dgLineas.GetCellRange(this.dgLineas.Row, 5);
                        decimal valor = 0;
                        int cual = 1;

                        //Primero comprueba cuál es el PV actual

                        if (!linea.IsAlbCliLinea_codseccionNull())
                        {
                            // The number after the space in codseccion is the current price level.
                            // Example: "PVP 3" gives 3 + 1 = 4, so PVP 4 is chosen; "PVP 6" gives
                            // 7, which wraps to 1.
                            int pos = linea.AlbCliLinea_codseccion.IndexOf(" ");
                            cual = int.Parse(linea.AlbCliLinea_codseccion.Substring(pos + 1)) + 1;
                            if (cual > 6) cual = 1;
                        }
                        else
                            cual = 2; //está por defecto el PV1

                        switch(cual)
                        {
                            case 1:
                                valor = pr.ProductoPrecioVenta1.GetValueOrDefault();
                                linea.AlbCliLinea_codseccion = "PVP 1";
                                break;
                            case 2:
                                valor = pr.ProductoPrecioVenta2.GetValueOrDefault();
                                linea.AlbCliLinea_codseccion = "PVP 2";
                                break;
                            case 3:
                                valor = pr.ProductoPrecioVenta3.GetValueOrDefault();
                                linea.AlbCliLinea_codseccion = "PVP 3";
                                break;
                            case 4:
                                valor = pr.ProductoPrecioVenta4.GetValueOrDefault();
                                linea.AlbCliLinea_codseccion = "PVP 4";
                                break;
                            case 5:
                                valor = pr.ProductoPrecioVenta5.GetValueOrDefault();
                                linea.AlbCliLinea_codseccion = "PVP 5";
                                break;
                            case 6:
                                valor = pr.ProductoPrecioVenta6.GetValueOrDefault();
                                linea.AlbCliLinea_codseccion = "PVP 6";
                                break;
                        }

                        // Resetting the bindings refreshes the grid so the new codseccion is shown
                        // before the price is written into the cell.
                        eRP_ALBARAN_CLIENTE_LINEASBindingSource.ResetBindings(false);
                        dgLineas.Editor.Text = valor.ToString();
                        dgLineas.SetData(cellrange, dgLineas.Editor.Text);
                    }
                }
            }

            // Ctrl + S
            if (e.Control && e.KeyCode == Keys.S)
            {
                //Muestra el Stock del artículo en edición o del consultado con el lector
                try
                {
                    // Any exception here, such as having no current row, is swallowed, and the
                    // stock window is not shown.
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                    if (linea.AlbCliLinea_CodArticulo != null && linea.AlbCliLinea_CodArticulo.Trim() != "")
                    {
                        galriVik.Genericas.frmStockAlmacenes st = new Genericas.frmStockAlmacenes(linea.AlbCliLinea_CodArticulo, linea.AlbCliLinea_prodDescripcion);
                        st.ShowDialog(); st.Dispose();
                    }
                }
                catch { }
            }


        }

        /// <summary>
        /// Applies only to the first column, where the keypad decimal key is replaced by a period
        /// unless trinfinity is set.
        /// </summary>
        private void dgLineas_KeyUpEdit(object sender, C1.Win.C1FlexGrid.KeyEditEventArgs e)
        {
            //Before send to the device next code ASC II 44 (or Unicode Keypad ,) we must send 8 (BACK SPACE)
            if (dgLineas.Col == 0)
            {
                if (e.KeyCode == Keys.Decimal)
                {
                    if (!trinfinity)
                    {
                        SendKeys.Send("{BACKSPACE}");
                        SendKeys.Send("{.}");
                    }
                    e.Handled = false;
                }
            }
        }

        #region tarifa  cliente
        /// <summary>
        /// Validates the tariff code against the kind chosen in comboBoxTarifa: 0 zone tariffs, 1
        /// tariff groups, 2 price tariffs.
        /// </summary>
        private void tCodTarifa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            //No se puede cambiar la Tarifa si se ha aplicado un descuento en totales, porque Recalcula los precios de las líneas y en real es un descuento sobre el total
            if (decimal.Parse(lblporcdto.Tag.ToString()) != 0 || decimal.Parse(lblcantdto.Tag.ToString()) != 0)
            {
                // Here the code is cleared but e.Cancel is not set, so focus can leave.
                // tCodTarifa_Validated then skips the repricing because the same discount check is
                // true there too.
                MessageBox.Show("Tiene aplicado descuento en totales y se han recalculado los descuentos por líneas para las estadísticas de ventas, debe quitar antes el descuento en totales para modificar la línea");
                tCodTarifa.Text = "";
                lblDescTarifa.Text = "Sin Tarifa";
            }
            else
                if (tCodTarifa.Text != "")
            {
                string denominacion = "";
                switch (comboBoxTarifa.SelectedIndex)
                {
                    case 0:
                        if (TarifasZonasCN.ExisteZonasTarifasCodigo(tCodTarifa.Text, out denominacion))
                        {
                            lblDescTarifa.Text = denominacion;
                        }
                        else
                        {
                            // Cancelling keeps focus in the box, and the code is cleared so an
                            // invalid tariff is never shown with a description.
                            e.Cancel = true;
                            tCodTarifa.Text = "";
                            lblDescTarifa.Text = "Sin Tarifa";
                            MessageBox.Show("Error Tarifa incorrecta");
                        }


                        break;
                    case 1:

                        // Group tariff codes must be numeric here; int.Parse throws for
                        // non-numeric text. A valid group is detected by a non-empty description
                        // returned through the ref argument.
                        TarifasGruposCN.ExisteGrupoTarifas(int.Parse(tCodTarifa.Text), ref denominacion);
                        if (denominacion != "")
                        {
                            lblDescTarifa.Text = denominacion;
                        }
                        else
                        {
                            e.Cancel = true;
                            tCodTarifa.Text = "";
                            lblDescTarifa.Text = "Sin Tarifa";
                            MessageBox.Show("Error Tarifa incorrecta");
                        }
                        break;
                    case 2:
                        TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out denominacion);
                        if (denominacion != "")
                        {
                            lblDescTarifa.Text = denominacion;
                        }
                        else
                        {
                            e.Cancel = true;
                            tCodTarifa.Text = "";
                            lblDescTarifa.Text = "Sin Tarifa";

                            MessageBox.Show("Error Tarifa incorrecta");
                        }
                        break;
                }
            }
            else
            {
                lblDescTarifa.Text = "Sin Tarifa";

            }
        }

        /// <summary>
        /// Runs only after validation has not been cancelled, and reprices all lines for the new
        /// tariff unless a totals discount is active.
        /// </summary>
        private void tCodTarifa_Validated(object sender, EventArgs e)
        {
            //No se puede cambiar la Tarifa si se ha aplicado un descuento en totales, porque Recalcula los precios de las líneas y en real es un descuento sobre el total
            if (decimal.Parse(lblporcdto.Tag.ToString()) != 0 || decimal.Parse(lblcantdto.Tag.ToString()) != 0)
            {
                
            }
            else
                //se ha cambiado la tarifa, hay que recalcular los precios de las líneas del albarán en edición
                RecalculaTarifasLineaCambioTarifa();
        }

        #endregion

        #region menu movimientos de caja
        private void movimientosCajaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gets the current cash detail row for the cashier in the form and the open cash id,
            // then opens its movements list as a non-modal window.
            CajaDS.ERP_CAJA_DETTellaTow fila = CajaCN.ObtenerDetalleCajaActual(albaranCliente_cajeroAltaTextBox.Text, _datosCaja.caja_id);
            frmListadoMovimientos frm = new frmListadoMovimientos(fila.detalleCaja_id);
            frm.Show();
        }
        #endregion

        #region tarifa

        /// <summary>
        /// Changing the tariff kind reloads the client and fills the code from the client's
        /// matching field. This happens only when a client is set and the form is not still
        /// initialising.
        /// </summary>
        private void comboBoxTarifa_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (albaranCliente_CodClienteTextBox.Text != "" && !iniciando)
            {
                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo == albaranCliente_CodClienteTextBox.Text);
                cli.Query.Load();
                // The code and description are reset first, so a client with no value for the
                // chosen kind ends up with no tariff.
                tCodTarifa.Text = "";
                lblDescTarifa.Text = "Sin Tarifa";
                switch (comboBoxTarifa.SelectedIndex)
                {

                    case 0:
                        if (cli.ClienteZonaFk.HasValue)
                        {
                            tCodTarifa.Text = cli.ClienteZonaFk.Value.ToString();
                            string denominacion = "";
                            // For all three kinds the description is looked up with
                            // TarifaPreciosCN.ExisteTarifa. This differs from
                            // tCodTarifa_Validating, which uses a different lookup for kinds 0 and
                            // 1.
                            TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out denominacion);
                            if (denominacion != "")
                            {
                                lblDescTarifa.Text = denominacion;
                            }
                            else
                            {
                                lblDescTarifa.Text = "Sin Tarifa";
                            }
                        }
                        break;
                    case 1:
                        if (cli.ClienteGrupoTarifaFk != null && cli.ClienteGrupoTarifaFk != "")
                        {
                            tCodTarifa.Text = cli.ClienteGrupoTarifaFk;
                            string denominacion = "";
                            TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out denominacion);
                            if (denominacion != "")
                            {
                                lblDescTarifa.Text = denominacion;
                            }
                            else
                            {
                                lblDescTarifa.Text = "Sin Tarifa";
                            }
                        }
                        break;
                    case 2:
                        if (cli.ClienteTarifaFk != null && cli.ClienteTarifaFk != "")
                        {
                            tCodTarifa.Text = cli.ClienteTarifaFk;
                            string denominacion = "";
                            TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out denominacion);
                            if (denominacion != "")
                            {
                                lblDescTarifa.Text = denominacion;
                            }
                            else
                            {
                                lblDescTarifa.Text = "Sin Tarifa";
                            }
                            comboBoxTarifa.SelectedIndex = 2;
                        }
                        break;
                }
                // Every line is repriced even when the client has no tariff for the chosen kind.
                RecalculaTarifasLineaCambioTarifa();
            }
        }
        #endregion

        private void lblTitulo_Validating(object sender, CancelEventArgs e)
        {

        }

        private void eRP_ALBARAN_CLIENTE_LINEASBindingSource_PositionChanged(object sender, EventArgs e)
        {

        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void button6_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies a whole-ticket discount, either as a percentage or as an amount, and spreads it
        /// over the lines through Recalcula_Precios_Linea.
        /// </summary>
        private void btndtototal_Click(object sender, EventArgs e)
        {
            if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0)
            { MessageBox.Show("No hay líneas en el TPV, no se puede aplicar un descuento"); return; }

            // Forces validation of the cell being edited so its pending value is part of the total
            // before the discount is calculated.
            dgLineas_ValidateEdit(sender, new ValidateEditEventArgs(dgLineas.Row, dgLineas.Col, CheckEnum.None));

            if (albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count >= 1)
            {
                try
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)
                           ((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;


                    // For the current line with an article, accessories and taxes are added. Its
                    // line discount is then recorded in ProdCaracteristica2Nombre as "0,00" or
                    // "0,00|" followed by the percentage.
                    if (dgLineas.Enabled && linea != null && !modo_delete && !linea.IsAlbCliLinea_CodArticuloNull() && linea.AlbCliLinea_CodArticulo.Trim() != "")
                    {
                        Comprueba_y_add_accesorios_y_tasas(linea.AlbCliLinea_CodArticulo, linea.AlbCliLinea_Cantidad, albaranCliente_CodClienteTextBox.Text, linea);
                        if (linea.AlbCliLinea_PorcDto != decimal.Zero)
                            linea.AlbCliLinea_ProdCaracteristica2Nombre = "0,00|" + linea.AlbCliLinea_PorcDto.ToString("n2");
                        else
                            linea.AlbCliLinea_ProdCaracteristica2Nombre = "0,00";
                    }
                }
                catch { }
            }

            // Commits the current line edit so albaranCliente_Importe reflects all lines.
            eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();

            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow r_albaran = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
            decimal total = 0;
            if (r_albaran != null)
            {
                // If a discount was already applied, the dialog receives the pre-discount total
                // kept in lbltotsindto.Tag, not the discounted amount.
                total = r_albaran.albaranCliente_Importe;
                if (decimal.Parse(lblporcdto.Tag.ToString()) != 0 || decimal.Parse(lblcantdto.Tag.ToString()) != 0)
                    total = decimal.Parse(lbltotsindto.Tag.ToString());
            }

            galriVik.Administracion.frmDescuentoTotales frmDTotal = new galriVik.Administracion.frmDescuentoTotales(decimal.Parse(lblporcdto.Tag.ToString()), decimal.Parse(lblcantdto.Tag.ToString()), total);
            frmDTotal.ShowDialog(); frmDTotal.Dispose();
            // DialogResult is read from the form after ShowDialog has closed it.
            if (frmDTotal.DialogResult == DialogResult.OK)
            {
                if (r_albaran != null)
                {
                    // The original total is saved only when no discount is active yet, so applying
                    // a second discount still works from the undiscounted total.
                    if (decimal.Parse(lblporcdto.Tag.ToString()) == 0 && decimal.Parse(lblcantdto.Tag.ToString()) == 0) //Solo almacena el Total si sale por primera vez
                    {
                        lbltotsindto.Text = r_albaran.albaranCliente_Importe.ToString() + " €";
                        lbltotsindto.Tag = r_albaran.albaranCliente_Importe.ToString();
                    }

                    decimal anterior_iva = decimal.Parse(lblporcdto.Tag.ToString());
                    decimal anterior_importe = decimal.Parse(lblcantdto.Tag.ToString());

                    decimal porcent = 0;
                    decimal total_con_dto = 0;

                    // A percentage from the dialog is used as is and leaves total_con_dto at 0, so
                    // no rounding line is added for percentage discounts.
                    if (frmDTotal.porcent != 0)
                        porcent = frmDTotal.porcent;
                    else
                    {
                        if (decimal.Parse(lbltotsindto.Tag.ToString()) == 0)
                        {
                            porcent = 0;
                            total_con_dto = r_albaran.albaranCliente_Importe;
                        }
                        else
                        {
                            //Del dto euros, saca el % aproximado al nuevo total
                            porcent = (frmDTotal.cantidad * 100) / decimal.Parse(lbltotsindto.Tag.ToString());
                            // Example: a 10 € discount on a 200 € ticket gives 10 * 100 / 200 = 5
                            // %, with a target total of 190 €.
                            total_con_dto = decimal.Parse(lbltotsindto.Tag.ToString()) - frmDTotal.cantidad;
                        }
                    }


                    // The previous rounding line is removed before repricing, so repeated
                    // discounts do not add up old adjustments.
                    elimna_cuadre_por_redondeo();

                    //Actualiza precios en cada linea (los a calcular en la última de ellas se guardan como flag)
                    Recalcula_Precios_Linea(porcent, total_con_dto);

                    if (total_con_dto != 0)
                    {
                        TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow r_albaran_s_c_r = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                         
                        // If the repriced total misses the target, the difference is added as its
                        // own line. Example: a target of 190.00 and a header total of 189.98 give
                        // a 0.02 line.
                        if(total_con_dto!=r_albaran_s_c_r.albaranCliente_Importe)
                        {
                            decimal cuadre = total_con_dto - r_albaran_s_c_r.albaranCliente_Importe;
                            inserta_linea_cuadre_redondeo(cuadre);
                            r_albaran_s_c_r = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

                            EstablecePrecios(r_albaran,0);
                        }

                    }
                    // The dialog values become the new discount state in the Tags, and the extra
                    // labels are shown only while a discount is active.
                    lblporcdto.Tag = frmDTotal.porcent.ToString();
                    lblcantdto.Tag = frmDTotal.cantidad.ToString();
                    lblporcdto.Text = frmDTotal.porcent.ToString() + " %";
                    lblcantdto.Text = frmDTotal.cantidad.ToString() + " €";
                    lblnodto.Visible = (frmDTotal.porcent != 0 || frmDTotal.cantidad != 0);
                    lbltotsindto.Visible = lblnodto.Visible;
                }

                // The grid, client and tariff stay locked while any totals discount is set and are
                // unlocked when both values are back to zero.
                habilita_rejilla((decimal.Parse(lblporcdto.Tag.ToString()) == 0 && decimal.Parse(lblcantdto.Tag.ToString()) == 0));
                calcula_estilo(); //cuando no hay dtos los muestra, la forma de saber la linea con dtos es mirar si no coinciden los precios (precio=preciooroginal), no tiene por qué ser el 100% del total tb puede serlo con estilos en la parte final del % que dan el mismo resultado

            }
        }


        /// <summary>
        /// Appends a one-unit line under the generic article code with the given amount as its unit
        /// price, which is used to close the gap left by rounding.
        /// </summary>
        private void inserta_linea_cuadre_redondeo(decimal importe)
        {
            decimal preciounit = importe;
           
            // Ending the edit before and after AddNew commits the new row, so it is the last item
            // of the binding source when it is read back.
            eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
            eRP_ALBARAN_CLIENTE_LINEASBindingSource.AddNew();

            eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow r_linea = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource[eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count - 1]).Row;
            decimal cant = decimal.One;
            ProductoCN.InsertaCuadreEnAlbaranClienteTPV(TiendaComun.EmpresaData.CODIGOVARIOS, r_linea, preciounit, cant, "Cuadre Por Redondeo Descuento Aplicado");
          
            // AcceptChanges marks the row as unchanged in the dataset after it has been filled.
            r_linea.AcceptChanges();
            eRP_ALBARAN_CLIENTE_LINEASBindingSource.ResetBindings(false);
            dgLineas.Refresh();

        }

        /// <summary>
        /// True unlocks editing. False locks the client, tariff and grid and shows the discount
        /// label, which happens while a totals discount is applied.
        /// </summary>
        private void habilita_rejilla(bool valor)
        {

            albaranCliente_CodClienteTextBox.Enabled = valor;
            comboBoxTarifa.Enabled = valor;
            dgLineas.Enabled = valor;
            lbldto.Visible = !valor;
        }

        /// <summary>
        /// Enables or disables the editing and document buttons together. The sales search button
        /// is shown or hidden instead of being enabled.
        /// </summary>
        private void habilita_devolucion(bool valor)
        {
            albaranCliente_CodClienteTextBox.Enabled = valor;
            comboBoxTarifa.Enabled = valor;
            dgLineas.Enabled = valor;
            albaranCliente_SerieTextBox.Enabled = valor;
            coddelega.Enabled = valor;
            Botonera_Rejilla.Enabled = valor;
            bUltima.Enabled = valor;

            bBuscarVentas.Visible = valor;
            btngenerapresupuesto.Enabled = valor;
            btnmecanizado.Enabled = valor;
            btnimportapaquete.Enabled = valor;
            bModificarDetalle.Enabled = valor;
            btndtototal.Enabled = valor;
            btnimportalector.Enabled = valor;
        }


        /// <summary>
        /// Spreads a totals discount over the lines by chaining it onto each line's own discount.
        /// The rest of the gap is then pushed onto the line with the highest VAT total.
        /// </summary>
        private void Actualiza_dto_Totales_en_Lineas(decimal total_tick, decimal porcent, decimal cantidad)
        {

            decimal total = 0;
            // Target total, rounded to cents away from zero. Example: 200 with 5 % gives 190.00,
            // and 200 with a 10 amount gives 190.00.
            if (porcent != 0)
                total = Math.Round(total_tick - ((total_tick * porcent) / 100), 2, MidpointRounding.AwayFromZero);
            else
                total = Math.Round(total_tick - cantidad, 2, MidpointRounding.AwayFromZero);

            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea_grande = null;
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                // Prodatributo1Nombre keeps the line's own percentage from the first call only, so
                // later calls chain onto the original discount instead of an already combined one.
                if (linea.AlbCliLinea_Prodatributo1Nombre.Trim() == "")
                    linea.AlbCliLinea_Prodatributo1Nombre = linea.AlbCliLinea_PorcDto.ToString();

                // Prodatributo2Nombre is overwritten on every call with the current linear
                // discount, which then becomes the base for the new amount.
                linea.AlbCliLinea_Prodatributo2Nombre = linea.AlbCliLinea_DctoLineal.ToString();

                // The line percentage and the ticket percentage are combined with
                // Add_Descuento_Anidado rather than simply added.
                decimal nuevo = Funciones_Estandar.Add_Descuento_Anidado(0, decimal.Parse(linea.AlbCliLinea_Prodatributo1Nombre.Trim()));
                nuevo = Funciones_Estandar.Add_Descuento_Anidado(nuevo, porcent);

                decimal cant_dto_linea = Funciones_Estandar.Calcula_dto_Cantidad_Linea(total_tick, cantidad, linea); //se le añade ya que a mano a veces lo han puesto también en la línea y no lo tengo guardado

                // The new values are accepted before RecalculaLinea and EstablecePrecios, which
                // recompute the line and then the parent header totals.
                linea.AlbCliLinea_PorcDto = nuevo;
                linea.AlbCliLinea_DctoLineal = decimal.Parse(linea.AlbCliLinea_Prodatributo2Nombre.Trim()) + cant_dto_linea;
                linea.AcceptChanges();
                linea.RecalculaLinea(0, false);
                EstablecePrecios(linea.ERP_ALBARAN_CLIENTERow,0);



                // Tracks the line with the largest AlbCliLinea_TotalIva; on ties the first such
                // line is kept.
                if (linea_grande != null)
                {
                    if (linea.AlbCliLinea_TotalIva > linea_grande.AlbCliLinea_TotalIva)
                        linea_grande = linea;
                }
                else
                    linea_grande = linea;


            }

            TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow r_albaran_s_c_r = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

            //restamos la diferencia a la línea de mayor importe de iva
            linea_grande.AlbCliLinea_DctoLineal = linea_grande.AlbCliLinea_DctoLineal - (r_albaran_s_c_r.albaranCliente_Importe - total);
            linea_grande.RecalculaLinea(0, false);
            EstablecePrecios(r_albaran_s_c_r,0);
        }



    }
}
