/*
 * Edits one issued due-date record, `venci`, which lives in `vencimientoEmitidasCollection1` and
 * is shown through `bindingSource1`. The constructors either add a new row or load an existing one
 * by NumVto. A new row can be prefilled from an invoice given as serie, number and year, or from a
 * budget key. On Load the form decides whether the invoice picker and the client code can be used,
 * then fills the payment-method code and description. The three toolbar actions run the same
 * checks on client, due date and payment code first: save, mark as paid (with amount and
 * cash-limit checks), and issue a receipt. The `documento` and `id_fac` fields decide whether
 * those actions treat the record as tied to an invoice.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraEditors;
using TiendaNegocio;
using TiendaComun;

namespace galriVik.Facturas.Vencimientos
{
    public partial class Nuevo_VenciEmitida : ControlFormulario.FormBase
    {
        /// <summary>
        /// Set to 1 only by the string constructor when no budget key is given. Load shows the
        /// invoice picker when this is 1 or when `documento` is false.
        /// </summary>
        private int modo_enganche = 0;
        /// <summary>
        /// Primary key of the invoice picked with btnSeleccFac, or -1 for none. The pay and receipt
        /// actions load the invoice by this key when it is set, and otherwise by serie, number and
        /// year.
        /// </summary>
        private int id_fac = -1;
        /// <summary>
        /// True when the record was built for, or loaded with, a nonzero invoice number. Load uses
        /// it to lock the client code and hide the clear-invoice button.
        /// </summary>
        private bool documento = false;
        /// <summary>
        /// Budget key parsed in the string constructor; -1 means no budget.
        /// </summary>
        private int id_pre = -1;
        /// <summary>
        /// Read once when the form is created; soloNumeros uses it to choose whether a typed '.' is
        /// replaced by ','.
        /// </summary>
        private bool lanvirex = KeyData.Lanvirex;

        /// <summary>
        /// Adds a new row for a known client and invoice. A `numero` of 0 means there is no
        /// invoice.
        /// </summary>
        public Nuevo_VenciEmitida(int cliente, string serie, int numero, string ejercicio)
        {
            InitializeComponent();
            // The row is added before ResetBindings so that it becomes the binding source's
            // current item. The assignments that follow go straight into that bound row.
            venci = vencimientoEmitidasCollection1.AddNew();
            bindingSource1.ResetBindings(false);
            venci.Cliente = cliente.ToString();
            venci.RazonSocial = ClienteCN.ClienteToString(cliente.ToString());
            venci.FacturaSerie = serie;
            venci.FacturaNum = numero;
            venci.FacturaEjercicio = ejercicio;
            venci.FechaLibramiento = DateTime.Now;
            // Default receipt numbering. The pay action puts it into the payment concept when
            // Observaciones is empty.
            venci.Recibo = "01/01";
            venci.Emitido = false;
            venci.Cobrado = false;
            venci.Contabilizado = false;
            modo_enganche = 0;
            // With number 0 no invoice is looked up. `documento` stays false, so Load offers the
            // invoice picker.
            if (numero == 0)
                documento = false;
            else
            {
                documento = true;
                ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
                // Only the first invoice matching number, serie and year is loaded. The year text
                // must parse as an int or int.Parse throws.
                factura.Query.es.Top = 1;
                factura.Query.Where(factura.Query.NumeroFactura.Equal(venci.FacturaNum.Value)
                    && factura.Query.SerieFactura.Equal(venci.FacturaSerie)
                    && factura.Query.EjercicioFactura.Equal(int.Parse(venci.FacturaEjercicio)));
                factura.Query.Load();
                // The amount is what is still outstanding on the invoice, Total minus Cobrado,
                // rounded to two decimals away from zero. For example, Total 120.50 and Cobrado
                // 20.25 give 100.25.
                venci.Importe = Math.Round(Convert.ToDecimal(factura.Total.Value - factura.Cobrado.Value), 2, MidpointRounding.AwayFromZero);
                // A FormaPagoFk that does not parse as an int is ignored, and FormaPago is left as
                // it was.
                try
                {
                    venci.FormaPago = int.Parse(factura.FormaPagoFk);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// A call with no arguments binds to this overload rather than to the string overload with
        /// its default. In that case no row is added and `venci` is not assigned.
        /// </summary>
        public Nuevo_VenciEmitida()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens an existing record by its NumVto.
        /// </summary>
        public Nuevo_VenciEmitida(int id_ven)
        {
            InitializeComponent();
            vencimientoEmitidasCollection1.QueryReset();
            vencimientoEmitidasCollection1.Query.Where(vencimientoEmitidasCollection1.Query.NumVto.Equal(id_ven));
            vencimientoEmitidasCollection1.Query.Load();
            // Takes the first row loaded, so the query must return at least one.
            venci = vencimientoEmitidasCollection1[0];
            bindingSource1.ResetBindings(false);
            // A null or zero invoice number both count as no invoice.
            if (!venci.FacturaNum.HasValue || venci.FacturaNum.Value == 0)
                documento = false;
            else
                documento = true;
            // The pay and receipt buttons are shown only while neither Cobrado nor Emitido is
            // true. A null flag counts as false.
            if (!venci.Cobrado.GetValueOrDefault() && !venci.Emitido.GetValueOrDefault())
            {
                toolStripButton2.Visible = true;
                btnrecibo.Visible = true;
            }
            else
            {
                toolStripButton2.Visible = false;
                btnrecibo.Visible = false;
            }
        }

        /// <summary>
        /// Turns the current row's FormaPago id into its condition code from ERP_CONDICION_PLAZO,
        /// shows it in editcodfpago, then runs the payment-code check to fill the description.
        /// </summary>
        private void cargar_datos_bussines(object sender)
        {
            VencimientoEmitidas actual = (VencimientoEmitidas)bindingSource1.Current;
            if (actual != null)
            {
                if (actual.FormaPago.HasValue)
                {
                    object codigo = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(actual.FormaPago.Value));
                    // The cast needs the looked-up value to be a string or null; any other type
                    // throws.
                    editcodfpago.Text = (string)codigo;
                }
                // This is called with a fresh CancelEventArgs, so a failed check only shows its
                // message and moves focus; nothing is blocked. With no FormaPago and an empty
                // code, the description becomes "Seleccionar".
                edtfpago_Validating(sender, new CancelEventArgs());
            }
        }

        /// <summary>
        /// Adds a new row that has no invoice, optionally linked to a budget. Any `id` other than
        /// "-1" must parse as an int.
        /// </summary>
        public Nuevo_VenciEmitida(string id = "-1")
        {
            InitializeComponent();
            venci = vencimientoEmitidasCollection1.AddNew();
            bindingSource1.ResetBindings(false);
            if (id != "-1")
                id_pre = int.Parse(id);
            venci.FechaLibramiento = DateTime.Now;
            venci.Recibo = "01/01";
            venci.Emitido = false;
            venci.Cobrado = false;
            venci.Contabilizado = false;
            // With no budget the form runs in free mode. With a budget, the record takes the
            // budget key and the budget's client code and name.
            if (id_pre == -1)
                modo_enganche = 1;
            else
            {
                modo_enganche = 0;
                ErpPresupuesto presupuesto = new ErpPresupuesto();
                presupuesto.LoadByPrimaryKey(id_pre);
                venci.PresupFk = id_pre;
                venci.Cliente = presupuesto.PresupuestoCodCliente;
                venci.RazonSocial = ClienteCN.ClienteToString(presupuesto.PresupuestoCodCliente);
            }
            // This overload always starts without an invoice, so Load shows the invoice picker and
            // leaves the client code editable.
            documento = false;
            this.Text = "Nuevo Vencimiento";
            this.Titulo = "Nuevo Vencimiento";
        }

        /// <summary>
        /// The code picked in the selector replaces the text. Its description is filled when the
        /// field is validated.
        /// </summary>
        private void edtfpago_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            editcodfpago.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.CondicionesPago, false, false);
        }

        /// <summary>
        /// Save action. It checks the input, copies the values from the controls into `venci`,
        /// saves, then writes the payment id back to the linked invoice.
        /// </summary>
        private void btnelimina_Click(object sender, EventArgs e)
        {
            // Validate runs the Validating handlers of the active control. A cancel from the
            // client or payment-code checks stops the save.
            if (!this.Validate())
                return;
            if (edtcodcliente.Text.Trim() == "")
            {
                MessageBox.Show("El vencimiento debe tener asigando un cliente");
            }
            else if (dateEdit1.Text.Trim() == "")
            {
                MessageBox.Show("Error: Fecha de vencimiento vacía");
            }
            else
            {
                // The payment code is turned into its id through CondPagoCN. An empty code stores
                // id 0 and an empty description.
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
                // Client name and effect are copied from the controls here; the effect is trimmed
                // first.
                venci.RazonSocial = edtnombreclt.Text;
                venci.Efecto = edtefecto.Text.Trim();
                // The due-date row is saved before the invoice update. If that update fails, the
                // row stays saved.
                vencimientoEmitidasCollection1.Save();
                try
                {
                    // Runs only for a nonzero invoice number. The invoice's FormaPagoFk is
                    // overwritten with this record's payment id as text.
                    if (venci.FacturaNum.HasValue && venci.FacturaNum.GetValueOrDefault() != 0)
                    {
                        ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
                        factura.Query.Where(factura.Query.SerieFactura.Equal(venci.FacturaSerie)
                            & factura.Query.NumeroFactura.Equal(venci.FacturaNum.GetValueOrDefault())
                            & factura.Query.EjercicioFactura.Equal(venci.FacturaEjercicio));
                        // Load returns false when no invoice matches, and then nothing is written.
                        if (factura.Query.Load())
                        {
                            factura.FormaPagoFk = venci.FormaPago.ToString();
                            factura.Save();
                        }
                    }
                }
                catch
                {
                }
                // Any error in the invoice update is ignored and the form still closes.
                this.Close();
            }
        }

        public void soloNumeros(object sender, KeyPressEventArgs e)
        {
            // Once the text has a comma, a second separator of either kind is dropped. A '.' is
            // swallowed and, unless lanvirex is set, typed again as ','.
            if ((e.KeyChar == '.' || e.KeyChar == ',') && ((TextEdit)sender).Text.Contains(","))
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '.')
            {
                if (!lanvirex)
                    SendKeys.Send(",");
                e.Handled = true;
            }
        }

        private void btninserta_Click(object sender, EventArgs e)
        {
            // Discards the collection's unsaved changes before closing.
            vencimientoEmitidasCollection1.RejectChanges();
            this.Close();
        }

        private void edtfpago_EditValueChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A non-empty code must resolve through CondPagoCN.Pago to a positive CondicionId, which
        /// supplies the description. Any other result, including an exception such as a null
        /// condition, sets the placeholder text, shows an error, cancels validation and returns
        /// focus to the code. An empty code is accepted and shows "Seleccionar".
        /// </summary>
        private void edtfpago_Validating(object sender, CancelEventArgs e)
        {
            if (editcodfpago.Text != "")
            {
                int idCondicion;
                string descripcion = "";
                ErpVistaCondicionPlazo condicion = CondPagoCN.Pago(editcodfpago.Text.Trim());
                try
                {
                    if (condicion.CondicionId.GetValueOrDefault() > 0)
                    {
                        idCondicion = condicion.CondicionId.GetValueOrDefault();
                        descripcion = CondPagoCN.CondicionPagoToString(idCondicion);
                        editdesfpago.Text = descripcion;
                    }
                    else
                    {
                        editdesfpago.Text = "Seleccione una forma de pago";
                        MessageBox.Show("Error forma pago incorrecta");
                        e.Cancel = true;
                        editcodfpago.Focus();
                    }
                }
                catch
                {
                    editdesfpago.Text = "Seleccione una forma de pago";
                    MessageBox.Show("Error forma pago incorrecta");
                    e.Cancel = true;
                    editcodfpago.Focus();
                }
            }
            else
            {
                editdesfpago.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Lets the user pick an invoice. When a client code is typed, the selector is given that
        /// code.
        /// </summary>
        private void btnSeleccFac_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
                return;
            FrmSeleccionaFactura selector;
            if (edtcodcliente.Text.Trim() != "")
                selector = new FrmSeleccionaFactura(edtcodcliente.Text.Trim());
            else
                selector = new FrmSeleccionaFactura();
            // `seleccionado` is read after the dialog is disposed; -1 means nothing was chosen.
            selector.ShowDialog();
            selector.Dispose();
            id_fac = selector.seleccionado;
            if (id_fac != -1)
            {
                ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
                factura.LoadByPrimaryKey(id_fac);
                ErpCliente cliente = new ErpCliente();
                // The client's name is found by the invoice's client code.
                cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(factura.CodCliente.Value.ToString()));
                cliente.Query.Load();
                venci.Cliente = factura.CodCliente.Value.ToString();
                venci.RazonSocial = cliente.ClienteRazonSocial;
                venci.FacturaSerie = factura.SerieFactura;
                venci.FacturaNum = factura.NumeroFactura.Value;
                venci.FacturaEjercicio = factura.EjercicioFactura.Value.ToString();
                // Same outstanding-amount rule as the invoice constructor: Total minus Cobrado,
                // rounded to two decimals.
                venci.Importe = Math.Round(Convert.ToDecimal(factura.Total.Value - factura.Cobrado.Value), 2, MidpointRounding.AwayFromZero);
                try
                {
                    venci.FormaPago = int.Parse(factura.FormaPagoFk);
                }
                catch
                {
                }
                // Bindings are refreshed so the new values show. The client is locked to the
                // invoice's client, and the payment code is rebuilt from the new FormaPago. A
                // second refresh then shows what that step changed.
                bindingSource1.ResetBindings(false);
                edtcodcliente.Enabled = false;
                cargar_datos_bussines(sender);
                bindingSource1.ResetBindings(false);
            }
            else
            {
                // With no selection the invoice and client links are cleared and the client code
                // is editable again. Importe and FormaPago are kept.
                edtcodcliente.Enabled = true;
                venci.FacturaSerie = null;
                venci.FacturaNum = null;
                venci.FacturaEjercicio = null;
                venci.Cliente = null;
                venci.RazonSocial = null;
                bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Each key is checked separately. Escape closes the form, Down and Return move to the next
        /// control through mcontrol, and Up moves back.
        /// </summary>
        private void Nuevo_VenciEmitida_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
        }

        private void Nuevo_VenciEmitida_Load(object sender, EventArgs e)
        {
            // The invoice picker is shown and given focus in free mode or when there is no
            // invoice.
            if (modo_enganche == 1 || !documento)
            {
                btnSeleccFac.Visible = true;
                btnSeleccFac.Focus();
            }
            else
            {
                btnSeleccFac.Visible = false;
            }
            // The client code is editable, and the clear-invoice button visible, only when there
            // is no invoice.
            edtcodcliente.Enabled = !documento;
            toolStripButton1.Visible = !documento;
            cargar_datos_bussines(sender);
        }

        /// <summary>
        /// Removes the invoice link but keeps client, amount and payment method. This button is
        /// shown only when `documento` is false, so after resetting `id_fac` the pay and receipt
        /// actions take their no-invoice path.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            venci.FacturaNum = null;
            venci.FacturaSerie = null;
            venci.FacturaEjercicio = null;
            bindingSource1.ResetBindings(false);
            id_fac = -1;
            edtcodcliente.Enabled = true;
        }

        /// <summary>
        /// A non-empty client code must exist, and then its name is shown. An unknown code is
        /// cleared, an error is shown and validation is cancelled. An empty code is also rejected.
        /// </summary>
        private void edtcodcliente_Validating(object sender, CancelEventArgs e)
        {
            if (edtcodcliente.Text.Trim() != "")
            {
                e.Cancel = !ClienteCN.ExisteCodigo(edtcodcliente.Text.Trim());
                if (!e.Cancel)
                {
                    edtnombreclt.Text = ClienteCN.ClienteToString(edtcodcliente.Text.Trim());
                }
                else
                {
                    edtcodcliente.Text = "";
                    edtnombreclt.Text = "";
                    edtcodcliente.Focus();
                    MessageBox.Show("Cliente No correcto");
                }
            }
            else
            {
                MessageBox.Show("El Cliente no puede estar vacío");
                edtcodcliente.Focus();
                edtnombreclt.Text = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs only after the client check passes. It replaces venci.FormaPago with the client's
        /// default payment condition and then rechecks the payment code.
        /// </summary>
        private void edtcodcliente_Validated(object sender, EventArgs e)
        {
            ErpCliente cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(edtcodcliente.Text.Trim()));
            cliente.Query.Load();
            venci.FormaPago = cliente.ClienteCondicionPagoFk;
            edtfpago_Validating(sender, new CancelEventArgs());
        }

        /// <summary>
        /// Pay action. After the shared checks it asks for a payment method, checks the amount
        /// against the invoice, applies the cash limit, then saves and records the collection.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
                return;
            if (edtcodcliente.Text.Trim() == "")
            {
                MessageBox.Show("El vencimiento debe tener asigando un cliente");
            }
            else if (dateEdit1.Text.Trim() == "")
            {
                MessageBox.Show("Error: Fecha de vencimiento vacía");
            }
            else
            {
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
                venci.RazonSocial = edtnombreclt.Text;
                // Cobrado is set in memory here. Only the Save calls further down store it.
                venci.Cobrado = true;
                galriVik.Genericas.FrmSeleccionaMetodoPago selectorMetodo = new galriVik.Genericas.FrmSeleccionaMetodoPago();
                selectorMetodo.ShowDialog();
                selectorMetodo.Dispose();
                // A method of -1 means the selector was closed without a choice. The form then
                // stays open.
                if (selectorMetodo.metodo == -1)
                {
                    MessageBox.Show("Método de pago no seleccionado");
                }
                else
                {
                    string concepto;
                    // Without observations the concept is built from the receipt numbering and the
                    // due date in short date format, for example "COBRO VCTO (01/01) con
                    // vencimiento a " followed by the date.
                    if (venci.Observaciones == null || venci.Observaciones == "")
                        concepto = "COBRO VCTO (" + venci.Recibo + ") con vencimiento a " + venci.Fecha.Value.ToShortDateString();
                    else
                        concepto = venci.Observaciones;
                    // The invoice path is used when the form was built for an invoice or one was
                    // picked. The invoice is loaded by key if one was picked, otherwise by serie,
                    // number and year.
                    if (documento || id_fac != -1)
                    {
                        ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
                        if (id_fac != -1)
                            factura.LoadByPrimaryKey(id_fac);
                        else
                        {
                            factura.Query.es.Top = 1;
                            factura.Query.Where(factura.Query.NumeroFactura.Equal(venci.FacturaNum.Value)
                                && factura.Query.SerieFactura.Equal(venci.FacturaSerie)
                                && factura.Query.EjercicioFactura.Equal(int.Parse(venci.FacturaEjercicio)));
                            factura.Query.Load();
                        }
                        // Absolute values are compared. With Total 200 and Cobrado 150 the pending
                        // amount is 50, so an Importe of 60 is refused and the message shows
                        // 50.00.
                        if (Math.Abs(factura.Total.Value - factura.Cobrado.Value) < Math.Abs(venci.Importe.Value))
                        {
                            MessageBox.Show("Imposible realizar la operación el importe del cobro supera el importe pendiente de la factura: " + (factura.Total.Value - factura.Cobrado.Value).ToString("n2"));
                            return;
                        }
                        // The cash limit applies only when the chosen method equals the cash
                        // method from FormasPagoCN.
                        int metodoEfectivo = FormasPagoCN.FormaPagoEfectivo();
                        if (selectorMetodo.metodo == metodoEfectivo)
                        {
                            // The limit is read from ERP_EMPRESAS for the current company. A value
                            // that is not a boxed decimal leaves it at 0, and then any nonzero
                            // cash total exceeds it.
                            decimal limiteEfectivo = 0;
                            object limite = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" + EmpresaData.Empresa.ToString());
                            try
                            {
                                if (limite is decimal)
                                    limiteEfectivo = (decimal)limite;
                            }
                            catch
                            {
                            }
                            // The new amount is added to the cash already collected on this
                            // invoice. With a limit of 1000, 800 already collected and an Importe
                            // of 300, the total is 1100 and the excess shown is 100.00.
                            decimal totalEfectivo = venci.Importe.Value + FacturasCN.cobros_factura_efectivo(factura.SerieFactura, factura.NumeroFactura.GetValueOrDefault(), factura.EjercicioFactura.ToString().Trim());
                            if (Math.Abs(totalEfectivo) > Math.Abs(limiteEfectivo))
                            {
                                decimal exceso = Math.Abs(totalEfectivo) - Math.Abs(limiteEfectivo);
                                mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento: " + factura.SerieFactura + "-" + factura.NumeroFactura.ToString() + "/" + factura.EjercicioFactura.ToString() + ". Superará en: " + exceso.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación Para Tipo de Movimiento Efectivo.", false);
                                return;
                            }
                        }
                        // The row is saved before the payment is recorded, because that call is
                        // given NumVto.Value.
                        venci.Efecto = edtefecto.Text.Trim();
                        vencimientoEmitidasCollection1.Save();
                        ReciboCN.Dar_Vencimiento_Por_Pagado(venci.NumVto.Value, venci.FacturaNum.Value, venci.FacturaSerie, venci.FacturaEjercicio, mainSGI.UsuarioActual, concepto, false, selectorMetodo.DatosMovimiento);
                    }
                    else
                    {
                        // Without an invoice the payment is recorded against the due date alone.
                        venci.Efecto = edtefecto.Text.Trim();
                        vencimientoEmitidasCollection1.Save();
                        ReciboCN.Dar_Vencimiento_Por_Pagado_Sin_Doc(venci.NumVto.Value, mainSGI.UsuarioActual, concepto, selectorMetodo.DatosMovimiento);
                    }
                    MessageBox.Show("El vencimiento ha sido dado por Pagado");
                    this.Close();
                }
            }
        }

        /// <summary>
        /// The picked client code fills the field. It is checked when the field is validated.
        /// </summary>
        private void edtcodcliente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            edtcodcliente.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
        }

        private void btnrecibo_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
                return;
            // FacturaPermiteRecibo fills this through `ref`, and it is used only in the refusal
            // message.
            decimal pendiente = 0;
            if (edtcodcliente.Text.Trim() == "")
            {
                MessageBox.Show("El vencimiento debe tener asigando un cliente");
            }
            else if (dateEdit1.Text.Trim() == "")
            {
                MessageBox.Show("Error: Fecha de vencimiento vacía");
            }
            else
            {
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
                venci.RazonSocial = edtnombreclt.Text;
                if (documento || id_fac != -1)
                {
                    ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
                    if (id_fac != -1)
                        factura.LoadByPrimaryKey(id_fac);
                    else
                    {
                        factura.Query.es.Top = 1;
                        factura.Query.Where(factura.Query.NumeroFactura.Equal(venci.FacturaNum.Value)
                            && factura.Query.SerieFactura.Equal(venci.FacturaSerie)
                            && factura.Query.EjercicioFactura.Equal(int.Parse(venci.FacturaEjercicio)));
                        factura.Query.Load();
                    }
                    // A receipt is refused when the invoice check fails for this amount.
                    if (!ReciboCN.FacturaPermiteRecibo(factura.IdFactura.Value, venci.Importe.Value, ref pendiente))
                    {
                        MessageBox.Show("Imposible realizar la operación el importe del recibo supera el importe pendiente de la factura: " + pendiente.ToString("n2"));
                        return;
                    }
                    // Emitido is saved first, because the receipt is created from the stored
                    // record's NumVto.
                    venci.Emitido = true;
                    venci.Efecto = edtefecto.Text.Trim();
                    vencimientoEmitidasCollection1.Save();
                    int numRecibo = ReciboCN.Emite_Recibo_desde_Vencimiento(venci.NumVto.Value, default(BancoCN.SeleccionBanco));
                    // A return of -1 leaves NumRecibo unchanged. The second Save stores the
                    // receipt number when one was returned.
                    if (numRecibo != -1)
                        venci.NumRecibo = numRecibo;
                    venci.Efecto = edtefecto.Text.Trim();
                    vencimientoEmitidasCollection1.Save();
                }
                else
                {
                    // Same sequence without an invoice: save, create the receipt, keep its number
                    // if not -1, then save again.
                    venci.Emitido = true;
                    venci.Efecto = edtefecto.Text.Trim();
                    vencimientoEmitidasCollection1.Save();
                    int numRecibo = ReciboCN.Emite_Recibo_desde_Vencimiento_SinDoc(venci.NumVto.Value, default(BancoCN.SeleccionBanco));
                    if (numRecibo != -1)
                        venci.NumRecibo = numRecibo;
                    venci.Efecto = edtefecto.Text.Trim();
                    vencimientoEmitidasCollection1.Save();
                }
                this.Close();
            }
        }
    }
}
