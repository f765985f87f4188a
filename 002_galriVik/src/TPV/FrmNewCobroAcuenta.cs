/*
 * Records a payment on account for one customer in one till and prints or shows proof of it. On
 * load, the form fills the collection-key combo, shows the customer's name, and preselects a
 * payment method. When TpvMetodoPagoCliente.cfg exists, the method comes from the customer's
 * payment condition; otherwise it defaults to cash. Each method change goes through calcula_clave,
 * which maps a payment form to a combo position using lista_claves and claves_posicion, so those
 * two lists must be filled first. Saving builds and saves one ErpMovimientoCaja, opens the cash
 * drawer for cash, then asks for an output device before closing.
 */
using MovimientosCaja = galriVik.Informes2.MovimientosCaja.MovimientosCaja;
using System;
using DevExpress.XtraScheduler;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.AlbaranCliente;
using BusinessObjects;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using TiendaComun;
using galriVik;
using Ionic.Zip;
using ControlFormulario;
using EntitySpaces;

namespace galriVik.TPV
{
    public partial class FrmNewCobroAcuenta : FormBase
    {
        /// <summary>
        /// Cashier code passed in by the caller; it is stored on the movement and used to find the
        /// current till detail.
        /// </summary>
        private string cajero;
        /// <summary>
        /// Till detail returned by CajaCN.ObtenerDetalleCajaActual at save time; its detalleCaja_id
        /// links the new movement to that detail.
        /// </summary>
        private TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow _contabilidadCaja;
        /// <summary>
        /// Customer code; the customer row, the saved movement and the on-account list are all
        /// looked up by it.
        /// </summary>
        private string cliente = "";
        private int m_iCajaId = 0;
        /// <summary>
        /// Only stores the arguments; nothing is read from the database until Load.
        /// </summary>
        public FrmNewCobroAcuenta(string client, int caja, string sCodCajero)
        {
            InitializeComponent();
          
            cliente = client;
            m_iCajaId = caja;
            cajero = sCodCajero;
        }


        private void FrmNewCobroAcuenta_Load(object sender, EventArgs e)
        {
            // Must run before any calcula_clave call below, because calcula_clave indexes
            // claves_posicion, which this fills.
            carga_claves_cuenta_Cobro();
            ErpCliente micliente = new ErpCliente();
            micliente.Query.Where(micliente.Query.ClienteCodigo == cliente);
            // If no customer row loads, every field keeps its designer default, including cash
            // checked and the key left at "Ninguna".
            if (micliente.Query.Load())
            {
                edicliente.Text = micliente.ClienteRazonSocial;
                fecha.Text = DateTime.Now.Date.ToShortDateString();
                observacion.Text = "Cobro a Cuenta";
               
                if (FormBase.Existe_cfg("TpvMetodoPagoCliente.cfg"))
                {
                    ErpVistaCondicionPlazo micondicion = new ErpVistaCondicionPlazo();
                    // A customer without a condition id is matched against condition id 0.
                    micondicion.Query.Where(micondicion.Query.CondicionId == micliente.ClienteCondicionPagoFk.GetValueOrDefault());
                    if (micondicion.Query.Load())
                    {
                        if (micondicion.CodicionTipoMovFk.HasValue)
                        {
                            // The condition's movement-type id is compared in turn with the cash,
                            // transfer-TPV and Bizum ids, and the matching button is checked. An
                            // id matching none of them falls back to cash.
                            if (FormasPagoCN.FormaPagoEfectivo() == micondicion.CodicionTipoMovFk.GetValueOrDefault())
                            {
                                bEfectivo.Checked = true;
                                calcula_clave(micondicion.CodicionTipoMovFk.GetValueOrDefault());
                            }
                            else
                            {
                                if (FormasPagoCN.FormaPagoTranferenciaTpv() == micondicion.CodicionTipoMovFk.GetValueOrDefault())
                                {
                                    bbizum.Checked = false;
                                    bEfectivo.Checked = false;
                                    bTarjeta.Checked = true;
                                    calcula_clave( micondicion.CodicionTipoMovFk.GetValueOrDefault());

                                }
                                else
                                {
                                    if (FormasPagoCN.FormaPagoBizumTpv() == micondicion.CodicionTipoMovFk.GetValueOrDefault())
                                    {
                                        bbizum.Checked = true;
                                        bEfectivo.Checked = false;
                                        bTarjeta.Checked = false;
                                        calcula_clave(micondicion.CodicionTipoMovFk.GetValueOrDefault());
                                    }
                                    else
                                    {
                                        bEfectivo.Checked = true;
                                        calcula_clave(FormasPagoCN.FormaPagoEfectivo());

                                    }
                                }
                            }
                        }
                        else {
                            bEfectivo.Checked = true;
                            calcula_clave(FormasPagoCN.FormaPagoEfectivo());
                        }
                    }
                    else
                    {
                        bEfectivo.Checked = true;
                        calcula_clave(micondicion.CodicionTipoMovFk.GetValueOrDefault());
                    }
                }
                else
                {
                    bEfectivo.Checked = true;
                    calcula_clave(FormasPagoCN.FormaPagoEfectivo());

                }
            
            }
        
        }



