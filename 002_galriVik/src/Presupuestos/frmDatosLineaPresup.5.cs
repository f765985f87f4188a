/*
 * Handles the editing events of a budget-line form. Price, quantity, discount, VAT and rental-unit
 * fields each end in RecalculaLinea, which commits the bound row, asks the row to recompute its
 * totals, refreshes the margin and below-cost warning, and checks stock either locally or in the
 * other company database of a virtual warehouse. Discounts are kept as a chain of percentages in
 * listadto, whose first item is the global discount. calcula_descuento_final compounds that chain
 * into the single percentage shown in presLinea_PorcDtoTextBox, and pictureNOcalculado flags a
 * chain that has changed but has not yet been recompounded. The tariff and price buttons step
 * posicionTarifa and posicionPrecio, load the chosen price into the line and recalculate. The
 * handlers call EndEdit on the binding source before reading Current, and ResetBindings pushes
 * recomputed values back to the controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;



namespace galriVik.Presupuestos
{
    public partial class frmDatosLineaPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Recomputes the current line and refreshes the on-screen warnings; most field Validated
        /// handlers below end here, so it runs on half-typed input too. The row is committed,
        /// recalculated, then reread from Current after ResetBindings before the margin and stock
        /// checks use it.
        /// </summary>
        private void RecalculaLinea()
        {
            // Commits pending control edits into the row so the row's own RecalculaLinea sees the
            // values just typed.
            presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();

            TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow presRow = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;

            decimal unides=0;// Si es Retal tenemos que pasarle el Valor 
            
            // A blank or non-numeric units box leaves unides at 0 because the conversion exception
            // is swallowed.
            try
            {
                unides=Convert.ToDecimal(edit_unides_alquiler.Text.Trim());                    
            
            }
            catch
            {
            }

            // The row computes its own totals; the first argument is passed as false, the second
            // is true for alquiler or retal lines, and unides is forwarded with them.
            presRow.RecalculaLinea(false, alquiler||retal, unides);
            presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();

            // ResetBindings(false) refreshes the bound controls with the recomputed values without
            // signalling a schema change.
            presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
            // Margin and below-cost checks run only when the line has a cost; with a null cost
            // both labels keep their previous state.
            if (presRow.Ispreslinea_costoNull() == false)
            {
                presRow = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;    
                // Compares absolute values, so lines with negative amounts are checked the same
                // way; e.g. cost 10 × quantity 3 = 30 against a total of 25 shows labelpordebajo.
                if (Math.Abs(presRow.preslinea_costo*presRow.PresLinea_Cantidad) > Math.Abs(presRow.PresLinea_Total))
                {
                    labelpordebajo.Visible = true;
                }
                else {
                    labelpordebajo.Visible = false;
                }
                // Normal lines use the plain margin calculation; rental or retal lines need the
                // units from edit_unides_alquiler and are skipped while that box is empty.
                // margen_ant keeps the margin just shown.
                if (!retal && !alquiler)
                {
                    editmargen.Value = PresupuestoCN.calcular_porcentaje_beneficio_linea(presRow,precio_compra_medio);
                    margen_ant = Convert.ToDecimal(editmargen.Value);
                }
                else {
                    if (edit_unides_alquiler.Text != "") { 
                    editmargen.Value = PresupuestoCN.calcular_porcentaje_beneficio_linea_Retal(presRow, precio_compra_medio,Convert.ToDecimal(edit_unides_alquiler.Text));
                    margen_ant = Convert.ToDecimal(editmargen.Value);
                    }
                }
            }

            // Any exception during the stock lookups hides labelstock instead of interrupting the
            // edit.
            try
            {
                presRow = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;
                // A non-virtual warehouse reads stock from the local company for the current year.
                if (AlmacenCN.Es_almacen_Virtual(presRow.PresLinea_CodAlmacen) == false)
                {

                    BusinessObjects.ErpProducto prod_ = new ErpProducto();
                    prod_.Query.Where(prod_.Query.ProductoCodigo == presRow.PresLinea_CodArticulo);
                    if (prod_.Query.Load())
                    {


                        // Products whose type code is Z or T get no stock check.
                        if (prod_.ProductoCodTipo.ToUpper() != "Z" && prod_.ProductoCodTipo.ToUpper() != "T")
                        {
                            TiendaNegocioAlmacen.AlmacenClass ac = new TiendaNegocioAlmacen.AlmacenClass();

                            decimal stockreal = ac.getStock(presRow.PresLinea_CodAlmacen, DateTime.Now.Year.ToString(), presRow.PresLinea_CodArticulo).dStockReal;
                            // Only positive quantities are compared with stock, so zero or
                            // negative quantities never raise the warning; the message shows stock
                            // with four decimals.
                            if (presRow.PresLinea_Cantidad > 0)
                            {
                                if (presRow.PresLinea_Cantidad > stockreal)
                                {
                                    labelstock.Text = "Stock Insuficiente Para almacén Seleccionado, Stock Actual: " + stockreal.ToString("N4");
                                    labelstock.Visible = true;
                                }
                                else labelstock.Visible = false;

                            }
                            else
                            {
                                labelstock.Visible = false;
                            }
                        }
                        else {
                            labelstock.Visible = false;
                        }
                    }
                    else
                    {
                        labelstock.Visible = false;
                    }
                }
                else
                {
                    // Virtual warehouse: its stock lives in another company's database named by
                    // AlmacenEmpVirtual, so these queries use a connection string built from the
                    // configured SQL prefix plus that name.
                    labelstock.Visible = false;

                    BusinessObjects.ErpAlmacen alm_virtual = new ErpAlmacen();
                    alm_virtual.Query.Where(alm_virtual.Query.AlmacenCodigo == presRow.PresLinea_CodAlmacen);
                    string conexion="";
                    if (alm_virtual.Query.Load()) {

                        conexion= alm_virtual.AlmacenEmpVirtual;

                        BusinessObjects.ErpProducto prod_ = new ErpProducto();
                        prod_.Query.es.Connection.ConnectionString = TiendaComun.ConfigSQL.DameSQL(System.Windows.Forms.Application.StartupPath) + conexion + ";";
                        // The product is looked up by cod_art_empresa_origen, the article code in
                        // the origin company, not by the line's own code.
                        prod_.Query.Where(prod_.Query.ProductoCodigo == this.cod_art_empresa_origen);
                        bool carga = prod_.Query.Load();
                              
                        // Applies the same Z/T exclusion as the local branch, and only when the
                        // product was found.
                        if (carga&&  prod_.ProductoCodTipo.ToUpper() != "Z" && prod_.ProductoCodTipo.ToUpper() != "T")
                        {

                            // Reads one accumulated-stock row for the mapped warehouse
                            // AlmacenVirtCentReal, period "99" and the current year.
                            BusinessObjects.ErpAcumulado acumulado = new ErpAcumulado();
                            acumulado.Query.es.Top = 1;
                            acumulado.Query.es.Connection.ConnectionString = TiendaComun.ConfigSQL.DameSQL(System.Windows.Forms.Application.StartupPath) + conexion + ";";
                        
                                 acumulado.Query.Where(acumulado.Query.AcumuladoCodAlmacen == alm_virtual.AlmacenVirtCentReal
                                        & acumulado.Query.AcumuladoCodProducto == this.cod_art_empresa_origen
                                        & acumulado.Query.AcumuladoPeriodo == "99"
                                        & acumulado.Query.AcumuladoEjercicio == DateTime.Now.Year.ToString());
                            if (acumulado.Query.Load())
                            {
                                // A null stock value counts as 0.
                                decimal stockreal = acumulado.AcumuladoStockReal.GetValueOrDefault();
                                if (presRow.PresLinea_Cantidad > 0)
                                {
                                    if (presRow.PresLinea_Cantidad > stockreal)
                                    {
                                        labelstock.Text = "Stock Insuficiente Para almacén Seleccionado, Stock Actual: " + stockreal.ToString("N4");
                                        labelstock.Visible = true;
                                    }
                                    else
                                        labelstock.Visible = false;
                                }
                                else
                                {
                                    labelstock.Visible = false;
                                }
                            }
                            else
                            {
                                // A missing accumulated record is treated as zero stock, so any
                                // positive quantity shows the warning with a fixed 0,0000.
                                if (presRow.PresLinea_Cantidad > 0)
                                {
                                    labelstock.Text = "Stock Insuficiente Para almacén Seleccionado, Stock Actual: 0,0000";
                                    labelstock.Visible = true;
                                }
                                else
                                 labelstock.Visible = false;
                            }
                        }
                        else {
                            // A product missing in the other company shows the not-referenced
                            // message; a Z/T product found there leaves labelstock hidden as set
                            // above.
                            if (carga == false)
                            {
                                labelstock.Text = "Artículo no Referenciado en la empresa Solicitada";
                                labelstock.Visible = true;
                            }
                        }

                    }

                }

            }
            catch
            {
                labelstock.Visible = false;
            }
        }

        private void presLinea_PrecioTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
     
        }

        /// <summary>
        /// Quantity, price, linear discount, VAT and margin edits recompute the line once their
        /// control has validated.
        /// </summary>
        private void presLinea_CantidadTextBox_Validated(object sender, EventArgs e)
        {
            
                RecalculaLinea();

        }

        private void presLinea_PrecioTextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
            
        }

        /// <summary>
        /// When the typed total differs from the compounded chain, the chain is rebuilt as item 0
        /// plus the value obtener_descuento_lineal derives from the typed total and item 0. That
        /// value is rounded to two decimals and added only when it is non-zero.
        /// </summary>
        private void presLinea_PorcDtoTextBox_Validated(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(presLinea_PorcDtoTextBox.Text) != calcula_descuento_final())
            {
                decimal desc_lineal = Convert.ToDecimal(listadto.Items[0]);
                listadto.Items.Clear();
                listadto.Items.Add(desc_lineal.ToString("N2"));
                decimal desc_asoc = Math.Round(Funciones_Estandar.obtener_descuento_lineal(Convert.ToDecimal(presLinea_PorcDtoTextBox.Text), desc_lineal), 2, MidpointRounding.AwayFromZero);
                if (desc_asoc != 0) listadto.Items.Add(desc_asoc.ToString("N2"));
                // Rewriting the box from the rebuilt chain keeps it consistent with listadto after
                // the rounding of desc_asoc, and the chain no longer needs recalculating.
                presLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                pictureNOcalculado.Visible = false;
            }
            RecalculaLinea(); 
        }

        private void presLinea_DctoLinealTextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        /// <summary>
        /// Rejects a total discount lower than the global one in item 0 and resets the box to that
        /// item; an empty box also falls back to item 0.
        /// </summary>
        private void presLinea_PorcDtoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (presLinea_PorcDtoTextBox.Text != "" )
                {
                    if (Convert.ToDecimal(presLinea_PorcDtoTextBox.Text) < Convert.ToDecimal(listadto.Items[0]))//No vale la pena hacer calculos con tarifa descuento inferior a la global
                    {
                        MessageBox.Show("El descuento linial no puede ser menor, que el descuento global aplicado");
                        presLinea_PorcDtoTextBox.Text = (string)listadto.Items[0];
                    }
                }
                else
                    presLinea_PorcDtoTextBox.Text =(string)listadto.Items[0];
            
            }
            catch
            {
                // When parsing fails or the list has no item 0, the box takes desc_global and
                // desc_global is inserted at position 0.
                presLinea_PorcDtoTextBox.Text =desc_global.ToString("n2");
                listadto.Items.Insert(0,desc_global.ToString("n2"));
            }
        }

        /// <summary>
        /// Accepts currency-formatted input under the current culture; invalid text is reset to 0,
        /// and cancelling validation keeps focus in the box.
        /// </summary>
        private void presLinea_DctoLinealTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                decimal.Parse(presLinea_DctoLinealTextBox.Text, System.Globalization.NumberStyles.Currency);
                e.Cancel = false;
            }
            catch
            {
                presLinea_DctoLinealTextBox.Text = "0";
                e.Cancel = true;
            }
        }

        private void tMargen_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void ControlaComa(object sender, KeyPressEventArgs e)
        {
        }

        private void presLinea_PorcIVATextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                // Dots are turned into commas before parsing, so "21.5" is parsed as "21,5";
                // invalid text becomes 0,00 and validation is cancelled.
                presLinea_PorcIVATextBox.Text = presLinea_PorcIVATextBox.Text.Replace(".", ",");
                decimal.Parse(presLinea_PorcIVATextBox.Text);
                e.Cancel = false;
            }
            catch
            {
                presLinea_PorcIVATextBox.Text = "0,00";
                e.Cancel = true;
            }
        }

        private void presLinea_PorcIVATextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        private void tMargen_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }



        /// <summary>
        /// Each press moves to the next tariff in the ErpTarifas list, wrapping past the end, and
        /// applies it through ProductoCN.CambioTarifaRetal together with id_retal. Any exception is
        /// swallowed.
        /// </summary>
        private void bCambioTarifa_Click(object sender, EventArgs e)
        {
            try
            {
                // The tariff cannot be changed for the generic CODIGOVARIOS article on a virtual
                // warehouse.
                if (AlmacenCN.Es_almacen_Virtual(this.presLinea_CodAlmacenTextBox.Text) && this.presLinea_CodArticuloTextBox.Text == TiendaComun.EmpresaData.CODIGOVARIOS)
                {
                    MessageBox.Show("No se Puede cambiar la tarifa sobre un artículo no referenciado de otra empresa");
                    return;
                }


                presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
                BusinessObjects.ErpTarifasCollection coll = new ErpTarifasCollection();


                if (coll.LoadAll())
                {

                    // 5 is the last price slot, so the next F2 press wraps posicionPrecio to 0,
                    // shown as P1.
                    posicionPrecio = 5; //Puesta la tarifa en Manual
                    this.bCambioPrecio.Text = "(F2) Cambio Precio";


                    // Wraps when the index outruns the list; e.g. with 3 tariffs, posicionTarifa 3
                    // restarts at 0. The increment at the end prepares the following press.
                    if (posicionTarifa > coll.Count - 1) posicionTarifa = 0;

                    starifa = coll[posicionTarifa].TarifaCodigo;
                    ProductoCN.CambioTarifaRetal(this.presLinea_CodArticuloTextBox.Text, (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current, starifa, modoTarifa, this.id_retal);
                    // The caption shows the tariff code the row holds after the change, read back
                    // from Current.
                    starifa = ((TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current).PresLinea_CodTarifa;
                    this.bCambioTarifa.Text = "(F1) Cambio Tarifa " + starifa;
                    presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);

                    // The discount chain restarts from desc_global plus the current line
                    // percentage when that is non-zero, and the box is recompounded only when a
                    // global discount exists.
                    listadto.Items.Clear();

                    listadto.Items.Add(desc_global.ToString("N2"));
                    if (presLinea_PorcDtoTextBox.Text.Trim() != "" && decimal.Parse(presLinea_PorcDtoTextBox.Text.Trim()) != 0)
                        listadto.Items.Add(presLinea_PorcDtoTextBox.Text.Trim());

                    if (desc_global != 0)
                    {
                        presLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();

                    }
                    RecalculaLinea();
                    posicionTarifa++;

                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// Puts focus on the article code and clears recalcula once the form is visible.
        /// </summary>
        private void frmDatosLineaPresup_Shown(object sender, EventArgs e)
        {
            presLinea_CodArticuloTextBox.Focus();
            recalcula = false;

        }

        private void tTotalIva_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void tTotalIva_Validando(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Derives the net unit price from the VAT-inclusive total: e.g. total 121, quantity 2 and
        /// 21% give 60.5, then 60.5 / 1.21 = 50. A zero quantity throws, the exception is swallowed
        /// and the price stays as it was.
        /// </summary>
        private void tTotalIva_Validated(object sender, EventArgs e)
        {
            //1º Calculamos el precio sin IVA reconstruyendo después el importe con IVA

            try
            {
                TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow drow = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;
                decimal dPreCiosinIVA = Math.Round(drow.PresLinea_TotalIva / drow.PresLinea_Cantidad, 5);
                dPreCiosinIVA = Math.Round(dPreCiosinIVA / (1 + (drow.PresLinea_PorcIVA / 100)), 5);
                this.presLinea_PrecioTextBox.Text = dPreCiosinIVA.ToString();
                RecalculaLinea();


            }
            catch
            {
            }
        }

        /// <summary>
        /// Reverse calculation that also removes the discount and, for rental or retal lines,
        /// multiplies quantity by the units. E.g. 108.9 at 21% gives 90; with quantity 2 and a 10%
        /// discount, 90 / (2 × 0.9) = 50, rounded to EmpresaData.DECIMALES.
        /// </summary>
        private void tTotalIva_Validado(object sender, EventArgs e)
        {
            try
            {
                TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow drow = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;
                decimal Cantidad = drow.PresLinea_Cantidad;
                
                if (this.retal || this.alquiler)
                    Cantidad = Convert.ToDecimal(this.edit_unides_alquiler.Text) * Cantidad;


                // Discount factor, e.g. 10% gives 0.9; a 100% discount makes the divisor zero and
                // the resulting exception is swallowed.
                decimal dDtoCalculado = 1 - (drow.PresLinea_PorcDto / 100);

                decimal dConIvaCalculado = Math.Round(drow.PresLinea_TotalIva / (1 + (drow.PresLinea_PorcIVA / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                decimal dTotalLinea = Math.Round(dConIvaCalculado / (Cantidad * dDtoCalculado), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                this.presLinea_PrecioTextBox.Text = dTotalLinea.ToString();
                RecalculaLinea();

            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the product card for the first product whose code matches the line's article
        /// through LIKE, then reruns the article-code validation so the line picks up any changes.
        /// </summary>
        private void tsVerFichaProducto_Click(object sender, EventArgs e)
        {
                List<int> lst_varios_m = new List<int>();
                BusinessObjects.ErpProductoCollection p_col_m = new ErpProductoCollection();
                p_col_m.Query.Where(p_col_m.Query.ProductoCodigo.Like(this.presLinea_CodArticuloTextBox.Text));
                if (p_col_m.Query.Load())
                {


                    lst_varios_m.Add(p_col_m[0].ProductoId.GetValueOrDefault());
                    galriVik.Productos.frmNuevoProducto winprod = new galriVik.Productos.frmNuevoProducto(lst_varios_m, p_col_m[0].ProductoId.GetValueOrDefault());
                    winprod.StartPosition = FormStartPosition.CenterScreen;
                    winprod.modo_nuevo = false;
                    winprod.ShowDialog();
                    winprod.Dispose();
                    presLinea_CodArticuloTextBox_Validated(sender, e);


                }
        
        }

        /// <summary>
        /// Adds one nested discount percentage entered in an input box; Cancel returns null and
        /// aborts. Dots become commas before parsing, zero is rejected, and a new item leaves
        /// pictureNOcalculado visible until the chain is recompounded.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            
                                decimal desc_eq_p;
                       string desc_p = galriVik.Genericas.InputBox.showInputBox("Descuentos Anidados",
                                                                                         "Nuevo porcentaje de descuento",
                                                                                         "0",50);
                       if (desc_p != null) desc_p = desc_p.Replace(".", ",");
                       else return; //Se ha pulsado cancelar de la pantalla del input box
                       
                       try
                       {
                           desc_eq_p = decimal.Parse(desc_p);
                       }
                       catch (Exception eep)
                       {
                           MessageBox.Show("Valor de porcentaje incorrecto");
                           return;
                       }

                       if (decimal.Parse(desc_p) == 0)
                       {
                           MessageBox.Show("El porcentaje de descuento no puede ser cero");
                           return;
                       }
                       else
                       {
                           listadto.Items.Add(desc_eq_p.ToString("N2"));
                           pictureNOcalculado.Visible = true;
                       }  

                   }

        /// <summary>
        /// Removes a selected nested discount. Item 0, the global discount, can only be toggled: a
        /// zero item is restored to desc_global when that is non-zero, and a non-zero item is set
        /// to 0,00 for this line.
        /// </summary>
        private void btnedit_Click(object sender, EventArgs e)
        {
            if (listadto.SelectedItem != null)
            {
                if (listadto.SelectedIndex != 0)
                {
                    if (MessageBox.Show("¿Desea eliminar el porcentaje?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        listadto.Items.Remove(listadto.SelectedItem);
                        pictureNOcalculado.Visible = true;
                    }
                }
                else
                {
                    if (decimal.Parse((string)listadto.SelectedItem) == 0)
                    {
                        if (MessageBox.Show("No se puede eliminar un descuento global sobre la línea, ¿Deseás restaurarlo a su valor por defecto?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            if (desc_global != 0)
                            {
                                try
                                {
                                    // Assigning index 0 throws on an empty list, in which case the
                                    // value is inserted instead.
                                    listadto.Items[0]=desc_global.ToString("n2");
                                }
                                catch
                                {
                                    listadto.Items.Insert(0,desc_global.ToString("n2"));
                                }
                                pictureNOcalculado.Visible = true;
                            }
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("No se puede eliminar un descuento global sobre la línea, ¿Deseás omitirlo para está línea?", "Eliminar descuento", MessageBoxButtons.OKCancel, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            try
                            {
                                listadto.Items[0]="0,00";
                            }
                            catch
                            {
                                 listadto.Items.Insert(0,"0,00");
                            }
                            pictureNOcalculado.Visible = true;
                        }
                    }

                }
            }


        }

        /// <summary>
        /// Compounds the chain into the percentage box, recalculates the line and clears the
        /// pending marker.
        /// </summary>
        private void btncalcula_Click(object sender, EventArgs e)
        {
            presLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
            RecalculaLinea();
            pictureNOcalculado.Visible = false;
        }

        /// <summary>
        /// Fills listadto from the line's stored pipe-separated nested discounts, e.g. "10,00|5,00"
        /// adds two items. For rentals it also restores the units and shows the rental panel.
        /// </summary>
        private void carga_descuentos(int Id_Linea)
        {
            BusinessObjects.ErpPresupuestoLineas lin_pres = new ErpPresupuestoLineas();
            if (lin_pres.LoadByPrimaryKey(Id_Linea))
            {
                if (lin_pres.PresLineaDescAnidados != null && lin_pres.PresLineaDescAnidados.Trim() != "")
                {
                    string[] descuentos = lin_pres.PresLineaDescAnidados.Split('|');
                    foreach (string descuento in descuentos)
                        listadto.Items.Add(descuento);                    
                }
                if (alquiler)
                {
                    edit_unides_alquiler.Text = lin_pres.PresLineaUndesAlquiler.GetValueOrDefault().ToString();
                    panelalquiler.Visible = true;
                    
                }

            }
        }

        /// <summary>
        /// Compounds the chain multiplicatively from 100: items 10 and 5 give 100 → 90 → 85.5, so
        /// the result is 14.5, not 15. An empty list gives 0 and a non-numeric item throws.
        /// </summary>
        private decimal calcula_descuento_final()
        {
            decimal total = 100;

            foreach (string item in listadto.Items)
            {
                total = total - (total * decimal.Parse(item)) / 100;
            }

            return Math.Round(100 - total, 2, MidpointRounding.AwayFromZero);


        }

        /// <summary>
        /// Cycles posicionPrecio through 0..5 and loads price P1..P6 into the VAT-inclusive box
        /// when prices include VAT, or into the net box otherwise, then recalculates.
        /// </summary>
        private void bCambioPrecio_Click(object sender, EventArgs e)
        {
              if (AlmacenCN.Es_almacen_Virtual(this.presLinea_CodAlmacenTextBox.Text) == false)

            {
                posicionPrecio++;
                if (posicionPrecio > 5) posicionPrecio = 0;
                bCambioPrecio.Text = "(F2) Cambio Precio P" + (posicionPrecio + 1).ToString();
                this.bCambioTarifa.Text = "(F1) Cambio Tarifa";
                

                ProductoCN.Devuelve_CodigoId(this.presLinea_CodArticuloTextBox.Text);
                // With id_retal -1 the price comes from the product id; otherwise it comes from
                // the retal id.
                if (id_retal == -1)
                {
                    if (TiendaComun.KeyData.Iva_Inc_Precios)
                        this.edtprecioiva.Text = ProductoCN.dame_precio_con_iva_tarifa(ProductoCN.Devuelve_CodigoId(this.presLinea_CodArticuloTextBox.Text), posicionPrecio + 1).ToString();
                    else
                        this.presLinea_PrecioTextBox.Text = ProductoCN.dame_precio_sin_iva_tarifa(ProductoCN.Devuelve_CodigoId(this.presLinea_CodArticuloTextBox.Text), posicionPrecio + 1).ToString();
                }
                else {
                    if (TiendaComun.KeyData.Iva_Inc_Precios)
                        this.edtprecioiva.Text = ProductoCN.dame_precio_con_iva_tarifa(id_retal, posicionPrecio + 1).ToString();
                    else
                        this.presLinea_PrecioTextBox.Text = ProductoCN.dame_precio_sin_iva_tarifa(id_retal, posicionPrecio + 1).ToString();

                }
                presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
                RecalculaLinea();
            }
            else {
                // On a virtual warehouse the generic CODIGOVARIOS line reads its price from the
                // other company's database using the origin article code; any other article is
                // priced locally.
                if (this.presLinea_CodArticuloTextBox.Text == TiendaComun.EmpresaData.CODIGOVARIOS)
                {
                    posicionPrecio++;
                    if (posicionPrecio > 5) posicionPrecio = 0;

                    this.bCambioTarifa.Text = "(F1) Cambio Tarifa";
                    bCambioPrecio.Text = "(F2) Cambio Precio P" + (posicionPrecio + 1).ToString();
                    ProductoCN.Devuelve_CodigoId(this.presLinea_CodArticuloTextBox.Text);

                    //cambiar entrada precios
                    BusinessObjects.ErpAlmacen alm_virtual = new ErpAlmacen();
                    alm_virtual.Query.Where(alm_virtual.Query.AlmacenCodigo == presLinea_CodAlmacenTextBox.Text);
                    string conexion = "";
                    // If the warehouse is not found, conexion stays empty.
                    if (alm_virtual.Query.Load())
                    {

                        conexion = alm_virtual.AlmacenEmpVirtual;

                    }

                    if (TiendaComun.KeyData.Iva_Inc_Precios)
                        this.edtprecioiva.Text = TiendaNegocio.ProductoCN.dame_precio_con_iva_tarifa_Virtual(this.cod_art_empresa_origen,posicionPrecio + 1,conexion).ToString();
                    else 
                        this.presLinea_PrecioTextBox.Text = ProductoCN.dame_precio_sin_iva_tarifa_virtual(this.cod_art_empresa_origen, posicionPrecio + 1, conexion).ToString();

                    presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
                    RecalculaLinea();

                
                }
                else {
                    posicionPrecio++;
                    if (posicionPrecio > 5) posicionPrecio = 0;

                    this.bCambioTarifa.Text = "(F1) Cambio Tarifa";
                    bCambioPrecio.Text = "(F2) Cambio Precio P" + (posicionPrecio + 1).ToString();
                    ProductoCN.Devuelve_CodigoId(this.presLinea_CodArticuloTextBox.Text);
                    if (TiendaComun.KeyData.Iva_Inc_Precios)
                        this.edtprecioiva.Text = ProductoCN.dame_precio_con_iva_tarifa(ProductoCN.Devuelve_CodigoId(this.presLinea_CodArticuloTextBox.Text), posicionPrecio + 1).ToString();
                    else
                        this.presLinea_PrecioTextBox.Text = ProductoCN.dame_precio_sin_iva_tarifa(ProductoCN.Devuelve_CodigoId(this.presLinea_CodArticuloTextBox.Text), posicionPrecio + 1).ToString();
                    presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
                    RecalculaLinea();

                }

            }
          
        }


        private void presLinea_CodArticuloTextBox_Enter(object sender, EventArgs e)
        {
            // Stores the trimmed article code in art_ant when the box gains focus.
            art_ant = presLinea_CodArticuloTextBox.Text.Trim();
        }

        private void btnpacto_Click(object sender, EventArgs e)
        {
            // Opens the purchase-pact form without blocking this one, passing "-1" and the line's
            // article code.
            galriVik.Pactos.Compras.frmPactoCompras winpc = new galriVik.Pactos.Compras.frmPactoCompras("-1", presLinea_CodArticuloTextBox.Text);
            winpc.Show();
        }

        /// <summary>
        /// For retal lines the units typed also become the line quantity; invalid input leaves the
        /// quantity unchanged. The line is recalculated in every case.
        /// </summary>
        private void edit_unides_alquiler_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
            if (retal)
            {
                presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.EndEdit();
                TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea_ =
                    (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;
                try
                {
                    linea_.PresLinea_Cantidad = Convert.ToDecimal(edit_unides_alquiler.Text);
                    presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
                }
                catch
                {
                }
            
            }
            RecalculaLinea();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void tOrdenV_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblcosto_Click(object sender, EventArgs e)
        {

        }

        private void edtcosto_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user choose the line's parent chapter. For any selection other than -1, the
        /// parent description is shown and the order field is set to the maximum position under
        /// that parent.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
                    TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea_ =
                    (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;
                    galriVik.Administracion.FrmSeleccionaCapitulo frmsel = new galriVik.Administracion.FrmSeleccionaCapitulo(0, linea_.PresLinea_presupuesto_fk,id_padre);
                    frmsel.ShowDialog();
                    frmsel.Dispose();
                    if (frmsel.seleccionado != -1)
                    {
                        id_padre = frmsel.seleccionado;

                        BusinessObjects.ErpPresupuestoLineas padre__ = new ErpPresupuestoLineas();
                        padre__.LoadByPrimaryKey(id_padre);
                        this.edtcapitulopadre.Text = padre__.PreslineaProdDescripcion;

                        maximo = TiendaNegocio.CapitulosCN.Obtener_Maximo(0, id_padre, lineaPresupuesto_.PresLinea_presupuesto_fk);
                        // When editing a line and the chosen parent is the one it started under,
                        // the maximum is reduced by one.
                        if (es_modificacion && id_padre == this.id_padre_inicio) maximo -= 1;
                        edtordencap.Value = maximo;

                        // For a manufactured product with a non-zero quantity, editmultiplo asks
                        // the user to review the measures after the move.
                        if (manufactura && ProductoCN.Producto_Manufactura(presLinea_CodArticuloTextBox.Text.Trim()))
                        {
                            if (linea_.PresLinea_Cantidad != 0)
                                editmultiplo.Text = "Se ha modificado la posición de la manufactura, Pulse Ver Medidas (F4) ";
                        }                    
                    
                    }
        }

    }
}
