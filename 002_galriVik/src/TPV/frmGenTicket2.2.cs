/*
 * Resets a point-of-sale form for a new ticket, settles which cashier works it, fills the current
 * header row from the cashier and client fields, and sends a finished ticket to the payment
 * screen. NuevoTicket clears the per-ticket collections and builds a fresh AlbaranClienteDS bound
 * to the header binding source. It then resolves the cashier through Comprueba_Pass, adds one
 * header row and calls NuevaLinea. Most handlers below write into
 * eRP_ALBARAN_CLIENTEBindingSource.Current, so they expect that header row to exist. bTicket_Click
 * commits edits, drops an unfinished line, opens frmPagar and starts a new ticket when payment
 * returns OK.
 */
#region DECLARACIN DE NAMESPACES

using System;
using KeyData = TiendaComun.KeyData;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Runtime;
using System.Resources;
using System.Windows.Forms;
using ControlFormulario;

using Infragistics.Win.UltraWinGrid;

using BusinessObjects;
using EntitySpaces.DynamicQuery;

using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Informes;
using System.Management;
using Enumerados = TiendaComun.Enumerados;

#endregion
namespace galriVik.TPV
{
    public partial class frmGenTicket2 : FormBase
    {
        /// <summary>
        /// Puts the form back into an empty ticket state. The order is: clear the old tracking
        /// data, record the previous sale id, enable the controls, create a new dataset, get and
        /// check the cashier, check the till, then add the header row and a first line. If the
        /// cashier check fails inside a retry loop, or the till does not match, it sets salida and
        /// stops before any header row is added.
        /// </summary>
        private void NuevoTicket()
        {
            this.concepto = "";
            this.toolStripButton4.Enabled = true;
            this.rectifica_factura = -1;
            completo_retifica = true;
            tipo_operacion_retifica = 0;
            // Each Count test only skips the Clear call on an already empty collection; the
            // collections themselves are reused rather than replaced.
            if (Linea_series.Count > 0)
                Linea_series.Clear();
            if (desglose.Count > 0)
                desglose.Clear();
            if (seleccionados_desglose.Count > 0)
                seleccionados_desglose.Clear();
            if (seleccionados_lotes.Count > 0)
                seleccionados_lotes.Clear();
            if (Todos_los_lotes.Count > 0)
                Todos_los_lotes.Clear();
            // cantidad_medidas and ids_retal are emptied only together with medidas_; when
            // medidas_ is already empty they are left as they are.
            if (medidas_.Count > 0)
            {
                medidas_.Clear();
                cantidad_medidas.Clear();
                ids_retal.Clear();
            }
            // suborden_consumo is likewise emptied only when sub_ordenes has entries.
            if (sub_ordenes.Count > 0)
            {
                suborden_consumo.Clear();
                sub_ordenes.Clear();
            }
            labeldevolucion.Visible = false;
            bDevolucion.Visible = false;
            // Return-related maps are replaced with new instances instead of cleared, so no link
            // between a line and a return from the previous ticket carries over.
            enlace_devoluciones_Business = new Dictionary<ErpAlbaranClienteLineas, ErpVistaDevolucion>();
            erpAlbaranClienteCollection2 = new ErpAlbaranClienteCollection();
            devoluciones = new ErpVistaDevolucionCollection();
            devolucion_actual = null;
            enlace_devoluciones = new Dictionary<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, ErpVistaDevolucion>();
            Linea_series_devolucion = new Dictionary<ErpVistaDevolucion, Dictionary<string, bool>>();
            lineas_lotes_devolucion = new Dictionary<ErpVistaDevolucion, List<TiendaNegocio.Lotes>>();
            desglose_devolucion = new Dictionary<ErpVistaDevolucion, ErpMovimientosComponentesCollection>();
            seleccionados_desglose_devolucion = new Dictionary<ErpVistaDevolucion, Dictionary<int, List<string>>>();
            seleccionados_lotes_devolucion = new Dictionary<ErpVistaDevolucion, Dictionary<int, List<TiendaNegocio.Lotes>>>();
            sub_ordenes_devolucion = new Dictionary<ErpVistaDevolucion, ErpSubOrdenTrabajo>();
            suborden_consumo_devolucion = new Dictionary<ErpSubOrdenTrabajo, ErpConsumoSubOrdenCollection>();

            // Regularization pieces recorded against lines of the previous ticket are handed to
            // OrdenCN.elimina_regularizaciones before the map is emptied; lines whose list is
            // empty are skipped.
            if (lista_regularizacion.Count > 0)
            {
                foreach (KeyValuePair<AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow, List<ErpPiezasRegularizacion>> lista_valores in lista_regularizacion)
                {
                    if (lista_valores.Value.Count > 0)
                        OrdenCN.elimina_regularizaciones(lista_valores.Value);
                }
                lista_regularizacion.Clear();
            }
            habilita_devolucion(true);
            // Delegation goes back to code 0 with delegaciones at -1 and the field disabled; the
            // client handlers below use the same three-value reset.
            coddelega.Text = "0";
            nomdelega.Text = "Sin Delegación";
            delegaciones = -1;
            coddelega.Enabled = false;
            pregunta = true;
            lineactual = 1;
            modo_detalle = true;
            modo_edicion = true;
            bLibre = true;
            string sCajero;

            // This runs before albaranClienteDS is replaced further down, so ultimaVenta receives
            // the id of the header row of the ticket just closed. On the first load, or when not
            // in sale mode, ultimaVenta is left unchanged.
            if (primeraCarga == false && Tag.ToString() == "VENTA")
            {
                int lastIdAlbaran = this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                ultimaVenta = this.albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
            }
            this.albaranCliente_CodClienteTextBox.Enabled = true;
            this.albaranCliente_cajeroAltaTextBox.Enabled = true;
            this.Cliente_identificacionFiscalTextBox.Enabled = true;
            this.bAlbaran.Enabled = true;
            this.bFactura.Enabled = true;
            this.bTicket.Enabled = true;
            bLiquidar.Enabled = true;
            btngenerapresupuesto.Enabled = true;
            btnimportapaquete.Enabled = true;
            btnmecanizado.Enabled = true;
            btndtototal.Enabled = true;
            btnpagoscredito.Enabled = false;
            btnemiteticket.Enabled = true;
            btnemitefactura.Enabled = true;
            btnemitealbaran.Enabled = true;
            btncobroAlbCredito.Enabled = false;
            lblarqueados.Visible = false;
            btnreimprimir.Visible = lblarqueados.Visible;
            lbltipoalbaran.Visible = false;
            btnpagoscredito.Visible = false;
            habilita_rejilla(true);
            identificador_accesorio = 0;
            // The new dataset has no header row until AddNew runs further down, so the binding
            // source has no current row until then. The grid is wrapped in BeginInit/EndInit while
            // its source is rebound.
            this.albaranClienteDS = new AlbaranClienteDS();
            this.dgLineas.BeginInit();
            this.eRP_ALBARAN_CLIENTEBindingSource.DataSource = this.albaranClienteDS;
            this.eRP_ALBARAN_CLIENTEBindingSource.DataMember = "ERP_ALBARAN_CLIENTE";
            this.dgLineas.EndInit();


            // recuperar cajero
            if (this.albaranCliente_cajeroAltaTextBox.Text != "")
            {
                sCajero = this.albaranCliente_cajeroAltaTextBox.Text;
                this.sCodCajero = sCajero;
            }

            // With PreguntaCajero set, an existing sCodCajero is kept. Otherwise the user picks a
            // cashier, and a pick that fails Comprueba_Pass (an empty pick included) is turned
            // into "" so that it enters the loop below.
            if (TpvData.PreguntaCajero)
            {
                if (this.sCodCajero != "")
                    sCajero = sCodCajero;
                else
                {
                    this.albaranCliente_cajeroAltaTextBox.Text = "";
                    sCajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, true);
                    if (!Comprueba_Pass(sCajero))
                    {
                        sCajero = "";
                    }
                    // The loop body runs at most once in effect: a second pick that passes
                    // Comprueba_Pass ends it with a non-empty code, and any failure returns with
                    // salida set. For example, cancelling both pickers gives "" twice,
                    // Comprueba_Pass("") returns false, and the method exits.
                    while (sCajero == "")
                    {
                        Tecla = true;
                        mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                        sCajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, true);
                        if (!Comprueba_Pass(sCajero))
                        {
                            salida = true;
                            return;
                        }
                    }
                    this.albaranCliente_cajeroAltaTextBox.Text = sCajero;
                    this.sCodCajero = sCajero;
                }
                // The window caption shows the description of the resolved cashier.
                this.Text = DependientesCN.Dependiente_toString(sCajero);
            }
            else
            {
                // Without PreguntaCajero, the logged-in dependent mainSGI.DependActual is used
                // when it loads and is flagged EsCajero; a null flag counts as false. Failing that
                // dependent's password ends with salida set. Any other case falls through to the
                // same pick-and-retry sequence as above.
                if (this.sCodCajero != "")
                    sCajero = sCodCajero;
                else
                {
                    ErpDependientes erpDependientes = new ErpDependientes();
                    erpDependientes.Query.Where(erpDependientes.Query.Codigo.Equal(mainSGI.DependActual));

                    if (erpDependientes.Query.Load() && erpDependientes.EsCajero.GetValueOrDefault())
                    {
                        sCajero = mainSGI.DependActual.ToString();
                        if (!Comprueba_Pass(sCajero))
                        {
                            salida = true;
                            return;
                        }

                    }
                    else
                    {

                        this.albaranCliente_cajeroAltaTextBox.Text = "";
                        sCajero =
                            frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, true);
                        if (!Comprueba_Pass(sCajero))
                        {
                            sCajero = "";
                        }

                        while (sCajero == "")
                        {
                            Tecla = true;
                            mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                            sCajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false,
                                true);
                            if (!Comprueba_Pass(sCajero))
                            {
                                salida = true;
                                return;
                            }
                        }
                    }

