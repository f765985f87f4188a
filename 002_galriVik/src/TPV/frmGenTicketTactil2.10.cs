/*
 * Completes a touch-screen sales ticket held as a customer albaran record and handles the
 * on-screen keypad. Actualiza_datos_Albaran stamps the record with the current time, the user's
 * cash register, the register's current detail row and the cashier as agent.
 * Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables zeroes the header discounts and tariff and
 * renumbers the lines. It also fills in each line's departments, costs, lot assignments and
 * component breakdown, copies customer data and updates any linked invoice, saving the lines
 * before the header. PulsaNumerico edits the quantity box from keypad buttons, with the nueva_cant
 * flag deciding whether a digit replaces or extends the text, and deletes grid lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ControlFormulario;
using TiendaNegocio;
using TiendaComun;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using galriVik.Genericas;
using TiendaNegocioAlmacen;
using DevExpress.Utils.Menu;
using Infragistics.Win;
namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : FormBase
    {

        /// <summary>
        /// Re-stamps an existing albaran with the current register context; if no record has the
        /// given id, nothing is changed or saved.
        /// </summary>
        void Actualiza_datos_Albaran(int idalbaran)
        {
            BusinessObjects.ErpAlbaranCliente Alb = new BusinessObjects.ErpAlbaranCliente();
            if (Alb.LoadByPrimaryKey(idalbaran))
            {
                // Looks up the current detail row of this register for the ticket's cashier, so
                // the record links to that detail row rather than only to the register number.
                TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow cajaDetalleActual = CajaCN.ObtenerDetalleCajaActual(Ticket_actual.AlbaranClienteCajeroAlta, Convert.ToInt32(UsuarioData.Caja));
                Alb.AlbaranClienteFecha = DateTime.Now;
                Alb.AlbaranClienteCaja = Convert.ToInt32(UsuarioData.Caja);
                Alb.AlbaranClienteDetallecajaFk = cajaDetalleActual.detalleCaja_id;
                Alb.AlbaranClienteTraspasado = false;
                // The cashier code is parsed as an integer to become the agent; a non-numeric
                // cashier code makes int.Parse throw before Save runs.
                Alb.AlbaranClienteAgenteFk = int.Parse(Alb.AlbaranClienteCajeroAlta);

                Alb.Save();
            }
        }

        /// <summary>
        /// Loads the albaran and its lines, recalculates per-line fields, and saves the lines with
        /// lineas.Save before the header with Alb.Save, so both are written only when the record
        /// loads.
        /// </summary>
        void Actualiza_Datos_Descuento_y_Tarifas_y_otras_variables(int idalbaran)
        {

            bool cfg_madera = FormBase.Existe_cfg("madera.cfg");
            bool control_lotes = true;

            BusinessObjects.ErpAlbaranCliente Alb = new BusinessObjects.ErpAlbaranCliente();
            // The ListBox is never shown; its Items collection serves as a string list of nested
            // discounts for each line.
            ListBox l = new ListBox();
            if (Alb.LoadByPrimaryKey(idalbaran))
            {
                // Both values start at zero, so the else branch runs and the header ends with
                // percentage and amount discounts of zero.
                decimal porc_dto_pie = default(decimal), cant_dto_pie = default(decimal);

                if (porc_dto_pie != 0)
                {
                    Alb.AlbaranClientePorcDto = porc_dto_pie;
                    Alb.AlbaranClienteCantDto = 0;
                }
                else
                {
                    Alb.AlbaranClientePorcDto = 0;
                    Alb.AlbaranClienteCantDto = cant_dto_pie;
                }
                Alb.AlbaranclientePorcGarantia = 0;
                Alb.AlbaranClienteCodTarifa = "";
                Alb.AlbaranclienteModoTarifa = (short)TarifasCN.ModoTarifa.SinTarifa;
                // The net total is taken from the amount to collect, or 0 when that is null,
                // because the tariff and discounts are cleared just above.
                Alb.AlbaranclienteTotalLiquido = Alb.AlbaranClienteTotalCobrar.GetValueOrDefault();
                int iddepartamento = TiendaNegocio.Departamentos.devuelve_unidad_negocio_Serie(Alb.AlbaranClienteSerie);
                // A result of -1 means the series has no business unit, and the header department
                // is then left unchanged.
                if (iddepartamento != -1) Alb.AlbaranclienteIdDepartamento = iddepartamento;

                decimal lineaOrden = 0;

                bool retal = Existe_cfg("retal.cfg");

                BusinessObjects.ErpAlbaranClienteLineasCollection lineas = new BusinessObjects.ErpAlbaranClienteLineasCollection();
                lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk == idalbaran);
                // Lines are read in ascending id order so that the renumbering below gives 1, 2,
                // 3… in creation order.
                lineas.Query.OrderBy(lineas.Query.AlbCliLineaId.Ascending);
                if (lineas.Query.Load())
                {

                    foreach (BusinessObjects.ErpAlbaranClienteLineas linea in lineas)
                    {
                        lineaOrden = lineaOrden + 1;
                        linea.AlbCliLineaOrden = lineaOrden;
                        l.Items.Clear();
                        // The header discount is formatted with "N2" and read back with
                        // Convert.ToDecimal, both using the current culture, so it is always the
                        // first nested discount.
                        l.Items.Add(Alb.AlbaranClientePorcDto.GetValueOrDefault().ToString("N2"));
                        decimal porc_dto1 = Convert.ToDecimal(l.Items[0]);
                        // Combines the line discount with the header discount and rounds to two
                        // decimals, away from zero; a zero result adds no second entry.
                        decimal porc_dto2 = Math.Round(Funciones_Estandar.obtener_descuento_lineal(linea.AlbCliLineaPorcDto.GetValueOrDefault(), porc_dto1), 2, MidpointRounding.AwayFromZero);
                        if (porc_dto2 != 0)
                            l.Items.Add(porc_dto2.ToString("N2"));


                        // With retal.cfg present, rental units are set to the full line quantity.
                        if (retal) linea.AlbcliLineaUndesAlquiler = linea.AlbCliLineaCantidad.GetValueOrDefault();
                        
                        linea.AlbCliLineaProdCodBarras = null;
                         //Asigna el Departamento a la linea, segun los ingresos
                         if (Alb.AlbaranclienteIdDepartamento != null)
                         {

                             // The income department depends on the header department, the article
                             // code and the VAT rate; -1 from the lookup clears the line's
                             // department.
                             int departamento = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(Alb.AlbaranclienteIdDepartamento.GetValueOrDefault(), linea.AlbCliLineaCodArticulo, linea.AlbCliLineaPorcIVA.GetValueOrDefault());
                             if (departamento != -1) 
                                 linea.AlbclilineaDepartamentoFk = departamento;
                             else linea.AlbclilineaDepartamentoFk = null;

                             // The expense department is computed only for lines without a stock
                             // movement (null or -1), or for wood articles when madera.cfg exists;
                             // other lines keep their current expense department.
                             if (linea.AlbCliLineaMovimientoFk == null || linea.AlbCliLineaMovimientoFk == -1
                                 || (cfg_madera && OrdenCN.articulo_madera(linea.AlbCliLineaCodArticulo)))
                             {
                                 int departamento_gasto = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(Alb.AlbaranclienteIdDepartamento.GetValueOrDefault(), linea.AlbCliLineaCodArticulo, false, linea.AlbCliLineaPorcIVA.GetValueOrDefault());
                                 if (departamento_gasto != -1) 
                                     linea.AlbclilineaDepartamentoGastoFk = departamento_gasto;
                                 else linea.AlbclilineaDepartamentoGastoFk = null;
                             }
                         }
                         else
                         {
                             // Without a header department, -1 is passed so the lookup uses only
                             // the article and VAT rate.
                             int departamento = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(-1, linea.AlbCliLineaCodArticulo, linea.AlbCliLineaPorcIVA.GetValueOrDefault());
                             if (departamento != -1) linea.AlbclilineaDepartamentoFk = departamento;
                             else linea.AlbclilineaDepartamentoFk = null;

                             if (linea.AlbCliLineaMovimientoFk == null || linea.AlbCliLineaMovimientoFk == -1
                                 || (cfg_madera && OrdenCN.articulo_madera(linea.AlbCliLineaCodArticulo)))
                             {
                                 int departamento_gasto = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(-1, linea.AlbCliLineaCodArticulo, false, linea.AlbCliLineaPorcIVA.GetValueOrDefault());
                                 if (departamento_gasto != -1) linea.AlbclilineaDepartamentoGastoFk = departamento_gasto;
                                 else linea.AlbclilineaDepartamentoGastoFk = null;
                             }
                         }

                        string descanidosnuevo = "";
                        // Joins the nested discounts with "|"; for example, entries "0.00" and
                        // "10.00" give "0.00|10.00|", and the trailing pipe is removed below.
                        foreach (string des in l.Items)
                        {
                            descanidosnuevo = descanidosnuevo + des + "|";

                        }
                        // The list always holds the header entry, so the string is never empty
                        // here and the last character is always the extra pipe.
                        if (descanidosnuevo.Trim() != "")
                        {
                            descanidosnuevo = descanidosnuevo.Substring(0, descanidosnuevo.Length - 1);
                        }
                        linea.AlbCliLineaDescAnidados = descanidosnuevo;

                        // The chapter order mirrors the new line order, and every line is flagged
                        // as a plain line rather than a chapter.
                        linea.AlbcliLineaOrdenCapitulo = linea.AlbCliLineaOrden;
                        linea.AlbcliLineaEsCapitulo = false;
                        linea.Seleccionado = false;
                        // Sets the average cost for the line's article and warehouse; for
                        // broken-down articles it is replaced further down by the component-based
                        // average.
                        linea.AlbCliLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(linea.AlbCliLineaCodArticulo, linea.AlbCliLineaCodAlmacen, Enumerados.TiposPrecioMvto.CostoMedio, "");
                        linea.AlbcliLineaTasa = linea.AlbCliLineaCaracteristica2;
                        linea.AlbCliLineaCaracteristica2 = null;
                        linea.AlbcliLineaTasa = null;
                        linea.AlbcliLineaIdPadre = null;

                        // control_lotes is always true here, so lot handling depends only on
                        // whether the article uses lots.
                        if (control_lotes && ProductoCN.Producto_con_lotes(linea.AlbCliLineaCodArticulo))
                        {
                            List<Lotes> losLotes = new List<Lotes>();
                            // Asks for lots picked by expiry date to cover the line quantity; the
                            // assignment is saved only when the lot quantities add up exactly to
                            // it.
                            losLotes = Lotes.Asigna_Lotes_Automaticamente_Por_Fecha_Caducidad(linea.AlbCliLineaCodArticulo, linea.AlbCliLineaCodAlmacen, linea.AlbCliLineaCantidad.GetValueOrDefault());
                            if (losLotes.Count > 0)
                            {
                                decimal cantidad_asignada_lotes = 0;
                                for (int i = 0; i < losLotes.Count; i++)
                                {
                                    Lotes lote_fila = losLotes[i];
                                    cantidad_asignada_lotes = cantidad_asignada_lotes + lote_fila.Cantidad;
                                }
                                // Example: a line of 5 with lots of 3 and 2 sums to 5 and is saved
                                // with the albaran date; lots of 3 and 1 sum to 4 and fall to the
                                // else branch.
                                if (cantidad_asignada_lotes == linea.AlbCliLineaCantidad.GetValueOrDefault())
                                {
                                    Lotes.Actualiza_Lotes_Asignados_Alb_Cli(linea.AlbCliLineaId.Value, losLotes, Alb.AlbaranClienteFecha.Value);
                                }
                                else
                                {
                                    //Falta cantidad de algún lote, entonces la cantidad
                                    //queda por defecto sin asignar a ningún lote.
                                    if (linea.AlbCliLineaMovimientoFk != null && linea.AlbCliLineaMovimientoFk != -1)
                                    {
                                        AlmacenCN.deshacermovimiento(linea.AlbCliLineaMovimientoFk.GetValueOrDefault());
                                        linea.AlbCliLineaMovimientoFk = -1;
                                    }
                                }
                            }
                            else 
                            {
                                // The same undo applies when no lots were returned at all.
                                if (linea.AlbCliLineaMovimientoFk != null && linea.AlbCliLineaMovimientoFk != -1)
                                {
                                    AlmacenCN.deshacermovimiento(linea.AlbCliLineaMovimientoFk.GetValueOrDefault());
                                    linea.AlbCliLineaMovimientoFk = -1;
                                }
                            }
                        }

                        // Articles with a breakdown get one component movement per child product,
                        // with quantities, prices and costs scaled by the line quantity.
                        if (ProductoCN.Articulo_Desglose(linea.AlbCliLineaCodArticulo))
                        {
                            BusinessObjects.ErpProductoDesgloseCollection desglose = new BusinessObjects.ErpProductoDesgloseCollection();
                            BusinessObjects.ErpProducto prod = new BusinessObjects.ErpProducto();
                            prod.Query.Where(prod.Query.ProductoCodigo == linea.AlbCliLineaCodArticulo);
                            // The parent product is loaded by code only to obtain its id for the
                            // breakdown query.
                            prod.Query.Load();

                            desglose.Query.Where(desglose.Query.ProductoId == prod.ProductoId.GetValueOrDefault());
                            desglose.Query.OrderBy(desglose.Query.DesgloseOrden.Ascending);

                            if (desglose.Query.Load())
                            {
                                BusinessObjects.ErpMovimientosComponentesCollection compos = new BusinessObjects.ErpMovimientosComponentesCollection();
                                BusinessObjects.ErpAlbaranCliente dalb = new BusinessObjects.ErpAlbaranCliente();
                                // dalb refers to the same object as Alb, so the tariff read below
                                // is the empty code and the no-tariff mode set earlier.
                                dalb = Alb;

                                string tarifadesglose = "";
                                tarifadesglose = dalb.AlbaranClienteCodTarifa;
                                int modotarifadesglose = dalb.AlbaranclienteModoTarifa.GetValueOrDefault();

                                decimal costo_total_desglose = 0;
                                decimal costo_medio_total_desglose = 0;

                                foreach (BusinessObjects.ErpProductoDesglose Padre in desglose)
                                {
                                    decimal Impuesto = 0;
                                    decimal PrecioTarifaSiva1 = 0;
                                    decimal Margen = 0;
                                    decimal PrecioNeto = 0;

                                    BusinessObjects.ErpProducto hijoRecord = new BusinessObjects.ErpProducto();
                                    // The breakdown row's DesgloseId is used as the child
                                    // product's primary key.
                                    hijoRecord.LoadByPrimaryKey(Padre.DesgloseId.GetValueOrDefault());

                                    BusinessObjects.ErpMovimientosComponentes c = compos.AddNew();
                                    c.MovimientosComponentesIdHijo = hijoRecord.ProductoId.GetValueOrDefault();
                                    c.MovimientosComponentesCodarticulo = hijoRecord.ProductoCodigo;
                                    c.MovimientosComponentesDescripcion = hijoRecord.ProductoDescripcion;
                                    // Component quantity is the per-unit quantity times the line
                                    // quantity; serial-controlled children round to whole units,
                                    // for example 0.5 × 3 = 1.5 becomes 2, and others round to the
                                    // company's decimal places.
                                    if (!hijoRecord.ProductoControlaSerie.GetValueOrDefault())
                                        c.MovimientosComponentesCantidad = Math.Round(Padre.Cantidad.GetValueOrDefault() * linea.AlbCliLineaCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    else
                                        c.MovimientosComponentesCantidad = Math.Round(Padre.Cantidad.GetValueOrDefault() * linea.AlbCliLineaCantidad.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);
                                    // Only the price without VAT is kept; the tax, VAT-inclusive
                                    // price, margin and net price outputs are discarded.
                                    c.MovimientosComponentesPrecio = TarifaPreciosCN.DamePrecioTarifaSinIva(hijoRecord.ProductoCodigo, tarifadesglose, out Impuesto, out PrecioTarifaSiva1, out Margen,
                                        out PrecioNeto, (TarifasCN.ModoTarifa)modotarifadesglose, linea.AlbCliLineaCodAlmacen);
                                    c.MovimientosComponentesLineaAlb = linea.AlbCliLineaId;
                                    c.MovimientosComponentesTarifa = tarifadesglose; c.MovimientosComponentesTipo = 0; c.MovimientosComponentesAlmacen = linea.AlbCliLineaCodAlmacen;
                                    c.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(c.MovimientosComponentesCodarticulo, c.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.CostoUltimo, "");
                                    c.MovimientosComponentesCostoMedio = ProductoCN.Devuelve_Tipo_Precio(c.MovimientosComponentesCodarticulo, c.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.CostoMedio, "");
                                    c.MovimientosComponentesIdDoc = linea.AlbCliLineaAlbaranFk;
                                    // Last cost and average cost are accumulated as cost ×
                                    // quantity over all components for the line totals below.
                                    costo_total_desglose = costo_total_desglose + c.MovimientosComponentesCosto.GetValueOrDefault() * c.MovimientosComponentesCantidad.GetValueOrDefault();
                                    costo_medio_total_desglose = costo_medio_total_desglose + c.MovimientosComponentesCostoMedio.GetValueOrDefault() * c.MovimientosComponentesCantidad.GetValueOrDefault();
                                }
                                try
                                {
                                    // Line unit cost is the component total divided by the line
                                    // quantity; for example, 2×4 + 1×3 = 11 over a quantity of 2
                                    // gives 5.5. A zero quantity throws inside the try, and the
                                    // empty catch leaves the earlier costs in place.
                                    linea.AlbCliLineaPrecioCosto = Math.Round(costo_total_desglose / linea.AlbCliLineaCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                                    linea.AlbCliLineaCostoMedio = Math.Round(costo_medio_total_desglose / linea.AlbCliLineaCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                                }
                                catch
                                {
                                }
                                // Hands the component movements, the line and the header to
                                // ActualizarDesgloseTactil, which receives the line's
                                // already-updated costs.
                                ProductoCN.ActualizarDesgloseTactil(compos, linea, dalb);
                            }
                        }
                    }
                    // Saves all renumbered and recalculated lines in one call before the header is
                    // saved.
                    lineas.Save();
                }

                BusinessObjects.ErpCliente cliente = new BusinessObjects.ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo == Alb.AlbaranClienteCodCliente);
                // Customer operation type and envelope and invoice prefixes are copied only if a
                // customer with that code loads.
                if (cliente.Query.Load())
                {
                    
                    Alb.AlbaranclienteTipoOpera = cliente.ClienteTipoOpera.GetValueOrDefault();
                    Alb.AlbaranclientePrefijoEnv = cliente.ClientePrefijoEnv;
                    Alb.AlbaranclientePrefijoFac = cliente.ClientePrefijoFac;
                    // When the form's no_vendedor flag is set, the customer's first agent replaces
                    // the agent taken from the cashier code, as long as the customer has one.
                    if (no_vendedor)
                    {
                        if (cliente.ClienteAgente1Fk != null)
                        {
                            Alb.AlbaranClienteAgenteFk = cliente.ClienteAgente1Fk.GetValueOrDefault(); ;
                        }
                    }
                }



                //actualiza tipo opera a la factura
                if (Alb.AlbaranClienteFacturaFk != null)
                {
                    // The linked invoice is stamped with today's date as its send date and takes
                    // the operation type just copied to the header.
                    BusinessObjects.ErpFacturasEmitidas recordFe = new BusinessObjects.ErpFacturasEmitidas();
                    recordFe.LoadByPrimaryKey(Alb.AlbaranClienteFacturaFk.GetValueOrDefault());
                    recordFe.FechaEnvioCliente = DateTime.Now.Date;

                    recordFe.TipoOpera = Alb.AlbaranclienteTipoOpera;
                    if (no_vendedor)
                    {
                        if (cliente.ClienteAgente1Fk != null)
                        {
                            recordFe.Agente = cliente.ClienteAgente1Fk.GetValueOrDefault();
                        }
                    }
                    recordFe.Save();
                }

                // The header is saved last, after the lines and any invoice.
                Alb.Save();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void bDatosGenerales_Click(object sender, EventArgs e)
        {
            // Opens FrmCierreTactil modally for the user's register and the cashier shown on the
            // form, and disposes it once it closes.
            FrmCierreTactil fac = new FrmCierreTactil(Convert.ToInt32(UsuarioData.Caja), albaranCliente_cajeroAltaTextBox.Text,false);
            fac.ShowDialog();
            fac.Dispose();
        }

        private void albaranCliente_CodClienteTextBox1_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void dgLineas_KeyDown(object sender, KeyEventArgs e)
        {
           
        }


        /// <summary>
        /// Shared click handler for the keypad buttons, dispatched by button Name; only the bBorrar
        /// branch can return early, skipping the focus handling at the end.
        /// </summary>
        private void PulsaNumerico(object sender, EventArgs e)
        {
            switch (((Button)sender).Name)
            {
                case "b0":
                case "b1":
                case "b2":
                case "b3":
                case "b4":
                case "b5":
                case "b6":
                case "b7":
                case "b8":
                case "b9":
                    // When nueva_cant is set, a digit replaces the quantity (after bborra, "0"
                    // becomes "7"); otherwise it is appended ("1" becomes "17").
                    if (nueva_cant) tCantidad.Text = ((Button)sender).Text;
                    else tCantidad.Text += ((Button)sender).Text;
                    nueva_cant = false; 
                    break;
                case "bDelete": break;

                case "bMenos":
                    // Any minus sign is removed before one is prepended, so repeated presses leave
                    // a single leading sign: "5" becomes "-5" and stays "-5".
                    tCantidad.Text = tCantidad.Text.Replace("-", "");
                    tCantidad.Text = "-" + tCantidad.Text;
                    break;

                case "bArriba": break;
                case "bAbajo": break;
                case "bAceptar":
                    break;
                case "bBorrar":
            
                    // Deletion needs a selected grid row and a Yes confirmation; the focused row
                    // is the one deleted.
                    if (gridView1.SelectedRowsCount == 0)
                    {
                        mbox.msgbox("No hay líneas para eliminar", false);
                        return;
                    }

                    if (mbox.msgbox("¿Desea eliminar la línea?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                    {

                        BusinessObjects.ErpAlbaranClienteLineas linealtz = (BusinessObjects.ErpAlbaranClienteLineas)gridView1.GetFocusedRow();
                        // The line is only marked as deleted here, then prices are recalculated
                        // for the current ticket and both binding sources are reset so the grid
                        // and header totals refresh.
                        linealtz.MarkAsDeleted();
                        EstablecePrecios(Ticket_actual);

                        eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                        bindingSourcelineas.ResetBindings(false);
                    }
                    break;
                case "bborra":
                    tCantidad.Text = "0";
                    
                    // Resets the quantity to "0" and sets nueva_cant so the next digit replaces it
                    // instead of being appended to the zero.
                    nueva_cant = true;
                    break;

                case "bcoma":
                    // When the whole text is not selected, a comma is appended only if there is
                    // none yet. When the whole text is selected, including an empty box, it
                    // becomes "0,".
                    if (tCantidad.SelectedText != tCantidad.Text)
                    {
                        if (tCantidad.Text.IndexOf(char.Parse(",")) == -1)
                        {
                            tCantidad.Text = tCantidad.Text + ",";
                            nueva_cant = false;
                        }
                    }
                    else
                        tCantidad.Text = "0,";
                    break;
            }

            // In barcode mode, focus returns to the barcode box with its text selected, so the
            // next scan replaces the previous code.
            if (radioButtonbarras.Checked) { edtbarras.Focus(); edtbarras.SelectAll(); }

            // With quick touch sale on and the grid enabled, the editor reopens on the grid's
            // focused cell.
            if (TpvData.VRapidaTactil && dgLineas.Enabled) gridView1.ShowEditor();
        }



    }
}
