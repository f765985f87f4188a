/*
 * Part of the point-of-sale ticket form, covering several jobs: recomputing an albarán's totals
 * from its VAT breakdown, starting a new return ticket, and reloading a saved sale into the shared
 * albaranClienteDS. The menu handlers do that reloading and then disable the actions that do not
 * apply to it, and also open cash-movement, stock and till-closing dialogs. Loading follows one
 * pattern: clear the dataset, call AlbaranClienteCN.CargarDatosTicket with a ticket number, then
 * switch buttons off. The form's Tag ("VENTA", "DEVOLUCION", "MODIFICACION") is shared state that
 * decides the return type and the movement description. The lines grid also has key handling for
 * deleting, validating and adding lines, and a helper that totals the quantity of a product
 * already in the ticket.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using BusinessObjects;
using System.Data;
using galriVik.Clientes;

namespace galriVik.TPV
{
    public partial class frmGenTicket2 : ControlFormulario.FormBase
    {
        /// <summary>
        /// Recomputes the totals from the albarán's lines and leaves a null albarán untouched.
        /// ObtenerDesgloseIva returns three amounts through its out parameters, which are stored in
        /// the base, IVA and RE fields in that order. Their sum, rounded to two decimals, becomes
        /// the amount, the total to collect and the net total; for example 100 + 21 + 5.2 gives
        /// 126.20. Retention and the other-concept fields are reset to zero or empty, so any
        /// earlier values there are lost. The returned DataSet is not used here.
        /// </summary>
        private void EstablecePrecios(ErpAlbaranCliente albaran)
        {
            //200409 Corregida columna Líquido no acumulada 
            if (albaran != null)
            {
                decimal iva = 0;
                decimal re = 0;
                decimal impor = 0;
                DataSet datos = AlbaranClienteCN.ObtenerDesgloseIva(albaran.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk, albaran.AlbaranClienteCliaplicaRE.GetValueOrDefault(), out iva, out re, out impor, false);
                albaran.AlbaranClienteBaseImp = iva;
                albaran.AlbaranClienteIVA = re;
                albaran.AlbaranClienteRE = impor;
                albaran.AlbaranClienteImporte = Math.Round(iva + re + impor, 2);
                albaran.AlbaranClientePorcRetencion = 0;
                albaran.AlbaranClienteOConceptoDesc = "";
                albaran.AlbaranClienteOConceptoImporte = 0;
                albaran.AlbaranClienteImporteRetencion = 0;
                albaran.AlbaranClienteTotalCobrar = albaran.AlbaranClienteImporte;
                albaran.AlbaranclienteTotalLiquido = albaran.AlbaranClienteImporte;
            }
        }

        /// <summary>
        /// Starts a fresh return. Replacing the collection and the line-to-view dictionary drops
        /// any return that was in progress. Any exception is shown with its full text in a message
        /// box and not rethrown. devolucion_actual is assigned before the later steps, so after a
        /// failure it may hold a partly filled ticket.
        /// </summary>
        private void NuevaDevolucion(string cod_cliente, string concepto)
        {

            try
            {
                erpAlbaranClienteCollection2 = new ErpAlbaranClienteCollection();
                devolucion_actual = erpAlbaranClienteCollection2.AddNew();
                enlace_devoluciones_Business = new Dictionary<ErpAlbaranClienteLineas, ErpVistaDevolucion>();

                // The header has to be filled before the customer data is copied in, because it
                // sets the customer code that InsertarDatosClienteAlbaran works on.
                Datos_Nuevo_Ticket_devolucion(devolucion_actual, cod_cliente, concepto);

                ClienteCN.InsertarDatosClienteAlbaran(cod_cliente, devolucion_actual);
            }
            catch (Exception Exc)
            {
                MessageBox.Show(Exc.ToString());

            }
        }

        /// <summary>
        /// Fills the header of a new return ticket with the current cashier, user, customer,
        /// concept and the corrective series. Each field reads DateTime.Now separately, so the
        /// timestamps can differ by a few ticks. The period is the month with no leading zero, for
        /// example "3" for March.
        /// </summary>
        private void Datos_Nuevo_Ticket_devolucion(ErpAlbaranCliente ticket, string cod_cliente, string concepto)
        {
            ticket.AlbaranClienteActivo = true;
            ticket.AlbaranClienteCajeroAlta = sCodCajero;
            ticket.AlbaranClienteCodCliente = cod_cliente;
            ticket.AlbaranClienteEjercicio = DateTime.Now.Year.ToString();
            ticket.AlbaranClienteFalta = DateTime.Now;
            ticket.AlbaranClienteFecha = DateTime.Now;
            ticket.AlbaranClienteFmodifica = DateTime.Now;
            ticket.AlbaranClienteNotaInterna = "";
            ticket.AlbaranClienteObservacion = concepto;
            ticket.AlbaranClientePeriodo = DateTime.Now.Month.ToString();
            ticket.AlbaranClienteSerie = _scodserierectificada;
            ticket.AlbaranClienteStatusFacturado = 0;

            // The ticket type comes from the form's mode: 1 when Tag is "VENTA", and 3 for any
            // other tag, including "DEVOLUCION" and "MODIFICACION".
            if (Tag.ToString() == "VENTA")
            {
                ticket.AlbaranClienteTipo = 1;
            }
            else
            {
                ticket.AlbaranClienteTipo = 3;
            }

            ticket.AlbaranClienteUserAlta = EmpresaData.Usuario;
            ticket.AlbaranClienteUserMod = EmpresaData.Usuario;

            // Must run last, because the number is looked up from the ejercicio and serie assigned
            // above together with the company.
            ticket.AlbaranClienteNum = TicketCN.ObtenerNumeroVirtualTicket(ticket.AlbaranClienteEjercicio, ticket.AlbaranClienteSerie, EmpresaData.Empresa);

        }

        /// <summary>
        /// Opens the cash-movement dialog for the till in UsuarioData.Caja, with the cashier code
        /// from the form. If no till is selected, a message asks for one and no dialog opens.
        /// </summary>
        private void creditoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UsuarioData.Caja != null)
            {
                int n_caja = Convert.ToInt32(UsuarioData.Caja);

                // In return mode the dialog also gets a description built as number/series of the
                // current albarán, for example "Devolución albarán a crédito: 57/R".
                if (Tag.ToString() == "DEVOLUCION")
                {
                    frmGenMovimiento frg = new frmGenMovimiento(albaranCliente_cajeroAltaTextBox.Text, n_caja, false, "Devolución albarán a crédito: " + albaranCliente_NumTextBox?.Text + "/" + albaranCliente_SerieTextBox.Text, -1);
                    frg.ShowDialog();
                    frg.Dispose();
                }
                else
                {
                    frmGenMovimiento frg = new frmGenMovimiento(albaranCliente_cajeroAltaTextBox.Text, n_caja, false, -1);
                    frg.ShowDialog();
                    frg.Dispose();
                }
            }
            else
            {
                Tecla = true;
                mbox.msgbox("Seleccione la caja", "Generar Movimiento", false);
            }
        }

        private void stockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.frmStockAlmacenes frm = new Genericas.frmStockAlmacenes();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// When KeyData.Soy_Syvavo is set, this handler hands off to bttBusqVenta_Click. Otherwise
        /// it lets the user pick a ticket by date and loads it read-only in terms of emission and
        /// payment actions.
        /// </summary>
        private void ventasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KeyData.Soy_Syvavo)
            {
                bttBusqVenta_Click(sender, e);
            }
            else
            {
                frmlistadoTicketsfechas frmitiendafe = new frmlistadoTicketsfechas(Convert.ToInt32(UsuarioData.Caja));
                frmitiendafe.ShowDialog();
                frmitiendafe.Dispose();

                // Miramos si se ha entrado sin avandonar el form.
                if (frmitiendafe.n_tickect != -1)
                {
                    // The dataset is cleared first so the loaded ticket does not mix with rows of
                    // the previous one.
                    albaranClienteDS.Clear();
                    // Cargamos el ticket
                    AlbaranClienteCN.CargarDatosTicket(albaranClienteDS, frmitiendafe.n_tickect);
                    albaranCliente_cajeroAltaTextBox.Focus();

                    // Deshabilitamos opciones no válidas para el ticket insertado.
                    bAlbaran.Enabled = false;
                    bFactura.Enabled = false;
                    bTicket.Enabled = false;
                    bLiquidar.Enabled = false;
                    btngenerapresupuesto.Enabled = false;
                    btnimportapaquete.Enabled = false;
                    btnmecanizado.Enabled = false;
                    btndtototal.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same flow as the non-Soy_Syvavo branch of ventasToolStripMenuItem_Click, offered as its
        /// own menu entry.
        /// </summary>
        private void listadoDeVentasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmlistadoTicketsfechas frmitiendafe = new frmlistadoTicketsfechas(Convert.ToInt32(UsuarioData.Caja));
            frmitiendafe.ShowDialog();
            frmitiendafe.Dispose();

            // Miramos si se ha entrado sin avandonar el form.
            if (frmitiendafe.n_tickect != -1)
            {
                albaranClienteDS.Clear();
                // Cargamos el ticket
                AlbaranClienteCN.CargarDatosTicket(albaranClienteDS, frmitiendafe.n_tickect);
                albaranCliente_cajeroAltaTextBox.Focus();

                // Deshabilitamos opciones no válidas para el ticket insertado.
                bAlbaran.Enabled = false;
                bFactura.Enabled = false;
                bTicket.Enabled = false;
                bLiquidar.Enabled = false;
                btngenerapresupuesto.Enabled = false;
                btnimportapaquete.Enabled = false;
                btnmecanizado.Enabled = false;

                btndtototal.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the till-closing dialog for the current till and cashier. If it returns a ticket
        /// number other than -1, that ticket is loaded and the sale actions are disabled.
        /// </summary>
        private void cierreDeCajaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //La opcion de cierre sin ticket siempre retorna un ticket "Cálculos parciales"
            frmCierreCaja2 frmCierre = new frmCierreCaja2(Convert.ToInt32(UsuarioData.Caja), albaranCliente_cajeroAltaTextBox.Text, true);
            frmCierre.ShowDialog();
            frmCierre.Dispose();

            if (frmCierre.n_ticket_cargar != -1)
            {
                albaranClienteDS.Clear();
                // Cargamos el ticket
                AlbaranClienteCN.CargarDatosTicket(albaranClienteDS, frmCierre.n_ticket_cargar);
                albaranCliente_cajeroAltaTextBox.Focus();

                // Deshabilitamos opciones no válidas para el ticket insertado.
                bAlbaran.Enabled = false;
                bFactura.Enabled = false;
                bTicket.Enabled = false;
                bLiquidar.Enabled = false;
                btngenerapresupuesto.Enabled = false;
                btnimportapaquete.Enabled = false;
                btnmecanizado.Enabled = false;

                btndtototal.Enabled = false;
            }
        }


        /// <summary>
        /// True when the albarán with this id is already included in a cash count, according to
        /// MovimientoCajaCN.
        /// </summary>
        private bool cajaCerrada(int alb)
        {

            return MovimientoCajaCN.AlbaranArqueado(alb);
        }
        /// <summary>
        /// Reopens the last sale for modification. Nothing happens if the check on unsaved lines
        /// refuses to continue, or if ultimaVenta is not positive. An empty cashier box is filled
        /// from sCodCajero first.
        /// </summary>
        private void button3_Click_3(object sender, EventArgs e)
        {
            if (comprueba_lineas_antes_de_limpiar_para_Continuar() == false) return;
            if (albaranCliente_cajeroAltaTextBox.Text == "")
            {
                if (sCodCajero != "")
                {
                    albaranCliente_cajeroAltaTextBox.Text = sCodCajero;
                }
            }
            if (ultimaVenta > 0)
            {
                albaranClienteDS.Clear();
                // Cargamos el ticket
                AlbaranClienteCN.CargarDatosTicket(albaranClienteDS, ultimaVenta);

                // Deshabilitamos botones
                bLiquidar.Enabled = false;
                btngenerapresupuesto.Enabled = false;
                btnimportapaquete.Enabled = false;
                btnmecanizado.Enabled = false;

                btndtototal.Enabled = false;
                // Switching Tag to "MODIFICACION" makes later code, such as return creation, treat
                // the form as neither a sale nor a return.
                Tag = "MODIFICACION";
                // Hasta aquí la asignación del nuevo ticket, queremos que las líneas que aparezcan sea n líneas ya introducidas
                // para darles el trato debido.

                foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow unalinea in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                {

                    // Flags every loaded line as belonging to the original ticket and as already
                    // inserted, so these lines are told apart from lines added later.
                    unalinea.LineaTicketOriginal = true;
                    unalinea.LineaInsertada = true;
                }
                albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.EndInit();
                refrescaPagos();
                MuestraNumSerie();

                // 200921 Desactivamos botones a liquidar o emitir
                bFactura.Enabled = false;
                bTicket.Enabled = false;
                bAlbaran.Enabled = false;
                btnemiteticket.Enabled = false;
                btnemitefactura.Enabled = false;
                btnemitealbaran.Enabled = false;
                btnpagoscredito.Enabled = true;
                btncobroAlbCredito.Enabled = true;
                ModoValidacionGeneral = false;
                chverpagos.Checked = true;
                chverpagos.Visible = true;

                // A fully paid ticket (pending 0) stays editable only if its till has not been
                // counted. If it has been counted, the panel and grid are locked and reprinting is
                // offered. A ticket with an amount still pending shows the credit-payments button
                // and always locks line editing.
                if (albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente == 0)
                {
                    lblarqueados.BringToFront();
                    pnprincipal.Enabled = !cajaCerrada(ultimaVenta);
                    lblarqueados.Visible = cajaCerrada(ultimaVenta);
                    btnreimprimir.Visible = lblarqueados.Visible;
                    btnpagoscredito.Visible = false;
                    // 200920 Desactivamos edición de líneas
                    if (lblarqueados.Visible)
                    {
                        dgLineas.Enabled = false;

                        modo_detalle = false;
                        modo_edicion = false;
                    }
                    else
                    {
                        dgLineas.Enabled = true;

                        modo_detalle = true;
                        modo_edicion = true;
                    }
                }
                else
                {
                    btnpagoscredito.Visible = true;
                    dgLineas.Enabled = false;

                    modo_detalle = false;
                    modo_edicion = false;
                }
                tabControl1.Focus();

            }
        }

        /// <summary>
        /// Replaces the description of the current line with the product's short description,
        /// loaded by article code. An unknown code triggers a warning. The context menu is closed
        /// in every case.
        /// </summary>
        private void insertarDescripciónCortaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                if (ProductoCN.ExisteCodigo(linea.AlbCliLinea_CodArticulo))
                {
                    ProductosDS ProdFichaData = new ProductosDS();
                    ProductoCN.CargarProductoCodigo(ProdFichaData, linea.AlbCliLinea_CodArticulo);
                    linea.AlbCliLinea_prodDescripcion = ProdFichaData.ERP_PRODUCTO[0].producto_desc_corta;
                }
                else
                {
                    Tecla = true;
                    mbox.msgbox("Especifique los datos del articulo", "Consulta articulo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, false);
                }
            }
            contextMenuStrip1.Close();
        }

        /// <summary>
        /// With KeyData.Soy_Syvavo set, this handler uses the full reopen logic of button3_Click_3.
        /// Otherwise it reloads the last sale without changing Tag or marking lines as original,
        /// and disables all creation and emission buttons.
        /// </summary>
        private void ultimaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KeyData.Soy_Syvavo)
            {
                button3_Click_3(sender, e);
            }
            else
            {
                if (ultimaVenta > 0)
                {
                    albaranClienteDS.Clear();
                    // Cargamos el ticket
                    AlbaranClienteCN.CargarDatosTicket(albaranClienteDS, ultimaVenta);
                    albaranCliente_cajeroAltaTextBox.Focus();

                    // Deshabilitamos botones
                    bFactura.Enabled = false;
                    bTicket.Enabled = false;
                    bAlbaran.Enabled = false;
                    bLiquidar.Enabled = false;
                    btngenerapresupuesto.Enabled = false;
                    btnimportapaquete.Enabled = false;
                    btnmecanizado.Enabled = false;
                    btndtototal.Enabled = false;
                    btnemiteticket.Enabled = false;
                    btnemitefactura.Enabled = false;
                    btnemitealbaran.Enabled = false;

                    foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow unalinea in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                    {
                        // Only LineaInsertada is set here, not LineaTicketOriginal as in
                        // button3_Click_3.
                        unalinea.LineaInsertada = true;
                    }
                    albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.EndInit();
                    refrescaPagos();
                    btnpagoscredito.Enabled = true;
                    btncobroAlbCredito.Enabled = true;
                    ModoValidacionGeneral = false;
                }
            }
        }

        private void eRP_ALBARAN_CLIENTE_LINEASDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Handles grid keys. Delete removes the current line. The KeyData.tinserta key validates
        /// the current line. Insert adds a new line, but only while Botonera_Rejilla is visible.
        /// </summary>
        private void eRP_ALBARAN_CLIENTE_LINEASDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
                {
                    // Eliminamos el objeto.
                    eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveCurrent();
                    e.Handled = true;
                }
            }
            if (e.KeyCode == KeyData.tinserta)
            {
                if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow miRow = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                    // A line that has not changed since loading is accepted as it is.
                    if (miRow.RowState == DataRowState.Unchanged)
                    {
                        e.Handled = true;
                        return;
                    }
                    // A new or edited line is kept only if its article code exists and
                    // numerosDeSerie() returns true. Otherwise it is removed, and so is a line in
                    // any other row state.
                    if (miRow.RowState == DataRowState.Added || miRow.RowState == DataRowState.Modified)
                    {
                        if (ProductoCN.ExisteCodigo(miRow.AlbCliLinea_CodArticulo))
                        {
                            if (numerosDeSerie() == false)
                            {
                                eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveCurrent();
                                e.Handled = true;
                                return;
                            }
                        }
                        else
                        {
                            eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveCurrent();
                            e.Handled = true;
                            return;
                        }
                    }
                    else
                    {
                        eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveCurrent();
                        e.Handled = true;
                        return;
                    }
                }
            }

            if (e.KeyCode == Keys.Insert)
            {
                if (Botonera_Rejilla.Visible)
                {
                    NuevaLinea();
                }
            }
        }


        /// <summary>
        /// Adds up the quantities in column 2 for every grid row whose column 0 equals the product
        /// code. For example, two rows "A1" with 2 and 3 give 5. Rows with an empty or unparsable
        /// cell are skipped by the empty catch, so they add nothing.
        /// </summary>
        private decimal stockEnTicket(string codigoproducto)
        {
            decimal resultado = 0;
            for (int f = 0; f < dgLineas.Rows.Count; f++)
            {
                try
                {
                    if (dgLineas.GetData(f, 0).ToString() == codigoproducto)
                        resultado = resultado + decimal.Parse(dgLineas.GetData(f, 2).ToString());
                }
                catch { }
            }
            return resultado;
        }
    }
}