        /// <summary>
        /// Opens a touch date picker seeded with the current date text, and writes the chosen date
        /// back as a short date string.
        /// </summary>
        private void btnfechaapertura_Click(object sender, EventArgs e)
        {
            DateTime predef;
            predef = new DateTime();
            try
            {
                // Falls back to today when the field holds no parseable date, so the picker always
                // opens on a valid date.
                predef = Convert.ToDateTime(fecha.Text.Trim());
            }
            catch
            {
                predef = DateTime.Now.Date;
            }


            FrmInputTactilFecha vvalor = new FrmInputTactilFecha("Fecha Cobro ", "Introduzca la Fecha de Cobro", predef);
            if (vvalor.ShowDialog() == DialogResult.OK)
            {
                fecha.Text = vvalor.valor.ToShortDateString();

            }
            vvalor.Dispose();


        }

        /// <summary>
        /// Edits the remark through the on-screen keyboard; the text changes only when the keyboard
        /// returns OK.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.FrmTeclado teclado = new galriVik.Genericas.FrmTeclado(observacion.Text.Trim());
            if (teclado.ShowDialog() == DialogResult.OK)
            {
                observacion.Text = teclado.cadena;

            }
            teclado.Dispose();
        }

        /// <summary>
        /// The three payment buttons have AutoCheck off, so each Click handler sets all three
        /// Checked states by hand to keep exactly one checked, then re-derives the key.
        /// </summary>
        private void bbizum_Click(object sender, EventArgs e)
        {
            bEfectivo.Checked = false;
            bTarjeta.Checked = false;
            bbizum.Checked = true;
            calcula_clave(FormasPagoCN.FormaPagoBizumTpv());
        }

        /// <summary>
        /// Parallel to the combo items: position i holds the bare key code for combo item i, and
        /// position 0 is the empty code for "Ninguna".
        /// </summary>
        private List<string> lista_claves = new List<string>();
        /// <summary>
        /// Maps a key's database id to its combo position; -1 maps to 0, so a "no key" id selects
        /// "Ninguna".
        /// </summary>
        private Dictionary<int, int> claves_posicion = new Dictionary<int, int>();

        /// <summary>
        /// Builds the combo and both lookups in step. For example, keys with ids 7 and 9 give the
        /// items "Ninguna", "A - …", "B - …", give lista_claves ["", "A", "B"] and give
        /// claves_posicion {-1:0, 7:1, 9:2}.
        /// </summary>
        private void carga_claves_cuenta_Cobro()
        {
            ErpClavesCuentaCobroCollection colconcepto = new ErpClavesCuentaCobroCollection();
            colconcepto.LoadAll();
            cmbclavesCobro.Properties.Items.Clear();
            lista_claves.Clear();
            cmbclavesCobro.Properties.Items.Add("Ninguna");
            int i = 0;
            claves_posicion.Add(-1, 0);
            lista_claves.Add("");
            foreach (ErpClavesCuentaCobro mec in colconcepto)
            {
                i++;
                cmbclavesCobro.Properties.Items.Add(mec.Clave + " - " + mec.Descripcion);
                lista_claves.Add(mec.Clave);
                claves_posicion.Add(mec.Id.GetValueOrDefault(), i);
            }
            cmbclavesCobro.SelectedIndex = 0;

        }

