/*
 * Edits one supplier payment remittance: its header (company bank, dates, total, paid flag) is
 * bound through bindingSource2 to erpRemesaProveedorCollection1, and its due items
 * ("vencimientos") are listed read-only in the grid through bindingSource1. An id of -1 opens the
 * form in creation mode, where Load adds an unsaved remittance and the toolbar shows only Aceptar
 * and Cancelar; once saved, Load runs again with the new id and the form switches to the full
 * toolbar. From there the user can write a SEPA C34 XML file or a confirming text file, mark the
 * whole remittance or selected items as paid, change the payment date, fix supplier banks, export
 * the grid or delete an unpaid remittance. Paying goes through rellena_datos_Pago first, which
 * fills the shared DatosMovimiento dictionary that each ReciboCN payment call receives.
 */
using System;
using System.Windows.Forms;
using galriVik.Genericas;
using TiendaNegocio;
using TiendaComun;
using System.IO;
using BusinessObjects;
using System.Collections.Generic;
using galriVik.Administracion;

namespace galriVik.Remesas
{
    public partial class frmDatosRemesaProveedor : ControlFormulario.FormBase
    {
        /// <summary>
        /// Id of the remittance shown; -1 means a new one is being created, and bNuevo_Click
        /// replaces it with the saved id.
        /// </summary>
        private int id_remesa = 0;