                    this.albaranCliente_cajeroAltaTextBox.Text = sCajero;
                    this.sCodCajero = sCajero;

                }
                this.Text = DependientesCN.Dependiente_toString(sCajero);
            }

            // txtcaja is empty on a first run, so the check passes. When it already shows a
            // description that differs from the current till's, no new header is created and
            // salida is set.
            if (this.txtcaja.Text != "" && this.txtcaja.Text != this._datosCaja.caja_descripcion)
            {
                mbox.msgbox("Atención: Cambio de caja incorrecto. Contacte con Syvavo. Caja del usuario: " + UsuarioData.Caja + ". Nueva caja: " + this._datosCaja.caja_id, false);
                salida = true;
            }
            else
            {
                // AddNew creates the header row. The Validated handler is then called directly so
                // that the new row receives cajeroAlta and Agente_fk, and new lines are allowed.
                this.eRP_ALBARAN_CLIENTEBindingSource.AddNew();
                this.txtcaja.Text = this._datosCaja.caja_descripcion;
                this.bBuscar.Enabled = true;
                albaranCliente_cajeroAltaTextBox_Validated(this, new EventArgs());
                this.albaranCliente_cajeroAltaTextBox.Text = sCajero;
                tDescCajero.Text = DependientesCN.Dependiente_toString(sCajero);
                this.albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.CalculaDctoConIva = TpvData.PrecioIVA;
                this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.AllowNew = true ;
                // Only outside the first load and outside return mode is the mode forced to VENTA
                // and focus moved to the tab control. The queued keystrokes are skipped when
                // trinfinity is set.
                if (primeraCarga == false && Tag.ToString() != "DEVOLUCION")
                {
                    Tag = "VENTA";
                    this.tabControl1.Focus();
                    if (!trinfinity)
                    {
                        SendKeys.Send("{TAB}");
                        SendKeys.Send(" ");
                        SendKeys.Send("{BACKSPACE}");
                    }
                }
                else
                {

                }

                // The discount and total labels are zeroed and validation mode is turned off
                // before NuevaLinea adds the first line.
                this.inicializa_dto_totales();
                this.ModoValidacionGeneral = false;
                NuevaLinea();
            }
        }

        /// <summary>
        /// Zeroes the discount percentage, the discount amount and the undiscounted total. Each
        /// label's Tag is set to 0 along with its text, and the no-discount labels are shown.
        /// </summary>
        private void inicializa_dto_totales()
        {
            lblporcdto.Text = "0 %";
            lblporcdto.Tag = 0;
            lblcantdto.Text = "0 €";
            lblcantdto.Tag = 0;
            lbltotsindto.Text = "0 €";
            lbltotsindto.Tag = 0;
            lblnodto.Visible = true;
            lbltotsindto.Visible = true;
        }

        /// <summary>
        /// Positions the group label and the shipping and billing country, province and locality
        /// combos from a header row, then commits the row. Province and locality values are copied
        /// into locals first and applied level by level: the country handlers reload the province
        /// lists, and a province's handler runs before its locality is set.
        /// </summary>
        private void EstablecerComboCliente(AlbaranClienteDS.ERP_ALBARAN_CLIENTERow nuevoAlbaran)
        {
            EventArgs e = new EventArgs();
            // The group description is looked up only when the row has a non-empty group code;
            // otherwise the label keeps its text.
            if (nuevoAlbaran.albaranCliente_cligrupo_fk != "")
                this.lbldescripcionGrupo.Text = GrupoClienteCN.GrupoClienteToString(nuevoAlbaran.albaranCliente_cligrupo_fk);
            // posicionamos el combo en el pais de envio
            this.albaranCliente_clipaisEnvioComboBox_SelectedIndexChanged(this, e);
            // posicionamos el combo en el pais de facturacion
            this.albaranCliente_clipaisFactComboBox_SelectedIndexChanged(this, e);
            string provinciaEnvioCmb = "";
            string provinciaFactCmb = "";
            string localidadEnvioCmb = "";
            string localidadFactCmb = "";
            // provincias
            if (!nuevoAlbaran.IsalbaranCliente_cliprovinciaFactNull())
            {
                provinciaFactCmb = nuevoAlbaran.albaranCliente_cliprovinciaFact;
                if (!nuevoAlbaran.IsalbaranCliente_clilocalidadFactNull()) localidadFactCmb = nuevoAlbaran.albaranCliente_clilocalidadFact;
            }
            if (!nuevoAlbaran.IsalbaranCliente_cliprovEnvioNull())
            {
                provinciaEnvioCmb = nuevoAlbaran.albaranCliente_cliprovEnvio;
                if (!nuevoAlbaran.IsalbaranCliente_clilocalidadEnvNull()) localidadEnvioCmb = nuevoAlbaran.albaranCliente_clilocalidadEnv;
            }

            this.albaranCliente_clipaisEnvioComboBox_SelectedIndexChanged(this, e);
            this.albaranCliente_clipaisFactComboBox_SelectedIndexChanged(this, e);

            // With no billing province, both billing combos are cleared with SelectedIndex -1.
            // With a province but no locality, only the locality combo is cleared.
            if (provinciaFactCmb != "")
            {
                this.albaranCliente_cliprovinciaFactComboBox.SelectedValue = provinciaFactCmb;
                this.albaranCliente_cliprovinciaFactComboBox_SelectedIndexChanged(this, e);
                if (localidadFactCmb != "")
                    this.albaranCliente_clilocalidadFactComboBox.SelectedValue = localidadFactCmb;
                else this.albaranCliente_clilocalidadFactComboBox.SelectedIndex = -1;
            }
            else
            {
                this.albaranCliente_cliprovinciaFactComboBox.SelectedIndex = -1;
                this.albaranCliente_clilocalidadFactComboBox.SelectedIndex = -1;
            }
            if (provinciaEnvioCmb != "")
            {
                this.albaranCliente_cliprovEnvioComboBox.SelectedValue = provinciaEnvioCmb;
                this.albaranCliente_cliprovEnvioComboBox_SelectedIndexChanged(this, e);
                if (localidadEnvioCmb != "")
                    this.albaranCliente_clilocalidadEnvComboBox.SelectedValue = localidadEnvioCmb;
                else this.albaranCliente_clilocalidadEnvComboBox.SelectedIndex = -1;
            }
            else
            {
                // añadido, si no se seleccionaba provincia de envio: no se guardaba xq en SelectedIndexChanged ponia
                // seleccionaba localidad de envio -1, pero no hacia el EndEdit del albaran xq no habia provincia, 
                // asi que volvia a coger el valor anterior de localidad (si habia, sino no) y no se actualizaba lg correctamente
                this.albaranCliente_clilocalidadEnvComboBox.SelectedIndex = -1;
                // end añadido
                this.albaranCliente_cliprovEnvioComboBox.SelectedIndex = -1;
            }
            // Commits the values set through the combos into the current header row.
            eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
        }

        /// <summary>
        /// Opens the cash movement form without blocking, for the cashier in the textbox and the
        /// till in UsuarioData.Caja converted with Convert.ToInt32. The form becomes an MDI child
        /// when this form has an MDI parent.
        /// </summary>
        private void bttMovimiento_Click(object sender, System.EventArgs e) {
            if (UsuarioData.Caja != null) {
                int cajaID = Convert.ToInt32(UsuarioData.Caja);
                frmGenMovimiento generaMovimiento = new frmGenMovimiento(this.albaranCliente_cajeroAltaTextBox.Text, cajaID, true, -1);
                if (this.MdiParent != null) generaMovimiento.MdiParent = this.MdiParent;
                generaMovimiento.Show();
            } else {
                MessageBox.Show("Seleccione la caja", "Generar Movimiento");
            }
        }
        /// <summary>
        /// Takes the current ticket to payment. It requires at least one line and a till. It marks
        /// the header as a cash sale, commits and validates, discards a line that was never
        /// inserted, and opens frmPagar modally. After an OK it may print, then calls NuevoTicket;
        /// after a cancel the ticket stays open for editing.
        /// </summary>
        private void bTicket_Click(object sender, System.EventArgs e) {
            if (this.albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0) {
                MessageBox.Show("Seleccione un articulo", "Imprimir Ticket");
            } else {
                if (UsuarioData.Caja != null) {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow albaranLinea;

                    //ponemos el valor a Contado porque en caso de hacer liquidacion diaria el resultado es incorrecto
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaranActual = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                    // TipoVenta 1 is the cash value named in the comment above. Pendiente is
                    // totalCobrar rounded to two decimals with halves rounded away from zero, so
                    // 2.125 becomes 2.13 rather than 2.12.
                    albaranActual.albaranCliente_TipoVenta = 1;
                    albaranActual.albaranCliente_Pendiente = Math.Round(albaranActual.albaranCliente_totalCobrar, 2, MidpointRounding.AwayFromZero);

                    this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                    this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                    // ModoValidacionGeneral is true only for the duration of Validate; every path
                    // after it sets the flag back to false.
                    this.ModoValidacionGeneral = true;
                    if (this.Validate()) {
                        this.eRP_ALBARAN_CLIENTEBindingSource.EndEdit();
                        this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.EndEdit();
                        int cajaID = Convert.ToInt32(UsuarioData.Caja);
                        //comprobamos si hay linea que no se ha terminado de meter en el albaran y hacemos reject

                        if (this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null) {
                            albaranLinea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;
                            if (albaranLinea.LineaInsertada == false)
                                albaranLinea.RejectChanges();
                            else
                                EstablecePrecios(albaranLinea.ERP_ALBARAN_CLIENTERow, 0);
                        }
                        //Aceptamos cambios en las lineas y pasa el albaran completo a frmPagar
                        foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow drLineaAc in this.albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS) {
                            drLineaAc.AcceptChanges();
                        }
                        // Rechecked because rejecting the unfinished line can leave the table
                        // empty. This early return also leaves Tag as it was.
                        if (this.albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.Count == 0) {
                            MessageBox.Show("Seleccione un articulo", "Imprimir Ticket");
                            this.ModoValidacionGeneral = false;
                            return;
                        }
                        frmPagar pantallaPago;
                        if (Tag.ToString() == "VENTA") {
                            pantallaPago = new frmPagar(this.albaranClienteDS, cajaID, Enumerados.AccionPostPago.Pagar);
                        } else {
                            pantallaPago = new frmPagar(this.albaranClienteDS, cajaID, Enumerados.AccionPostPago.Pagar);
                        }
                        this.ModoValidacionGeneral = false;
                        // While the payment dialog is open, bEventosPagoTicket is true and bLibre
                        // false; both are restored on either dialog result.
                        bEventosPagoTicket = true;
                        bLibre = false;
                        if (pantallaPago.ShowDialog(this) == DialogResult.OK) {
                            bEventosPagoTicket = false;
                            string pregunta = "¿ Imprimir ticket ?";
                            if (KeyData.Soy_Syvavo) pregunta = "¿ Imprimir documento por impresora de Tickets ?";
                            // The printer chosen in frmImpresoras is used for the printout, which
                            // receives the amount handed over and the change from frmPagar.
                            // restablecer_impresora is then called on that form.
                            if (MessageBox.Show(pregunta, "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                                frmImpresoras f = new frmImpresoras(true);
                                f.ShowDialog();
                                f.Dispose();
                                //este es el caso del t teclado es un ticket 
                                AlbaranClienteCN.Imprimir_Albaran_Factura(this.albaranClienteDS, this._datosCaja.caja_codigo, pantallaPago.Entrega, pantallaPago.Cambio);
                                f.restablecer_impresora();
                            }
                            // A return is switched back to sale mode before NuevoTicket, so the
                            // next ticket starts as a sale.
                            if (Tag.ToString() == "DEVOLUCION") {
                                this.Tag = "VENTA"; //se realiza una devolución a continuacion de un ticket de venta
                            }
                            this.NuevoTicket();
                        } else {
                            this.bLibre = true;
                            bEventosPagoTicket = false;
                            dgLineas.Focus();
                        }
                    } else {
                        this.ModoValidacionGeneral = false;
                    }
                } else {
                    MessageBox.Show("Seleccione la caja", "Generar Movimiento");
                }
                // Reached on every path except the empty-lines return inside, so the form ends in
                // VENTA mode after any ticket attempt.
                this.Tag = "VENTA";
                return;
            }
        }

        /// <summary>
        /// Blocks leaving the cashier field while it is empty. A code equal to sCodCajero passes
        /// without a password. Any other code must be a cashier according to
        /// DependientesCN.Comprueba_cajero and must pass Comprueba_Pass.
        /// </summary>
        private void albaranCliente_cajeroAltaTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (this.albaranCliente_cajeroAltaTextBox.Text.Trim() != "") {
                if (this.sCodCajero != this.albaranCliente_cajeroAltaTextBox.Text.Trim()) {
                    if (DependientesCN.Comprueba_cajero(int.Parse(this.albaranCliente_cajeroAltaTextBox.Text))) {
                        if (!Comprueba_Pass(this.albaranCliente_cajeroAltaTextBox.Text)) {
                            e.Cancel = true;
                        } else
                            e.Cancel = false;
                    } else {
                        MessageBox.Show("El Cajero introducido no es correcto");
                        e.Cancel = true;
                    }
                }
            } else {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns false for an empty code or a code with no dependent record. It returns true
        /// without prompting when the company does not use dependent control. Otherwise it asks for
        /// a password: cancelling the first prompt gives false, and each wrong entry shows a
        /// message and prompts again. The loop stops once a password matches or intentos reaches 3.
        /// </summary>
        private bool Comprueba_Pass(string cod) {
            bool comprueba = true;
            bool correcto = false;
            int intentos = 1;

            if (cod == "") return false;
            ErpDependientes contrasena = new ErpDependientes();
            contrasena.Query.Where(contrasena.Query.Codigo == Int32.Parse(cod));
            if (contrasena.Query.Load()) {
                if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa)) {
                    string cadena = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                    if (cadena != null) {
                        while (correcto == false && intentos < 3) {
                            if (DependientesCN.Comprueba_Pass(contrasena.Password, cadena)) {
                                correcto = true;
                                comprueba = true;
                            } else {
                                MessageBox.Show("La contraseña no es correcta");
                                cadena = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                            }
                            intentos++;

                        }
                        if (correcto == false) comprueba = false;
                    } else comprueba = false;
                } else
                    comprueba = true;

            } else
                comprueba = false;
            return comprueba;
        }

        /// <summary>
        /// Copies the cashier code into the header row, both as text and as the parsed Agente_fk,
        /// and allows new lines. Any exception, for example when no header row is current or the
        /// text is not numeric, is ignored and AllowNew stays as it was. An empty field disables
        /// new lines.
        /// </summary>
        private void albaranCliente_cajeroAltaTextBox_Validated(object sender, EventArgs e) {
            if (this.albaranCliente_cajeroAltaTextBox.Text.Trim() != "") {
                try {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowAlbaran = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                    rowAlbaran.albaranCliente_cajeroAlta = this.albaranCliente_cajeroAltaTextBox.Text;
                    rowAlbaran.albaranCliente_Agente_fk = Int32.Parse(this.albaranCliente_cajeroAltaTextBox.Text);
                    // ACTIVAR EL PERMITIRNUEVO DE LINEAS SI DEJO EL CAMPO LLENO
                    this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.AllowNew = true;
                } catch {
                }
            } else {
                // DESACTIVAR EL PERMITIRNUEVO DE LINEAS SI VEO EL CAMPO VACIO
                this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.AllowNew = false;
            }
        }

        /// <summary>
        /// The picker starts on the cashier code of the current user, when that user has a record,
        /// and is limited to the user's warehouse. A verified pick is written to the textbox,
        /// sCodCajero and the header row, which is also reset to not paid and not invoiced.
        /// </summary>
        private void bttBuscCajero_Click(object sender, System.EventArgs e) {
            string cod = "";
            UsuarioDS usuarioDS = new UsuarioDS();
            UsuarioCN.CargarUsuario(usuarioDS, mainSGI.UsuarioActual);
            if (usuarioDS.ERP_USUARIO.Count > 0) {
                cod = usuarioDS.ERP_USUARIO[0].usuario_codCajero;
            }
            cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, UsuarioData.Almacen, cod);
            if (cod != "") {
                if (Comprueba_Pass(cod)) {
                    this.Visible = true; // pasa a activar el formulario tras cerrar el de password
                    this.albaranCliente_cajeroAltaTextBox.Text = cod;
                    this.sCodCajero = cod;
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowAlbaran = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                    rowAlbaran.albaranCliente_cajeroAlta = this.sCodCajero;
                    rowAlbaran.albaranCliente_Agente_fk = Int32.Parse(this.sCodCajero);
                    rowAlbaran.albaranCliente_albaranPagado = false;
                    rowAlbaran.albaranCliente_statusFacturado = 0;
                    tDescCajero.Text = DependientesCN.Dependiente_toString(cod);
                    this.Text = DependientesCN.Dependiente_toString(cod);
                } else {
                    // Choosing OK retries by calling this handler again, one level deeper for each
                    // retry. Choosing Cancel disables the whole form and clears hay_cajero_selec.
                    if (MessageBox.Show("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK) {
                        bttBuscCajero_Click(sender, e);
                    } else {
                        this.Enabled = false;
                        hay_cajero_selec = false;
                    }
                }
            } else {
                // Cancelling after an empty pick returns with the form and header unchanged.
                if (MessageBox.Show("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK) {
                    bttBuscCajero_Click(sender, e);
                } else {
                    return;
                }
            }
        }

        /// <summary>
        /// Builds each new grid line as a row linked to the current header id. It uses the till's
        /// warehouse and its name, and a null offer-line id. The row is added to the lines table
        /// and handed back as NewObject. When no till is set or bEvtoInicio is true, NewObject
        /// stays null and the binding source creates the row itself.
        /// </summary>
        private void eRP_ALBARAN_CLIENTE_LINEASBindingSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e) {
            if (this._datosCaja != null && bEvtoInicio == false) {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaranCabecera = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                if (albaranCabecera != null) {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow nuevaLA = this.albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.NewERP_ALBARAN_CLIENTE_LINEASRow();
                    nuevaLA.AlbCliLinea_albaran_fk = albaranCabecera.albaranCliente_Id;
                    nuevaLA.AlbCliLinea_CodAlmacen = this._datosCaja.caja_almacen;
                    nuevaLA.AlbCliLinea_AlmacenNombre = AlmacenCN.AlmacenToString(this._datosCaja.caja_almacen);
                    nuevaLA.SetAlbCliLinea_idLineaOfertaNull();
                    this.albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.AddERP_ALBARAN_CLIENTE_LINEASRow(nuevaLA);
                    e.NewObject = nuevaLA;
                }
            }
        }

        /// <summary>
        /// Loads the till with the given id into a new CajaDS. It returns the first row, or null
        /// when none matches.
        /// </summary>
        private CajaDS.ERP_CAJARow cajaActual(int id) {
            CajaDS.ERP_CAJARow retorno;
            CajaDS cajaDS = new CajaDS();
            TiendaNegocio.CajaCN.CargarCaja(cajaDS, id);
            if (cajaDS.ERP_CAJA.Count > 0) {
                retorno = cajaDS.ERP_CAJA[0];
            } else {
                retorno = null;
            }
            return retorno;
        }

        /// <summary>
        /// _datosCaja follows the combo's current till; with no current item the previous till is
        /// kept.
        /// </summary>
        private void cmbCaja_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (this.eRPCAJABindingSource.Current != null) {
                this._datosCaja = (CajaDS.ERP_CAJARow)((DataRowView)this.eRPCAJABindingSource.Current).Row;
            }
        }

        /// <summary>
        /// Delegation is reset first. Cancel starts from whether the client code exists, and a
        /// blocked or inactive client then forces it true, each with its own message. These checks
        /// run even for an unknown code. Only an accepted code is copied into the header with the
        /// client's data and the cashier as Agente_fk, after which the combos are positioned and
        /// the bindings refreshed.
        /// </summary>
        private void albaranCliente_CodClienteTextBox_Validating(object sender, CancelEventArgs e) {
            if (this.albaranCliente_CodClienteTextBox.Text.Trim() != "") {
                this.coddelega.Text = "0";
                this.nomdelega.Text = "Sin Delegación";
                this.delegaciones = -1;
                e.Cancel = !ClienteCN.ExisteCodigo(this.albaranCliente_CodClienteTextBox.Text);
                if (ClienteCN.BloqueoVentas(this.albaranCliente_CodClienteTextBox.Text)) {
                    mbox.msgbox("Cliente bloqueado", false);
                    e.Cancel = true;
                }
                if (!ClienteCN.ClienteActivo(this.albaranCliente_CodClienteTextBox.Text)) {
                    mbox.msgbox("Cliente No Activo. Introduzca NIF en el Campo NIF Para Activarlo. Tambien Puede Activarlo desde la Gestión de Cliente", false);
                    e.Cancel = true;
                }
                if (!e.Cancel) {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowAlbaran = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                    rowAlbaran.albaranCliente_CodCliente = this.albaranCliente_CodClienteTextBox.Text;
                    ClienteCN.InsertarDatosClienteAlbaran(this.albaranCliente_CodClienteTextBox.Text, rowAlbaran);
                    rowAlbaran.albaranCliente_Agente_fk = Int32.Parse(this.albaranCliente_cajeroAltaTextBox.Text);
                    // posicionamos los combos de pais
                    this.EstablecerComboCliente(rowAlbaran);
                    eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                    // The delivery-note button is disabled for the cash-sale client code
                    // _sCodClienteContado and enabled for any other client.
                    if (this.albaranCliente_CodClienteTextBox.Text == this._sCodClienteContado) bAlbaran.Enabled = false; else bAlbaran.Enabled = true;
                }
            } else {
                this.coddelega.Text = "0";
                this.nomdelega.Text = "Sin Delegación";
                this.delegaciones = -1;
                this.albaranCliente_CodClienteTextBox.Text = this._sCodClienteContado;
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowAlbaran = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)this.eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                rowAlbaran.albaranCliente_CodCliente = this._sCodClienteContado;
                ClienteCN.InsertarDatosClienteAlbaran(this.albaranCliente_CodClienteTextBox.Text, rowAlbaran);
                rowAlbaran.albaranCliente_Agente_fk = Int32.Parse(this.albaranCliente_cajeroAltaTextBox.Text);
                // posicionamos los combos de pais
                this.EstablecerComboCliente(rowAlbaran);
                eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                if (this.albaranCliente_CodClienteTextBox.Text == this._sCodClienteContado) bAlbaran.Enabled = false; else bAlbaran.Enabled = true;
            }
        }

        /// <summary>
        /// An empty pick changes nothing. Otherwise the code goes into the header row, delegation
        /// is reset, client data are loaded using the textbox text, and the combos are positioned.
        /// </summary>
        private void bttBusqCliente_Click(object sender, System.EventArgs e) {
            string cod = "";
            cod = Funciones_Estandar.Selecciona_cliente();
            if (cod != "") {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow rowAlbaran = (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;
                rowAlbaran.albaranCliente_CodCliente = cod;
                this.coddelega.Text = "0";
                this.nomdelega.Text = "Sin Delegación";
                this.delegaciones = -1;
                ClienteCN.InsertarDatosClienteAlbaran(this.albaranCliente_CodClienteTextBox.Text, rowAlbaran);
                EstablecerComboCliente(rowAlbaran);
            }
        }

        /// <summary>
        /// An empty group code is accepted; a non-empty one cancels leaving the field unless
        /// GrupoClienteCN.ExisteCodigo finds it.
        /// </summary>
        private void albaranCliente_cligrupo_fkTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (this.albaranCliente_cligrupo_fkTextBox.Text != "") {
                e.Cancel = !GrupoClienteCN.ExisteCodigo(this.albaranCliente_cligrupo_fkTextBox.Text);
            }
        }

        /// <summary>
        /// The pick is written to the textbox even when empty, but the description label is updated
        /// only for a non-empty pick, so cancelling keeps the old description.
        /// </summary>
        private void bttBusqGrupo_Click(object sender, System.EventArgs e) {
            this.albaranCliente_cligrupo_fkTextBox.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.GrupoCliente, false, false);
            if (this.albaranCliente_cligrupo_fkTextBox.Text != "")
                this.lbldescripcionGrupo.Text = GrupoClienteCN.GrupoClienteToString(this.albaranCliente_cligrupo_fkTextBox.Text);
        }

        /// <summary>
        /// Reloads the shipping province list for the selected country. A null selection skips the
        /// reload, and any exception during conversion or loading is ignored, leaving the current
        /// list.
        /// </summary>
        private void albaranCliente_clipaisEnvioComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (this.albaranCliente_clipaisEnvioComboBox.SelectedValue != null) {
                try {
                    CMBHelper.CargarProvincias(Convert.ToInt32(this.albaranCliente_clipaisEnvioComboBox.SelectedValue), this.albaranCliente_cliprovEnvioComboBox);
                } catch {
                }
            }
        }
    }
}
