/*
 * Turns one customer invoice into payment receipts, one for each installment of a payment
 * condition, and links them to the invoice. The Load handler fills condiciones, datosFactura and
 * condPagCli, and the accept handler depends on all three, so Load must run before it. On accept,
 * the pending amount is split over the condition's installments and due dates are stepped from the
 * chosen issue date. Each receipt row is then saved, the invoice's receipts are reloaded to get
 * their ids, and those ids are written as invoice–receipt links. Finally the RecibosGenerados
 * event is raised and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;
using BusinessObjects;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Clientes
{
    public class frmGenRecibos : FormBase
    {
        /// <summary>
        /// Invoice key (number, series, year) and customer code, taken from the constructor; the
        /// key locates the invoice and is copied into every receipt.
        /// </summary>
        private int m_iNumFactura = 0;
        private string m_sSerieFactura = "";
        private string m_sEjercicio = "";
        private string m_codcli = "";
        /// <summary>
        /// Customer's default payment condition id; -1 means the customer record has none, which
        /// blocks the "customer conditions" option on accept.
        /// </summary>
        private int condPagCli = -1;

        /// <summary>
        /// Condition id used for the receipts, set on accept before validation; callers can read it
        /// after the dialog closes.
        /// </summary>
        public int condPagoSel = -1;

        /// <summary>
        /// All payment conditions, bound to the combo in Load and searched by id on accept to get
        /// installment count and day offsets.
        /// </summary>
        CondPagoDS condiciones;
        /// <summary>
        /// Invoice header and lines; every read uses header row [0], so the invoice must exist.
        /// </summary>
        FacturaDS datosFactura;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCondicionPago;
        private System.Windows.Forms.BindingSource eRPCONDICIONPLAZOBindingSource;
        private System.Windows.Forms.BindingSource condPagoDSBindingSource;
        private System.Windows.Forms.DateTimePicker dtfechauser;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbfechafactura;
        private System.Windows.Forms.RadioButton rbhoy;
        private System.Windows.Forms.RadioButton rbdefuser;
        private System.Windows.Forms.Label lblcomentario;
        private System.Windows.Forms.Label lblfactura;
        private System.Windows.Forms.Label lblcliente;
        private System.Windows.Forms.Button btnnuevacondicion;
        private System.Windows.Forms.CheckBox chcondicionescliente;
        private System.Windows.Forms.BindingNavigator eRP_PEDIDO_CLIENTE_LINEASBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_PEDIDO_CLIENTE_LINEASBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ImageList imgmarcas;


        /// <summary>
        /// Only stores the keys; nothing is loaded until the Load event.
        /// </summary>
        public frmGenRecibos(int iNumFactura, string sSerieFactura, string sEjercicio,string codCli)
        {
            InitializeComponent();
            m_iNumFactura = iNumFactura;
            m_sSerieFactura = sSerieFactura;
            m_sEjercicio = sEjercicio;          
            m_codcli=codCli;
        }

        /// <summary>
        /// With an empty customer code nothing is loaded and the result is Cancel. Otherwise the
        /// combo is preselected with the company default, then overridden by the invoice's own
        /// condition if it has one.
        /// </summary>
        private void frmGenRecibos_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (m_codcli != "")
            {
                condiciones = new CondPagoDS();
                CondPagoCN.ObtenerCondicionesPago(condiciones);

                condPagoDSBindingSource.DataSource = condiciones;
                datosFactura = new FacturaDS();
                try
                {
                    // Any exception from this assignment is swallowed, so the combo keeps its
                    // previous selection.
                    cmbCondicionPago.SelectedValue = EmpresaData.FORMAPAGOCLIENTE;
                }
                catch
                {
                }
                FacturasCN.CargarFactura(datosFactura, m_iNumFactura, m_sSerieFactura, m_sEjercicio, m_codcli);
                if (!datosFactura.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_factCondPago_fkNull())
                {
                    try
                    {
                        cmbCondicionPago.SelectedValue = datosFactura.ERP_FACTURA_CLIENTE[0].albaranCliente_factCondPago_fk;
                    }

                    catch
                    {
                    }
                }


                // The label shows number, then series and year only when they are non-null; e.g.
                // number 15, series "A", null year gives "Factura: 15 A".
                string s = "Factura: " + datosFactura.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura.ToString();

                if (!datosFactura.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_serieFacturaNull())
                {
                    s = s + " " + datosFactura.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura;
                }

                if (!datosFactura.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_facturaEjercicioNull())
                {
                    s = s + " " + datosFactura.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio;
                }
                lblfactura.Text = s;

                // The customer is looked up by the code stored on the invoice, not by m_codcli.
                lblcliente.Text = ClienteCN.ClienteToString(datosFactura.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente);
                ClienteDS ds=new ClienteDS();
                ClienteCN.CargarCliente(ds,datosFactura.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente);
                if (!ds.ERP_CLIENTE[0].Iscliente_condicionPago_fkNull())
                {
                    // condPagCli stays -1 when the customer has no default condition.
                    condPagCli = ds.ERP_CLIENTE[0].cliente_condicionPago_fk;
                }
                if (!ds.ERP_CLIENTE[0].Iscliente_diapagoNull())
                    lblcomentario.Text = "(*)El cliente paga los dias " + ds.ERP_CLIENTE[0].cliente_diapago + " de cada mes";
                else
                    lblcomentario.Text = "";
            }
            else
            {
                MessageBox.Show("La factura seleccionada no tiene cliente asociado. Revisela.", "Generar Recibos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Cancel;

            }


            Cursor = Cursors.Arrow;
        }

        private void bttCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        protected virtual void onRecibosGenerados(EventArgs e)
        {
            if (RecibosGenerados != null)
            {
                RecibosGenerados(this, e);
            }
        }
        public event EventHandler RecibosGenerados;


        /// <summary>
        /// Chooses the condition from the checkbox or the combo, validates it, then builds, saves
        /// and links the receipts.
        /// </summary>
        private void bttAceptar_Click(object sender, EventArgs e)
        {
            CondPagoDS.ERP_CONDICION_PLAZORow row = null ;
            if (chcondicionescliente.Checked)
            {
                if (condPagCli == -1)
                {
                    // Unchecking re-enables the combo through chcondicionescliente_CheckedChanged,
                    // so the user can pick one.
                    mbox.msgbox("Seleccione una forma de pago, el cliente no tiene configurada ninguna por defecto", false);
                    chcondicionescliente.Checked = false;
                    return;
                }
                else
                {
                    row = condiciones.ERP_CONDICION_PLAZO.FindBycondicion_id(condPagCli);
                    condPagoSel = condPagCli;
                }
            }
            else
            {
                row = condiciones.ERP_CONDICION_PLAZO.FindBycondicion_id(Convert.ToInt32(cmbCondicionPago.SelectedValue));
                condPagoSel = Convert.ToInt32(cmbCondicionPago.SelectedValue);
            }
            // A missing row or zero installments stops here; this also keeps the division below
            // from dividing by zero.
            if (row == null || row.condicion_numeroplazos == 0)
            {
                mbox.msgbox("Debe seleccionar una forma de pago que tenga al menos un plazo para el pago", false);
            }
            else
            {
                ReciboDS recibos = new ReciboDS();
                DataSet datos = new DataSet();
                decimal totalBase = 0;
                decimal recargo = 0;
                decimal iva = 0;
                decimal importeFactura = 0;

                datos = FacturasCN.ObtenerDesgloseIvaInf(datosFactura.ERP_FACTURA_CLIENTE_LINEAS, datosFactura.ERP_FACTURA_CLIENTE[0].albaranCliente_cliaplicaRE, ref totalBase, ref iva, ref recargo);
                // The amount split is what is still pending on the invoice, not its total.
                importeFactura = ErpAlbaranClienteCollection.GetPendientePagoFactura(m_sEjercicio, m_sSerieFactura, m_iNumFactura);

                decimal importePlazo = 0;

                if (datosFactura.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_oConceptoImporteNull())
                {
                    // No tiene el campo rellenado con el importe de la base, iva y re
                    importePlazo = importeFactura / row.condicion_numeroplazos;
                }
                else
                {
                    importePlazo = importeFactura / row.condicion_numeroplazos;
                }

                // Each installment is rounded to cents; e.g. 100.00 over 3 installments gives
                // 33.33 per receipt, totalling 99.99.
                importePlazo = Math.Round(importePlazo, 2);
                // Importe por cada plazo                

                // Añade a la cabecera de los recibos
                ReciboDS.ERP_RECIBORow recibo;
                DateTime auxfecha;
                DateTime fechaEmision = DateTime.Now;
                // The invoice's paid flag is copied into every receipt; a null flag counts as
                // unpaid.
                bool facturapagada = false;
                if (!datosFactura.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_facturaPagadaNull())
                {
                    facturapagada = datosFactura.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaPagada;
                }


                // The radio buttons share groupBox1, so one branch applies. The user date keeps
                // only its date part, "today" keeps the current time, and the invoice date is used
                // as stored.
                if (rbdefuser.Checked)
                {
                    fechaEmision = dtfechauser.Value.Date;
                }
                if (rbhoy.Checked)
                {
                    fechaEmision = DateTime.Now;
                }
                if (rbfechafactura.Checked)
                {
                    fechaEmision = datosFactura.ERP_FACTURA_CLIENTE[0].albaranCliente_FechaFactura;
                }
                // The first due date is the issue date plus diasPrimerPlazo, and each later one
                // adds diasEntrePlazo; e.g. 3 installments at 30/30 fall due at issue+30, +60 and
                // +90 days.
                auxfecha = fechaEmision.AddDays(row.condicion_diasPrimerPlazo);
                FacturaReciboDS FacturaRecibos = new FacturaReciboDS();

                for (int i = 1; i <= row.condicion_numeroplazos;i++)
                {
                    recibo = recibos.ERP_RECIBO.NewERP_RECIBORow();
                    recibo.recibo_cantidad = importePlazo;
                    recibo.recibo_facturaEjercicio = m_sEjercicio;
                    recibo.recibo_facturaNumero =  m_iNumFactura;
                    recibo.recibo_facturaSerie= m_sSerieFactura;
                    // The creation field holds the chosen issue date, while the emission field
                    // holds this installment's due date.
                    recibo.recibo_fCreacion = fechaEmision;
                    recibo.recibo_femision = auxfecha;
                    recibo.recibo_fModificacion = DateTime.Now;
                    recibo.recibo_pagado = facturapagada;
                    recibo.recibo_userCrea = EmpresaData.Usuario;
                    // Business name is preferred over plain name; if both are null the customer
                    // field is left unset.
                    if (!datosFactura.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clirazonSocialNull())
                        recibo.recibo_cliente = datosFactura.ERP_FACTURA_CLIENTE[0].albaranCliente_clirazonSocial;
                    else if (!datosFactura.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clinombreNull())
                        recibo.recibo_cliente=datosFactura.ERP_FACTURA_CLIENTE[0].albaranCliente_clinombre;
                    recibo.recibo_userModifica = EmpresaData.Usuario;
                    recibo.recibo_formapago_fk = condPagoSel;

                    recibo.recibo_estado = EmpresaData.ESTADORECIBODEFECTO;

                    // Image 3 of imgmarcas (key "SinMarca.gif") is stored as bytes as the
                    // receipt's mark.
                    recibo.recibo_marca1 = Funciones.ImageToByte(imgmarcas.Images[3]);
                    EstadoReciboDS dsest = new EstadoReciboDS();

                    // The default receipt state is checked on every iteration. Returning here
                    // leaves the receipts saved in earlier iterations in place, with no invoice
                    // links written.
                    if (EmpresaData.ESTADORECIBODEFECTO > 0) EstadoRecibosCN.cargarEstado(dsest, EmpresaData.ESTADORECIBODEFECTO);
                    else
                    {
                        MessageBox.Show("Atención, no existen estados de recibos o la empresa actual no tiene configurado un estado de recibo por defecto. Agrege nuevos estados de recibos en el menú Tablas Auxiliares y seleccione el estado de recibo por defecto para la empresa actual. El proceso de generar recibos no puede continuar");
                        return;
                    }
                    if (dsest.ERP_ESTADO_RECIBO.Count > 0) recibo.recibo_estado_nombre = dsest.ERP_ESTADO_RECIBO[0].estado_nombre;
                    else
                    {
                        MessageBox.Show("Atención, no existen estados de recibos. Agrege nuevos estados de recibos en el menú Tablas Auxiliares y seleccione el estado de recibo por defecto para la empresa actual. El proceso de generar recibos no puede continuar");
                        return;
                    }
                    recibos.ERP_RECIBO.AddERP_RECIBORow(recibo);
                    // The recibos table keeps growing across iterations, and each call receives
                    // the whole table, earlier rows included.
                    ReciboCN.ActualizarDatos(recibos,datosFactura.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente);
                    auxfecha = auxfecha.AddDays(row.condicion_diasEntrePlazo);
                }

                

                ReciboDS recs;
                recs = new ReciboDS();
                // All receipts stored for this invoice are reloaded to obtain their ids; any
                // receipts it already had also get link rows below.
                ReciboCN.CargarRecibosFactura(recs, m_iNumFactura, m_sSerieFactura, m_sEjercicio);

                foreach (ReciboDS.ERP_RECIBORow row1 in recs.ERP_RECIBO)
                {

                    FacturaReciboDS.ERP_FACTURA_RECIBORow facRec;
                    facRec = FacturaRecibos.ERP_FACTURA_RECIBO.NewERP_FACTURA_RECIBORow();
                    // The invoice reference is "number/series/year"; e.g. 15, "A", "E1" gives
                    // "15/A/E1".
                    facRec.ERP_facturaRecibo_factura = m_iNumFactura.ToString() + "/" + m_sSerieFactura + "/" + m_sEjercicio;
                    facRec.ERP_facturaRecibo_observaciones = "NADA";
                    facRec.ERP_facturaRecibo_recibo = row1.recibo_id;
                    FacturaRecibos.ERP_FACTURA_RECIBO.AddERP_FACTURA_RECIBORow(facRec);
                }


                FacturaReciboCN.ActualizarDatos(FacturaRecibos);

                MessageBox.Show("Recibos generados correctamente");
                // The event is raised before the dialog result is set and the form closes.
                onRecibosGenerados(e);
                DialogResult = DialogResult.OK;
                Close();
            }



           
        }

        private void frmGenRecibos_Load_1(object sender, EventArgs e)
        {

        }

        private void chcondicionescliente_CheckedChanged(object sender, EventArgs e)
        {
            // The combo is disabled while the customer's own condition is chosen, since
            // bttAceptar_Click ignores it then.
            cmbCondicionPago.Enabled = !chcondicionescliente.Checked;
        }

        /// <summary>
        /// Escape closes the form, and the KeyData.tguarda key without Ctrl runs the accept logic.
        /// Up passes -1 to mcontrol, while Down and Enter both pass 1.
        /// </summary>
        private void frmGenRecibos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bttAceptar_Click(sender, new EventArgs());
            }

            if (e.KeyCode == Keys.Up)
            {
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Down)
            {
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Enter)
            {
                mcontrol(1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo binds through eRPCONDICIONPLAZOBindingSource (member ERP_CONDICION_PLAZO) over
        /// condPagoDSBindingSource, so assigning condiciones in Load fills it, showing
        /// condicion_nombre with condicion_id as the value. "Hoy" starts checked, the save button
        /// runs bttAceptar_Click and bSalir closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenRecibos));
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCondicionPago = new System.Windows.Forms.ComboBox();
            this.eRPCONDICIONPLAZOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.condPagoDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dtfechauser = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbfechafactura = new System.Windows.Forms.RadioButton();
            this.rbhoy = new System.Windows.Forms.RadioButton();
            this.rbdefuser = new System.Windows.Forms.RadioButton();
            this.lblcomentario = new System.Windows.Forms.Label();
            this.lblfactura = new System.Windows.Forms.Label();
            this.lblcliente = new System.Windows.Forms.Label();
            this.btnnuevacondicion = new System.Windows.Forms.Button();
            this.chcondicionescliente = new System.Windows.Forms.CheckBox();
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.imgmarcas = new System.Windows.Forms.ImageList(this.components);
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRPCONDICIONPLAZOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.condPagoDSBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator)).BeginInit();
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator);
            this.gradientPanel1.Controls.Add(this.lblcomentario);
            this.gradientPanel1.Controls.Add(this.chcondicionescliente);
            this.gradientPanel1.Controls.Add(this.cmbCondicionPago);
            this.gradientPanel1.Controls.Add(this.lblfactura);
            this.gradientPanel1.Controls.Add(this.lblcliente);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.btnnuevacondicion);
            this.gradientPanel1.Size = new System.Drawing.Size(299, 381);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.btnnuevacondicion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblcliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblfactura, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbCondicionPago, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chcondicionescliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblcomentario, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(299, 33);
            this.lblTitulo.Text = "Generar recibos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(299, 381);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(198, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Confirme la forma de pago de la factura";
            // 
            // cmbCondicionPago
            // 
            this.cmbCondicionPago.DataSource = this.eRPCONDICIONPLAZOBindingSource;
            this.cmbCondicionPago.DisplayMember = "condicion_nombre";
            this.cmbCondicionPago.FormattingEnabled = true;
            this.cmbCondicionPago.Location = new System.Drawing.Point(16, 118);
            this.cmbCondicionPago.Name = "cmbCondicionPago";
            this.cmbCondicionPago.Size = new System.Drawing.Size(231, 21);
            this.cmbCondicionPago.TabIndex = 1;
            this.cmbCondicionPago.ValueMember = "condicion_id";
            // 
            // eRPCONDICIONPLAZOBindingSource
            // 
            this.eRPCONDICIONPLAZOBindingSource.DataMember = "ERP_CONDICION_PLAZO";
            this.eRPCONDICIONPLAZOBindingSource.DataSource = this.condPagoDSBindingSource;
            // 
            // condPagoDSBindingSource
            // 
            this.condPagoDSBindingSource.DataSource = typeof(TiendaDatos.CondPagoDS);
            this.condPagoDSBindingSource.Position = 0;
            // 
            // dtfechauser
            // 
            this.dtfechauser.Location = new System.Drawing.Point(37, 19);
            this.dtfechauser.Name = "dtfechauser";
            this.dtfechauser.Size = new System.Drawing.Size(226, 21);
            this.dtfechauser.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbfechafactura);
            this.groupBox1.Controls.Add(this.rbhoy);
            this.groupBox1.Controls.Add(this.rbdefuser);
            this.groupBox1.Controls.Add(this.dtfechauser);
            this.groupBox1.Location = new System.Drawing.Point(16, 168);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(269, 100);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Con fecha de emisión...";
            // 
            // rbfechafactura
            // 
            this.rbfechafactura.AutoSize = true;
            this.rbfechafactura.Location = new System.Drawing.Point(17, 68);
            this.rbfechafactura.Name = "rbfechafactura";
            this.rbfechafactura.Size = new System.Drawing.Size(106, 17);
            this.rbfechafactura.TabIndex = 8;
            this.rbfechafactura.Text = "Fecha de factura";
            this.rbfechafactura.UseVisualStyleBackColor = true;
            // 
            // rbhoy
            // 
            this.rbhoy.AutoSize = true;
            this.rbhoy.Checked = true;
            this.rbhoy.Location = new System.Drawing.Point(17, 45);
            this.rbhoy.Name = "rbhoy";
            this.rbhoy.Size = new System.Drawing.Size(44, 17);
            this.rbhoy.TabIndex = 7;
            this.rbhoy.TabStop = true;
            this.rbhoy.Text = "Hoy";
            this.rbhoy.UseVisualStyleBackColor = true;
            // 
            // rbdefuser
            // 
            this.rbdefuser.AutoSize = true;
            this.rbdefuser.Location = new System.Drawing.Point(17, 23);
            this.rbdefuser.Name = "rbdefuser";
            this.rbdefuser.Size = new System.Drawing.Size(14, 13);
            this.rbdefuser.TabIndex = 6;
            this.rbdefuser.UseVisualStyleBackColor = true;
            // 
            // lblcomentario
            // 
            this.lblcomentario.AutoSize = true;
            this.lblcomentario.Location = new System.Drawing.Point(16, 280);
            this.lblcomentario.Name = "lblcomentario";
            this.lblcomentario.Size = new System.Drawing.Size(172, 13);
            this.lblcomentario.TabIndex = 7;
            this.lblcomentario.Text = "El cliente paga los dia de cada mes";
            // 
            // lblfactura
            // 
            this.lblfactura.AutoSize = true;
            this.lblfactura.Location = new System.Drawing.Point(12, 51);
            this.lblfactura.Name = "lblfactura";
            this.lblfactura.Size = new System.Drawing.Size(35, 13);
            this.lblfactura.TabIndex = 8;
            this.lblfactura.Text = "label2";
            // 
            // lblcliente
            // 
            this.lblcliente.AutoSize = true;
            this.lblcliente.Location = new System.Drawing.Point(12, 78);
            this.lblcliente.Name = "lblcliente";
            this.lblcliente.Size = new System.Drawing.Size(35, 13);
            this.lblcliente.TabIndex = 9;
            this.lblcliente.Text = "label2";
            // 
            // btnnuevacondicion
            // 
            this.btnnuevacondicion.Location = new System.Drawing.Point(253, 116);
            this.btnnuevacondicion.Name = "btnnuevacondicion";
            this.btnnuevacondicion.Size = new System.Drawing.Size(32, 23);
            this.btnnuevacondicion.TabIndex = 10;
            this.btnnuevacondicion.Text = "...";
            this.btnnuevacondicion.UseVisualStyleBackColor = true;
            // 
            // chcondicionescliente
            // 
            this.chcondicionescliente.AutoSize = true;
            this.chcondicionescliente.Location = new System.Drawing.Point(16, 145);
            this.chcondicionescliente.Name = "chcondicionescliente";
            this.chcondicionescliente.Size = new System.Drawing.Size(176, 17);
            this.chcondicionescliente.TabIndex = 11;
            this.chcondicionescliente.Text = "Condiciones de pago del cliente";
            this.chcondicionescliente.UseVisualStyleBackColor = true;
            this.chcondicionescliente.CheckedChanged += new System.EventHandler(this.chcondicionescliente_CheckedChanged);
            // 
            // eRP_PEDIDO_CLIENTE_LINEASBindingNavigator
            // 
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.AddNewItem = null;
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.CountItem = null;
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.DeleteItem = null;
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.Location = new System.Drawing.Point(0, 342);
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.MoveFirstItem = null;
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.MoveLastItem = null;
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.MoveNextItem = null;
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.MovePreviousItem = null;
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.Name = "eRP_PEDIDO_CLIENTE_LINEASBindingNavigator";
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.PositionItem = null;
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.Size = new System.Drawing.Size(299, 39);
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.TabIndex = 12;
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_PEDIDO_CLIENTE_LINEASBindingNavigatorSaveItem
            // 
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigatorSaveItem.Image = galriVik.Properties.Resources.emblem_system;
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigatorSaveItem.Name = "eRP_PEDIDO_CLIENTE_LINEASBindingNavigatorSaveItem";
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigatorSaveItem.Size = new System.Drawing.Size(99, 36);
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigatorSaveItem.Text = "F3 Aceptar";
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigatorSaveItem.Click += new System.EventHandler(this.bttAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = galriVik.Properties.Resources.system_log_out;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(72, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // imgmarcas
            // 
            this.imgmarcas.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgmarcas.ImageStream")));
            this.imgmarcas.TransparentColor = System.Drawing.Color.Transparent;
            this.imgmarcas.Images.SetKeyName(0, "amarillo.gif");
            this.imgmarcas.Images.SetKeyName(1, "azul.gif");
            this.imgmarcas.Images.SetKeyName(2, "rojo.gif");
            this.imgmarcas.Images.SetKeyName(3, "SinMarca.gif");
            this.imgmarcas.Images.SetKeyName(4, "verde.gif");
            // 
            // frmGenRecibos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(299, 381);
            this.Name = "frmGenRecibos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Titulo = "Generar recibos";
            this.Load += new System.EventHandler(this.frmGenRecibos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmGenRecibos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRPCONDICIONPLAZOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.condPagoDSBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator)).EndInit();
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.ResumeLayout(false);
            this.eRP_PEDIDO_CLIENTE_LINEASBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