        /// <summary>
        /// True while the form is showing an unsaved remittance created in Load; chooses between
        /// closing and reloading after Aceptar.
        /// </summary>
        private bool modo_nuevo = false;
        /// <summary>
        /// Set once a new remittance has been saved, so FormClosing reports OK to the caller
        /// however the form is closed afterwards.
        /// </summary>
        private bool salida_modo_nuevo = false;
        /// <summary>
        /// Payment-movement data handed to every ReciboCN call: payment method, bank key, date as a
        /// short-date string, cash detail id, cashier code and till. "-1" and "" mean not chosen;
        /// rellena_datos_Pago resets and refills it before each payment.
        /// </summary>
        public  Dictionary<string, string> DatosMovimiento = new Dictionary<string,string>();
        public frmDatosRemesaProveedor(int  _id_Remesa)
        {
            InitializeComponent();
            id_remesa = _id_Remesa;
            DatosMovimiento.Add("metodo", "-1");
            DatosMovimiento.Add("clave", "");
            DatosMovimiento.Add("fecha", "");
            DatosMovimiento.Add("detalle", "-1");
            DatosMovimiento.Add("cajero", "");
            DatosMovimiento.Add("caja", "-1");
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Reloads the due items of the current id_remesa and rebinds the grid;
        /// ResetBindings(false) because only the values change, not the columns.
        /// </summary>
        private void recarga()
        {
            vencimientoRecibidasCollection1.QueryReset();
            vencimientoRecibidasCollection1.CustomCargarVencimientosdeRemesa(id_remesa);
            bindingSource1.DataSource = vencimientoRecibidasCollection1;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Runs at open and again from bNuevo_Click after a new remittance is first saved, so it
        /// must tolerate being called on an already loaded form.
        /// </summary>
        private void frmDatosRemesaProveedor_Load(object sender, EventArgs e)
        {           
            // The header is editable only while creating; an existing remittance's bank and date
            // are fixed here.
            PanelCabecera.Enabled = (id_remesa == -1);
            erpRemesaProveedorCollection1.QueryReset();
            // With id -1 this filter matches no saved remittance, leaving the collection empty for
            // the AddNew below.
            erpRemesaProveedorCollection1.Query.Where(erpRemesaProveedorCollection1.Query.IdRemesaProveedor == id_remesa);
           
            erpRemesaProveedorCollection1.Query.Load();
            // Due items are loaded before the creation branch, so the new remittance's total and
            // grid are available together.
            recarga();
            activa_botonera(id_remesa == -1);
            
            if (id_remesa == -1)
            {
                modo_nuevo = true;
                 ErpRemesaProveedor nueva_remesa = erpRemesaProveedorCollection1.AddNew();
                 nueva_remesa.FechaRemesa = System.DateTime.Now;
                 // The total is computed for id -1, the same key the grid was loaded with above.
                 nueva_remesa.TotalPago = RemesasCN.devuelve_Importe_Remesa_Proveedor(-1);
                 nueva_remesa.Pagado = false;
                 // The C34 generation date is only stamped by the file-generation buttons, never
                 // typed in on a new remittance.
                 textEdit6.Properties.ReadOnly = true;


            }
            else modo_nuevo = false;
            bindingSource2.ResetBindings(false);
            // Reads Current only after ResetBindings so it is the remittance just added or just
            // loaded.
            ErpRemesaProveedor  remesa = (ErpRemesaProveedor)bindingSource2.Current;
          // The change-payment-date button only makes sense once the remittance is paid; a new one
          // always starts hidden because Pagado was set to false.
          btncambio.Visible =   remesa.Pagado.Value;


        }
        /// <summary>
        /// True shows only Aceptar and Cancelar (creation mode); false hides them and shows exit,
        /// C34, pay, delete, change-state and their separators. Buttons not listed here, such as
        /// confirming, banks and Excel, keep whatever visibility they already have.
        /// </summary>
        private void activa_botonera(bool activa)
        {
            bNuevo.Visible = activa;
            bImprimirRejilla.Visible = activa;
            bSalir.Visible = !activa;
            toolStripButton1.Visible = !activa;
            toolStripButton2.Visible = !activa;
            btneliminar.Visible = !activa;
            btndevolucion.Visible = !activa;
            toolStripSeparator1.Visible = !activa;
            toolStripSeparator2.Visible = !activa;
            toolStripSeparator3.Visible = !activa;
            toolStripSeparator4.Visible = !activa;
            toolStripSeparator5.Visible = !activa;
            toolStripSeparator6.Visible = !activa;
        }
        /// <summary>
        /// Opens the company-bank selector; a null or blank answer leaves the remittance untouched.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.BancosEmpresa, false, false);
            if (codigo != null && codigo.Trim() != "")
            {
                ErpRemesaProveedor remesa = (ErpRemesaProveedor)bindingSource2.Current;
                // int.Parse throws if the selector returns a non-numeric code.
                remesa.BancoEmpresaFk = int.Parse(codigo);
                
                bindingSource2.ResetBindings(false);
                // Validated is called by hand because setting the key through code does not move
                // focus, and the bank name and account must be filled at once.
                buttonEdit1_Validated(buttonEdit1, new EventArgs());
            }
        }

        /// <summary>
        /// Looks up the company bank chosen in the header and copies its details into the
        /// remittance, or clears the choice if the bank does not exist.
        /// </summary>
        private void buttonEdit1_Validated(object sender, EventArgs e)
        {
            // Flushes the typed value into the remittance before reading BancoEmpresaFk.
            bindingSource2.ResetBindings(false);
            ErpRemesaProveedor remesa = (ErpRemesaProveedor)bindingSource2.Current;
            
            
            string iban = "";
            string cc = "";
            // An empty bank field is left alone here; bNuevo_Click rejects it on save.
            if (remesa.BancoEmpresaFk != null)
            {
                
                if (BancoCN.obtener_datos_banco_by_id(remesa.BancoEmpresaFk.GetValueOrDefault(), out cc, out iban))
                {
                    // The lookup's iban output is what goes into NBanco, and the account code goes
                    // into CcBanco.
                    remesa.NBanco = iban;
                    remesa.CcBanco = cc;
                    bindingSource2.ResetBindings(false);
                }

                else
                {
                    // An unknown bank clears all three bank fields so no stale name or account is
                    // saved with a bad key, then focus returns to the field.
                    remesa.BancoEmpresaFk = null;
                    remesa.CcBanco = null;
                    remesa.NBanco = null;
                    bindingSource2.ResetBindings(false);
                    buttonEdit1.Focus();
                    MessageBox.Show("Banco Incorrecto");
                }
            }
        }

        /// <summary>
        /// Saves the header: commits pending edits, requires an existing company bank (a null key
        /// is checked as 0), saves, then links the due items to the remittance id.
        /// </summary>
        private void bNuevo_Click(object sender, EventArgs e)
        {
            bindingSource2.EndEdit();
            ErpRemesaProveedor remesa = (ErpRemesaProveedor)bindingSource2.Current;

            if (!BancoCN.existe_Banco_por_id(remesa.BancoEmpresaFk.GetValueOrDefault()))
            {
                MessageBox.Show("Debe introducir un código de banco correcto");
                return;
            }

            erpRemesaProveedorCollection1.Save();
            bindingSource2.ResetBindings(false);
            // The id is read after Save, so for a new remittance it is the key just assigned by
            // the store.
            int  idremesa = remesa.IdRemesaProveedor.Value;
            vencimientoRecibidasCollection1.Actualiza_Cod_Remesa_de_Vencimientos(idremesa);
            // Editing an existing remittance closes with OK; a new one stays open and reloads as
            // an existing one, so the user can go on to generate files or pay.
            if (!modo_nuevo)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                salida_modo_nuevo = true;
                id_remesa = remesa.IdRemesaProveedor.GetValueOrDefault();
                frmDatosRemesaProveedor_Load(sender, new EventArgs());
            }
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Opens the configuration form modally; reached from the export key in KeyUp, not from a
        /// toolbar button.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {

            frmConfQ19 f = new frmConfQ19();
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Returns false at the first due item with no supplier bank, naming that supplier; an
        /// empty list passes. Both file generators stop on false because every line needs a
        /// destination account.
        /// </summary>
        private bool comprueba_bancos_proveedores()
        {
            bool ok = true;
            foreach (VencimientoRecibidas v in vencimientoRecibidasCollection1)
            {
                if (v.BancoProveedorFk == null || v.BancoProveedorFk.ToString().Trim() == "")
                {
                    MessageBox.Show("Imposible realizar la operación, rellene el banco en el vencimiento del proveedor " + v.Proveedor.ToString());
                    ok = false;
                    break;
                }
            }
            return ok;
        }

       
        /// <summary>
        /// Writes the SEPA C34 XML file for this remittance and stamps FechaC34 when it succeeds.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ErpRemesaProveedor  remesa = (ErpRemesaProveedor)bindingSource2.Current;
            if (!comprueba_bancos_proveedores())
            {
                return;
            }
            saveFileDialog1.Filter = "Archivo C34 SEPA|*.xml";
            saveFileDialog1.FileName = "SEPA34.XML";
            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.Title = "Guardar Archivo";

            DialogResult answer = saveFileDialog1.ShowDialog();
            saveFileDialog1.Dispose();


            if (answer != DialogResult.OK)
            {
                MessageBox.Show("Generación de archivo cancelado");
                return;
            }
            if (saveFileDialog1.FileName == "")
            {
                MessageBox.Show("Debe seleccionar un nombre para el archivo");
                return;
            }


            // Yes asks the generator to merge the items of the same supplier and account into one
            // payment.
            bool agrupa = MessageBox.Show("¿Desea agrupar en el cuaderno 34 los recibos para un mismo proveedor/ cuenta corriente en un único recibo?","Agrupar recibos", MessageBoxButtons.YesNo) == DialogResult.Yes;
            Document D = new Document();
            string errores;
            HiloNuevoCN hc = new HiloNuevoCN();
            // A progress window runs on its own thread while the file is built; FinalizarHilo is
            // called on both the success and exception paths so the window always closes.
            hc.HiloDeCarga(() => new frmBarraProgreso("Generando Cuaderno 34..."));
           
            bool ok = false;
            try
            {
                ok = D.genera_remesa_Proveedor(remesa.IdRemesaProveedor.GetValueOrDefault(), saveFileDialog1.FileName, out  errores, agrupa);
                hc.FinalizarHilo(5000);
               
            }
            catch (Exception ex)
            {
                hc.FinalizarHilo(5000);
                MessageBox.Show("error inexperado, " + ex.Message);
                return;
            }
          
            // On failure the generator's error text is shown and nothing is stamped or saved.
            if (!ok)
            {
                MessageBox.Show(errores);
            }
            else
            {

                // When either the shared or the per-user PlusCloud config file exists, the written
                // file is also sent to the client through DownloadFile.
                if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + UsuarioData.Id_Usuario.ToString() + ".cfg"))
                {
                    Cybele.Thinfinity.VirtualUI vui = new Cybele.Thinfinity.VirtualUI();

                    vui.DownloadFile(saveFileDialog1.FileName);
                }

