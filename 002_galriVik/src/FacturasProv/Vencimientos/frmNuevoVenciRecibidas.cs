/*
 * Edits one received-invoice due record (VencimientoRecibidas) held in
 * vencimientoRecibidasCollection1 and shown through bindingSource1, in one of three constructor
 * modes: new for a given supplier and invoice, new with the invoice picked later, or edit of an
 * existing record by its number. Bank and payment-condition editors are not bound.
 * cargar_datos_bussines copies the record's foreign keys into them, the Validating handlers look
 * up names and account numbers, and the save and pay handlers copy the editor texts back into the
 * record before saving. Validating one bank editor successfully clears the other bank's editors.
 * Marking as paid also checks the invoice's pending amount and a company cash limit, saves, and
 * hands the record to ReciboCN.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using EntitySpaces.Interfaces;


namespace galriVik.FacturasProv.Vencimientos
{
    public partial class frmNuevoVenciRecibidas : ControlFormulario.FormBase
    {
        /// <summary>
        /// The record being edited, which is also the collection's current row; bound editors show
        /// changes made to it in code once ResetBindings is called.
        /// </summary>
        private VencimientoRecibidas venci;
        /// <summary>
        /// 0 from the invoice constructor and the edit constructor, 1 from the parameterless one;
        /// Load shows the invoice selection button when it is 1.
        /// </summary>
        private int modo_enganche=0;
        /// <summary>
        /// Primary key of the invoice chosen through btnSeleccFac, -1 when none; the pay handler
        /// loads the invoice by this key in preference to the serie/registro/ejercicio lookup.
        /// </summary>
        private int id_fac = -1;
        /// <summary>
        /// True when the record is tied to a non-zero invoice number at construction; it hides the
        /// invoice selector and clear button, locks the supplier editor and sends payment through
        /// the invoice path.
        /// </summary>
        bool documento = false;
        /// <summary>
        /// Read once at construction; soloNumeros uses it to decide whether a typed '.' is replaced
        /// by ','.
        /// </summary>
        private bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        

        //NUEVO
        public frmNuevoVenciRecibidas(int prov,string serie,int numero,string ejercicio)
        {
            // InitializeComponent must run before AddNew because it creates the collection the new
            // row is added to.
            InitializeComponent();
            venci = vencimientoRecibidasCollection1.AddNew();
            // Points the bound editors at the newly added row.
            this.bindingSource1.ResetBindings(false);
            venci.Proveedor = prov.ToString();
            // The supplier name comes from ProveedorCN using the code as text, so an unknown code
            // yields whatever that lookup returns.
            venci.RazonSocial = ProveedorCN.ProveedorToString(prov.ToString());
            venci.FacturaSerie = serie;
            venci.FacturaRegistro = numero;
            venci.FacturaEjercicio = ejercicio;
            venci.FechaLibramiento = DateTime.Now;

            // New records start with this fixed Recibo text and every status flag false.
            venci.Recibo = "01/01";
            venci.Emitido = false;
            venci.Cobrado = false;
            venci.Contabilizado = false;
            modo_enganche = 0;

            // A numero of 0 means the due record is not tied to an invoice, so nothing is
            // prefilled from one.
            if (numero == 0) documento = false;
            else 
            {
                documento = true;
                ErpFacturasProveedor fac = new ErpFacturasProveedor();
                // Only the first invoice matching registro, centro (the serie) and ejercicio is
                // loaded; FacturaEjercicio is a string here, so int.Parse throws if it is not
                // numeric.
                fac.Query.es.Top = 1;
                fac.Query.Where(fac.Query.Registro.Equal(venci.FacturaRegistro.Value) &
                    fac.Query.Centro.Equal(venci.FacturaSerie) &
                    fac.Query.Ejercicio.Equal(int.Parse(venci.FacturaEjercicio))
                );
                fac.Query.Load();

                // Amount proposed is what is still pending, TotalCobrar minus Pagado, rounded to 2
                // decimals with halves away from zero; for example 250.00 minus 99.995 gives
                // 150.005, stored as 150.01.
                venci.Importe = Math.Round(Convert.ToDecimal(fac.TotalCobrar.Value - fac.Pagado.Value), 2, MidpointRounding.AwayFromZero);
                venci.FormaPago = fac.FPago;
                // Both banks are copied here, whereas btnSeleccFac copies at most one of them,
                // chosen by TipoCreaVencimiento.
                venci.BancoEmpresaFk = fac.BancoEmpresaFk;
                venci.BancoProveedorFk = fac.BancoProveedorFk;
            }
        }

        /// <summary>
        /// Fills the unbound bank and payment editors from the current row, then runs the three
        /// Validating handlers with fresh CancelEventArgs so their name and account fields are
        /// filled; the Cancel result is ignored.
        /// </summary>
        private void cargar_datos_bussines(object sender)
        {
            VencimientoRecibidas ven=(VencimientoRecibidas)this.bindingSource1.Current;
            if (ven != null)
            {
                // A missing key empties the editor, so a later save writes null back.
                if (ven.BancoEmpresaFk.HasValue)
                    edtbancoemp.Text = ven.BancoEmpresaFk.Value.ToString();
                else 
                     edtbancoemp.Text ="";
                if (ven.BancoProveedorFk.HasValue)
                    edtbancoProv.Text = ven.BancoProveedorFk.Value.ToString();
                else
                    edtbancoProv.Text = "";

                // When FormaPago has no value, editcodfpago keeps whatever text it already has.
                if (ven.FormaPago.HasValue)
                {

                     // Translates the stored condition id into its code through
                     // ERP_CONDICION_PLAZO, because the editor holds codes, not ids.
                     object resultado1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(ven.FormaPago.Value));
                     editcodfpago.Text = (string)resultado1;
             
                }

                // Order matters: a successful company-bank validation clears edtbancoProv, so when
                // both keys are set the supplier bank is emptied before its own validation runs.
                edtbancoemp_Validating(sender, new CancelEventArgs());
                edtbancoProv_Validating(sender, new CancelEventArgs());
                edtfpago_Validating(sender, new CancelEventArgs());
            }
        }

        //nuevo con factura
        public frmNuevoVenciRecibidas()
        {
            // Used when the invoice is not known yet; supplier and invoice fields stay empty until
            // btnSeleccFac or the supplier editor fills them.
            InitializeComponent();
            venci = vencimientoRecibidasCollection1.AddNew();
            this.bindingSource1.ResetBindings(false);
            venci.FechaLibramiento = DateTime.Now;

            venci.Recibo = "01/01";
            venci.Emitido = false;
            venci.Cobrado = false;
            venci.Contabilizado = false;
            modo_enganche = 1;
            documento = false;
            // Only this mode changes the window title.
            this.Text = "Nuevo Vencimiento";
            Titulo = "Nuevo Vencimiento";
        }

        //modificar
        public frmNuevoVenciRecibidas(int id_ven) 
        {
            // Loads the record with this NumVto; indexing [0] throws if no row matches.
            InitializeComponent();
            this.vencimientoRecibidasCollection1.QueryReset();
            this.vencimientoRecibidasCollection1.Query.Where(this.vencimientoRecibidasCollection1.Query.NumVto.Equal(id_ven));
            this.vencimientoRecibidasCollection1.Query.Load();
            
            venci = this.vencimientoRecibidasCollection1[0];
            this.bindingSource1.ResetBindings(false);
            // A missing or zero invoice number marks the record as having no document.
            if (!venci.FacturaRegistro.HasValue || venci.FacturaRegistro.Value==0) documento = false;
            else { documento = true;}

            // Pay and delete stay available only while the record is not Cobrado; a null flag
            // counts as not paid.
            this.toolStripButton2.Visible = !venci.Cobrado.GetValueOrDefault();
            this.toolStripButton3.Visible = !venci.Cobrado.GetValueOrDefault();
        }

        private void edtfpago_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The selector returns the chosen code, which replaces the editor text; the
            // description is filled when Validating runs.
            editcodfpago.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.CondicionesPago, false, false);
            
        }

        private void edtfpago_Validated(object sender, EventArgs e)
        {
            int codigo = -1;
            try
            {
                codigo = Convert.ToInt16(editcodfpago.Text);
            }
            catch
            {
            }

            editdesfpago.Text = CondPagoCN.CondicionPagoToString(codigo);
        }

        /// <summary>
        /// Save button (labelled Guardar). Validate runs the focused control's validation first and
        /// stops if it is cancelled; supplier and due date are required; the unbound editors are
        /// then copied into the record, which is saved before the form closes.
        /// </summary>
        private void btnelimina_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;
            if (edtprov.Text.Trim() == "")
            {
                MessageBox.Show("El vencimiento debe tener asigando un proveedor");
                return;
            }

            if (dateEdit1.Text.Trim() == "")
            {
                MessageBox.Show("Error: Fecha de vencimiento vacía");
                return;
            }
            if (editcodfpago.Text.Trim() != "")
            {
                // The code text is turned back into a condition id; an empty code stores 0 and an
                // empty description.
                venci.FormaPago = CondPagoCN.Devuelve_Id(editcodfpago.Text);
                venci.FormaPagoDesc = editdesfpago.Text;
            }
            else
            {
                venci.FormaPago = 0;
                venci.FormaPagoDesc = "";
            }
            // Empty bank editors store null; int.Parse throws on non-numeric text, so these
            // editors rely on their Validating handlers having cleared bad input.
            if (edtbancoemp.Text.Trim() != "")
                venci.BancoEmpresaFk = int.Parse(edtbancoemp.Text);
            else
                venci.BancoEmpresaFk = null;

            if (edtbancoProv.Text.Trim() != "")
                venci.BancoProveedorFk = int.Parse(edtbancoProv.Text);
            else
                venci.BancoProveedorFk = null;
            // The name is taken from the editor because the supplier Validating handler may have
            // changed it without touching the bound field.
            venci.RazonSocial = edtnombreprov.Text;

            vencimientoRecibidasCollection1.Save();
            this.Close();
        }

        /// <summary>
        /// Keypress filter for decimal input: a '.' or ',' is swallowed when the text already has a
        /// ','; otherwise a '.' is swallowed and, unless trinfinity is set, a ',' is sent instead.
        /// For example "12" then '.' gives "12,", while "12,5" then '.' gives "12,5".
        /// </summary>
        public void soloNumeros(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '.' || e.KeyChar == ',') && ((DevExpress.XtraEditors.TextEdit)sender).Text.Contains(","))
                e.Handled = true;
            else if (e.KeyChar == '.')
            {
                if (!trinfinity)
                    SendKeys.Send(",");

                e.Handled = true;
            }
        }

        /// <summary>
        /// Cancel discards all pending changes in the collection, including a row added by a
        /// constructor, before closing.
        /// </summary>
        private void btninserta_Click(object sender, EventArgs e)
        {
            vencimientoRecibidasCollection1.RejectChanges();
            this.Close();
        }

        private void labelControl11_Click(object sender, EventArgs e)
        {

        }

        private void edtfpago_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void edtfpago_EditValueChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty code is allowed and only sets the description to "Seleccionar". Otherwise the code
        /// must resolve to a condition with a positive id; failure, or any exception such as a null
        /// result from CondPagoCN.Pago, shows an error, cancels and refocuses the editor.
        /// </summary>
        private void edtfpago_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editcodfpago.Text != "")
            {
                int id;
                string desc="";
                ErpVistaCondicionPlazo pago= CondPagoCN.Pago(this.editcodfpago.Text.Trim());
                try
                {
                    if (pago.CondicionId.GetValueOrDefault() > 0)
                    {
                        id = pago.CondicionId.GetValueOrDefault();
                        desc = CondPagoCN.CondicionPagoToString(id);
                        editdesfpago.Text = desc;
                    }
                    else
                    {
                        editdesfpago.Text = "Seleccione una forma de pago";
                        MessageBox.Show("Error forma pago incorrecta");
                        e.Cancel = true;
                        this.editcodfpago.Focus();
                    }
                }
                catch
                {
                    editdesfpago.Text = "Seleccione una forma de pago";
                    MessageBox.Show("Error forma pago incorrecta");
                    e.Cancel = true;
                    this.editcodfpago.Focus();
                }
            }
            else
            {
                editdesfpago.Text = "Seleccionar";
            }

        }

        private void btnSeleccFac_Click(object sender, EventArgs e)
        {
            // Validation runs first so that a pending bad value in the focused editor blocks
            // opening the selector.
            if (!this.Validate())          return;

            // The invoice list is filtered by the current supplier when one is typed; int.Parse
            // throws if that code is not numeric.
            FrmSeleccionaFacturaProv dlg;
            if (edtprov.Text.Trim() != "")
                dlg = new FrmSeleccionaFacturaProv(int.Parse(edtprov.Text.Trim()));
            else dlg = new FrmSeleccionaFacturaProv();
            dlg.ShowDialog();
            dlg.Dispose();
            // seleccionado is read after Dispose; -1 means no invoice was chosen.
            this.id_fac = dlg.seleccionado;
            if (id_fac!=-1)
            {
                ErpFacturasProveedor fac = new ErpFacturasProveedor();
                // Loads the invoice by key and then its supplier by code to get the company name.
                fac.LoadByPrimaryKey(id_fac);
                ErpProveedor prov=new ErpProveedor();
                prov.Query.Where(prov.Query.ProveedorCodigo.Equal(fac.Proveedor));
                prov.Query.Load();

                venci.Proveedor=fac.Proveedor;
                venci.RazonSocial = prov.ProveedorRazonSocial;
                venci.FacturaSerie=fac.Centro;
                venci.FacturaRegistro=fac.Registro.Value;
                venci.FacturaEjercicio=fac.Ejercicio.ToString();
                // Same pending-amount rule as the invoice constructor: TotalCobrar minus Pagado,
                // rounded to 2 decimals away from zero.
                venci.Importe = Math.Round(Convert.ToDecimal(fac.TotalCobrar - fac.Pagado.Value), 2, MidpointRounding.AwayFromZero);
                venci.FormaPago=fac.FPago;

                // TipoCreaVencimiento 2 copies no bank, 1 copies only the company bank, and any
                // other value copies only the supplier bank; the bank not copied keeps its
                // previous value.
                if (fac.TipoCreaVencimiento != 2)
                {
                    if (fac.TipoCreaVencimiento == 1)
                        venci.BancoEmpresaFk = fac.BancoEmpresaFk;
                    else
                        venci.BancoProveedorFk = fac.BancoProveedorFk;
                }

                // Refreshes the bound editors, locks the supplier to the invoice's one, and
                // refills the unbound editors from the updated record.
                this.bindingSource1.ResetBindings(false);
                edtprov.Enabled = false;
                cargar_datos_bussines(sender);
            }
            else
            {
                // No invoice chosen: the invoice link and supplier are cleared and the supplier
                // becomes editable again.
                edtprov.Enabled = true;
                venci.FacturaSerie = null;
                venci.FacturaRegistro = null;
                venci.FacturaEjercicio = null;
                venci.Proveedor = null;
                venci.RazonSocial = null;
                this.bindingSource1.ResetBindings(false);
            }

        }

        /// <summary>
        /// Escape closes the form; Down and Return pass 1 and Up passes -1 to mcontrol.
        /// </summary>
        private void Nuevo_VenciEmitida_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        e.Handled = true;
                        this.Close();
                        break;
                    }

                case Keys.Down:
                    {
                        e.Handled = true;
                        this.mcontrol(1);
                        break;
                    }

                case Keys.Up:
                    {
                        e.Handled = true;
                        this.mcontrol(-1);
                        break;
                    }

                case Keys.Return:
                    {
                        e.Handled = true;
                        this.mcontrol(1);
                        break;
                    }
            }
		
        }

        private void Nuevo_VenciEmitida_Load(object sender, EventArgs e)
        {
            // The invoice selector is shown and focused for the parameterless mode or when no
            // document is linked; a record already tied to an invoice cannot be relinked.
            if (modo_enganche == 1 || !documento)
            {
                btnSeleccFac.Visible = true;
                btnSeleccFac.Focus();
            }
            else
            {
                btnSeleccFac.Visible = false;
            }
            this.edtprov.Enabled =  !documento;
            this.toolStripButton1.Visible =  !documento;

           // Runs last so the bank and payment editors reflect the record loaded by whichever
           // constructor was used.
           cargar_datos_bussines(sender);
        }


    
        /// <summary>
        /// Clears the invoice link but keeps the supplier, and resets id_fac so the pay handler no
        /// longer loads that chosen invoice.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            venci.FacturaRegistro = null;
            venci.FacturaSerie =null;
            venci.FacturaEjercicio = null;
            this.bindingSource1.ResetBindings(false);
            this.id_fac = -1;
            edtprov.Enabled = true;
        }

        /// <summary>
        /// A non-empty code must exist; if it does not, code and name are cleared and the handler
        /// returns without cancelling, so focus can leave with an empty supplier. An empty code
        /// cancels. Only a non-cancelled validation lets Validated run and load supplier defaults.
        /// </summary>
        private void editcodprov_Validating(object sender, CancelEventArgs e)
        {
            if (edtprov.Text.Trim() != "")
            {
                ErpProveedor prov = new ErpProveedor();
                prov.Query.Where(prov.Query.ProveedorCodigo.Equal(edtprov.Text.Trim()));
                if (!prov.Query.Load())
                {
                    MessageBox.Show("El código de proveedor, no existe");
                        this.edtprov.Focus();
                        edtprov.Text = "";
                        this.edtnombreprov.Text = "";
                    return;
                }
                else 
                {
                    edtnombreprov.Text = ProveedorCN.ProveedorToString(edtprov.Text.Trim()); 
                }
            }
            else
            {
                MessageBox.Show("El proveedor no puede estar vacío");
   
                    this.edtprov.Focus();
                    edtnombreprov.Text = "";
               
                e.Cancel = true;
            }

        }

        private void editcodprov_DoubleClick(object sender, EventArgs e)
        {

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Repeats the save handler's checks and copies editor values into the record before
            // the payment method is asked for.
            if (!this.Validate()) return;
            if (edtprov.Text.Trim() == "")
            {
                MessageBox.Show("El vencimiento debe tener asigando un proveedor");
                return;
            }

            if (dateEdit1.Text.Trim() == "")
            {
                MessageBox.Show("Error: Fecha de vencimiento vacía");
                return;
            }
            if (editcodfpago.Text.Trim() != "")
            {
                venci.FormaPago = CondPagoCN.Devuelve_Id(editcodfpago.Text);
                venci.FormaPagoDesc = editdesfpago.Text;
            }
            else
            {
                venci.FormaPago = 0;
                venci.FormaPagoDesc = "";
            }
            #region seleccionar metodo pago
            // Preselection passed to the payment method dialog: 0 when a company bank is set, 1
            // when only a supplier bank is set, 2 when neither.
            int id_banco_preseleccionado = 2;
            if (edtbancoemp.Text.Trim() != "") venci.BancoEmpresaFk = int.Parse(edtbancoemp.Text);
            else venci.BancoEmpresaFk = null;

            if (edtbancoProv.Text.Trim() != "") venci.BancoProveedorFk = int.Parse(edtbancoProv.Text);
            else venci.BancoProveedorFk = null;

            venci.RazonSocial = this.edtnombreprov.Text;

           

            if (venci.BancoEmpresaFk != null) id_banco_preseleccionado = 0;
            else if (venci.BancoProveedorFk != null) id_banco_preseleccionado = 1;
            galriVik.Genericas.FrmSeleccionaMetodoPago dlgx = new galriVik.Genericas.FrmSeleccionaMetodoPago(id_banco_preseleccionado);
            dlgx.ShowDialog();
            dlgx.Dispose();
            // A method of -1 aborts; the record has been changed in memory but not saved.
            if (dlgx.metodo == -1)
            {
                MessageBox.Show("Tipo de Movimiento no seleccionado"); 
                return;
            }
            #endregion

            string texto;
            // Empty observations are replaced by a text built from Recibo and the due date;
            // Fecha.Value throws if the date is null.
            if (venci.Observaciones == null || venci.Observaciones == "")
            {
                texto = "PAGO VCTO (" + venci.Recibo + ") con vencimiento a " + venci.Fecha.Value.ToShortDateString();
                
            }
            else
                texto = venci.Observaciones;


            // Invoice path when the record was linked at construction or an invoice was chosen in
            // this session; the chosen invoice key takes precedence over the
            // serie/registro/ejercicio lookup.
            if (documento || id_fac!=-1)
            {
                ErpFacturasProveedor fac = new ErpFacturasProveedor();
                if(id_fac!=-1)
                    fac.LoadByPrimaryKey(id_fac);
                else
                {
                    fac.Query.es.Top = 1;
                    fac.Query.Where(fac.Query.Registro.Equal(venci.FacturaRegistro.Value) &
                        fac.Query.Centro.Equal(venci.FacturaSerie) &
                        fac.Query.Ejercicio.Equal(int.Parse(venci.FacturaEjercicio))
                    );
                    fac.Query.Load();
                }

                // Refuses a payment larger than the pending amount; for example TotalCobrar 300
                // and Pagado 250 leave 50 pending, so an Importe of 60 is rejected.
                decimal? importe_pendiente = fac.TotalCobrar - fac.Pagado.Value;
                if (importe_pendiente < venci.Importe.Value)
                {
                    string mensaje = "Imposible realizar la operación el importe del pago supera el importe pendiente de la factura: ";
                    importe_pendiente = fac.TotalCobrar.Value - fac.Pagado.Value;
                    MessageBox.Show(mensaje + importe_pendiente.Value.ToString("n2"));
                    return;
                }
   
                // The cash limit check applies only when the chosen method equals the cash payment
                // method id.
                int efectivo = FormasPagoCN.FormaPagoEfectivo();

                if (dlgx.metodo == efectivo)    //////////EFECTIVO
                {
                    decimal efectivo_limite = 0;
                    // The company's cash limit is read from ERP_EMPRESAS; a null or non-decimal
                    // result leaves the limit at 0.
                    object efec = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                    try
                    {
                        if (efec is decimal) efectivo_limite = (decimal)efec;
                    }
                    catch
                    {
                    }
                    // Adds this payment to the cash already paid on the invoice and compares
                    // absolute values; for example limit 1000, earlier cash 800 and Importe 300
                    // give 1100, which exceeds the limit by 100 and stops the operation. A limit
                    // of 0 blocks any non-zero cash payment.
                    decimal efec2 = Math.Abs((venci.Importe.GetValueOrDefault() +(TiendaNegocio.FacturasProveedorCN.pagos_factura_efectivo(fac.Centro, fac.Registro.GetValueOrDefault(), fac.Ejercicio.ToString()))));
                    if (efec2>Math.Abs(efectivo_limite))
                    {
                        decimal sobrepasa = Math.Abs(efec2) - Math.Abs(efectivo_limite);
                        mbox.msgbox("El Importe Total Pagado en Efectivo del Documento Superará en: "+sobrepasa.ToString("n2")+", el Importe Máximo en Efectivo. Imposible Realizar la Operación",false);
                        return;
                    }
                }
                // The record is marked Cobrado and saved before ReciboCN is called, so a new
                // record has its NumVto assigned by the time it is read.
                venci.Cobrado = true;
                vencimientoRecibidasCollection1.Save();
                int an = venci.NumVto.Value;
                TiendaNegocio.ReciboCN.Dar_Vencimiento_Recibido_Por_Pagado(an, venci.FacturaRegistro.Value, venci.FacturaSerie,venci.FacturaEjercicio, mainSGI.UsuarioActual, texto, dlgx.DatosMovimiento, true, 0);
            }
            else
            {
                // Records without an invoice are saved the same way, then passed to the variant
                // that needs no invoice keys.
                venci.Cobrado = true;
                vencimientoRecibidasCollection1.Save();
                TiendaNegocio.ReciboCN.Dar_Vencimiento_Recibido_Por_Pagado_Sin_Doc(venci.NumVto.Value, mainSGI.UsuarioActual, texto, dlgx.DatosMovimiento, true, 0);
            }
            MessageBox.Show("El vencimiento ha sido dado por Pagado");
            this.Close();   
        }

        /// <summary>
        /// A non-empty id must resolve through BancoCN to a name and account; on success all
        /// supplier bank editors are cleared. An unknown id or a parse error clears the code, shows
        /// an error and cancels. An empty id just clears the display fields.
        /// </summary>
        private void edtbancoemp_Validating(object sender, CancelEventArgs e)
        {
            if (edtbancoemp.Text.Trim() != "")
            {
                string nombre_banco_emp="";
                string numero_cuenta="";
                try
                {
                    if (BancoCN.obtener_datos_banco_by_id(int.Parse(edtbancoemp.Text), out numero_cuenta, out nombre_banco_emp))
                    {
                        edtnombrebancoemp.Text = nombre_banco_emp;
                        edtbancocuenta.Text = numero_cuenta;
                        edtnombrebancoprov.Text = "";
                        edtcuentaprov.Text = "";
                        edtbancoProv.Text = "";
                        e.Cancel = false;
                    }
                    else
                    {
                        edtbancoemp.Text = "";
                        edtnombrebancoemp.Text = nombre_banco_emp;
                        edtbancocuenta.Text = numero_cuenta;
                        MessageBox.Show("El Banco no existe");
                        e.Cancel = true;
                    }
                }
                catch
                {
                    edtbancoemp.Text = "";
                    edtnombrebancoemp.Text = nombre_banco_emp;
                    edtbancocuenta.Text = numero_cuenta;
                    MessageBox.Show("El Banco no existe");
                    e.Cancel = true;
                }
            }
            else
            {
                edtnombrebancoemp.Text = "";
                edtbancocuenta.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Mirror of the company-bank validation for supplier banks; success clears the company
        /// bank editors.
        /// </summary>
        private void edtbancoProv_Validating(object sender, CancelEventArgs e)
        {
            if (edtbancoProv.Text.Trim() != "")
            {
                string nombre_banco_prov = "";
                string numero_cuenta = "";
                try
                {
                    if (BancoCN.obtener_datos_banco_by_id_prov(int.Parse(edtbancoProv.Text), out numero_cuenta, out nombre_banco_prov))
                    {
                        edtnombrebancoprov.Text = nombre_banco_prov;
                        edtcuentaprov.Text = numero_cuenta;
                        edtbancoemp.Text = "";
                        edtnombrebancoemp.Text = "";
                        edtbancocuenta.Text = "";
                        e.Cancel = false;
                    }
                    else
                    {
                        edtbancoProv.Text = "";
                        edtnombrebancoprov.Text = nombre_banco_prov;
                        edtcuentaprov.Text = numero_cuenta;
                        MessageBox.Show("El Banco no existe");
                        e.Cancel = true;
                    }
                }
                catch
                {
                    edtbancoProv.Text = "";
                    edtnombrebancoprov.Text = nombre_banco_prov;
                    edtcuentaprov.Text = numero_cuenta;
                    MessageBox.Show("El Banco no existe");
                    e.Cancel = true;
                }
            }
            else
            {
                edtnombrebancoprov.Text = "";
                edtcuentaprov.Text = "";

                e.Cancel = false;
            }

        }

        /// <summary>
        /// Loads the supplier's defaults into the unbound editors, overwriting what the user had:
        /// its company bank if set, otherwise its default supplier bank, plus its payment condition
        /// code. Then runs the three validations to fill names and accounts.
        /// </summary>
        private void edtprov_Validated(object sender, EventArgs e)
        {
            //buscar si tiene asignado el número de cuenta y si tiene la forma de pago
            
                ErpProveedor prov = new ErpProveedor();
                prov.Query.Where(prov.Query.ProveedorCodigo.Equal(edtprov.Text.Trim()));
                if (prov.Query.Load())
                {
                    if (prov.ProveedorBancoEmpresaFk.HasValue)
                        this.edtbancoemp.Text = prov.ProveedorBancoEmpresaFk.Value.ToString();
                    else
                        edtbancoemp.Text = "";
                  
                    /////////ID BANCO PROVEEDOR

                    if (!prov.ProveedorBancoEmpresaFk.HasValue) 
                    {
                        ErpProveedorBanco bancop = new ErpProveedorBanco();
                        bancop.Query.es.Top = 1;
                        // Takes the first supplier bank flagged as the default for this supplier's
                        // id.
                        bancop.Query.Where(bancop.Query.ProvBancoProveedorFk.Equal(prov.ProveedorId.Value)&
                            bancop.Query.ProvBancoDefecto.Equal(true));
                        if (bancop.Query.Load()) 
                        {
                            this.edtbancoProv.Text = bancop.ProvBancoId.Value.ToString();
                        }
                        else
                            edtbancoProv.Text = "";
                    }
                    else
                        edtbancoProv.Text = "";

                    ////////ID FORMA PAGO
                    if (prov.ProveedorCondPagoFk.HasValue)
                    {
                        object resultado1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(prov.ProveedorCondPagoFk.Value));
                        editcodfpago.Text = (string)resultado1;

                    }

                    edtbancoemp_Validating(sender, new CancelEventArgs());
                    edtbancoProv_Validating(sender, new CancelEventArgs());
                    edtfpago_Validating(sender, new CancelEventArgs());
                }
           
        }

        /// <summary>
        /// An empty or null selection leaves the editor unchanged; a value is validated at once so
        /// its name and account appear.
        /// </summary>
        private void edtbancoemp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string val = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.BancosEmpresa, false, false);
            if (val != null && val.Trim() != "")
            {
                edtbancoemp.Text = val;
                edtbancoemp_Validating(edtbancoemp, new CancelEventArgs());
            }
        }

        private void edtbancoProv_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The supplier bank selector opens only when the typed supplier code exists, and lists
            // banks for that supplier's id.
            if (edtprov.Text.Trim() != "")
            {
                {
                    ErpProveedor prov = new ErpProveedor();
                    prov.Query.Where(prov.Query.ProveedorCodigo.Equal(edtprov.Text.Trim()));
                    if (prov.Query.Load())
                    {
                        string val = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.BancosProveedores, Convert.ToString(prov.ProveedorId.Value), false,false, false);
                        if (val != null && val.Trim() != "")
                        {
                            edtbancoProv.Text = val;
                            edtbancoProv_Validating(edtbancoemp, new CancelEventArgs());
                        }
                    }
               }
            }
 
            
        }

        private void edtprov_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The selector's result replaces the supplier code; its Validating and Validated
            // handlers run when focus leaves the editor.
            edtprov.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Proveedor);
        }

        /// <summary>
        /// Deletes the record only when the stored copy is neither Contabilizado nor Emitido and
        /// the form's copy is not Cobrado; it reloads by NumVto so the first two flags come from
        /// the database rather than the form. A failed save shows a message and keeps the form
        /// open.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            VencimientoRecibidas ven = new VencimientoRecibidas();
            ven.LoadByPrimaryKey(venci.NumVto.GetValueOrDefault());

            if (!ven.Contabilizado.GetValueOrDefault())
            {
                if (!ven.Emitido.GetValueOrDefault())
                {
                    if (!venci.Cobrado.GetValueOrDefault())
                    {
                        try
                        {
                            ven.MarkAsDeleted();
                            ven.Save();
                            this.Close();
                        }
                        catch
                        {
                            MessageBox.Show("Imposible generar operación");
                        }
                    }
                    else
                    {
                        MessageBox.Show("vencimiento cobrado, imposible generar operación");
                    }
                }
                else
                    MessageBox.Show("vencimiento emitido, imposible generar operación");
            }
            else
            {
                MessageBox.Show("vencimiento contabilizado, imposible generar operación");
            }
        }
    }
}
