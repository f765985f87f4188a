/*
 * Builds and pre-fills a form for recording one cash-box movement: a collection from a customer, a
 * payment to a supplier, or a treasury entry (bank, cash box or employee). The constructors only
 * store the cashier, cash box and mode flags. The real setup happens in frmGenMovimiento_Load,
 * which adds a blank row to the bound movement dataset and stamps it with the open cash-box
 * session and the current time. Load then picks which panel is visible and, when a document or
 * payroll id was passed, loads that record to fill customer, supplier or amount fields.
 * soloNumeros filters key presses in amount boxes, and Pantalla_cambio can show the change due in
 * a separate dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using BusinessObjects;


namespace galriVik.TPV
{
    public partial class frmGenMovimiento : ControlFormulario.FormBase
    {
        /// <summary>
        /// Cashier code; it is written into the new movement row and used with m_iCodCaja to find
        /// the open cash-box session.
        /// </summary>
        private string m_sCodCajero;
        private int m_iCodCaja;
        /// <summary>
        /// Read once, when the form is built; soloNumeros uses it to decide whether a typed '.' is
        /// turned into a ','.
        /// </summary>
        private bool trinfinity = ControlFormulario.KeyData.Trinfinity;

        /// <summary>
        /// Id of the document being settled; -1 means none, so Load loads no document and focuses
        /// the observation box.
        /// </summary>
        private int id_doc = -1;
        /// <summary>
        /// Collection when true, payment when false; Load reads it only when tesoreria is false.
        /// </summary>
        private bool cobro = false;
        /// <summary>
        /// Initial observation text copied into the new row; empty unless a constructor received
        /// one.
        /// </summary>
        private string _Obs = "";
        /// <summary>
        /// Amount format string, rebuilt in Load from the company decimals, e.g. DECIMALES 3 gives
        /// "{0:N3}".
        /// </summary>
        private string strDec = "{0:N2}";
        /// <summary>
        /// Treasury mode: the row gets movement type 5 and the treasury panel replaces the
        /// collection and payment panels.
        /// </summary>
        private bool tesoreria = false;
        /// <summary>
        /// Payroll id; when it is not -1 in treasury mode, Load presets an employee payment for the
        /// outstanding net pay.
        /// </summary>
        private int id_nomina = -1;

        /// <summary>
        /// Employee advance in treasury mode; Load honours it only when id_nomina is -1.
        /// </summary>
        private bool anticipo = false;
        /// <summary>
        /// Bank layout: shows the bank combo, hides the cash box option and forces an outgoing
        /// movement.
        /// </summary>
        private bool tesoreria_banco = false;
        /// <summary>
        /// Public, so callers can set it before showing the form.
        /// </summary>
        public string rectificacion = "";

        /// <summary>
        /// Company cash limit read in Load; it stays zero when the stored value is not a decimal.
        /// </summary>
        private decimal importe_efectivo = new decimal();
        private decimal importe_cobrado_doc = new decimal();

        /// <summary>
        /// Set by the caller before the form is first shown; any value other than -1 locks the
        /// customer and document fields in Load.
        /// </summary>
        public int registra_pre_alquiler = -1;
        public int registra_alb_alquiler = -1;
        /// <summary>
        /// Kind of document id_doc points to: 6 client, 4 customer order, 3 presupuesto, 0 albarán.
        /// Any other value, including the default -1, is loaded as an issued invoice.
        /// </summary>
        private int tipo = -1;

        private List<string> lista_claves = new List<string>();
        private TiendaDatos.MovCajaDS movCajaDS;
        private System.Windows.Forms.BindingSource eRP_MOVIMIENTO_CAJABindingSource;
        private System.Windows.Forms.BindingNavigator eRP_MOVIMIENTO_CAJABindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton eRP_MOVIMIENTO_CAJABindingNavigatorSaveItem;
        private System.Windows.Forms.TextBox movCaja_observacionTextBox;
        private System.Windows.Forms.ComboBox movCaja_fpago_fkComboBox;
        private System.Windows.Forms.TextBox movCaja_cantidadTextBox;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbpago;
        private System.Windows.Forms.RadioButton rbcobro;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bttBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bttCancel;
        private System.Windows.Forms.TextBox tCliente;
        private System.Windows.Forms.MaskedTextBox tCodCliente;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox tDoc;
        private System.Windows.Forms.MaskedTextBox tPendiente;
        private System.Windows.Forms.MaskedTextBox tImporte;
        private System.Windows.Forms.MaskedTextBox tResto;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panCobro;
        private System.Windows.Forms.MaskedTextBox tIDDoc;
        private System.Windows.Forms.RadioButton rbPres;
        private System.Windows.Forms.RadioButton rbAlb;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private System.Windows.Forms.CheckBox chkgeneralinea;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private CheckBox chkcontab;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private Panel panPago;
        private MaskedTextBox TidDocProv;
        private MaskedTextBox tRestoProv;
        private Label label9;
        private MaskedTextBox tPendienteProv;
        private MaskedTextBox tImporteProv;
        private Label label10;
        private Label label11;
        private MaskedTextBox tDocProv;
        private TextBox tproveedor;
        private MaskedTextBox tcodprov;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private DateTimePicker dateTimePicker1;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal9;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal10;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal11;
        private RadioButton rbfactura;
        private CheckBox chkdevolucion;
        private Label label14;
        private DevExpress.XtraEditors.ComboBoxEdit cmbclavesCobro;
        private DevExpress.XtraEditors.ComboBoxEdit cmbclavespagos;
        private Label label15;
        private MaskedTextBox txtconcepto;
        private Panel panTesoreria;
        private Label label17;
        private TextBox edtcantTesoreria;
        private RadioButton radioBanco;
        private RadioButton radioCaja;
        private RadioButton radioEmpleado;
        private TextBox edtdescActor;
        private Label labeltesoreria;
        private Label labelMovTesoreria;
        private TextBox edtcaja;
        private Label label19;
        private Label labeloperacion;
        private Label labeldestino;
        private Panel panel3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxclavetesoreria;
        private Label label20;
        private CheckBox checkBoxAnticipo;
        private DevExpress.XtraEditors.TextEdit edtActorCod;
        private ComboBox cmbbanco;
        private List<int> ids_bancos = new List<int>();
        private RadioButton rbCuadre;
        /// <summary>
        /// Payment condition taken from the loaded document or client; -1 when nothing is loaded or
        /// the stored value is not numeric.
        /// </summary>
        private int forma_pago_cobro = -1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Collection or payment for an optional document. tipo stays -1, so a given id_doc is
        /// loaded as an issued invoice.
        /// </summary>
        public frmGenMovimiento(string sCodCajero, int iCodCaja, bool cob, int _id_doc=-1)
        {
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
            this.m_sCodCajero = sCodCajero;
            this.m_iCodCaja = iCodCaja;
            cobro = cob;
            this.id_doc = _id_doc;
        }

        /// <summary>
        /// A five-argument call binds here and not to the next constructor, because C# prefers the
        /// overload that needs no defaulted parameter; tipo therefore stays -1.
        /// </summary>
        public frmGenMovimiento(string sCodCajero, int iCodCaja, bool cob, string sObs, int _id_doc = -1)
        {
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
            this.m_sCodCajero = sCodCajero;
            this.m_iCodCaja = iCodCaja;
            cobro = cob;
            this._Obs = sObs;
            this.id_doc = _id_doc;
        }

        /// <summary>
        /// The only constructor that sets tipo, letting the caller say which kind of document
        /// id_doc is; pass 0 for an albarán.
        /// </summary>
        public frmGenMovimiento(string sCodCajero, int iCodCaja, bool cob, string sObs, int _id_doc,int _tipo=0)
        {
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
            this.m_sCodCajero = sCodCajero;
            this.m_iCodCaja = iCodCaja;
            cobro = cob;
            this._Obs = sObs;
            this.id_doc = _id_doc;
            tipo = _tipo;
        }

        /// <summary>
        /// Treasury constructor. cobro keeps its false default, which Load never reads in treasury
        /// mode. banco selects the bank layout; _id_nomina or _anticipo preset an employee payment.
        /// </summary>
        public frmGenMovimiento(string sCodCajero, int iCodCaja, bool cob, bool _tesoreria, bool banco, int _id_nomina=-1, bool _anticipo = false)
        {
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
            this.m_sCodCajero = sCodCajero;
            this.m_iCodCaja = iCodCaja;
            tesoreria = _tesoreria;
            this.id_nomina = _id_nomina;
            this.anticipo = _anticipo;
            tesoreria_banco = banco;
        }

        /// <summary>
        /// Leaves the cashier null, the cash box 0 and every mode flag at its default, so Load
        /// builds a payment screen with no document.
        /// </summary>
        public frmGenMovimiento()
        {
            InitializeComponent();

        }


        /// <summary>
        /// KeyPress filter that keeps a single comma as the decimal separator. Because it casts
        /// sender to TextBox, it must only be attached to TextBox controls.
        /// </summary>
        public void soloNumeros(object sender, KeyPressEventArgs e)
        {
            // A second separator is swallowed once a comma is present, e.g. typing '.' or ','
            // after "12,5" does nothing.
            if ((e.KeyChar == '.' || e.KeyChar == ',') && ((TextBox)sender).Text.Contains(","))
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '.')
            {
                // SendKeys raises a fresh ',' key press that re-enters this handler and passes,
                // because the text has no comma yet: "12" then '.' gives "12,". With trinfinity
                // the dot is simply dropped.
                if (!trinfinity) SendKeys.Send(",");
                e.Handled = true;
            }
        }

        private void frmGenMovimiento_Load(object sender, EventArgs e)
        {
            // A null or non-decimal result leaves importe_efectivo at zero; the try block only
            // guards the cast.
            object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" +EmpresaData.Empresa.ToString());
            try
            {
                if (obj is decimal) importe_efectivo = (decimal)obj;

            }
            catch { }
            strDec = "{0:N" + EmpresaData.DECIMALES.ToString() + "}";
            CMBHelper.CargarFormasPago(this.movCaja_fpago_fkComboBox);
            carga_claves_cuenta_Cobro();

            // The open detail record of this cash box; its id ties the new movement to the session
            // in progress.
            CajaDS.ERP_CAJA_DETTellaTow cDetalle = CajaCN.ObtenerDetalleCajaActual(m_sCodCajero, m_iCodCaja);
            // Bank mode swaps the cash box text for a bank combo and allows only outgoing
            // movements or a cuadre, so collection and employee options are disabled.
            if (tesoreria_banco)
            {
                edtcaja.Visible = false;
                this.cmbbanco.Visible = true;
                this.label19.Text = "Banco :";
                this.radioCaja.Visible = false;
                carga_Bancos();
                radioEmpleado.Enabled = false;
                rbCuadre.Visible = true;
                rbcobro.Enabled = false;
                this.rbpago.Checked = true;
            }

            ErpCaja caja = new ErpCaja();
            caja.LoadByPrimaryKey(m_iCodCaja);
            edtcaja.Text = caja.CajaDescripcion;

            //Ahora añadir un nuevo movimiento de caja en blanco
            DataRowView drv = (DataRowView)eRP_MOVIMIENTO_CAJABindingSource.AddNew();
            // AddNew returns a DataRowView over a pending row; its Row is the typed row, which
            // stays in edit until EndEdit below.
            MovCajaDS.ERP_MOVIMIENTO_CAJARow mCajaRow = (MovCajaDS.ERP_MOVIMIENTO_CAJARow)drv.Row;
            mCajaRow.movCaja_caja_fk = m_iCodCaja;
            mCajaRow.movCaja_CodCajero = m_sCodCajero;
            mCajaRow.movCaja_arqueo = false;
            mCajaRow.movCaja_detalleCaja_fk = cDetalle.detalleCaja_id;
            //Las fechas y horas serán las del momento actual
            mCajaRow.movCaja_ejercicio = DateTime.Now.Year.ToString();
            mCajaRow.movCaja_fCreacion = DateTime.Now;
            // Date and time strings come from the same fCreacion value, so all three fields agree;
            // their format follows the current culture.
            mCajaRow.movCaja_Fecha = mCajaRow.movCaja_fCreacion.ToShortDateString();
            mCajaRow.movCaja_hora = mCajaRow.movCaja_fCreacion.ToShortTimeString();
            // Type 5 marks treasury movements and 4 marks every other movement.
            if (tesoreria)
                mCajaRow.movCaja_tipo = 5;
            else
                mCajaRow.movCaja_tipo = 4;
            mCajaRow.movCaja_Doc = "";
            mCajaRow.movCaja_TipoDoc = 1;
            mCajaRow.movCaja_observacion = _Obs;

            WindowState = FormWindowState.Normal;
            // Cash is the default payment method in every mode.
            movCaja_fpago_fkComboBox.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
            // Only one of the three panels stays enabled and visible: collection, payment or
            // treasury.
            if (!tesoreria)
            {
                if (cobro)
                {
                    this.labeloperacion.Text = "Cobro";
                    rbcobro.Checked = true;
                    panCobro.Enabled = true;
                    panCobro.Visible = true;
                    panPago.Visible = false;
                    panPago.Enabled = false;
                    panTesoreria.Enabled = false;
                    panTesoreria.Visible = false;
                    rbAlb.Checked = true;
                    if (id_doc != -1)
                    {
                        // Only tipo 0 reaches the albarán branch; -1 from the first two
                        // constructors falls through to the issued-invoice branch.
                        if (tipo != 0)
                        {
                            if (tipo == 6)
                            {
                                ErpCliente cli = new ErpCliente();
                                cli.LoadByPrimaryKey(id_doc);
                                this.tCodCliente.Text = cli.ClienteCodigo;
                                this.tCliente.Text = ClienteCN.ClienteToString(tCodCliente.Text);
                                this.movCaja_cantidadTextBox.Focus();
                                // GetValueOrDefault turns a missing client condition into 0, not
                                // -1.
                                forma_pago_cobro = cli.ClienteCondicionPagoFk.GetValueOrDefault();
                            }
                            else if (tipo == 4)
                            {
                                ErpPedidoCliente pre = new ErpPedidoCliente();
                                if (pre.LoadByPrimaryKey(id_doc))
                                {
                                    this.tCodCliente.Text = pre.PedidoClienteCodCliente;
                                    this.tCliente.Text = ClienteCN.ClienteToString(tCodCliente.Text);
                                    this.movCaja_cantidadTextBox.Focus();

                                    // A customer order fixes the customer, so the customer and
                                    // document-kind controls are locked.
                                    tCodCliente.Enabled = false;
                                    tDoc.Enabled = false;
                                    rbAlb.Enabled = false;
                                    rbfactura.Enabled = false;
                                    rbPres.Enabled = false;
                                    forma_pago_cobro = pre.PedidoClienteClicondicionPagoFk.GetValueOrDefault();

                                }
                            }
                            else if (tipo == 3)
                            {
                                ErpPresupuesto pre = new ErpPresupuesto();
                                if (pre.LoadByPrimaryKey(id_doc))
                                {
                                    this.tCodCliente.Text = pre.PresupuestoCodCliente;
                                    this.tCliente.Text = ClienteCN.ClienteToString(tCodCliente.Text);
                                    this.rbPres.Checked = true;
                                    // The document number is rebuilt as serie\num\ejercicio, e.g.
                                    // serie A and number 15 give "A\15\" followed by the exercise.
                                    this.tDoc.Text = pre.PresupuestoSerie + "\\" + pre.PresupuestoNum.ToString()+
                                        "\\" + pre.PresupuestoEjercicio.ToString();
                                    refresca_datos_presupuesto();
                                    try
                                    {
                                        // A non-numeric condition makes int.Parse throw, and the
                                        // catch leaves forma_pago_cobro at -1.
                                        forma_pago_cobro = int.Parse(pre.PresupuestoClicondicionPagoFk);
                                    }
                                    catch {}
                                }
                            }
                            else
                            {
                                ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
                                if (fac.LoadByPrimaryKey(id_doc))
                                {
                                    this.tCodCliente.Text = fac.CodCliente.GetValueOrDefault().ToString();
                                    this.tCliente.Text = ClienteCN.ClienteToString(tCodCliente.Text);
                                    this.rbfactura.Checked = true;
                                    this.tDoc.Text = fac.SerieFactura + "\\" + fac.NumeroFactura.ToString() + 
                                        "\\" + fac.EjercicioFactura.ToString();
                                    refresca_datos_factura();
                                    try
                                    {
                                        forma_pago_cobro = int.Parse(fac.FormaPagoFk);
                                    }
                                    catch { }
                                }
                            }
                        }
                        else
                        {
                            ErpAlbaranCliente alb = new ErpAlbaranCliente();
                            if (alb.LoadByPrimaryKey(id_doc))
                            {
                                this.tCodCliente.Text = alb.AlbaranClienteCodCliente;
                                this.tCliente.Text = ClienteCN.ClienteToString(tCodCliente.Text);
                                this.rbAlb.Checked = true;
                                // A null albarán number shows as 0 through GetValueOrDefault.
                                this.tDoc.Text = alb.AlbaranClienteSerie + "\\" + alb.AlbaranClienteNum.GetValueOrDefault().ToString() + "\\" + alb.AlbaranClienteEjercicio;
                                refresca_datos_albaran();
                                try
                                {
                                    forma_pago_cobro = int.Parse(alb.AlbaranClienteClicondicionPagoFk);
                                }
                                catch { }
                            }
                        }
                    }
                    else
                        movCaja_observacionTextBox.Focus();


                }
                else
                {
                    // In payment mode, only a supplier invoice can be preloaded from id_doc.
                    rbpago.Checked = true;
                    this.labeloperacion.Text = "Pago";
                    panCobro.Enabled = false;
                    panCobro.Visible = false;
                    panTesoreria.Enabled = false;
                    panTesoreria.Visible = false;
                    panPago.Visible = true;
                    panPago.Enabled = true;
                    if (id_doc != -1)
                    {
                        ErpFacturasProveedor fac = new ErpFacturasProveedor();
                        if (fac.LoadByPrimaryKey(id_doc))
                        {
                            this.tcodprov.Text = fac.Proveedor;
                            this.tproveedor.Text = ProveedorCN.ProveedorToString(tcodprov.Text);
                            // Supplier invoices are identified as centro\registro\ejercicio.
                            this.tDocProv.Text = fac.Centro + "\\" + fac.Registro.ToString() +"\\" + fac.Ejercicio.ToString();
                            refresca_datos_factura_prov();
                        }
                    }

                }
            }
            else
            {
                // Treasury reuses the collection and payment radio buttons as incoming and
                // outgoing movements.
                rbcobro.Text = "Entrada";
                rbpago.Text = "Salida";
                labeloperacion.Text = "Movimiento de Tesorería";
                labelMovTesoreria.Visible = true;
                labeltesoreria.Text = "Banco:";
                labeldestino.Text = "Destinado a:";
                this.rbpago.Checked = true;
                panCobro.Enabled = false;
                panCobro.Visible = false;
                panPago.Visible = false;
                panPago.Enabled = false;
                panTesoreria.Enabled = true;
                panTesoreria.Visible = true;
                chkgeneralinea.Visible = false;
                // The amount is typed in edtcantTesoreria here, so the main amount box is dropped
                // from the tab order.
                this.movCaja_cantidadTextBox.TabStop = false;
                // A payroll payment fixes direction, actor kind and employee; bank, cash box and
                // incoming options are disabled.
                if (id_nomina != -1)
                {
                    rbpago.Checked = true;
                    ErpNomina pago = new ErpNomina();
                    pago.LoadByPrimaryKey(id_nomina);
                    radioEmpleado.Checked = true;

                    ErpObrMaestroEmpleados tra = new ErpObrMaestroEmpleados();
                    tra.LoadByPrimaryKey(pago.EmpleadoNominaFk.GetValueOrDefault());
                    // The observation is written straight into the row before EndEdit, replacing
                    // the constructor's _Obs.
                    mCajaRow.movCaja_observacion = "Pago Nómina " + tra.Nombre;
                    edtActorCod.Text = tra.Codigo.GetValueOrDefault().ToString();
                    // Setting Text in code does not raise Validating, so the handler is called
                    // directly to process the employee code.
                    edtActorCod_Validating(sender, new System.ComponentModel.CancelEventArgs());
                    // Outstanding amount = net pay + advances - amount already paid, e.g. 1200 +
                    // 100 - 300 gives "1,000.00" or "1.000,00", depending on culture.
                    edtcantTesoreria.Text = ((pago.LiquidoAPagar.GetValueOrDefault() + pago.Anticipos.GetValueOrDefault() - NominaCN.Obtener_importe_pagado(id_nomina)).ToString("n2"));
                    edtcantTesoreria.Focus();
                    radioBanco.Enabled = false;
                    radioCaja.Enabled = false;
                    rbcobro.Enabled = false;
                }
                else if (anticipo)
                {
                    rbpago.Checked = true;
                    radioEmpleado.Checked = true;
                    mCajaRow.movCaja_observacion = "Anticipo";
                    checkBoxAnticipo.Checked = true;
                    checkBoxAnticipo.Enabled = false;
                    radioBanco.Enabled = false;
                    radioCaja.Enabled = false;
                    rbcobro.Enabled = false;
                }

            }
            // Commits the pending new row to the dataset table, so later saves see the values
            // filled above.
            eRP_MOVIMIENTO_CAJABindingSource.EndEdit();
            if (!tesoreria)
            {

                // The refund option is shown only for collections.
                chkdevolucion.Visible = rbcobro.Checked;
            }
            // Rental registrations keep the document set by the caller, so only the amount can be
            // edited.
            if (registra_pre_alquiler != -1 || registra_alb_alquiler != -1)
            {
                movCaja_cantidadTextBox.Focus();
                tCodCliente.Enabled = false;
                tDoc.Enabled = false;
                rbAlb.Enabled = false;
                rbfactura.Enabled = false;
                rbPres.Enabled = false;
            }
        }


        /// <summary>
        /// Shows the change due when the company enables it; venta, entregado and imp_cambio are
        /// passed unchanged to frmCambio.
        /// </summary>
        private void Pantalla_cambio(decimal venta, decimal entregado, decimal imp_cambio)
        {
            bool muestra = false;
            //mostrar si quiere personalizar la pantalla
            object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_muestra_cambio", "empresa_id=" + EmpresaData.Empresa.ToString());
            if (obj is bool) muestra = (bool)obj;
            // The non-short-circuit & evaluates both sides; the dialog needs a non-zero change and
            // the company flag, e.g. a change of 0 never opens it.
            if (imp_cambio != 0 & muestra)
            {
                //Mostrar Cambio


                frmCambio frm = new frmCambio(venta, entregado, imp_cambio);
                frm.label = "Importe a Cobrar";
                frm.ShowDialog();
                // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
                // disposed here.
                frm.Dispose();
                frm = null;

            }
        }


    }
}
