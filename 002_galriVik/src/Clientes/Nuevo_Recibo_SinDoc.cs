/*
 * Creates, edits and settles a customer receipt, which may be tied to an issued invoice, and
 * records its collection or return as a cash movement. One of three constructors prepares the
 * single receipt row in erpReciboCollection1, and the designer's controls edit that row through
 * bindingSource1. The receipt can be new for a given client and invoice, an existing one loaded by
 * id, or blank. The state and payment-type combos are not data-bound, so the form Load fills them
 * from the receipt and the save handler copies their values back. DatosMovimiento is shared state:
 * Load seeds its keys, rellena_datos_cobro fills them from dialogs, and the save and return
 * handlers pass it to the business layer. The save handler takes one of two paths, depending on
 * whether an invoice was picked into id_fac.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Clientes
{
    public partial class Nuevo_Recibo_SinDoc : ControlFormulario.FormBase
    {
        /// <summary>
        /// The one row of erpReciboCollection1 that every bound control edits; each constructor
        /// sets it before anything else touches it.
        /// </summary>
        private ErpRecibo recibo;
        /// <summary>
        /// Set to 0 by the client-and-invoice constructor and to 1 by the blank constructor; the
        /// load-by-id constructor leaves it at 0. A value of 1 makes picking an invoice recompute
        /// the amount and makes a payable save go through Forzar_Pagado.
        /// </summary>
        private int modo_enganche = 0;
        /// <summary>
        /// Id of the invoice picked in btnSeleccFac, or -1 when none is picked. Only btnSeleccFac
        /// and the clear-document button change it, so receipts built by the constructors take the
        /// no-invoice save path until an invoice is picked.
        /// </summary>
        private int id_fac = -1;
        /// <summary>
        /// Read once when the form is created; soloNumeros uses it to decide whether a typed '.' is
        /// turned into ','.
        /// </summary>
        private bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        /// <summary>
        /// Holds the keys metodo, clave, fecha, detalle, cajero and caja. Load adds them with Add,
        /// so nothing may add the same keys before the form loads, because Add throws on a
        /// duplicate key.
        /// </summary>
        public Dictionary<string, string> DatosMovimiento = new Dictionary<string, string>();

        /// <summary>
        /// Prepares a new receipt for a known client and invoice, and proposes as its amount what
        /// is still owed on that invoice.
        /// </summary>
        public Nuevo_Recibo_SinDoc(int cliente, string serie, int numero, string ejercicio)
        {
            InitializeComponent();
            // AddNew creates the row that the bindings show, and ResetBindings makes the controls
            // pick it up before its fields are filled in.
            recibo = erpReciboCollection1.AddNew();
            bindingSource1.ResetBindings(false);
            recibo.ReciboCodcli = cliente;
            recibo.ReciboCliente = TiendaNegocio.ClienteCN.ClienteToString(cliente.ToString());
            recibo.ReciboFacturaSerie = serie;
            recibo.ReciboFacturaNumero = numero;
            recibo.ReciboFacturaEjercicio = ejercicio;
            recibo.ReciboFCreacion = DateTime.Now;
            recibo.ReciboFemision = DateTime.Now;
            recibo.ReciboPagado = false;
            recibo.CecontaContab = false;
            recibo.ReciboCantidad = 0m;
            recibo.ReciboUserCrea = TiendaComun.EmpresaData.Usuario;

            // Uses the state flagged as the default; if no state has that flag, it falls back to
            // id 1 with its name written here.
            ErpEstadoRecibo estado = new ErpEstadoRecibo();
            estado.Query.Where(estado.Query.EstadoDefectoRecibo.Equal(true));
            if (estado.Query.Load())
            {
                recibo.ReciboEstado = estado.EstadoId.Value;
                recibo.ReciboEstadoNombre = estado.EstadoNombre;
            }
            else
            {
                recibo.ReciboEstado = 1;
                recibo.ReciboEstadoNombre = "NO PAGADO";
            }

            // Takes the payment type whose recibo column is 1. The unboxing cast needs the helper
            // to return a boxed int, and it throws if no value comes back.
            object formaPago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_FORMA_PAGO", "fpago_id", "recibo=1");
            recibo.ReciboFormapagoFk = (int)formaPago;

            // A result of -1 means the client has no default bank, and the bank fields are then
            // left empty.
            int idBanco = TiendaNegocio.ClienteCN.devuelve_banco_defecto_cliente(cliente.ToString());
            if (idBanco != -1)
            {
                ErpClienteBanco banco = new ErpClienteBanco();
                if (banco.LoadByPrimaryKey(idBanco))
                {
                    recibo.ReciboBancoCodigo = banco.BancoclienteCodigo;
                    recibo.ReciboBancoOficina = banco.BancoClienteOficina;
                    recibo.ReciboBancoDc = banco.BancoClienteDC;
                    recibo.ReciboBancoCuenta = banco.BancoClienteCuenta;
                }
            }
            modo_enganche = 0;

            // Looks up the invoice by number, series and year. The year string must parse as an
            // integer, or int.Parse throws before the query runs.
            ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
            factura.Query.es.Top = 1;
            factura.Query.Where(factura.Query.NumeroFactura.Equal(numero)
                && factura.Query.SerieFactura.Equal(serie)
                && factura.Query.EjercicioFactura.Equal(int.Parse(ejercicio)));
            factura.Query.Load();
            // The proposed amount is total minus collected minus open receipts, rounded to cents
            // with halves away from zero. For example, total 250, collected 100 and open receipts
            // 50 give 100.00, and a raw 33.335 becomes 33.34. This replaces the zero set above.
            recibo.ReciboCantidad = Math.Round(Convert.ToDecimal(factura.Total.Value - factura.Cobrado.Value - calculaSuma(factura.IdFactura.Value)), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Sums the amounts of the receipts already issued against an invoice that are still open,
        /// so that they are not counted twice as pending.
        /// </summary>
        private decimal calculaSuma(int idfac)
        {
            decimal suma = 0m;
            ErpReciboCollection recibos = new ErpReciboCollection();
            ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
            factura.LoadByPrimaryKey(idfac);
            // The invoice id is turned into its number, series and year, because receipts refer to
            // invoices by those three fields and not by id. The year is compared as a string.
            recibos.Query.Where(recibos.Query.ReciboFacturaNumero.Equal(factura.NumeroFactura.Value)
                & recibos.Query.ReciboFacturaSerie.Equal(factura.SerieFactura)
                & recibos.Query.ReciboFacturaEjercicio.Equal(factura.EjercicioFactura.ToString()));
            if (recibos.Query.Load())
            {
                foreach (ErpRecibo r in recibos)
                {
                    // Receipts in a return state or a paid state are skipped: paid ones are
                    // already part of the invoice's Cobrado, and returned ones no longer count as
                    // owed. For example, open receipts of 40 and 10 plus a paid one of 30 add up
                    // to 50.
                    if (!TiendaNegocio.EstadoRecibosCN.devolucion(r.ReciboEstado.Value) && !TiendaNegocio.EstadoRecibosCN.pagado(r.ReciboEstado.Value))
                    {
                        suma += r.ReciboCantidad.Value;
                    }
                }
            }
            return suma;
        }

        /// <summary>
        /// Opens an existing receipt by id. The query must match a row, because the indexer at [0]
        /// is read without a check.
        /// </summary>
        public Nuevo_Recibo_SinDoc(int id_rec)
        {
            InitializeComponent();
            erpReciboCollection1.QueryReset();
            erpReciboCollection1.Query.Where(erpReciboCollection1.Query.ReciboId.Equal(id_rec));
            erpReciboCollection1.Query.Load();
            recibo = erpReciboCollection1[0];
            bindingSource1.ResetBindings(false);
            // A receipt already in a return state locks both combos and hides the return button.
            if (TiendaNegocio.EstadoRecibosCN.devolucion(recibo.ReciboEstado.Value))
            {
                recibo_formapago_fkComboBox.Enabled = false;
                recibo_estadoComboBox.Enabled = false;
                btndevolucion.Visible = false;
            }
            else if (recibo.ReciboPagado.GetValueOrDefault())
            {
                recibo_formapago_fkComboBox.Enabled = false;
                recibo_estadoComboBox.Enabled = false;
                btndevolucion.Visible = true;
            }
            else
            {
                recibo_formapago_fkComboBox.Enabled = true;
                recibo_estadoComboBox.Enabled = true;
                btndevolucion.Visible = false;
            }
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Prepares a blank receipt with no client and no invoice; the user picks both later, and
        /// the bank fields stay empty until the client is validated.
        /// </summary>
        public Nuevo_Recibo_SinDoc()
        {
            InitializeComponent();
            recibo = erpReciboCollection1.AddNew();
            bindingSource1.ResetBindings(false);
            recibo.ReciboFacturaSerie = "";
            recibo.ReciboFacturaNumero = 0;
            recibo.ReciboFacturaEjercicio = "";
            recibo.ReciboFCreacion = DateTime.Now;
            recibo.ReciboFemision = DateTime.Now;
            recibo.ReciboPagado = false;
            recibo.CecontaContab = false;
            recibo.ReciboCantidad = 0m;
            recibo.ReciboUserCrea = TiendaComun.EmpresaData.Usuario;

            ErpEstadoRecibo estado = new ErpEstadoRecibo();
            estado.Query.Where(estado.Query.EstadoDefectoRecibo.Equal(true));
            if (estado.Query.Load())
            {
                recibo.ReciboEstado = estado.EstadoId.Value;
                recibo.ReciboEstadoNombre = estado.EstadoNombre;
            }
            else
            {
                recibo.ReciboEstado = 1;
                recibo.ReciboEstadoNombre = "NO PAGADO";
            }

            object formaPago = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_FORMA_PAGO", "fpago_id", "recibo=1");
            recibo.ReciboFormapagoFk = (int)formaPago;
            // Mode 1 makes invoice selection fill in the pending amount and makes a payable save
            // go through Forzar_Pagado.
            modo_enganche = 1;
            this.Text = "Nuevo Recibo";
            this.Titulo = "Nuevo Recibo";
        }

        /// <summary>
        /// Binds the state combo to every receipt state and selects the first one. Load then
        /// overrides that choice with the receipt's own state, so this call must run first.
        /// </summary>
        private void cargarEstados()
        {
            TiendaDatos.EstadoReciboDS ds = new TiendaDatos.EstadoReciboDS();
            TiendaNegocio.EstadoRecibosCN.cargarTodos(ds);
            recibo_estadoComboBox.DisplayMember = ds.ERP_ESTADO_RECIBO.estado_nombreColumn.ColumnName;
            recibo_estadoComboBox.ValueMember = ds.ERP_ESTADO_RECIBO.estado_idColumn.ColumnName;
            recibo_estadoComboBox.DataSource = ds.ERP_ESTADO_RECIBO;
            if (recibo_estadoComboBox.Items.Count > 0)
            {
                recibo_estadoComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Builds the cash-movement text from the internal note and the due date, for example
        /// "COBRO RECIBO (ENERO) con vencimiento a " followed by the short date. The short-date
        /// format follows the current culture, and a null due date would throw.
        /// </summary>
        private string ConceptoCobro()
        {
            return "COBRO RECIBO (" + recibo.ReciboNotainterna + ") con vencimiento a " + recibo.ReciboFemision.Value.ToShortDateString();
        }

        /// <summary>
        /// Save handler, although its button reads Guardar. It checks the input, gathers payment
        /// data when the chosen state is payable, and then stores the receipt through the invoice
        /// path or the standalone path.
        /// </summary>
        private void btnelimina_Click(object sender, EventArgs e)
        {
            // Validate runs the validation of the focused control, so a client code that is still
            // being typed is checked first.
            if (!Validate()) return;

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
                TiendaDatos.EstadoReciboDS dsEstadoCobro = new TiendaDatos.EstadoReciboDS();
                // Payment details such as date, account and cashier are requested only for states
                // that count as payable. Cancelling that dialog aborts the whole save.
                if (TiendaNegocio.EstadoRecibosCN.SePuedePagar(dsEstadoCobro, int.Parse(recibo_estadoComboBox.SelectedValue.ToString())))
                {
                    if (!rellena_datos_cobro())
                    {
                        return;
                    }
                }
                // The combos are not data-bound, so their selected values are copied into the
                // receipt here, before any save.
                recibo.ReciboEstado = (int)recibo_estadoComboBox.SelectedValue;
                recibo.ReciboEstadoNombre = recibo_estadoComboBox.Text;
                recibo.ReciboFormapagoFk = (int)recibo_formapago_fkComboBox.SelectedValue;
                TiendaDatos.EstadoReciboDS dsEstado = new TiendaDatos.EstadoReciboDS();

                // Invoice path: the receipt was tied to an invoice through btnSeleccFac.
                if (id_fac != -1)
                {
                    decimal pendiente = 0m;
                    // Rejects an amount above what the invoice still owes, and shows the pending
                    // figure that the business layer returned through the ref parameter.
                    if (!TiendaNegocio.ReciboCN.FacturaPermiteRecibo(id_fac, recibo.ReciboCantidad.Value, ref pendiente))
                    {
                        MessageBox.Show("Imposible realizar la operación el importe del recibo supera el importe pendiente de la factura: " + pendiente.ToString("n2"));
                        return;
                    }

                    // The cash ceiling is checked only for cash payments, in a payable state, on a
                    // receipt not already marked paid.
                    if (recibo.ReciboFormapagoFk == TiendaNegocio.FormasPagoCN.FormaPagoEfectivo()
                        && TiendaNegocio.EstadoRecibosCN.SePuedePagar(dsEstado, int.Parse(recibo_estadoComboBox.SelectedValue.ToString()))
                        && !recibo.ReciboPagado.GetValueOrDefault())
                    {
                        ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
                        if (factura.LoadByPrimaryKey(id_fac))
                        {
                            decimal limiteEfectivo = 0m;
                            // The company's cash limit is read from its row. If the value is
                            // missing or not a decimal, the limit stays 0, so any nonzero cash
                            // total goes over it.
                            object valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                            try
                            {
                                if (valor is decimal) limiteEfectivo = (decimal)valor;
                            }
                            catch
                            {
                            }
                            // Adds this receipt to the cash already collected on the same invoice.
                            // For example, with a limit of 1000, previous cash of 800 and this
                            // receipt at 300, the total is 1100, so the excess is 100 and the save
                            // stops.
                            decimal totalEfectivo = recibo.ReciboCantidad.GetValueOrDefault()
                                + TiendaNegocio.FacturasCN.cobros_factura_efectivo(factura.SerieFactura, factura.NumeroFactura.GetValueOrDefault(), factura.EjercicioFactura.ToString().Trim());
                            if (Math.Abs(totalEfectivo) > Math.Abs(limiteEfectivo))
                            {
                                decimal exceso = Math.Abs(totalEfectivo) - Math.Abs(limiteEfectivo);
                                mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento: " + factura.SerieFactura + "-" + factura.NumeroFactura.ToString() + "/" + factura.EjercicioFactura.ToString()
                                    + ". Superará en: " + exceso.ToString("n2")
                                    + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación Para Tipo de Movimiento Efectivo.", false);
                                return;
                            }
                        }
                    }

                    if (TiendaNegocio.EstadoRecibosCN.SePuedePagar(dsEstado, int.Parse(recibo_estadoComboBox.SelectedValue.ToString())))
                    {
                        // Mode 1 (blank receipt) saves the row first and then lets Forzar_Pagado
                        // post the collection with the new receipt id.
                        if (modo_enganche == 1)
                        {
                            recibo.ReciboPagado = true;
                            recibo.ReciboCliente = edtnombreclt.Text;
                            erpReciboCollection1.Save();
                            TiendaNegocio.ReciboCN.Forzar_Pagado(recibo.ReciboId.Value, recibo.ReciboFacturaNumero.Value, recibo.ReciboFacturaSerie, recibo.ReciboFacturaEjercicio, mainSGI.UsuarioActual, ConceptoCobro(), DatosMovimiento, chklcontab.Checked);
                        }
                        else
                        {
                            ErpMovimientoCaja movimiento = new ErpMovimientoCaja();
                            // With no cash movement linked, or one whose id no longer loads, a new
                            // collection is posted through Dar_Recibo_Por_Pagado before the
                            // receipt is saved as paid.
                            if (!recibo.ReciboIdMovcajaCobro.HasValue || !movimiento.LoadByPrimaryKey(recibo.ReciboIdMovcajaCobro.Value))
                            {
                                TiendaNegocio.ReciboCN.Dar_Recibo_Por_Pagado(recibo.ReciboId.Value, recibo.ReciboFacturaNumero.Value, recibo.ReciboFacturaSerie, recibo.ReciboFacturaEjercicio, recibo.ReciboCantidad.Value, mainSGI.UsuarioActual, ConceptoCobro(), DatosMovimiento, chklcontab.Checked, 0);
                                recibo.ReciboPagado = true;
                                recibo.ReciboCliente = edtnombreclt.Text;
                                erpReciboCollection1.Save();
                            }
                            else
                            {
                                // Otherwise the linked movement is reused. It is pointed at the
                                // invoice as "serie\numero\ejercicio", its amount is replaced, and
                                // the invoice's Cobrado grows by the receipt amount.
                                movimiento.QueryReset();
                                movimiento.LoadByPrimaryKey(recibo.ReciboIdMovcajaCobro.Value);
                                ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
                                factura.LoadByPrimaryKey(id_fac);
                                movimiento.MovCajaDoc = factura.SerieFactura + "\\" + factura.NumeroFactura.Value.ToString() + "\\" + factura.EjercicioFactura.Value.ToString();
                                factura.Cobrado = factura.Cobrado.Value + recibo.ReciboCantidad.Value;
                                movimiento.MovCajaCantidad = recibo.ReciboCantidad;
                                movimiento.CecontaContab = chklcontab.Checked;
                                factura.Save();
                                movimiento.Save();
                                recibo.ReciboPagado = true;
                                recibo.ReciboCliente = edtnombreclt.Text;
                                // The invoice reference is kept in locals and cleared on the row
                                // before saving. Actualiza_Documento_Recibos then receives the
                                // kept values together with the receipt id.
                                string serie = recibo.ReciboFacturaSerie;
                                int numero = recibo.ReciboFacturaNumero.Value;
                                string ejercicio = recibo.ReciboFacturaEjercicio;
                                recibo.ReciboFacturaSerie = "";
                                recibo.ReciboFacturaNumero = 0;
                                recibo.ReciboFacturaEjercicio = "";
                                erpReciboCollection1.Save();
                                erpReciboCollection1.Actualiza_Documento_Recibos(recibo.ReciboId.Value, numero, serie, ejercicio);
                            }
                        }
                    }
                    else
                    {
                        // A non-payable state leaves the receipt unpaid, with the same save and
                        // document update.
                        recibo.ReciboPagado = false;
                        recibo.ReciboCliente = edtnombreclt.Text;
                        string serie = recibo.ReciboFacturaSerie;
                        int numero = recibo.ReciboFacturaNumero.Value;
                        string ejercicio = recibo.ReciboFacturaEjercicio;
                        recibo.ReciboFacturaSerie = "";
                        recibo.ReciboFacturaNumero = 0;
                        recibo.ReciboFacturaEjercicio = "";
                        erpReciboCollection1.Save();
                        erpReciboCollection1.Actualiza_Documento_Recibos(recibo.ReciboId.Value, numero, serie, ejercicio);
                    }
                }
                else
                {
                    // No-invoice path. For a payable state, the receipt is saved first, because
                    // the movement call below reads recibo.ReciboId.Value.
                    if (TiendaNegocio.EstadoRecibosCN.SePuedePagar(dsEstado, int.Parse(recibo_estadoComboBox.SelectedValue.ToString())))
                    {
                        erpReciboCollection1.Save();
                        ErpMovimientoCaja movimiento = new ErpMovimientoCaja();
                        if (!recibo.ReciboIdMovcajaCobro.HasValue || !movimiento.LoadByPrimaryKey(recibo.ReciboIdMovcajaCobro.Value))
                        {
                            string codCliente = recibo.ReciboCodcli.Value.ToString();
                            decimal cantidad = recibo.ReciboCantidad.Value;
                            int usuario = mainSGI.UsuarioActual;
                            string concepto = ConceptoCobro();
                            // Creates a collection movement for the client alone. A return of -1
                            // leaves the movement link unset, although the receipt is still marked
                            // paid.
                            int idMovimiento = TiendaNegocio.MovimientoCajaCN.Apunte_En_Gestion_de_Cobros_Facturas_Sin_Doc(codCliente, cantidad, usuario, concepto, DatosMovimiento, chklcontab.Checked, recibo.ReciboId.Value, 0);
                            if (idMovimiento != -1) recibo.ReciboIdMovcajaCobro = idMovimiento;
                            recibo.ReciboPagado = true;
                        }
                        else
                        {
                            // With a linked movement already present, only its amount and its
                            // accounted flag are refreshed.
                            movimiento.QueryReset();
                            movimiento.LoadByPrimaryKey(recibo.ReciboIdMovcajaCobro.Value);
                            movimiento.MovCajaCantidad = recibo.ReciboCantidad;
                            movimiento.CecontaContab = chklcontab.Checked;
                            movimiento.Save();
                            recibo.ReciboPagado = true;
                        }
                    }
                    else
                    {
                        recibo.ReciboPagado = false;
                    }
                    recibo.ReciboCliente = edtnombreclt.Text;
                    // The second save stores the paid flag, the movement link and the client name
                    // that were set after the first save.
                    erpReciboCollection1.Save();
                }
                // The form closes only on the success paths; every validation failure above
                // returns or stops at a message instead.
                Close();
            }
        }

        /// <summary>
        /// KeyPress filter for decimal editors. A second separator is swallowed whenever the text
        /// already has a comma, and a '.' is otherwise turned into ','. For example, "12" plus '.'
        /// becomes "12,", while "12,5" plus '.' stays "12,5". With trinfinity set, a '.' is
        /// swallowed and nothing is sent.
        /// </summary>
        public void soloNumeros(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '.' || e.KeyChar == ',') && ((DevExpress.XtraEditors.TextEdit)sender).Text.Contains(","))
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '.')
            {
                if (!trinfinity) SendKeys.Send(",");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Discards the row's pending changes and closes without saving.
        /// </summary>
        private void btninserta_Click(object sender, EventArgs e)
        {
            erpReciboCollection1.RejectChanges();
            Close();
        }

        /// <summary>
        /// Lets the user pick an invoice, filtered by client when a client code is already entered,
        /// and ties the receipt to it.
        /// </summary>
        private void btnSeleccFac_Click(object sender, EventArgs e)
        {
            // Validation runs first, so a client code still being typed is committed or rejected
            // before it is used as the filter.
            if (!Validate()) return;

            Facturas.FrmSeleccionaFactura selector;
            if (edtcodcliente.Text.Trim() != "")
                selector = new Facturas.FrmSeleccionaFactura(edtcodcliente.Text.Trim());
            else
                selector = new Facturas.FrmSeleccionaFactura();
            selector.ShowDialog();
            selector.Dispose();
            // The selector's seleccionado is -1 when no invoice was chosen, and that value flows
            // straight into id_fac.
            id_fac = selector.seleccionado;

            if (id_fac != -1)
            {
                ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
                factura.LoadByPrimaryKey(id_fac);
                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(factura.CodCliente.Value.ToString()));
                cliente.Query.Load();
                // The client comes from the invoice, overriding whatever was typed, and the client
                // box is then locked so the two cannot disagree.
                recibo.ReciboCodcli = factura.CodCliente.Value;
                recibo.ReciboCliente = cliente.ClienteRazonSocial;
                recibo.ReciboFacturaSerie = factura.SerieFactura;
                recibo.ReciboFacturaNumero = factura.NumeroFactura.Value;
                recibo.ReciboFacturaEjercicio = factura.EjercicioFactura.Value.ToString();
                // The pending amount is only proposed for blank receipts in mode 1; receipts made
                // by the other constructors keep their amount.
                if (modo_enganche == 1)
                    recibo.ReciboCantidad = Math.Round(Convert.ToDecimal(factura.Total.Value - factura.Cobrado.Value - calculaSuma(factura.IdFactura.Value)), 2, MidpointRounding.AwayFromZero);
                bindingSource1.ResetBindings(false);
                edtcodcliente.Enabled = false;
                // Calls the Validated handler by hand to load the default bank of the invoice's
                // client, because the text changed through binding and not through focus.
                edtcodcliente_Validated(sender, new EventArgs());
            }
            else
            {
                // No invoice chosen: the invoice reference is cleared and the client can be edited
                // again.
                edtcodcliente.Enabled = true;
                recibo.ReciboFacturaSerie = "";
                recibo.ReciboFacturaNumero = 0;
                recibo.ReciboFacturaEjercicio = "";
                bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Escape closes the form, Down and Enter call mcontrol with 1, and Up calls it with -1.
        /// </summary>
        private void Nuevo_VenciEmitida_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        /// <summary>
        /// The combos are filled before their SelectedValue is set, because setting a value that is
        /// not in the list does not select it.
        /// </summary>
        private void Nuevo_VenciEmitida_Load(object sender, EventArgs e)
        {
            TiendaComun.CMBHelper.CargarFormasPago(recibo_formapago_fkComboBox);
            cargarEstados();
            recibo_estadoComboBox.SelectedValue = recibo.ReciboEstado.Value;
            recibo_formapago_fkComboBox.SelectedValue = recibo.ReciboFormapagoFk.Value;
            btnSeleccFac.Visible = true;
            DatosMovimiento.Add("metodo", "-1");
            DatosMovimiento.Add("clave", "");
            DatosMovimiento.Add("fecha", "");
            DatosMovimiento.Add("detalle", "-1");
            DatosMovimiento.Add("cajero", "");
            DatosMovimiento.Add("caja", "-1");
            btnSeleccFac.Focus();
            // A receipt tied to ReciboPresupFk cannot change its invoice, be cleared, or change
            // its client.
            if (recibo.ReciboPresupFk.HasValue)
            {
                btnSeleccFac.Enabled = false;
                toolStripButton1.Enabled = false;
                edtcodcliente.Enabled = false;
            }
        }

        /// <summary>
        /// Gathers the data of one collection into DatosMovimiento and returns false when the user
        /// cancels at any step. Every key is reset first, so values from an earlier call do not
        /// leak through.
        /// </summary>
        private bool rellena_datos_cobro()
        {
            bool pedirCuenta = false;
            DatosMovimiento["metodo"] = Convert.ToString((int)recibo_formapago_fkComboBox.SelectedValue);
            DatosMovimiento["clave"] = "";
            DatosMovimiento["fecha"] = "";
            DatosMovimiento["detalle"] = "-1";
            DatosMovimiento["cajero"] = "";
            DatosMovimiento["caja"] = "-1";
            // A bank account is asked for only when the payment type is not cash.
            if ((int)recibo_formapago_fkComboBox.SelectedValue != TiendaNegocio.FormasPagoCN.FormaPagoEfectivo()) pedirCuenta = true;

            Genericas.FrmSeleccionFecha frmFecha = new Genericas.FrmSeleccionFecha("Selecciona Fecha Cobro Recibo", pedirCuenta, false);
            frmFecha.ShowDialog();
            frmFecha.Dispose();
            if (frmFecha.DialogResult == DialogResult.OK)
            {
                DatosMovimiento["fecha"] = frmFecha.fecha.ToShortDateString();
                DatosMovimiento["clave"] = frmFecha.clave_Cuenta_Cobro;
                frmFecha.Dispose();
            }
            else
            {
                MessageBox.Show("Proceso cancelado");
                frmFecha.Dispose();
                return false;
            }

            // Card-terminal (TPV) payment types also need a valid cash register and a cashier.
            if (TiendaNegocio.FormasPagoCN.FormaPagoPorTPV((int)recibo_formapago_fkComboBox.SelectedValue))
            {
                bool configOk = configuracionValida();
                bool cancelado = false;
                // Repeats until the register setting is valid or the user declines. Declining sets
                // configOk to end the loop, and cancelado then makes the method return false.
                while (!configOk)
                {
                    if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        Administracion.frmDatosUsuario frmUsuario = new Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                        frmUsuario.ShowDialog();
                        frmUsuario.Dispose();
                        configOk = configuracionValida();
                        cancelado = false;
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        configOk = true;
                        cancelado = true;
                        this.Cursor = Cursors.Arrow;
                    }
                }

                if (configOk && !cancelado)
                {
                    string cajero = "";
                    ErpDependientes dependiente = new ErpDependientes();
                    dependiente.Query.Where(dependiente.Query.Codigo.Equal(mainSGI.DependActual));
                    // If the current clerk is a cashier, that clerk's own password is checked; a
                    // failure cancels.
                    if (dependiente.Query.Load() && dependiente.EsCajero.GetValueOrDefault())
                    {
                        cajero = mainSGI.DependActual.ToString();
                        if (!Comprueba_Pass(cajero))
                        {
                            MessageBox.Show("Proceso cancelado");
                            return false;
                        }
                    }
                    else
                    {
                        // Otherwise a cashier must be picked. A pick whose password fails is
                        // cleared to "", which triggers the mandatory re-selection loop.
                        cajero = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Cajeros, cajero, true, false, true);
                        if (!Comprueba_Pass(cajero))
                        {
                            cajero = "";
                        }
                        // Inside the loop, a failed password on the re-selected cashier cancels
                        // the process instead of asking again.
                        while (cajero == "")
                        {
                            Tecla = true;
                            mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                            cajero = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Cajeros, false, false);
                            if (!Comprueba_Pass(cajero))
                            {
                                MessageBox.Show("Proceso cancelado");
                                return false;
                            }
                        }
                    }

                    // The register comes from the user settings, which configuracionValida
                    // required to be neither "" nor "0". The open detail row of that register for
                    // the chosen cashier supplies the detalle id.
                    int caja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                    TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow detalle = TiendaNegocio.CajaCN.ObtenerDetalleCajaActual(cajero, caja);
                    DatosMovimiento["caja"] = caja.ToString();
                    DatosMovimiento["detalle"] = detalle.detalleCaja_id.ToString();
                    DatosMovimiento["cajero"] = cajero;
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
        /// A register of "" or "0" counts as not configured; the user is told so, and the result is
        /// false.
        /// </summary>
        private bool configuracionValida()
        {
            bool valida = true;
            if (TiendaComun.UsuarioData.Caja == "" || TiendaComun.UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                valida = false;
            }
            return valida;
        }

        /// <summary>
        /// Checks a clerk's password. An empty code or an unknown clerk gives false. When the
        /// company does not control clerks, the result is true without any prompt.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool resultado = true;
            bool correcta = false;
            int intento = 1;
            // Returns before int.Parse, which would throw on an empty code; a non-numeric code
            // would still throw there.
            if (cod == "") return false;

            ErpDependientes dependiente = new ErpDependientes();
            dependiente.Query.Where(dependiente.Query.Codigo.Equal(int.Parse(cod)));
            if (dependiente.Query.Load())
            {
                if (TiendaNegocio.EmpresaCN.EmpresaControlDep(TiendaComun.EmpresaData.Empresa))
                {
                    string pass = Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                    // A null first answer gives false at once. Otherwise the loop runs while
                    // intento is below 3, comparing the entry and prompting again after each wrong
                    // one.
                    if (pass != null)
                    {
                        while (!correcta && intento < 3)
                        {
                            if (TiendaNegocio.DependientesCN.Comprueba_Pass(dependiente.Password, pass))
                            {
                                correcta = true;
                                resultado = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                pass = Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                            }
                            intento++;
                        }
                        if (!correcta) resultado = false;
                    }
                    else resultado = false;
                }
                else resultado = true;
            }
            else resultado = false;
            return resultado;
        }

        /// <summary>
        /// Detaches the receipt from any invoice and unlocks the client, so the next save takes the
        /// no-invoice path.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            recibo.ReciboFacturaNumero = 0;
            recibo.ReciboFacturaSerie = "";
            recibo.ReciboFacturaEjercicio = "";
            bindingSource1.ResetBindings(false);
            id_fac = -1;
            edtcodcliente.Enabled = true;
        }

        /// <summary>
        /// An empty or unknown client code cancels validation, clears the client on the receipt and
        /// keeps focus on the box. A known code stores the code and the display name.
        /// </summary>
        private void edtcodcliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtcodcliente.Text.Trim() != "")
            {
                e.Cancel = !TiendaNegocio.ClienteCN.ExisteCodigo(edtcodcliente.Text.Trim());
                if (!e.Cancel)
                {
                    // ExisteCodigo has accepted the code at this point, and int.Parse assumes that
                    // an accepted code is numeric.
                    recibo.ReciboCodcli = int.Parse(edtcodcliente.Text.Trim());
                    recibo.ReciboCliente = TiendaNegocio.ClienteCN.ClienteToString(edtcodcliente.Text.Trim());
                }
                else
                {
                    recibo.ReciboCodcli = null;
                    recibo.ReciboCliente = "";
                    edtcodcliente.Focus();
                    MessageBox.Show("Cliente No correcto");
                }
            }
            else
            {
                MessageBox.Show("El Cliente no puede estar vacío");
                edtcodcliente.Focus();
                recibo.ReciboCodcli = null;
                recibo.ReciboCliente = "";
                e.Cancel = true;
            }
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Runs only after validation succeeds. It copies the client's default bank into the four
        /// bank fields, or nulls all four when the client has none.
        /// </summary>
        private void edtcodcliente_Validated(object sender, EventArgs e)
        {
            int idBanco = TiendaNegocio.ClienteCN.devuelve_banco_defecto_cliente(edtcodcliente.Text.Trim());
            if (idBanco != -1)
            {
                ErpClienteBanco banco = new ErpClienteBanco();
                if (banco.LoadByPrimaryKey(idBanco))
                {
                    recibo.ReciboBancoCodigo = banco.BancoclienteCodigo;
                    recibo.ReciboBancoOficina = banco.BancoClienteOficina;
                    recibo.ReciboBancoDc = banco.BancoClienteDC;
                    recibo.ReciboBancoCuenta = banco.BancoClienteCuenta;
                }
            }
            else
            {
                recibo.ReciboBancoCodigo = null;
                recibo.ReciboBancoOficina = null;
                recibo.ReciboBancoDc = null;
                recibo.ReciboBancoCuenta = null;
            }
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Puts the chosen code in the box; the Validating and Validated handlers then apply it
        /// when focus leaves.
        /// </summary>
        private void edtcodcliente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            edtcodcliente.Text = Genericas.Funciones_Estandar.Selecciona_cliente();
        }

        /// <summary>
        /// Reverses a paid receipt: it moves it to the first state flagged as a return, records a
        /// return movement and marks it unpaid.
        /// </summary>
        private void btndevolucion_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;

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
                // Top 1 picks one return state. If no state has the flag, EstadoId.Value throws.
                ErpEstadoRecibo estado = new ErpEstadoRecibo();
                estado.Query.es.Top = 1;
                estado.Query.Where(estado.Query.EstadoDevolucion.Equal(true));
                estado.Query.Load();
                recibo.ReciboEstado = estado.EstadoId.Value;
                recibo.ReciboEstadoNombre = estado.EstadoNombre;
                recibo.ReciboFormapagoFk = (int)recibo_formapago_fkComboBox.SelectedValue;
                // The same payment dialogs as a collection are used, and cancelling leaves the row
                // changed but unsaved.
                if (!rellena_datos_cobro())
                {
                    return;
                }
                int idMovimiento = TiendaNegocio.MovimientoCajaCN.Apunte_En_Gestion_de_Cobros_Facturas_Devolucion_SinDoc(
                    int.Parse(edtcodcliente.Text.Trim()),
                    recibo.ReciboCantidad.Value,
                    mainSGI.UsuarioActual,
                    "DEVOLUCIÓN RECIBO (" + recibo.ReciboNotainterna + ") con vencimiento a " + recibo.ReciboFemision.Value.ToShortDateString(),
                    DatosMovimiento,
                    chklcontab.Checked,
                    recibo.ReciboId.Value);
                // A return of -1 leaves the link to the earlier movement in place.
                if (idMovimiento != -1)
                {
                    recibo.ReciboIdMovcajaCobro = idMovimiento;
                }
                recibo.ReciboPagado = false;
                recibo.ReciboCliente = edtnombreclt.Text;
                erpReciboCollection1.Save();
                bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Lets the user pick one of the client's banks by the client's internal id. An empty
        /// result from the selector leaves the fields unchanged.
        /// </summary>
        private void bBancos_Click(object sender, EventArgs e)
        {
            if (edtcodcliente.Text.Trim() != "")
            {
                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(edtcodcliente.Text.Trim()));
                cliente.Query.Load();
                string codigo = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.BancosCliente, Convert.ToString(cliente.ClienteId.Value), false, false, false);
                if (codigo != "")
                {
                    ErpClienteBanco banco = new ErpClienteBanco();
                    banco.LoadByPrimaryKey(int.Parse(codigo));
                    // The bank boxes are read-only for the user, so they are filled in code.
                    // Ending the edit on bindingSource1 then commits those values to the receipt.
                    albaranCliente_clibancoCodigoTextBox.Text = banco.BancoclienteCodigo;
                    albaranCliente_clibancoOficinaTextBox.Text = banco.BancoClienteOficina;
                    albaranCliente_clibancoDCTextBox.Text = banco.BancoClienteDC;
                    albaranCliente_clibancoCuentaTextBox.Text = banco.BancoClienteCuenta;
                    bindingSource1.EndEdit();
                }
            }
        }
    }
}