                // The generation date is saved to the store right away, not left to Aceptar.
                remesa.FechaC34 = System.DateTime.Now;
                bindingSource2.EndEdit();
                erpRemesaProveedorCollection1.Save();
                bindingSource2.ResetBindings(false);
            
            }
        }

        /// <summary>
        /// Marks every due item of the remittance as paid, records the payment movements, and
        /// stores the paid flag and date on the remittance.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            ErpRemesaProveedor remesa = (ErpRemesaProveedor)bindingSource2.Current;
            // Pagado.Value throws if the flag is null; a remittance already paid is refused so its
            // movements are not recorded twice.
            if (remesa.Pagado.Value)
            {
                MessageBox.Show("La remesa ya está pagada");
                return;
            }

            
                if (MessageBox.Show("Se va a dar la remesa por pagada y se generarán los correspondientes apuntes en la gestión de pagos ¿Desea Continuar?", "Pagar Remesa", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The user can cancel in the date, TPV or cashier steps; nothing has been
                    // written yet at that point.
                    if (!rellena_datos_Pago())
                    {
                        return;
                    }
                    // With one item the movement is not grouped (0); with two or more, one
                    // grouping record of type 7 is saved first and its id is passed with every
                    // payment so they form one multiple payment.
                    int agrupado = 0;
                    if (vencimientoRecibidasCollection1.Count > 1)
                    {
                    ErpAgrupaCobrosPagosCollection agrupacion = new ErpAgrupaCobrosPagosCollection();
                    ErpAgrupaCobrosPagos nuevo= agrupacion.AddNew();
                    nuevo.Descripcion = "REMESA PAGO MULTIPLE";
                    nuevo.TipoAgrupa = 7;
                    agrupacion.Save();
                    agrupado = nuevo.Id.Value;
                    }
                    foreach (VencimientoRecibidas v in vencimientoRecibidasCollection1)
                    {
                        // Movement text, e.g. remittance 12 gives "REM. 12: VCTO(<razón social>)
                        // con vencimiento a <fecha>"; Fecha.Value throws on an item without a due
                        // date.
                        string recibo = "REM. " + remesa.IdRemesaProveedor.ToString()  + ": VCTO(" + v.RazonSocial + ") con vencimiento a " + v.Fecha.Value.ToShortDateString();
                        // Items tied to a registered supplier invoice use the invoice-aware call;
                        // items with no invoice (null or 0) use the Sin_Doc variant.
                        if (v.FacturaRegistro.HasValue && v.FacturaRegistro.Value != 0)

                            ReciboCN.Dar_Vencimiento_Recibido_Por_Pagado(v.NumVto.Value, v.FacturaRegistro.Value, v.FacturaSerie, v.FacturaEjercicio, mainSGI.UsuarioActual, recibo, DatosMovimiento, true, agrupado);
                        else
                        {
                            ReciboCN.Dar_Vencimiento_Recibido_Por_Pagado_Sin_Doc(v.NumVto.Value, mainSGI.UsuarioActual, recibo, DatosMovimiento, true, agrupado);
                        }
                        v.Cobrado = true;


                    }
                    vencimientoRecibidasCollection1.Save();
                    remesa.Pagado = true;
                    // The date chosen in rellena_datos_Pago comes back from its short-date string,
                    // parsed with the current culture like it was written.
                    remesa.FechaPago = Convert.ToDateTime(DatosMovimiento["fecha"]);
                    erpRemesaProveedorCollection1.Save();
                    bindingSource2.ResetBindings(false);
                    recarga();
                    // Paid remittances expose the change-payment-date button, matching what Load
                    // does on reopen.
                    btncambio.Visible = true;
                    MessageBox.Show("El pago de la remesa se realizó correctamente");

                }
        }

        /// <summary>
        /// Fills DatosMovimiento for a bank-transfer payment and returns false if the user cancels
        /// any step. Steps: reset defaults, bank key from the company bank, payment date, and, only
        /// when transfer is a TPV payment method, a valid till and a verified cashier.
        /// </summary>
        private bool rellena_datos_Pago()
        {


            // Every key is reset so values from an earlier payment on this form are never reused.
            DatosMovimiento["metodo"] = FormasPagoCN.FormaPagoTranferencia().ToString();
            DatosMovimiento["clave"] = "";
            DatosMovimiento["fecha"] = "";
            DatosMovimiento["detalle"] = "-1";
            DatosMovimiento["cajero"] = "";
            DatosMovimiento["caja"] = "-1";

            ErpBancos  banco = new ErpBancos();
            ErpRemesaProveedor remesa = (ErpRemesaProveedor)bindingSource2.Current;
            // The bank key stays "" when the company bank is missing or has no ClaveCCobro.
            if (banco.LoadByPrimaryKey(remesa.BancoEmpresaFk.GetValueOrDefault()))
            {
                 if (banco.ClaveCCobro != null)
                 {
                     DatosMovimiento["clave"] = banco.ClaveCCobro.ToString();
                 }
            }
            FrmSeleccionFecha f = new FrmSeleccionFecha("Selecciona Fecha Pago Remesa", false, false);
            f.ShowDialog();
            f.Dispose();
            if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                DatosMovimiento["fecha"] = f.fecha.ToShortDateString();
                f.Dispose();
            }
            else
            {

                MessageBox.Show("No se ha elegido una fecha válida para el cobro de la remesa. Proceso cancelado");
                f.Dispose();
                return false;

            }

            // The till and cashier are only asked for when the transfer method is set up as a TPV
            // one; otherwise the dictionary keeps "-1"/"" for them.
            if ((FormasPagoCN.FormaPagoPorTPV(FormasPagoCN.FormaPagoTranferencia())))
            {
                bool configuracion_valida = this.configuracionValida();
                bool cancelado = false;
                // Loops until a till is configured or the user declines; declining sets
                // configuracion_valida true only to leave the loop, and cancelado then makes the
                // method return false.
                while (!configuracion_valida)
                {
                    if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        frmDatosUsuario datosuser = new frmDatosUsuario(mainSGI.UsuarioActual);
                        datosuser.ShowDialog();
                        datosuser.Dispose();
                        configuracion_valida = this.configuracionValida();
                        cancelado = false;
                        this.Cursor = Cursors.Arrow;

                    }
                    else
                    {
                        configuracion_valida = true;
                        cancelado = true;
                        this.Cursor = Cursors.Arrow;
                    }
                }


                if (configuracion_valida && !cancelado)
                {

                    string vCod = "";
                    ErpDependientes d = new ErpDependientes();
                    d.Query.Where(d.Query.Codigo == mainSGI.DependActual);
                    // If the logged-in employee is a cashier, they are used directly and must pass
                    // the password check or the whole process stops.
                    if (d.Query.Load() && d.EsCajero.GetValueOrDefault())
                    {
                        vCod = mainSGI.DependActual.ToString();
                        if (!Comprueba_Pass(vCod))
                        {
                            MessageBox.Show("Proceso cancelado");
                            return false;
                        }
                    }
                    else
                    {
                        // Otherwise a cashier is picked from the selector; a failed first check
                        // blanks the code so the loop below forces another pick.
                        vCod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, vCod, true, false, true);
                        if (!Comprueba_Pass(vCod))
                        {
                            vCod = "";
                        }

                        // Keeps asking until a code is chosen, but any later pick that fails the
                        // password check cancels the process instead of asking again.
                        while (vCod == "")
                        {
                            this.Tecla = true;
                            mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                            vCod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, false);
                            if (!Comprueba_Pass(vCod))
                            {
                                MessageBox.Show("Proceso cancelado");

                                return false;
                            }


                        }
                    }

                    TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow detalle;




                    // The current till comes from the user's TPV configuration, already checked
                    // non-empty and non-zero by configuracionValida; Convert.ToInt32 throws on
                    // non-numeric text.
                    int Caja = Convert.ToInt32(UsuarioData.Caja);
                    detalle = CajaCN.ObtenerDetalleCajaActual(vCod, Caja);
                    DatosMovimiento["caja"] = Caja.ToString();
                    // The open cash-detail record of this cashier and till is what the payment
                    // movements are booked against.
                    DatosMovimiento["detalle"] = detalle.detalleCaja_id.ToString();
                    DatosMovimiento["cajero"] = vCod;

                }
                else
                {
                    MessageBox.Show("Proceso cancelado");
                    return false;
                }
            }
            return true;
              
        }
        /// <summary>
        /// A till of "" or "0" counts as not configured and is reported to the user.
        /// </summary>
        private bool configuracionValida()
        {
            bool ok = true;
            if (UsuarioData.Caja == "" || UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ok = false;
            }
            return ok;
        }
        /// <summary>
        /// Verifies that the code belongs to an existing employee and, when the company controls
        /// employees, that the user types their password. Empty code or unknown employee gives
        /// false; without employee control it is true with no prompt; cancelling the first prompt
        /// gives false.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {

            bool ok = true;
            bool passCorrecta = false;
            int vecesConsultado = 1;
            if (cod == "") return false;
            ErpDependientes d = new ErpDependientes();
            // Int32.Parse throws on a non-numeric, non-empty code.
            d.Query.Where(d.Query.Codigo == Int32.Parse(cod));
          
            if (d.Query.Load())
            {
                if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                {
                    string pass = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                    if (pass != null)
                    {

                        // vecesConsultado starts at 1 and the loop stops before 3, so at most two
                        // typed passwords are compared before giving up.
                        while (!passCorrecta && vecesConsultado < 3)
                        {
                            if (DependientesCN.Comprueba_Pass(d.Password, pass))
                            {
                                passCorrecta = true;
                                ok = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                pass = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                            }
                            vecesConsultado++;
                        }


                        if (!passCorrecta) ok = false;
                    }
                    else ok = false;

                }
                else
                {
                    ok = true;
                }
            }
            else
            {
                ok = false;
            }

            return ok;

        }

        

        /// <summary>
        /// Flips the paid state of the selected grid rows one by one, recording a payment movement
        /// for each with the flag set to the opposite of its current state.
        /// </summary>
        private void btndevolucion_Click(object sender, EventArgs e)
        {

            int agrupado = 0;
            // Same grouping rule as toolStripButton2_Click, but counted over all items of the
            // remittance, not the selected ones.
            if (vencimientoRecibidasCollection1.Count > 1)
            {
                ErpAgrupaCobrosPagosCollection agrupacion = new ErpAgrupaCobrosPagosCollection();
                ErpAgrupaCobrosPagos nuevo = agrupacion.AddNew();
                nuevo.Descripcion = "REMESA PAGO MULTIPLE";
                nuevo.TipoAgrupa = 7;
                agrupacion.Save();
                agrupado = nuevo.Id.Value;
            }

                if (VistaRejilla.SelectedRowsCount > 0)
                {
                    if (MessageBox.Show("¿Deseas Cambiar el Estado del Pago a los Vencimientos seleccionados?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        if (!rellena_datos_Pago())
                        {
                            return;
                        }





                        // GetSelectedRows returns row handles of the grid view, so each item is
                        // identified through its visible data rather than the collection index.
                        int[] selected = VistaRejilla.GetSelectedRows();
                        for (int i = 0; i < selected.Length; i++)
                        {
                            // The hidden IdNum column's display text is parsed and used as the
                            // NumVto key to load a fresh copy of the item.
                            int idvenci = int.Parse(VistaRejilla.GetRowCellDisplayText(selected[i], colidven));
                            BusinessObjects.VencimientoRecibidas V = new BusinessObjects.VencimientoRecibidas();
                            V.Query.Where(V.Query.NumVto == idvenci);
                            V.Query.Load();
                            string recibo = "PAGO VCTO (" + V.Recibo + ") con vencimiento a " + V.Fecha.Value.ToShortDateString();

                            // The flag sent is !Cobrado, so an unpaid item is paid and a paid one
                            // is undone; a null Cobrado sends true.
                            if (V.FacturaRegistro.HasValue && V.FacturaRegistro.Value != 0)
                                ReciboCN.Dar_Vencimiento_Recibido_Por_Pagado(V.NumVto.Value, V.FacturaRegistro.Value, V.FacturaSerie, V.FacturaEjercicio, mainSGI.UsuarioActual, recibo, DatosMovimiento,!V.Cobrado.GetValueOrDefault(),agrupado);
                            else
                            {
                                ReciboCN.Dar_Vencimiento_Recibido_Por_Pagado_Sin_Doc(V.NumVto.Value, mainSGI.UsuarioActual, recibo, DatosMovimiento, !V.Cobrado.GetValueOrDefault(),agrupado);
                            }
                           
                            // The toggle keeps null as null: true becomes false, false becomes
                            // true.
                            V.Cobrado = V.Cobrado == null ? (bool?)null : !V.Cobrado.Value;
                        }
                        vencimientoRecibidasCollection1.Save();



                        recarga();
                    }
                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación");
                }
        }

        private void btnfecha_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the remittance only if it is not paid (a null flag counts as unpaid), first
        /// releasing its due items so they can go into another remittance.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("¿Desea eliminar la remesa?", "", MessageBoxButtons.YesNo)==DialogResult.Yes)
            {
                ErpRemesaProveedor remesa = new ErpRemesaProveedor();
                // Loaded fresh by id rather than taken from the binding, so the paid check uses
                // the stored state.
                remesa.LoadByPrimaryKey(id_remesa);
                if (!remesa.Pagado.GetValueOrDefault())
                {

                    VencimientoRecibidasCollection vc = new VencimientoRecibidasCollection();
                    vc.Query.Where(vc.Query.RemesaProveedorFk == id_remesa);
                    vc.Query.Load();
                    foreach (VencimientoRecibidas v in vc)
                    {
                        v.RemesaProveedorFk = null;
                    }
                    // The items are unlinked and saved before the remittance row is deleted, so
                    // none is left pointing at a missing remittance.
                    vc.Save();
                    remesa.MarkAsDeleted();
                    remesa.Save();

                    this.Close();
                }
                else
                {
                    MessageBox.Show("Imposible eliminar la remesa, la remesa ha sido pagada");
                }
            }
        }

        /// <summary>
        /// Changes only the stored payment date of a paid remittance; the payment movements already
        /// recorded are not touched.
        /// </summary>
        private void btncambio_Click(object sender, EventArgs e)
        {
            ErpRemesaProveedor remesa = (ErpRemesaProveedor)bindingSource2.Current;
            if (MessageBox.Show("¿Deseas Cambiar la fecha de Pago?", "Fecha Pago Remesa", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DateTime  fecha;
                FrmSeleccionFecha f = new FrmSeleccionFecha("Selecciona Fecha Pago Remesa", false, false);
                f.ShowDialog();
                f.Dispose();
                if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    fecha = f.fecha;
                    f.Dispose();
                }
                else
                {

                    MessageBox.Show("No se ha elegido una fecha válida para el cobro de la remesa. Proceso cancelado");
                    f.Dispose();
                    return;

                }
                remesa.FechaPago = fecha ;
                erpRemesaProveedorCollection1.Save();
                bindingSource2.ResetBindings(false);
            }
        }

        /// <summary>
        /// Exports the grid as shown, including its auto-filter, to a spreadsheet.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        /// <summary>
        /// Prints the receipts of the remittance whose id is in the header's id box; an empty box
        /// or a query that finds nothing shows a message instead.
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {

            galriVik.Informes2.Recibos.InformeRecibos Fr = new galriVik.Informes2.Recibos.InformeRecibos();
            ErpReciboCollection R = new BusinessObjects.ErpReciboCollection();
            if( textEdit1.Text.Trim()!="" && R.CustomImprimirRemesa(System.Convert.ToInt32(textEdit1.Text)))
            {
                Fr.DataSource = R;
                Fr.RequestParameters = false;
                galriVik.Informes2.ImprimirInforme frm = new galriVik.Informes2.ImprimirInforme(Fr, "Recibos");
                frm.ShowDialog();
                frm.Dispose();
                

            }
            else MessageBox.Show("No hay registros a imprimir");
        }

        /// <summary>
        /// Keyboard shortcuts: Escape closes, and the KeyData export, print and insert keys run
        /// bExcel_Click, btnfactura_Click and bBancos_Click.
        /// </summary>
        private void frmDatosRemesaProveeedor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.texporta)
            {
                bExcel_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.timprime)
            {
                btnfactura_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.tinserta)
            {
                e.Handled = true;
                bBancos_Click(sender, e);
            }
        }

        /// <summary>
        /// Assigns a supplier bank to the focused due item: looks up the supplier by its code to
        /// get its id, so the selector lists only that supplier's banks.
        /// </summary>
        private void bBancos_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
            // Checks that some row is selected but acts on the focused row, whose object is the
            // bound item itself, so the change goes into the collection saved below.
            VencimientoRecibidas v = (VencimientoRecibidas)VistaRejilla.GetFocusedRow();
            ErpProveedor  prov = new ErpProveedor();
            prov.Query.Where(prov.Query.ProveedorCodigo == v.Proveedor);
            prov.Query.Load();
            
                string codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.BancosProveedores, Convert.ToString(prov.ProveedorId.GetValueOrDefault()), false, false, false);
                // A blank answer from the selector leaves the item unchanged.
                if (codigo != "")
                {
                    v.BancoProveedorFk = int.Parse(codigo);
                    vencimientoRecibidasCollection1.Save();
                    recarga();
                    MessageBox.Show("Banco cargado con exito");
                }
            }
            else MessageBox.Show("Imposible realizar la operación, no se ha seleccionado ningún recibo");
        }

        /// <summary>
        /// After a new remittance has been saved, the caller gets OK even if the form is then
        /// closed with Escape or Salir.
        /// </summary>
        private void frmDatosRemesaProveeedor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (salida_modo_nuevo) DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes the confirming text file; it follows the same steps as the C34 button, using
        /// genera_confirming instead of the shared generator, and also stamps FechaC34 on success.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            ErpRemesaProveedor remesa = (ErpRemesaProveedor)bindingSource2.Current;
            if (!comprueba_bancos_proveedores())
            {
                return;
            }
            saveFileDialog1.Filter = "Confirming|*.txt";
            saveFileDialog1.FileName = "CONFIRM.TXT";
            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.Title = "Guardar Archivo";

            DialogResult answer = saveFileDialog1.ShowDialog();
            saveFileDialog1.Dispose();


            if (answer != DialogResult.OK)
            {
                MessageBox.Show("Generación de archivo cancelado");
                return;
            }
            if (saveFileDialog1.FileName == "")
            {
                MessageBox.Show("Debe seleccionar un nombre para el archivo");
                return;
            }


         
            string errores;
            HiloNuevoCN hc = new HiloNuevoCN();
            hc.HiloDeCarga(() => new frmBarraProgreso("Generando Archivo de Confirming..."));

            bool ok = false;
            try
            {
                ok = genera_confirming(remesa.IdRemesaProveedor.GetValueOrDefault(), saveFileDialog1.FileName, out errores);
                hc.FinalizarHilo(5000);

            }
            catch (Exception ex)
            {
                hc.FinalizarHilo(5000);
                MessageBox.Show("error inexperado, " + ex.Message);
                return;
            }

            if (!ok)
            {
                MessageBox.Show(errores);
            }
            else
            {

                if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + UsuarioData.Id_Usuario.ToString() + ".cfg"))
                {
                    Cybele.Thinfinity.VirtualUI vui = new Cybele.Thinfinity.VirtualUI();

                    vui.DownloadFile(saveFileDialog1.FileName);
                }

                remesa.FechaC34 = System.DateTime.Now;
                bindingSource2.EndEdit();
                erpRemesaProveedorCollection1.Save();
                bindingSource2.ResetBindings(false);

            }

        }

        /// <summary>
        /// Builds the confirming file: one header line, one detail line per due item, then a totals
        /// line, written to archivodestino only after every line was accepted. The first non-empty
        /// error from a line builder stops the process and nothing is written.
        /// </summary>
        private bool genera_confirming(int idremesa, string archivodestino, out string errores)
        {
            bool ok = true;
            errores = "";
            ErpRemesaProveedor remesa = new ErpRemesaProveedor();
            remesa.LoadByPrimaryKey(idremesa);
            VencimientoRecibidasCollection vencs = new VencimientoRecibidasCollection();
            vencs.Query.Where(vencs.Query.RemesaProveedorFk == idremesa);
            // A remittance with no linked items returns false with "No se encontraron los
            // recibos".
            if (vencs.Query.Load())
            {
                Confirming conf = new Confirming();
                string cifemp = "";
                object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cif", "empresa_id=" + EmpresaData.Empresa.ToString());
                // The company CIF stays "" if the field is not returned as a string.
                if(o is string) cifemp = (string)o;

                // The header uses the payment date and remittance date (DateTime.MinValue when
                // null) and the company account stored on the remittance.
                conf.add_linea_cabecera(cifemp, remesa.FechaPago.GetValueOrDefault(), remesa.FechaRemesa.GetValueOrDefault(), remesa.CcBanco, out  errores);
                if (errores != "")
                {
                    ok = false;
                    return false;
                }
                foreach (VencimientoRecibidas v in vencs)
                {
                    ErpProveedorBanco banco = new ErpProveedorBanco();
                    string ibancli = "";
                    if (banco.LoadByPrimaryKey(v.BancoProveedorFk.GetValueOrDefault()))
                    {
                        // The destination account is the concatenation IBAN + bank + office + DC +
                        // account of the supplier bank; it stays "" when that bank is not found.
                        ibancli =banco.ProvBancoIban + banco.ProvBancoBanco + banco.ProvBancoOficina + banco.ProvBancoDC + banco.ProvBancoCuenta;
                    }
                    string concepto = "";
                    ErpFacturasProveedor fac = new ErpFacturasProveedor();
                    // The item's invoice is found by registro, centro (the item's FacturaSerie)
                    // and ejercicio; its concepto goes into the detail line, or "" if there is no
                    // invoice.
                    fac.Query.Where((fac.Query.Registro==v.FacturaRegistro)&fac.Query.Centro==v.FacturaSerie&fac.Query.Ejercicio==v.FacturaEjercicio);
                    if (fac.Query.Load())
                    {
                        concepto = fac.Concepto;
                    }
                    // The supplier code is parsed as an integer, so a non-numeric code throws and
                    // surfaces as the caller's unexpected-error message.
                    conf.add_linea_detalle(cifemp, v.Importe.GetValueOrDefault(), ibancli, int.Parse(v.Proveedor), v.Fecha.GetValueOrDefault(), concepto, out  errores);
                    if (errores != "")
                    {
                        ok = false;
                        return false;
                    }
                }
                conf.add_linea_totales(cifemp);
                List<string> confirming_ = conf.monta_fichero_confirming();
                // The file is written only after every line built without errors, so a failure
                // leaves no partial file.
                TextWriter f = new StreamWriter(archivodestino);
                foreach (string linea in confirming_) f.WriteLine(linea);
                f.Close();
            }
            else
            {
                ok = false;
                errores = "No se encontraron los recibos";
            }

            
            return ok;
        }

       
    }
}