        /// <summary>
        /// Selects the collection key that fits payment form fp_. Cash disables the combo at
        /// "Ninguna" unless CajasVirtual.CFG exists. Transfer and Bizum first use the till's own
        /// key and, when that is -1, use the payment form's key. Any other form uses only the
        /// payment form's key. A key id not in claves_posicion leaves the current selection
        /// unchanged. Any exception is absorbed by the empty catch, which also leaves the selection
        /// as it was.
        /// </summary>
        private void calcula_clave( int fp_)
        {
            try
            {
                int fp = fp_;
                if (fp == FormasPagoCN.FormaPagoEfectivo())
                {
                
                    if (Funciones_Estandar.existe_cfg("CajasVirtual.CFG") == false)
                    {
                        cmbclavesCobro.SelectedIndex = 0;
                        cmbclavesCobro.Enabled = false;
                        return;
                    }
                }
                // Reached for every case except cash without the config file, so the combo is
                // enabled again after a previous cash selection disabled it.
                cmbclavesCobro.Enabled = true;
                if (fp == FormasPagoCN.FormaPagoTranferenciaTpv())
                {

                    // -1 from the till means no till-level key, so the payment form's own key is
                    // looked up instead.
                    if (CajaCN.ObtenerClaveTransferencia(m_iCajaId) != -1)
                    {
                        cmbclavesCobro.SelectedIndex = claves_posicion[CajaCN.ObtenerClaveTransferencia(m_iCajaId)];
                        return;

                    }
                    else
                    {
                        ErpVistaFormaPago vTrans = new ErpVistaFormaPago();
                        vTrans.Query.Where(vTrans.Query.FpagoId == fp);
                        if (vTrans.Query.Load())
                        {
                            // A payment form key of -1 selects "Ninguna".
                            if (vTrans.Clave.GetValueOrDefault() == -1)
                            {
                                cmbclavesCobro.SelectedIndex = 0;
                                return;
                            }

                            if (claves_posicion.ContainsKey(vTrans.Clave.GetValueOrDefault()) == true)
                            {

                                cmbclavesCobro.SelectedIndex = claves_posicion[vTrans.Clave.GetValueOrDefault()];
                                return;
                            }
                        }
                        else
                        {
                            cmbclavesCobro.SelectedIndex = 0;
                        }
                        // Ends the transfer case, so the generic lookup below is never reached for
                        // transfer.
                        return;
                    }
                }
                if (fp == FormasPagoCN.FormaPagoBizumTpv())
                {

                    if (CajaCN.ObtenerClaveBizum(m_iCajaId) != -1)
                    {
                        cmbclavesCobro.SelectedIndex = claves_posicion[CajaCN.ObtenerClaveBizum(m_iCajaId)];
                        return;

                    }
                    else
                    {
                        ErpVistaFormaPago vTrans = new ErpVistaFormaPago();
                        vTrans.Query.Where(vTrans.Query.FpagoId == fp);
                        if (vTrans.Query.Load())
                        {
                            if (vTrans.Clave.GetValueOrDefault() == -1)
                            {
                                cmbclavesCobro.SelectedIndex = 0;
                                return;
                            }

                            if (claves_posicion.ContainsKey(vTrans.Clave.GetValueOrDefault()) == true)
                            {

                                cmbclavesCobro.SelectedIndex = claves_posicion[vTrans.Clave.GetValueOrDefault()];
                                return;
                            }
                        }
                        else
                        {
                            cmbclavesCobro.SelectedIndex = 0;
                        }
                        // Ends the Bizum case in the same way.
                        return;
                    }
                }

                // Generic path, used for cash when CajasVirtual.CFG exists and for any other
                // payment form id.
                ErpVistaFormaPago mif = new ErpVistaFormaPago();
                mif.Query.Where(mif.Query.FpagoId == fp);
                if (mif.Query.Load())
                {
                    if (mif.Clave.GetValueOrDefault() == -1)
                    {
                        cmbclavesCobro.SelectedIndex = 0;
                        return;
                    }
                   
                    if (claves_posicion.ContainsKey(mif.Clave.GetValueOrDefault()) == true)
                    {

                        cmbclavesCobro.SelectedIndex = claves_posicion[mif.Clave.GetValueOrDefault()];
                    }
                }
                else
                {
                    cmbclavesCobro.SelectedIndex = 0;
                }
            }
            catch
            {

            }
        }


