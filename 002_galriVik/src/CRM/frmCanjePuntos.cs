/*
 * Redeems a customer card's points for a product. When the card field gets focus, or the search
 * key is pressed in it, a selector dialog opens; the chosen customer id is stored in the card
 * field's Tag, and the form fills in the holder's name and shows the balance in
 * lblPuntosDisponibles. The product is chosen the same way or typed in, and its description is
 * then looked up. After the user enters the point value and ticks the confirmation box, the save
 * key or the accept button records one unit as a stock exit. It then saves a redemption record
 * that carries that stock movement and writes the new balance back to the card. The static helpers
 * below build a receipt ticket from the last redemption stored in canje.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using galriVik.Genericas;
using TiendaNegocio;
using galriVik.Properties;
using TiendaNegocioAlmacen;
using BusinessObjects;
using Ticket;
using TiendaDatos;
using TiendaComun;
using Ot = TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento;

namespace galriVik.CRM {
    public partial class frmCanjePuntos : XtraForm {

        #region Propiedades

        /// <summary>
        /// Rebuilt on every redemption attempt; imprimeResguardoCanje reads it, so it must have
        /// been filled by a successful attempt before a receipt is printed.
        /// </summary>
        CrmMovimientoCanjes canje;
        #endregion

        public frmCanjePuntos() {
            InitializeComponent();
        }

        private void labelControl9_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Closes without redeeming; the Escape key also reaches here through frmCanjePuntos_KeyUp.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Does nothing when the balance is too low, the product code is unknown or the box is
        /// unticked. Any exception is caught and the form stays open, for example an empty value
        /// field that decimal.Parse rejects or a null Tag because no card was chosen.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e) {
            //Tiene que existir el código de tarjeta y el código del producto, además, ambos datos tiene que estar rellenos
            bool hay_errores = false;
            canje = new CrmMovimientoCanjes();

            try {

                // Equal values pass: a balance of 50 and a value of 50 redeem and leave 0, while a
                // value of 51 stops here.
                if (decimal.Parse(this.lblPuntosDisponibles.Text) >= decimal.Parse(txtValorPuntos.Text)) {

                    if (ErpProductoCollection.ExisteCodigoProducto(txtCodigoProducto.Text)) {
                        if (chkConfirmar.Checked == true) {
                            canje.AlmacenCanje = UsuarioData.Almacen;
                            // Tag holds the customer id set by the card selector; when no card was
                            // chosen it is null, the call throws, and nothing is saved.
                            canje.ClienteCRMId = int.Parse(txtCodigoTarjeta.Tag.ToString());
                            canje.CodigoProducto = this.txtCodigoProducto.Text;
                            canje.DescripcionProducto = this.textEdit1.Text;
                            canje.FechaCanje = DateTime.Now;
                            canje.SaldoAnterior = decimal.Parse(this.lblPuntosDisponibles.Text);
                            // Example: a balance of 120 and a value of 50 give SaldoAnterior 120,
                            // SaldoPosterior 70 and ValorEnPuntos 50.
                            canje.SaldoPosterior = decimal.Parse(this.lblPuntosDisponibles.Text) - decimal.Parse(this.txtValorPuntos.Text);
                            canje.UsuarioCanje = EmpresaData.Usuario;
                            canje.ValorEnPuntos = decimal.Parse(this.txtValorPuntos.Text);
                            //GENERA APUNTE DE SALIDA, CONTABILIZADO
                            int MovimientoStock = 0;
                            AlmacenClass A = new AlmacenClass();
                            // Quantity 1, with the current year and month passed as strings.
                            // MovimientoStock is passed by ref, and whatever value it holds after
                            // the call is stored on the redemption.
                            A.CrearSalidaReal(EmpresaData.Empresa, txtCodigoProducto.Text, UsuarioData.Almacen,
                                    1, 0, DateTime.Now.Year.ToString(), DateTime.Now.Month.ToString(), DateTime.Now,
                                    "CANJE DE PUNTOS", "CLIENTE:" + this.txtTitularTarjeta.Text, Ot.SALIDA, DateTime.MinValue, "","", " ","","","","","",ref MovimientoStock);
                            canje.MovimientoStock = MovimientoStock;
                            // Saved after the stock exit so that the record can carry its movement
                            // value. If the balance update below throws, this record and the stock
                            // exit stay in place, the card keeps its old balance and the form does
                            // not close.
                            canje.Save();
                            //ACTUALIZA SALDO DE LA TARJETA
                            CrmClienteCollection.actualizaSaldoTarjetaPorID(int.Parse(txtCodigoTarjeta.Tag.ToString()), canje.SaldoPosterior.GetValueOrDefault());
                            // The form closes only when every step before this one succeeded.
                            this.Close(); 
                        }
                    }
                }
            } catch {
                hay_errores = true;
            }

        }

        /// <summary>
        /// Reads font size and widths from the appSettings keys TamFuenteTicket, AnchoTicketNormal
        /// and AnchoPrdNormal. If a key is missing or not numeric, int.Parse throws here before
        /// anything is printed.
        /// </summary>
        private void imprimeResguardoCanje() {

            Ticket.Ticket t1;
            t1 = new Ticket.Ticket();
            // Por si tenemos un ticket doble en anchura
            t1.FontSize = int.Parse(ConfigurationManager.AppSettings.Get("TamFuenteTicket"));

            t1._descuentos = false;
            t1.MaxChar = int.Parse(ConfigurationManager.AppSettings.Get("AnchoTicketNormal"));
            t1.MaxCharDescription = int.Parse(ConfigurationManager.AppSettings.Get("AnchoPrdNormal"));
            t1._descuentos = false;

           
            CabeceraMovimiento(t1, EmpresaData.Empresa);
            // The till is passed as a single space, so the till line shows no number; the cashier
            // comes from EmpresaData.Usuario.
            DatosCajaTicket(t1, " ", EmpresaData.Usuario);
            t1.AddSubHeaderLine("CANJE DE PUNTOS POR: " + canje.DescripcionProducto);

            // Prints the points redeemed and the balance left after this redemption, both taken
            // from canje.
            totalesTicket(t1, true, canje.ValorEnPuntos.GetValueOrDefault(), canje.SaldoPosterior.GetValueOrDefault());

            pieTicket(t1);

            t1.pr_imprimedirecto("", "");
        }

        #region métodos privados
        /// <summary>
        /// Looks up the lower-cased name in ErpConfiCfg and returns its Activado flag. When no row
        /// exists or the flag is false or null, it falls back to the Coincide flag of the matching
        /// ErpOpcionesContenidas row, and returns false if that is missing too.
        /// </summary>
        public static bool existe_cfg(string archivo) {
            bool resp = false;

            ErpConfiCfg E = new ErpConfiCfg();
            E.Query.Where(E.Query.NombreCfg.Equal(archivo.ToLower()));
            if (E.Query.Load()) {
                resp = E.Activado.GetValueOrDefault();
            }
            if (!resp) {
                //Busca en la tabla Libre
                ErpOpcionesContenidas L = new ErpOpcionesContenidas();
                L.Query.Where(L.Query.Nombre.Equal(archivo.ToLower()));
                if (L.Query.Load()) {
                    resp = L.Coincide.GetValueOrDefault();
                }
            }
            return resp;
        }
        /// <summary>
        /// Only the first company row is used. The trade name is printed only when
        /// comercialticket.cfg is enabled. Each missing field is replaced by a fixed placeholder
        /// line, so the header keeps the same number of lines.
        /// </summary>
        private static void CabeceraMovimiento(Ticket.Ticket t1, int emp) {
            //Carga la cabecera de empresa
            try {

                EmpresaDS dsEmpresa = new EmpresaDS();
                EmpresaCN.ObtenerEmpresa(dsEmpresa, emp);
                if (dsEmpresa.ERP_EMPRESAS.Count > 0) {
                    EmpresaDS.ERP_EMPRESASRow er = dsEmpresa.ERP_EMPRESAS[0];

                    bool comercial = existe_cfg("comercialticket.cfg");
                    if (comercial) {
                        if (!er.Isempresa_nombreNull()) {
                            t1.AddHeaderLine(er.empresa_nombre);
                        }
                    }

                    if (!er.Isempresa_razonSocialNull()) {
                        t1.AddHeaderLine(er.empresa_razonSocial);
                    } else {
                        t1.AddHeaderLine("Razón Social (Desconocida)");
                    }
                    t1.AddHeaderLine("Expedido en:");
                    if (!er.Isempresa_calleNull()) {
                        t1.AddHeaderLine(er.empresa_calle);
                    } else {
                        t1.AddHeaderLine("Calle de la empresa");
                    }
                    // Example: a postcode with only a province gives "28001 " + province + " ",
                    // which is trimmed for printing. When all three parts are null the line is
                    // empty after Trim and the placeholder is used.
                    String CPLocPro = "";
                    if (!er.Isempresa_cpNull()) {
                        CPLocPro += er.empresa_cp;
                    }

                    if (!er.Isempresa_localidadNull()) {
                        CPLocPro += " " + DBHelper.ObtenerLocalidad(er.empresa_localidad);
                    }
                    if (!er.Isempresa_provinciaNull()) {
                        CPLocPro += " " + DBHelper.ObtenerProvincia(er.empresa_provincia) + " ";
                    }
                    if (CPLocPro.Trim().Length > 0) {
                        t1.AddHeaderLine(CPLocPro.Trim());
                    } else {
                        t1.AddHeaderLine("Dirección Empresa");
                    }

                    if (!er.Isempresa_paisNull()) {
                        t1.AddHeaderLine(DBHelper.ObtenerPais(er.empresa_pais));
                    } else {
                        t1.AddHeaderLine("Pais de la empresa.");
                    }
                    t1.AddHeaderLine("");
                }
            } catch (Exception e) {
                // Exceptions are passed to Funciones.ProcesaExcepcionCNegocio and rethrown only
                // when it returns true; otherwise the header is left partly built.
                if (Funciones.ProcesaExcepcionCNegocio(e)) throw;
            }
        }

        /// <summary>
        /// An empty cashier becomes a placeholder text, and any other value is converted by
        /// UsuarioCN.CajeroToString. The date and time use the current culture's short date and
        /// long time formats.
        /// </summary>
        private static void DatosCajaTicket(Ticket.Ticket t1, String sCaja, String sCajero) {
            try {
                if (sCajero != "") {
                    sCajero = UsuarioCN.CajeroToString(sCajero);
                } else {
                    sCajero = "Cajero no especificado";
                }
                DateTime tEtiCaja = DateTime.Now;
                String sFecha = tEtiCaja.ToShortDateString() + " " + tEtiCaja.ToLongTimeString();
                t1.AddSubHeaderLine("Caja: " + sCaja);
                t1.AddSubHeaderLine("Le atendió: " + sCajero);
                t1.AddSubHeaderLine(sFecha);
                t1.AddSubHeaderLine("---------------------------------------");
            } catch (Exception e) {
                if (Funciones.ProcesaExcepcionCNegocio(e)) throw;
            }
        }

        private static void pieTicket(Ticket.Ticket t1) {
            char[] delimiter = { '|' };
            // PieTicket is split on '|' and its first two parts become the footer. With fewer than
            // two parts the indexing throws, and parts after the second are ignored.
            string[] pieticket = ConfigurationManager.AppSettings["PieTicket"].Split(delimiter);
            t1.AddFooterLine(pieticket[0]);
            t1.AddFooterLine(pieticket[1]);
        }

        private static void totalesTicket(Ticket.Ticket t1, Boolean bRecibido, decimal dbRecibido, decimal saldoposterior) {

            // A negative value is printed as positive. With N2 formatting, 50 prints as "50.00
            // PUNTOS", using the current culture's separators.
            dbRecibido = Math.Abs(dbRecibido);

            if (bRecibido)
                t1.AddTotal("Canjeados:", String.Format("{0:N2}", dbRecibido) + " PUNTOS");
            else
                t1.AddTotal("Canjeados:", String.Format("{0:N2}", dbRecibido) + " PUNTOS");

            
            t1.AddTotal("SALDO ACTUAL:", String.Format("{0:N2}", saldoposterior) + " PUNTOS");


        }
        #endregion

        private void frmCanjePuntos_KeyPress(object sender, KeyPressEventArgs e) {

        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts fire even while a text field has
        /// focus. The called handlers never read their EventArgs, so passing null is harmless.
        /// </summary>
        private void frmCanjePuntos_KeyUp(object sender, KeyEventArgs e) {
            //TECLAS DE ACCESO RAPIDO
            //TECLAS pulsables mientras se esta escribiendo en un campo
            if ((e.KeyCode == KeyData.tguarda) && (!e.Control)) {
                toolStripButton1_Click(sender, null);
            }
            if (e.KeyCode == Keys.Escape) {
                toolStripButton2_Click(sender, null);
            }
        }

        /// <summary>
        /// On OK all four fields are loaded from the selected id. If any lookup throws, all four
        /// are reset to empty or 0, so a redemption cannot go ahead with a half-loaded card. The
        /// dialog is disposed whatever the result.
        /// </summary>
        private void txtCodigoTarjeta_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == KeyData.tbusca) {
                frmSelectorCodigos fSel = new frmSelectorCodigos(VentanasSeleccion.Clientecrm);
                if (fSel.ShowDialog() == DialogResult.OK) {
                    try {
                        txtCodigoTarjeta.Tag = fSel.SeleccionCodigo;
                        txtCodigoTarjeta.Text = CrmClienteCollection.cargaTarjetaNumPorID(int.Parse(fSel.SeleccionCodigo));
                        txtTitularTarjeta.Text = CrmClienteCollection.cargaTitularTarjetaPorID(int.Parse(fSel.SeleccionCodigo));
                        lblPuntosDisponibles.Text = CrmClienteCollection.damePuntosTarjetaPorID(int.Parse(fSel.SeleccionCodigo)).ToString();
                    } catch {
                        txtTitularTarjeta.Text = "";
                        txtCodigoTarjeta.Tag = null;
                        txtCodigoTarjeta.Text = "";
                        lblPuntosDisponibles.Text = "0";
                    }
                }
                fSel.Dispose(); 
            }
        }

        private void txtCodigoTarjeta_Enter(object sender, EventArgs e) {
            // Simulates the search key, so the selector opens every time the field receives focus.
            txtCodigoTarjeta_KeyUp(sender, new KeyEventArgs(KeyData.tbusca));

        }

        /// <summary>
        /// Same pattern as the card field: on OK the code and description are filled in, and if the
        /// description lookup throws both are cleared.
        /// </summary>
        private void txtCodigoProducto_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == (KeyData.tbusca)) {
                frmSelectorCodigos fSel = new frmSelectorCodigos(VentanasSeleccion.ProductosTpv);
                if (fSel.ShowDialog() == DialogResult.OK) {
                    try {
                        txtCodigoProducto.Text = fSel.SeleccionCodigo;
                        textEdit1.Text=ErpProductoCollection.dameDescripcion(txtCodigoProducto.Text);

                

                    } catch {
                        txtCodigoProducto.Text = "";
                        textEdit1.Text = "";
                    }
                }
                fSel.Dispose(); 
            }
        }

        private void txtCodigoProducto_Validating(object sender, CancelEventArgs e) {
            // Refreshes the description for codes typed by hand. e.Cancel is never set, so focus
            // always leaves the field.
            textEdit1.Text = ErpProductoCollection.dameDescripcion(txtCodigoProducto.Text);
        }
    }
}
