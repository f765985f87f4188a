/*
 * Drives the touch-screen point-of-sale form: reopening a past sale, building returns and amount
 * adjustments from it, resetting to a new sale, routing keyboard shortcuts and ticking the
 * on-screen clock. The search handler opens a selection dialog and then takes one of two paths.
 * One path reloads the chosen ticket and its lines read-only into Ticket_actual. The other starts
 * a fresh ticket and fills it, or a separate devolucion_actual, with negative lines built from the
 * rows chosen in the dialog. Both paths share the form's delega, obra, ultimaVenta, devoluciones
 * and enlace_devoluciones state, and both end by recomputing prices and refreshing the bindings so
 * the grid shows the result.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaNegocioAlmacen;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using TiendaNegocio;
using TiendaDatos;
using BusinessObjects;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using TiendaComun;
using DevExpress.XtraReports;
using System.Net.Sockets;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid;
using System.IO.Ports;
using galriVik.Clientes;
using ControlFormulario;

namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : FormBase
    {
        #region Eventos
        /// <summary>
        /// Lets the user pick a previous sale for the current till, then either shows it read-only
        /// (modo 0) or builds a return or an adjustment from it. A seleccionado of -1 means nothing
        /// was chosen and the form is left as it was.
        /// </summary>
        private void bttBusqVenta_Click(object sender, EventArgs e)
        {
            FrmSeleccionaVentaTactil fVentas;
            // The dialog is scoped to the current till number and to the cashier code typed in the
            // form.
            fVentas = new FrmSeleccionaVentaTactil(Convert.ToInt32(TiendaComun.UsuarioData.Caja), albaranCliente_cajeroAltaTextBox.Text);
            fVentas.ShowDialog();
            fVentas.Dispose();

            if (fVentas.seleccionado != -1)
            {
                if (fVentas.modo == 0)
                {
                 
                    // ultimaVenta is saved here and written back after NuevoTicket and
                    // elimina_blanco, so whatever those resets assign to it is discarded.
                    int _ult_tiquet = ultimaVenta;
                    NuevoTicket();

                    elimina_blanco();
                    ultimaVenta = _ult_tiquet;

                    // The loaded ticket replaces the blank one just created; if the key is not
                    // found, only the reset above remains.
                    if (Ticket_actual.LoadByPrimaryKey(fVentas.seleccionado))
                    {
                        string strcoddelega = "";
                        string strnomdelega = "";
                        // -1 marks "no delegation" for the rest of the form; a stored delegation
                        // id of 0 is treated the same as none.
                        delega = -1;
                        if (Ticket_actual.AlbaranClienteIdDelegacion.GetValueOrDefault() != 0)
                        {

                            TiendaNegocio.Delegaciones.Devuelve_info_delegacion
                                (Ticket_actual.AlbaranClienteIdDelegacion.Value, ref strcoddelega, ref strnomdelega);
                            delega = Ticket_actual.AlbaranClienteIdDelegacion.GetValueOrDefault();
                            // comboBoxModo index 0 is used for a delegation and index 1 for a work
                            // order; when the ticket has both, the work-order block below runs
                            // later and leaves index 1 selected.
                            comboBoxModo.SelectedIndex = 0;
                        }

                        coddelega.Text = strcoddelega;
                        nomdelega.Text = strnomdelega;

                        obra = -1;
                        if (Ticket_actual.AlbaranClienteNumObra.HasValue)
                        {
                            comboBoxModo.SelectedIndex = 1;
                            ErpObras _obra = new ErpObras();
                            // The ticket stores the work order's ObraCodigo, so the order is
                            // looked up by that code; the text box then shows ObraNumero and the
                            // local obra keeps ObraId.
                            _obra.Query.Where(_obra.Query.ObraCodigo == Ticket_actual.AlbaranClienteNumObra.GetValueOrDefault());
                            _obra.Query.Load();
                            obra = _obra.ObraId.GetValueOrDefault();
                            edtnumobra.Text = Convert.ToString(_obra.ObraNumero.Value);
                            tDescObra.Text = _obra.ObraNombre;
                        }

                        // A reopened sale is for viewing only: product entry, customer and cashier
                        // selection, mode and delegation panels are locked, and bLiquidar is
                        // disabled so the ticket cannot be settled again.
                        panel4.Enabled = false;
                        panel5.Enabled = false;
                        panelbarras.Enabled = false;
                        panFamilias.Enabled = false;
                        bCajero.Enabled = false;
                        bCliente.Enabled = false;
                        habilita_cif_contado(false);
                        albaranCliente_CodClienteTextBox.Enabled = false;
                        edtobserva.Enabled = false;
                        comboBoxModo.Enabled = false;
                        pdelega.Enabled = false;
                        pobra.Enabled = false;
                        bUltima.Enabled = false;
                        bLiquidar.Enabled = false;

                        // The ticket's lines are read in AlbCliLineaOrden order and appended to
                        // Ticket_actual's child collection, so the grid lists them in their
                        // original sequence.
                        ErpAlbaranClienteLineasCollection eRP_ALBARAN_CLIENTE_LINEAS =
                            new ErpAlbaranClienteLineasCollection();
                        eRP_ALBARAN_CLIENTE_LINEAS.Query.Where(eRP_ALBARAN_CLIENTE_LINEAS.Query.AlbCliLineaAlbaranFk ==
                            Ticket_actual.AlbaranClienteId.GetValueOrDefault());
                        eRP_ALBARAN_CLIENTE_LINEAS.Query.OrderBy(eRP_ALBARAN_CLIENTE_LINEAS.Query.AlbCliLineaOrden.Ascending);
                        if (eRP_ALBARAN_CLIENTE_LINEAS.Query.Load())
                        {
                            foreach (ErpAlbaranClienteLineas _eRP_ALBARAN_CLIENTE_LINEAS in eRP_ALBARAN_CLIENTE_LINEAS)
                                Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Add(_eRP_ALBARAN_CLIENTE_LINEAS);
                        }

                        tDescCajero.Text = UsuarioCN.CajeroToString(Ticket_actual.AlbaranClienteCajeroAlta);
                        // ResetBindings(false) tells the bound controls that values changed but
                        // not the list schema, so header and line grids repaint from the loaded
                        // data.
                        eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                        bindingSourcelineas.ResetBindings(false);
                    }
                }
                else
                {
                    // Return path: cab is the original sale and is only read from; the new
                    // document is built on a blank Ticket_actual below.
                    ErpAlbaranCliente cab = new ErpAlbaranCliente();
                    cab.LoadByPrimaryKey(fVentas.seleccionado);

                    int _ult_tiquet = ultimaVenta;
                    NuevoTicket();

                    elimina_blanco();
                    ultimaVenta = _ult_tiquet;

                    // The new ticket takes the customer data of the original sale, together with
                    // its RE flag, so the return is priced for the same customer.
                    TiendaNegocio.ClienteCN.InsertarDatosClienteAlbaran(cab.AlbaranClienteCodCliente, Ticket_actual);
                    Ticket_actual.AlbaranClienteCliaplicaRE = cab.AlbaranClienteCliaplicaRE;

                    // For a cash customer the CIF fields are enabled so the tax id can be typed;
                    // for any other customer they stay locked.
                    if (TiendaNegocio.ClienteCN.Es_Contado(Ticket_actual.AlbaranClienteCodCliente))
                    {
                        habilita_cif_contado(true);
                    }
                    else
                    {
                        habilita_cif_contado(false);
                    }

                    string strcoddelega = "";
                    string strnomdelega = "";
                    delega = -1;

                    // The delegation and work-order lookups below repeat the read-only path but
                    // read from Ticket_actual, which was just filled from the original customer.
                    if (Ticket_actual.AlbaranClienteIdDelegacion.GetValueOrDefault() != 0)
                    {

                        TiendaNegocio.Delegaciones.Devuelve_info_delegacion
                            (Ticket_actual.AlbaranClienteIdDelegacion.Value, ref strcoddelega, ref strnomdelega);
                        delega = Ticket_actual.AlbaranClienteIdDelegacion.GetValueOrDefault();
                        comboBoxModo.SelectedIndex = 0;

                    }
                    coddelega.Text = strcoddelega;
                    nomdelega.Text = strnomdelega;

                    obra = -1;
                    if (Ticket_actual.AlbaranClienteNumObra.HasValue)
                    {
                        comboBoxModo.SelectedIndex = 1;
                        ErpObras _obra = new ErpObras();
                        _obra.Query.Where(_obra.Query.ObraCodigo == Ticket_actual.AlbaranClienteNumObra.GetValueOrDefault());
                        _obra.Query.Load();
                        obra = _obra.ObraId.GetValueOrDefault();
                        edtnumobra.Text = Convert.ToString(_obra.ObraNumero.Value);
                        tDescObra.Text = _obra.ObraNombre;
                    }

                    // Delegation data is applied to the ticket only when one was found; a delega
                    // of -1 skips it.
                    if (delega != -1)
                        TiendaNegocio.ClienteCN.InsertarDatosClienteAlbaranDelga(delega, Ticket_actual);

                    #region "Ajuste de importe"
                                        

                    // sub_devolucion chooses the kind of document: 2 turns Ticket_actual into an
                    // amount adjustment in the rectifying series, 1 adds the returned items to
                    // Ticket_actual as a return on account, and any other value builds a separate
                    // devolucion_actual.
                    if (fVentas.sub_devolucion == 2) // ajuste de importe
                    {
                        concepto = fVentas.concepto;

                        // Switching to the rectifying series requires a new number, taken from
                        // TicketCN.ObtenerNumeroVirtualTicket for the ticket's year, the new
                        // series and the company; Serie_Actual is moved to match.
                        Ticket_actual.AlbaranClienteSerie = _scodserierectificada;
                        Ticket_actual.AlbaranClienteNum =
                            TicketCN.ObtenerNumeroVirtualTicket
                            (Ticket_actual.AlbaranClienteEjercicio, Ticket_actual.AlbaranClienteSerie, EmpresaData.Empresa);
                        eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                        Serie_Actual = _scodserierectificada;

                        panel4.Enabled = false;
                        panel5.Enabled = false;
                        panelbarras.Enabled = false;
                        panFamilias.Enabled = false;
                        bCajero.Enabled = false;
                        bCliente.Enabled = false;
                        habilita_cif_contado(false);
                        albaranCliente_CodClienteTextBox.Enabled = false;
                        bUltima.Enabled = false;
                        // Only bLiquidar stays available so the adjustment can be settled; product
                        // entry and customer changes are locked.
                        bLiquidar.Enabled = true;

                        Ticket_actual.AlbaranClienteObservacion = concepto;
                        // The adjustment points at the invoice of the original sale, not at the
                        // sale itself.
                        Ticket_actual.AlbaranclienteRectificaFk = cab.AlbaranClienteFacturaFk.GetValueOrDefault();
                        Ticket_actual.AlbaranclienteTipoRectifica = fVentas.tipo_rectifica;

                        // hay_noseleccionadas becomes true as soon as any row is left unselected
                        // or is returned in part, so AlbaranclienteTotalRectifica is true only
                        // when every original line comes back in full.
                        bool hay_noseleccionadas = false;
                        devoluciones = fVentas.devoluciones;

                        foreach (ErpVistaDevolucion li in devoluciones)
                        {
                            if (li.Seleccionado.GetValueOrDefault())
                            {
                                ErpAlbaranClienteLineas lineaorg = new ErpAlbaranClienteLineas();
                                lineaorg.LoadByPrimaryKey(li.Idlinea.GetValueOrDefault());
                                // Example: an original line of 3 units with 2 selected gives 3 !=
                                // 2, so the rectification is marked partial.
                                if (lineaorg.AlbCliLineaCantidad.GetValueOrDefault() != li.Seleccionada.GetValueOrDefault())
                                    hay_noseleccionadas = true;

                                ErpAlbaranClienteLineas linea = Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                                linea.AlbCliLineaCodArticulo = li.Codigo;
                                linea.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                                linea.AlbCliLineaAlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);
                                // Returned quantities are stored as negatives; 2 selected units
                                // become a line quantity of -2.
                                linea.AlbCliLineaCantidad = decimal.MinusOne * (li.Seleccionada.GetValueOrDefault());
                                ProductosDS datos = new ProductosDS();
                                ProductoCN.CargarProductoCodigo(datos, linea.AlbCliLineaCodArticulo);
                                string strcodtarifa = que_tarifa();
                                // InsertaDatosEnAlbaranClienteTPV fills the line from the product
                                // and the customer tariff first; the assignments after it then
                                // overwrite description, discounts, VAT and unit prices with the
                                // values from the original sale, so the return is priced as it was
                                // sold.
                                ProductoCN.InsertaDatosEnAlbaranClienteTPV(linea.AlbCliLineaCodArticulo,
                                    linea, albaranCliente_CodClienteTextBox.Text, strcodtarifa, TiendaNegocio.TarifasCN.ModoTarifa.PRECIOS_CLIENTE, true);
                                linea.AlbCliLineaProdDescripcion = li.Descripcion;
                                linea.AlbCliLineaDctoLineal = li.Dtolineal;
                                linea.AlbCliLineaPorcDto = li.Dto;
                                linea.AlbCliLineaPorcIVA = li.Iva;
                                linea.AlbCliLineaPrecio = li.TotalUnitario.GetValueOrDefault();
                                linea.AlbCliLineaPrecioIva = li.TotalUnitarioIva.GetValueOrDefault();
                                linea.AlbCliLineaOferta = true;
                                // RecalculaLinea runs after all overrides so the line totals
                                // follow the copied prices, using the company's VAT-included
                                // setting and decimal places.
                                linea.RecalculaLinea(KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES);
                                // enlace_devoluciones keeps each new line paired with the dialog
                                // row it came from.
                                this.enlace_devoluciones.Add(linea, li);
                            }
                            else
                                hay_noseleccionadas = true;
                            
                        }

                        Ticket_actual.AlbaranclienteTotalRectifica = !hay_noseleccionadas;

                        // Cash, bizum and the payment button next to them are turned off while an
                        // adjustment is open.
                        btnefectivo.Enabled = false;
                        button5.Enabled = false;
                        buttonbizum.Enabled = false;

                        

                    } else                       
                    if (fVentas.sub_devolucion == 1) // devolucion a cuenta
                    {
                        // Return on account: the series is reloaded for the customer and the
                        // selected items are added to Ticket_actual as negative lines. Partial
                        // returns are not tracked on this path.
                        recarga_serie_cliente();
                        devoluciones = fVentas.devoluciones;
                        foreach (ErpVistaDevolucion li in devoluciones)
                        {
                            if (li.Seleccionado.GetValueOrDefault())
                            {
                                ErpAlbaranClienteLineas linea = Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                                linea.AlbCliLineaCodArticulo = li.Codigo;
                                linea.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                                linea.AlbCliLineaAlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);
                                linea.AlbCliLineaCantidad = decimal.MinusOne * (li.Seleccionada.GetValueOrDefault());
                                ProductosDS datos = new ProductosDS();
                                ProductoCN.CargarProductoCodigo(datos, linea.AlbCliLineaCodArticulo);
                                string strcodtarifa = que_tarifa();
                                ProductoCN.InsertaDatosEnAlbaranClienteTPV(linea.AlbCliLineaCodArticulo,
                                    linea, albaranCliente_CodClienteTextBox.Text, strcodtarifa, TiendaNegocio.TarifasCN.ModoTarifa.PRECIOS_CLIENTE, true);
                                linea.AlbCliLineaProdDescripcion = li.Descripcion;
                                linea.AlbCliLineaDctoLineal = li.Dtolineal;
                                linea.AlbCliLineaPorcDto = li.Dto;
                                linea.AlbCliLineaPorcIVA = li.Iva;
                                linea.AlbCliLineaPrecio = li.TotalUnitario.GetValueOrDefault();
                                linea.AlbCliLineaPrecioIva = li.TotalUnitarioIva.GetValueOrDefault();
                                linea.AlbCliLineaOferta = true;
                                linea.RecalculaLinea(KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES);
                                this.enlace_devoluciones.Add(linea, li);
                            }
                        }

                        // nueva_linea is called once after all returned lines are in, leaving an
                        // entry line ready for further products.
                        nueva_linea();

                    }
                    else
                    {
                        concepto = fVentas.concepto;

                        // Any other sub_devolucion builds a separate devolucion_actual for the
                        // original customer, carrying the dialog's concept. Ticket_actual stays as
                        // the blank sale.
                        NuevaDevolucion(cab.AlbaranClienteCodCliente, fVentas.concepto);

                        if (delega != -1)
                        {
                            TiendaNegocio.ClienteCN.InsertarDatosClienteAlbaranDelga(delega,
                                devolucion_actual);
                            devolucion_actual.AlbaranClienteIdDelegacion = delega;
                        }

                        // The work order is copied to the return by its code and year, read back
                        // from the id resolved earlier.
                        if (obra != -1)
                        {
                            ErpObras _obra = new ErpObras();
                            _obra.LoadByPrimaryKey(obra);
                            devolucion_actual.AlbaranClienteNumObra = _obra.ObraCodigo.GetValueOrDefault();
                            devolucion_actual.AlbaranClienteEjercicioObra = _obra.ObraEjercicio;

                        }

                        devolucion_actual.AlbaranClienteCliaplicaRE = cab.AlbaranClienteCliaplicaRE;

                        devoluciones = fVentas.devoluciones;

                        bool hay_noseleccionadas = false;

                        // Same line-building and partial-return tracking as the adjustment branch,
                        // but the lines go into devolucion_actual.
                        foreach (ErpVistaDevolucion li in devoluciones)
                        {
                            if (li.Seleccionado.GetValueOrDefault())
                            {
                                ErpAlbaranClienteLineas lineaorg = new ErpAlbaranClienteLineas();
                                lineaorg.LoadByPrimaryKey(li.Idlinea.GetValueOrDefault());
                                if (lineaorg.AlbCliLineaCantidad.GetValueOrDefault() != li.Seleccionada.GetValueOrDefault())
                                    hay_noseleccionadas = true;

                                ErpAlbaranClienteLineas linea = devolucion_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                                linea.AlbCliLineaCodArticulo = li.Codigo;
                                linea.AlbCliLineaCodAlmacen = _datosCaja.caja_almacen;
                                linea.AlbCliLineaAlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(_datosCaja.caja_almacen);
                                linea.AlbCliLineaCantidad = decimal.MinusOne * (li.Seleccionada.GetValueOrDefault());
                                ProductosDS datos = new ProductosDS();
                                ProductoCN.CargarProductoCodigo(datos, linea.AlbCliLineaCodArticulo);
                                string strcodtarifa = que_tarifa();
                                ProductoCN.InsertaDatosEnAlbaranClienteTPV(linea.AlbCliLineaCodArticulo,
                                    linea, albaranCliente_CodClienteTextBox.Text, strcodtarifa, TiendaNegocio.TarifasCN.ModoTarifa.PRECIOS_CLIENTE, true);
                                linea.AlbCliLineaProdDescripcion = li.Descripcion;
                                linea.AlbCliLineaDctoLineal = li.Dtolineal;
                                linea.AlbCliLineaPorcDto = li.Dto;
                                linea.AlbCliLineaPorcIVA = li.Iva;
                                linea.AlbCliLineaPrecio = li.TotalUnitario.GetValueOrDefault();
                                linea.AlbCliLineaPrecioIva = li.TotalUnitarioIva.GetValueOrDefault();
                                linea.AlbCliLineaOferta = true;
                                linea.RecalculaLinea(KeyData.Iva_Inc_Precios, EmpresaData.DECIMALES);
                                this.enlace_devoluciones.Add(linea, li);
                            }
                            else
                            {
                                hay_noseleccionadas = true;
                            }
                        }

                        nueva_linea();

                        devolucion_actual.AlbaranclienteRectificaFk =
                            cab.AlbaranClienteFacturaFk.GetValueOrDefault();
                        devolucion_actual.AlbaranclienteTipoRectifica = fVentas.tipo_rectifica;
                        // As in the adjustment branch, the return counts as total only when no row
                        // was skipped or reduced.
                        devolucion_actual.AlbaranclienteTotalRectifica = !hay_noseleccionadas;

                        EstablecePrecios(devolucion_actual);
                        // TotalCobrar is negative for a return, so it is multiplied by -1 to show
                        // a positive amount to give back, formatted as currency with two decimals.
                        labeldevolucion.Text = "Importe a Devolver: " +
                            (decimal.MinusOne * devolucion_actual.AlbaranClienteTotalCobrar.GetValueOrDefault()).ToString("c2");
                        labeldevolucion.Visible = true;
                        // bDevolucion is shown so the separate return can be completed from its
                        // own button.
                        bDevolucion.Visible = true;
                        bDevolucion.Enabled = true;

                        recarga_serie_cliente();

                        btnefectivo.Enabled = false;
                        button5.Enabled = false;
                        buttonbizum.Enabled = false;
                    }
                    #endregion
                    // After any return branch the ticket's prices are recomputed, the bindings
                    // refreshed and the grid moved to the last line, and the quantity box goes
                    // back to 1 with nueva_cant set.
                    EstablecePrecios(Ticket_actual);
                    eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                    bindingSourcelineas.ResetBindings(false);
                    gridView1.MoveLast();
                    tCantidad.Text = "1";
                    nueva_cant = true;
                }
            }



            

        }

        /// <summary>
        /// Resets the form to a new sale without asking: Tag back to VENTA, validation mode off,
        /// payments refreshed, main panel enabled and the album-type label cleared, then
        /// escribe_visor is called with null.
        /// </summary>
        private void bttLimpia_Click(object sender, EventArgs e)
        {
            this.Tag = "VENTA";
            NuevoTicket();
            ModoValidacionGeneral = false;
            refrescaPagos();
            lblarqueados.Visible = false;
            pnprincipal.Enabled = true;
            lbltipoalbaran.Text = "";
            escribe_visor(null, false);
        }

        /// <summary>
        /// Same reset as bttLimpia_Click, but only after the user answers Yes; it is the handler
        /// used by the new-sale shortcut.
        /// </summary>
        private void bttLimpia_Click_desde_boton(object sender, EventArgs e)
        {
            if (DialogResult.Yes == mbox.msgbox("¿Deseas Crear una Nueva Venta?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true))
            {
                this.Tag = "VENTA";
                NuevoTicket();
                ModoValidacionGeneral = false;
                refrescaPagos();
                lblarqueados.Visible = false;
                pnprincipal.Enabled = true;
                lbltipoalbaran.Text = "";
                escribe_visor(null, false);
            }
        }

        #endregion

        private void btndevolucion_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Shows a message for any value the lines grid cannot accept and sets Cancel on the event.
        /// </summary>
        private void eRP_ALBARAN_CLIENTE_LINEASDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("El valor introducido no es correcto", "Datos Venta");
            e.Cancel = true;
        }



        private void albaranCliente_cligrupo_fkTextBox_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the TPV configuration dialog. When it was not cancelled, _reconfigurar is set and
        /// the form closes so the new settings apply on the next opening; otherwise the flag is
        /// cleared.
        /// </summary>
        private void btnreconfigurar_Click(object sender, EventArgs e)
        {
            galriVik.Configuracion.frmConfTPV dlg = new Configuracion.frmConfTPV();
            dlg.ShowDialog();
            dlg.Dispose();

            if (dlg._cancelar == false)
            {
                _reconfigurar = true;
                MessageBox.Show("La ventana se cerrará para que los cambios tengan efecto", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            else
                _reconfigurar = false;
        }

        /// <summary>
        /// Maps keys to form actions. Each test is separate, not an else-chain, so a key matching
        /// more than one KeyData setting runs every matching action.
        /// </summary>
        private void frmGenTicketTactil2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.trefrescar)
            {
                // The settle shortcut only works while bLiquidar is enabled, so a ticket already
                // settled or locked for viewing cannot be settled again by key.
                if (bLiquidar.Enabled) // si es un ticket liquidado no liquida mas veces 
                {
                    bLiquidar_Click(sender, e);
                    e.Handled = true;
                }
            }
            if (e.KeyCode == KeyData.timporta)
            {
                bDatosGenerales_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tnuevo)
            {
                bttLimpia_Click_desde_boton(sender, new EventArgs());
                e.Handled = true;
            }
            // The save key is honoured only without Ctrl, leaving Ctrl combinations to the block
            // below.
            if (e.KeyCode == KeyData.tguarda && (e.Control == false))
            {
                e.Handled = true;
                btnvercliente_Click(sender, new EventArgs());
            }
            if (e.KeyCode == KeyData.timprime)
            {
                tickectToolStripMenuItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.telimina)
            {
                cierreDeCajaToolStripMenuItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tedita)
            {
                bttBusqVenta_Click(sender, e);
                e.Handled = true;
            }
            // Insert adds a line only while btnuevalinea is enabled.
            if ((e.KeyCode == Keys.Insert) && btnuevalinea.Enabled)
            {
                e.Handled = true;
                button1_Click_1(sender, new EventArgs());
            }
            // Any key pressed with Ctrl is marked handled, even when no action below matches it.
            if (e.Control)
            {
                e.Handled = true;

                if (e.KeyCode == Keys.P)
                {
                    creditoToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.D)
                {
                    otrosPagosToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.R)
                {
                    cobrosToolStripMenuItem1_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.L)
                {
                    listadoDeVentasToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.I)
                {
                    detalleDeCajaToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.E)
                {
                    abrirCajónToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.A)
                {
                    facturaToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.F)
                {
                    facturaToolStripMenuItem1_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.M)
                {
                    conToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Refreshes the clock label with the long date followed by a zero-padded time. For example
        /// hour 7, minute 5, second 30 appear as 07:05:30.
        /// </summary>
        private void tmfechaHora_Tick(object sender, EventArgs e)
        {
            string hora, minutos, segundos;
            hora = DateTime.Now.Hour.ToString();
            if (hora.Length == 1)
            {
                hora = "0" + hora;
            }

            minutos = DateTime.Now.Minute.ToString();
            if (minutos.Length == 1)
            {
                minutos = "0" + minutos;
            }

            segundos = DateTime.Now.Second.ToString();
            if (segundos.Length == 1)
            {
                segundos = "0" + segundos;
            }

            lblfechahora.Text = DateTime.Today.Date.ToLongDateString() + " " + hora + ":" + minutos + ":" + segundos;
        }



        private void albaranCliente_clibancoCodigoTextBox_Validating(object sender, CancelEventArgs e)
        {
        }


        private void albaranCliente_clibancoOficinaTextBox_Validating(object sender, CancelEventArgs e)
        {
        }

        private void albaranCliente_clibancoDCTextBox_Validating(object sender, CancelEventArgs e)
        {
        }

        private void albaranCliente_clibancoCuentaTextBox_Validating(object sender, CancelEventArgs e)
        {
        }

        private void ValidaCuentaBanco()
        {
        }

        private void albaranCliente_clibancoCodigoTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void albaranCliente_clibancoOficinaTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void albaranCliente_clibancoDCTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void albaranCliente_clibancoCuentaTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void albaranCliente_cajeroAltaTextBox_MouseHover(object sender, EventArgs e)
        {
        }

        private void EstablecePrecios(AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaran)
        {
        }
    }
}