        private void bEfectivo_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Takes the amount from the numeric keypad and writes it with the "c2" currency format,
        /// which is the form the currency parse in btnguardar_Click reads back.
        /// </summary>
        private void butonsaldo_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.FrmTecladoNumerico numerico = new FrmTecladoNumerico();
            if (numerico.ShowDialog() == DialogResult.OK)
            {
                txtEntregado.Text = Convert.ToDecimal(numerico.numero).ToString("c2");
            }
            numerico.Dispose();
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            // Stops the save when validation of the focused control fails.
            if (this.Validate() == false)
            {
                return;
            }



            string vcliente = cliente;
            DateTime vfecha;
            vfecha = new DateTime();
            try
            {
                // The date field is disabled and filled by the picker, so an unparseable value
                // only appears if the text was set otherwise; the save is then refused.
                vfecha = Convert.ToDateTime(fecha.Text.Trim());
            }
            catch
            {
                mbox.msgbox("Fecha Incorrecta", false);
                return;

            }
            int vtipodinero = 0;
            // The combo position indexes lista_claves directly, so "Ninguna" yields an empty key
            // code.
            string vclave = lista_claves[cmbclavesCobro.SelectedIndex].Trim();

            // The payment method is read from the checked buttons: card maps to transfer-TPV, and
            // any state that is neither cash nor card is saved as Bizum.
            if (bEfectivo.Checked == true)
            {
                vtipodinero = FormasPagoCN.FormaPagoEfectivo();
            }
            else
            {
                if (bTarjeta.Checked == true)
                {
                    vtipodinero = FormasPagoCN.FormaPagoTranferenciaTpv();
                }
                else
                {
                    vtipodinero = FormasPagoCN.FormaPagoBizumTpv();
                }
            }
            // Parses the displayed currency text, symbol included, using the current culture. A
            // zero amount is rejected below, while negative amounts pass through.
            decimal importe_entrega = Decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);
            if (importe_entrega == 0)
            {
                mbox.msgbox("El Importe es Cero, imposible generar operación", false);
                return;
            }

            _contabilidadCaja = CajaCN.ObtenerDetalleCajaActual(cajero , m_iCajaId);

            // On-account movement: the amount delivered equals the amount, with no change given.
            // The fecha field supplies the accounting date and year, while the creation timestamp
            // and time use the current clock.
            ErpMovimientoCaja mic = new ErpMovimientoCaja();
            mic.MovCajaDetalleCajaFk = _contabilidadCaja.detalleCaja_id;
            mic.MovCajaArqueo = false;
            mic.MovCajaCajaFk = m_iCajaId;
            mic.MovCajaCantidadEntregada = importe_entrega;
            mic.MovCajaCantidadCambio = 0.00M;
            mic.MovCajaObservacion = observacion.Text.Trim();
            mic.MovCajaCantidad = importe_entrega;
            mic.MovCajaCodCliente = vcliente;
            mic.MovCajaTipo = 1;
            mic.MovCajaCodCajero = cajero;
            mic.MovCajaDoc = "";
            mic.MovCajaTipoDoc = 2;
            mic.MovCajaEjercicio = vfecha.Year.ToString();
            mic.MovCajaFCreacion = DateTime.Now;
            mic.MovCajaFecha = vfecha.Date.ToShortDateString();
            mic.MovCajaHora = DateTime.Now.ToShortTimeString();
            mic.MovCajaClaveCobro = vclave;
            mic.MovCajaFpagoFk = vtipodinero;
            mic.MovcajaAcuentaTactil = true;
            mic.CecontaContab = false;
            // Must come before the output dialog, which needs the MovCajaId assigned by the save.
            mic.Save();

            // The drawer opens only for cash payments. In a terminal-server session, the ticket
            // printer is replaced by the session's matching printer when one is found.
            if (FormasPagoCN.FormaPagoEfectivo() == mic.MovCajaFpagoFk)
            {
                PrintDocument p = new PrintDocument();
                string impresora_ticket = UsuarioData.ImpresoraTicket;
                if (System.Windows.Forms.SystemInformation.TerminalServerSession)
                {
                    string impresora_por_defecto = Funciones_Estandar.Busca_impresora_sesion_terminal(UsuarioData.ImpresoraTicket);
                    if (impresora_por_defecto != "")
                        impresora_ticket = impresora_por_defecto;
                }
                TiendaComun.Ticket.App.AbreCajon(impresora_ticket, CajaCN.devuelve_codigo_caja(UsuarioData.Caja) );
            }



            FPregunta_dispositivo_salida_tactil FSALIDA1;
            FSALIDA1 = new FPregunta_dispositivo_salida_tactil(2, mic.MovCajaId.GetValueOrDefault(), "", -1);
            FSALIDA1.ShowDialog();
            FSALIDA1.Dispose();
            // Output choice: 0 prints the ticket once per requested copy, 2 prints nothing, and
            // any other value shows the MovimientosCaja report for just this movement with the
            // requested copy count.
            if (FSALIDA1.salida == 0)
            {

                for (int copia = 0; copia < FSALIDA1.copias; copia++)
                {
                    // Prints one ticket per copy; for example, copias = 2 prints the movement
                    // twice.
                    MovimientoCajaCN.ImprimirMovientoCaja(mic, CajaCN.CajaToCodigo(mic.MovCajaCajaFk.GetValueOrDefault().ToString()));
                }


            }
            else
            {
                if (FSALIDA1.salida == 2)
                {
                }
                else
                {

                    List<int> listamovimientocaja = new List<int>();
                    listamovimientocaja.Add(mic.MovCajaId.GetValueOrDefault());
                    ErpMovimientoCajaCollection colmov = new ErpMovimientoCajaCollection();
                    colmov.CustomCargarMovimientosCaja(listamovimientocaja);
                    MovimientosCaja xitem = new MovimientosCaja();
                    xitem.DataSource = colmov;
                    ImprimirInforme Ventana = new ImprimirInforme(xitem, "MovimientosCaja", FSALIDA1.copias);
                    Ventana.ShowDialog();
                    Ventana.Dispose();
                }


            }
            // Closes on every completed save whatever output was chosen; the validation, date and
            // zero-amount exits earlier keep the form open.
            this.Close();





        }

        /// <summary>
        /// Down and Return call mcontrol(1), Up calls mcontrol(-1), and Escape closes without
        /// saving.
        /// </summary>
        private void FrmNewCobroAcuenta_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Return))
            {
                e.Handled = true;
                mcontrol(1);
            }
            if ((e.KeyCode == Keys.Up))
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Opens the on-account list for the same customer code, passing 0 as the second argument,
        /// and returns here when it closes.
        /// </summary>
        private void btnvercliente_Click(object sender, EventArgs e)
        {
            galriVik.AlbaranCliente.FrmAcuentasCliente micuentacliente = new FrmAcuentasCliente(cliente, 0);
            micuentacliente.ShowDialog();
            micuentacliente.Dispose();
        }

        private void bbizum_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cash key selection may disable the combo, depending on CajasVirtual.CFG.
        /// </summary>
        private void bEfectivo_Click(object sender, EventArgs e)
        {
            bEfectivo.Checked = true;
            bTarjeta.Checked = false;
            bbizum.Checked = false;
            calcula_clave(FormasPagoCN.FormaPagoEfectivo());
        }

        /// <summary>
        /// The card button is saved as transfer-TPV, so its key comes from the transfer lookups.
        /// </summary>
        private void bTarjeta_Click(object sender, EventArgs e)
        {
            bEfectivo.Checked = false;
            bTarjeta.Checked = true;
            bbizum.Checked = false;
            calcula_clave(FormasPagoCN.FormaPagoTranferenciaTpv());
        }

        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void bttCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        }
    }
