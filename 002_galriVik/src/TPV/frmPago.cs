/*
 * Records one or more till payments against a customer delivery note, keeps track of what is still
 * owed and the change due, and then saves the payment or prints a ticket, delivery note or
 * invoice. The full constructor looks up the customer name, builds the grid columns and fetches
 * the current till detail; Load then fills the payment methods and amounts, reading earlier
 * movements when the note is already stored. Each "+" adds one row to `mov` and one link row to
 * `_albaran`, and raises the Cambio and Entrega totals. Accept passes both datasets to
 * MovimientoCajaCN.ProcesarEntregaTicket, but only once the pending amount is zero. The pending
 * amount lives as currency text in txtPendiente and is parsed again at every step, so formatting
 * and parsing must use the same culture.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaComun;
using TiendaNegocio;
using galriVik.Informes;
using ControlFormulario;
using galriVik.Genericas;

namespace galriVik.TPV
{
    public partial class frmPago : FormBase
    {
        /// <summary>
        /// The note being paid. Only row 0 of ERP_ALBARAN_CLIENTE is read, and this form changes
        /// its movement link rows and its pending amount in place.
        /// </summary>
        AlbaranClienteDS _albaran;
        /// <summary>
        /// Holds the movements added in this session plus any loaded in Load. It is the grid's data
        /// source and is passed with _albaran to every save routine.
        /// </summary>
        MovCajaDS mov;
        /// <summary>
        /// Till id written to each new movement as movCaja_caja_fk.
        /// </summary>
        int m_iCajaId;
        /// <summary>
        /// Current till detail for the note's cashier and this till. Its detalleCaja_id becomes
        /// movCaja_detalleCaja_fk on every movement created here.
        /// </summary>
        CajaDS.ERP_CAJA_DETTellaTow _contabilidadCaja;
        /// <summary>
        /// Running sums over the movements added in this session: change returned and amount handed
        /// over. Both start at zero, and the ticket and invoice printers receive them through
        /// Cambio and Entrega.
        /// </summary>
        decimal m_dbCambio = 0, m_dbEntrega = 0;
        /// <summary>
        /// Chooses the payment path. devolucion makes amounts negative with type 3; liquidacion
        /// clears existing link rows in the constructor and forces type 2.
        /// </summary>
        Enumerados.AccionPostPago _accion;
        /// <summary>
        /// Code of the cash customer. When tCodCliente equals it, delivery-note and invoice
        /// printing are switched off or skipped, and a ticket needs nothing pending.
        /// </summary>
        public string sCodContado;
        /// <summary>
        /// Read once at construction and used only by tCodCliente_Enter to decide whether the caret
        /// is moved.
        /// </summary>
        bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        /// <summary>
        /// Set when accept is triggered from the keyboard. From then on, a movement that clears the
        /// pending amount also calls accept at once.
        /// </summary>
        bool bRapido = false;

        /// <summary>
        /// Total change over all movements added in this session; a refund movement can add to it.
        /// </summary>
        public decimal Cambio
        {
            get { return m_dbCambio; }
        }

        /// <summary>
        /// Total handed over in this session; under devolucion each amount is stored negative, so
        /// this becomes negative.
        /// </summary>
        public decimal Entrega
        {
            get { return m_dbEntrega; }
        }

        /// <summary>
        /// Till code passed to the ticket and invoice printing routines.
        /// </summary>
        string sCodCaja = "";
        /// <summary>
        /// Constructor
        /// </summary>
        public frmPago(string _scodContado)
        {
            // This constructor only sets the decimal count and the cash-customer code; _albaran,
            // mov and the till fields stay unset.
            _decimales = EmpresaData.DECIMALES;

            sCodContado = _scodContado;
            InitializeComponent();
        }

        /// <summary>
        /// Consstructor de la ventana
        /// </summary>
        /// <param name="albaran"></param>
        public frmPago(AlbaranClienteDS albaran, int iCajaId, int idCliente, Enumerados.AccionPostPago accion,String sCaja)
        {
            // Decimal count comes from the company settings, the same value used below for every
            // currency format string.
            _decimales = EmpresaData.DECIMALES;

            // The wait cursor stays on until Load sets it back to Arrow at its end.
            this.Cursor = Cursors.WaitCursor;

            InitializeComponent();
            // Fills the code and then simulates Enter, so tCodCliente_KeyUp looks up the customer
            // and shows the name. This must follow InitializeComponent, which creates the text
            // boxes.
            tCodCliente.Text = idCliente.ToString();
            tCodCliente_KeyUp(this, new KeyEventArgs(Keys.Return));

            // The document is shown as Serie\Num\Ejercicio; series A and number 125, for example,
            // display as "A\125\" followed by the exercise. bBuscar_Click splits on the same
            // backslash.
            tDoc.Text = albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie + @"\" + albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num + @"\" + albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio;
            _albaran = albaran;
            m_iCajaId = iCajaId;

            // Empty movement set. EstablecerGrid reads its column names, so it has to exist before
            // that call.
            mov = new MovCajaDS();

            sCodCaja = sCaja;

            // Till detail looked up by the cashier who created the note and by this till.
            _contabilidadCaja = CajaCN.ObtenerDetalleCajaActual(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta, m_iCajaId);
            _accion = accion;
            // For a settlement the note's existing link rows are cleared, so only the movements
            // added in this session end up linked.
            if (accion == Enumerados.AccionPostPago.liquidacion)
                _albaran.ERP_ALB_CLIENTE_MOV_CAJA.Clear();

            // Grid columns are set up here; binding happens later in RellenaGrid. The document
            // type and number are fixed to this note.
            EstablecerGrid();
            rbAlb.Enabled = false;
            rbPres.Visible = false;
            tDoc.Enabled = false;
        }

        /// <summary>
        /// Opciones al cargar la ventana
        /// </summary>
        private void frmPago_Load(object sender, EventArgs e)
        {
            // Loads payment methods and preselects the one whose value is 1.
            TiendaComun.CMBHelper.CargarFormasPago(cmbFpago);
            cmbFpago.SelectedValue = 1;

            // With DECIMALES = 2 the format string becomes "{0:C2}", e.g. 37.5 shows as 37.50 with
            // the culture's currency symbol.
            txtTotal.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar);

            //si es albaran recuperamos los movimientos de caja asociados
            if (_albaran.ERP_ALBARAN_CLIENTE[0].RowState != DataRowState.Added)
            {
                // Fills mov with the note's earlier movements for this customer. tCodCliente must
                // hold a number here, or int.Parse throws.
                MovimientoCajaCN.ObtenerMovimientosAlbaran(_albaran, mov, int.Parse(tCodCliente.Text));
                RellenaGrid();

                // Pending is the total minus everything already handed over. A total of 50 with
                // earlier payments of 20 and 10 leaves 20, which is also proposed as the next
                // amount.
                decimal dbTemp = 0;
                foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow fila in mov.ERP_MOVIMIENTO_CAJA)
                    dbTemp += fila.movCaja_cantidadEntregada;

                dbTemp = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar - dbTemp;
                if (dbTemp > 0)
                {
                    txtPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", dbTemp);
                    txtEntregado.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", dbTemp);
                }
                else
                {
                    // When the note is fully or over-paid, pending shows zero and no amount is
                    // proposed.
                    dbTemp = 0;
                    txtPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", dbTemp);
                }
            }
            else
            {
                // For a new note the whole total is pending and proposed. The text is selected so
                // that typing replaces it.
                txtPendiente.Text = txtTotal.Text;
                txtEntregado.Text = txtTotal.Text;
                txtEntregado.Focus();
                txtEntregado.SelectAll();
            }

            // A cash customer cannot print a delivery note or invoice from here.
            if (tCodCliente.Text == sCodContado)
            {
                bImpAlb.Enabled = false;
                bImpFac.Enabled = false;
            }

            // Ends the wait cursor started in the constructor.
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Annade columnas y propiedades al grid
        /// </summary>
        private void EstablecerGrid()
        {
            dgvEntregas.Columns.Clear();
            dgvEntregas.AutoGenerateColumns = false;

            //id del movimiento
            DataGridViewColumn col = new DataGridViewTextBoxColumn();
            // Hidden id column. dgvEntregas_UserDeletingRow finds it by this Name to locate the
            // row's movement.
            col.DataPropertyName = mov.ERP_MOVIMIENTO_CAJA.movCaja_idColumn.ColumnName;
            col.Visible = false;
            col.ReadOnly = true;
            col.Name = mov.ERP_MOVIMIENTO_CAJA.movCaja_idColumn.ColumnName;
            dgvEntregas.Columns.Add(col);

            //forma de pago
            col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = mov.ERP_MOVIMIENTO_CAJA.movCaja_fpagoNombreColumn.ColumnName;
            col.HeaderText = "Pago";
            col.Name = mov.ERP_MOVIMIENTO_CAJA.movCaja_fpagoNombreColumn.ColumnName;
            col.ReadOnly = true;
            dgvEntregas.Columns.Add(col);

            //cantidad
            col = new DataGridViewTextBoxColumn();
            DataGridViewCellStyle estilo1 = new DataGridViewCellStyle();
            // The amount column uses the same currency format as the text boxes. A null cell stays
            // null rather than showing a placeholder.
            estilo1.Format = "C" + TiendaComun.EmpresaData.DECIMALES.ToString();
            estilo1.NullValue = null;
            col.DataPropertyName = mov.ERP_MOVIMIENTO_CAJA.movCaja_cantidadColumn.ColumnName;
            col.HeaderText = "Cantidad";
            col.DefaultCellStyle = estilo1;
            col.Name = mov.ERP_MOVIMIENTO_CAJA.movCaja_cantidadColumn.ColumnName;
            dgvEntregas.Columns.Add(col);
        }
                        

        /// <summary>
        /// Carga los datos en el grid y muestra la informacion
        /// </summary>
        private void RellenaGrid()
        {
            //se establece el datasource
            dgvEntregas.DataMember = mov.ERP_MOVIMIENTO_CAJA.TableName;
            // DataMember is set before DataSource. Calling this again after each new movement
            // rebinds the grid so it shows the added rows.
            dgvEntregas.DataSource = mov;
        }

        /// <summary>
        /// Actualiza los datos de las cajas de texto y calcula el resto
        /// </summary>
        private void recalCularCampos()
        {
            // Same calculation as in Load, with two differences: when nothing is pending, the add
            // and accept buttons are disabled, and the change shown is reset to zero.
            decimal dbTemp = 0;

            foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow fila in mov.ERP_MOVIMIENTO_CAJA)
            {
                dbTemp += fila.movCaja_cantidadEntregada;
            }

            dbTemp = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar - dbTemp;
            if (dbTemp > 0)
            {
                txtPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", dbTemp);
                txtEntregado.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", dbTemp);
            }
            else
            {
                dbTemp = 0;
                txtPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", dbTemp);
                bttEntrega.Enabled = false;
                bttAceptar.Enabled = false;
            }

            txtCambio.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", 0);
        }

        /// <summary>
        /// Al eliminar un movimiento actualiza la colleccion del pedido
        /// </summary>
        private void dgvEntregas_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Handles a row about to be removed: it unlinks the movement from the note and gives
            // its amount back to pending. For a stored movement whose till is closed, it cancels
            // the deletion instead.
            decimal dbTemp = 0;

            // Reads the hidden id cell of the row being deleted and finds the matching movement in
            // mov.
            int iCodigo = int.Parse(e.Row.Cells[mov.ERP_MOVIMIENTO_CAJA.movCaja_idColumn.ColumnName].Value.ToString());
            MovCajaDS.ERP_MOVIMIENTO_CAJARow fila = mov.ERP_MOVIMIENTO_CAJA.FindBymovCaja_id(iCodigo);

            // Starting pending amount is parsed from its currency text; if the box is empty, it
            // stays zero.
            if (txtPendiente.Text != "")
                dbTemp = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);
            bool trefundi = false;
            if (_accion == Enumerados.AccionPostPago.devolucion)
                trefundi = true;
            // Outside a refund, the link row is removed both for rows added in this session and
            // for stored rows. Stored rows are removed only when their till detail is not closed.
            if (!trefundi)
                if (fila.RowState == DataRowState.Added)
                {
                    // Deletes the link row keyed by note id and movement id. The movement row
                    // itself is left in mov.
                    _albaran.ERP_ALB_CLIENTE_MOV_CAJA.FindByalbaranCliente_fkalbCliCaja_movimiento_fk(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, iCodigo).Delete();

                    if (txtPendiente.Text != "")
                        dbTemp = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);

                    // The movement's net amount goes back onto pending: 20 pending plus a 30
                    // movement gives 50.
                    dbTemp += fila.movCaja_cantidad;

                    // The proposed amount becomes the total minus the new pending, and both
                    // buttons are enabled again for another payment.
                    txtEntregado.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", decimal.Parse(txtTotal.Text) - dbTemp);
                    bttAceptar.Enabled = true;
                    bttEntrega.Enabled = true;

                    txtPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", dbTemp);
                    txtEntregado.Focus();
                    txtEntregado.SelectAll();

                }
                else
                {
                    // A detail marked arqueada = 1 means its till is closed. In that case the
                    // message is shown and the grid keeps the row.
                    if (CajaCN.ObtenerDetalleCaja(fila.movCaja_caja_fk, fila.movCaja_detalleCaja_fk).detalleCaja_arqueada == 1)
                    {
                        System.Windows.Forms.MessageBox.Show("No se puede eliminar el movimiento. La caja del movimiento está cerrada.");
                        e.Cancel = true;
                    }
                    else
                    {
                        _albaran.ERP_ALB_CLIENTE_MOV_CAJA.FindByalbaranCliente_fkalbCliCaja_movimiento_fk(_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, iCodigo).Delete();

                        if (txtPendiente.Text != "")
                            dbTemp = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);

                        dbTemp += fila.movCaja_cantidad;

                        txtEntregado.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", decimal.Parse(txtTotal.Text) - dbTemp);
                        bttAceptar.Enabled = true;
                        bttEntrega.Enabled = true;

                        txtPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", dbTemp);
                        txtEntregado.Focus();
                        txtEntregado.SelectAll();
                    }
                }
            else
            {
                // For a refund nothing is unlinked. The removed movement's amount, negated, is
                // only proposed again in txtEntregado.
                dbTemp = dbTemp + -1 * fila.movCaja_cantidad;
                txtEntregado.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", -1 * fila.movCaja_cantidad);
            }
        }

        /// <summary>
        /// Eventos de teclado para salir con escape y aceptar con INTRO
        /// </summary>
        private void frmPago_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes without setting DialogResult here.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            // The accept key works only while accept is enabled. It sets bRapido, so a later
            // payment that clears the pending amount accepts by itself.
            if (e.KeyCode == KeyData.tedita)
            {
                if (bttAceptar.Enabled)
                {
                    bRapido = true;
                    bttAceptar_Click(sender, new EventArgs());
                    e.Handled = true;
                }
            }

            //imprimir ticket
            if (e.KeyCode == KeyData.trefrescar)
                if (bImpTicket.Enabled)
                {
                    e.Handled = true;
                    bImpTicket_Click(sender, e);
                }

            //imprimir albaran
            if (e.KeyCode == KeyData.timporta)
                if (bImpAlb.Enabled)
                {
                    e.Handled = true;
                    bImpAlb_Click(sender, e);
                }

            //imprimir factura
            if (e.KeyCode == KeyData.texporta)
                if (bImpFac.Enabled)
                {
                    e.Handled = true;
                    bImpFac_Click(sender, e);
                }

            if (e.KeyCode == KeyData.tbusca)
                if (bBuscar.Enabled)
                {
                    e.Handled = true;
                    bBuscar_Click(sender, e);
                }
        }

        /// <summary>
        /// Eventos de salida de la ventana
        /// </summary>
        private void frmPago_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Leaves OK unchanged and turns any other result into Cancel, so callers only ever see
            // one of the two.
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Enter with text calls bttEntrega_Click() with no arguments. That resolves to the
        /// parameterless overload further down, not to the button's click handler.
        /// </summary>
        private void txtEntregado_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (txtEntregado.Text != "")
                {
                    bttEntrega_Click();
                }
                else
                {
                    txtEntregado.Focus();
                }
            }
        }

        /// <summary>
        /// Annade los datos del movimiento
        /// </summary>
        private void bttEntrega_Click(Object sender, EventArgs e)
        {
            // Creates one till movement from the amount typed and the chosen payment method, links
            // it to the note, and updates the totals and the pending display.
            bool trefundi = false;
            if (_accion == Enumerados.AccionPostPago.devolucion)
                trefundi = true;

            //creamos el movimiento y el pago
            MovCajaDS.ERP_MOVIMIENTO_CAJARow movi;

            decimal dbTotal = 0;
            decimal resto = 0;

            // Both values are parsed back from currency text, so the boxes must keep the current
            // culture's currency format.
            dbTotal = decimal.Parse(txtTotal.Text, System.Globalization.NumberStyles.Currency);
            resto = decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency);

            movi = mov.ERP_MOVIMIENTO_CAJA.NewERP_MOVIMIENTO_CAJARow();
            movi.movCaja_detalleCaja_fk = _contabilidadCaja.detalleCaja_id;
            movi.movCaja_arqueo = false;
            movi.movCaja_caja_fk = m_iCajaId;
            // The typed amount, which may carry the currency symbol, becomes the amount handed
            // over.
            movi.movCaja_cantidadEntregada = decimal.Parse(txtEntregado.Text, System.Globalization.NumberStyles.Currency);
            movi.movCaja_fpagoNombre = cmbFpago.Text;
            if (!trefundi)
            {
                // Change is whatever exceeds pending. With 37.50 pending, handing over 50 gives
                // 12.50 change; handing over 20 gives 0 change.
                if (movi.movCaja_cantidadEntregada > resto)
                    movi.movCaja_cantidadCambio = movi.movCaja_cantidadEntregada - resto;
                else
                    movi.movCaja_cantidadCambio = 0;

                // The observation text is chosen from the handed-over amount and pending. The type
                // set in these branches is replaced a few lines below.
                if (movi.movCaja_cantidadEntregada > 0 && resto == 0)
                {
                    movi.movCaja_observacion = "VENTA";
                    movi.movCaja_tipo = 1;
                }
                else if (movi.movCaja_cantidadEntregada > 0 && resto > 0)
                {
                    movi.movCaja_observacion = "CRÉDITO";
                    movi.movCaja_tipo = 2;
                }
                else
                {
                    movi.movCaja_observacion = "DEVOLUCIÓN";
                    movi.movCaja_tipo = 3;
                }

                // Net amount kept by the till: handed over minus change. In the example above this
                // is 37.50.
                movi.movCaja_cantidad = movi.movCaja_cantidadEntregada - movi.movCaja_cantidadCambio;

                // The final type depends only on the action: 2 for a settlement, otherwise 1.
                if (_accion == Enumerados.AccionPostPago.liquidacion)
                    movi.movCaja_tipo = 2;
                else
                    movi.movCaja_tipo = 1;
            }
            else
            {
                // In a refund, a positive amount typed is stored negative.
                if (movi.movCaja_cantidadEntregada > 0)
                    movi.movCaja_cantidadEntregada = -1 * movi.movCaja_cantidadEntregada;
                if (movi.movCaja_cantidadEntregada > 0)
                {
                    movi.movCaja_observacion = "VENTA";
                }
                else
                {
                    movi.movCaja_observacion = "DEVOLUCIÓN";
                }
                    
                // Refund change, worked through: with pending -30 and handed -50, change is 20 and
                // net is -50 + 20 = -30.
                if (movi.movCaja_cantidadEntregada < resto)
                    movi.movCaja_cantidadCambio = -1*(movi.movCaja_cantidadEntregada - resto);
                else
                    movi.movCaja_cantidadCambio = 0;

                movi.movCaja_cantidad = movi.movCaja_cantidadEntregada + movi.movCaja_cantidadCambio;
                movi.movCaja_tipo = 3;
            }

            // Session totals grow with every movement. Because they are cumulative, they feed the
            // pending update below as a running sum.
            m_dbCambio += movi.movCaja_cantidadCambio;
            m_dbEntrega += movi.movCaja_cantidadEntregada;

            movi.movCaja_CodCajero = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta;
            // The exercise is the year of the note's date, written as text.
            movi.movCaja_ejercicio = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Fecha.Year.ToString();
            movi.movCaja_fCreacion = DateTime.Now;
            movi.movCaja_Fecha = movi.movCaja_fCreacion.ToShortDateString();
            movi.movCaja_hora = movi.movCaja_fCreacion.ToShortTimeString();
            // Date, time and payment method are stamped from one DateTime.Now, taken when the
            // movement is created.
            movi.movCaja_fpago_fk = Convert.ToInt32(cmbFpago.SelectedValue);

            // The link row built next reads movCaja_id from this movement row.
            mov.ERP_MOVIMIENTO_CAJA.AddERP_MOVIMIENTO_CAJARow(movi);

            /************************* ASignamos el movimiento a la colección *****************/
            AlbaranClienteDS.ERP_ALB_CLIENTE_MOV_CAJARow albcli;
            albcli = _albaran.ERP_ALB_CLIENTE_MOV_CAJA.NewERP_ALB_CLIENTE_MOV_CAJARow();
            albcli.fPago_fk = Convert.ToInt32(cmbFpago.SelectedValue);
            albcli.albaranCliente_fk = int.Parse(tCodCliente.Text);
            // The link records the net amount after change, not the amount handed over.
            albcli.albCliCaja_cantidad = movi.movCaja_cantidad;
            albcli.albCliCaja_fecha = DateTime.Now;
            albcli.albCliCaja_movimiento_fk = movi.movCaja_id;


            // The note's pending is reduced by the cumulative m_dbEntrega and then rounded through
            // N formatting and parsing. With 2 decimals, 100 minus 30 becomes 70.00.
            _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente = decimal.Parse(String.Format("{0:N" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", (_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente - m_dbEntrega)));
            // For sale type 2, the customer's outstanding balance is reduced by the same
            // cumulative amount.
            if (_albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_TipoVenta == 2)
            {
                ClienteCN.ActualizarPendienteCliente(tCodCliente.Text, -1 * m_dbEntrega);
            }
            _albaran.ERP_ALB_CLIENTE_MOV_CAJA.AddERP_ALB_CLIENTE_MOV_CAJARow(albcli);

            // When the net amount covers pending, the change is shown, pending goes to zero, "+"
            // is disabled and accept is enabled; with bRapido set, accept runs at once. Otherwise
            // pending drops: 50 minus a net 20 leaves 30.
            if (!trefundi)
            {
                if (movi.movCaja_cantidad >= resto)
                {
                    txtCambio.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", movi.movCaja_cantidadCambio);
                    txtPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", 0);
                    bttEntrega.Enabled = false;
                    bttAceptar.Enabled = true;

                    if (bRapido)
                    {
                        bttAceptar_Click(this, new EventArgs());
                    }
                }
                else
                {
                    txtPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", resto - movi.movCaja_cantidad);
                }
            }
            else
            {
                // Refund amounts are negative, so coverage is tested with <= instead of >=.
                if (movi.movCaja_cantidad <= resto)
                {
                    txtCambio.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", movi.movCaja_cantidadCambio);
                    txtPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", 0);
                    bttEntrega.Enabled = false;
                    bttAceptar.Enabled = true;

                    if (bRapido)
                    {
                        bttAceptar_Click(this, new EventArgs());
                    }
                }
                else
                {
                    txtPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", resto - movi.movCaja_cantidad);
                }
             }

            // Clears the amount box and rebinds the grid. For a settlement, accept is enabled even
            // while something is still pending.
            txtEntregado.Text = "";
            RellenaGrid();
            if (_accion == Enumerados.AccionPostPago.liquidacion)
            {
               bttAceptar.Enabled = true;
            }
        }

        /// <summary>
        /// Cierre sin guardar
        /// </summary>
        private void bttCancel_Click(object sender, EventArgs e)
        {
            // Sets Cancel before closing, so the caller sees no payment.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Aceptamos con id de cliente
        /// </summary>
        private void bttAceptar_Click(object sender, EventArgs e)
        {
            // Accept does nothing, and shows no message, unless a customer and a document are set
            // and pending parses as exactly zero.
            if ((tCodCliente.Text != "") && (tDoc.Text != ""))
            {
                if (decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency) == 0)
                {
                    //añadimos las lineas para que sean guardadas
                    foreach(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow fila in _albaran.ERP_ALBARAN_CLIENTE_LINEAS)
                    {
                        // Unchanged lines are marked Added, except lines from the original ticket,
                        // which are marked Modified. This must happen before ProcesarEntregaTicket
                        // so the save writes them.
                        if (fila.RowState == DataRowState.Unchanged && fila.LineaTicketOriginal == false)
                        {
                            fila.SetAdded();
                        }
                        else if (fila.RowState == DataRowState.Unchanged && fila.LineaTicketOriginal == true)
                        {
                            fila.SetModified();
                        }
                    }
                    //albarán al contado
                    MovimientoCajaCN.ProcesarEntregaTicket(_albaran, mov, EmpresaData.Empresa);

                    // OK tells the caller the payment was processed.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Ventana de seleccion
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            // The search acts on whichever control has focus. Any control other than the customer
            // code or the document box does nothing.
            string sCodigos;
            switch (this.ActiveControl.Name)
            {
                case "tCodCliente":
                    tCodCliente.Text = Funciones_Estandar.Selecciona_cliente();
                    break;
                case "tDoc":

                    sCodigos = "";

                    if (rbAlb.Checked)
                    {
                        // The selector joins codes with "|". Swapping in backslashes matches the
                        // tDoc format, so the split gives [0] series, [1] number and [2] exercise.
                        sCodigos = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.AlbaranClientePago, tCodCliente.Text, true, false, true).ToString();
                        sCodigos = sCodigos.Replace("|", @"\");
                        if (sCodigos != "")
                        {
                            tDoc.Text = sCodigos;

                            AlbaranClienteDS albaran = new AlbaranClienteDS();
                            string[] sTemp = sCodigos.Split(new char[] { '\\' });

                            // Loads the chosen note by number, series and exercise, then shows its
                            // id, total and pending.
                            AlbaranClienteCN.CargarTicket(albaran, int.Parse(sTemp[1]), sTemp[0], sTemp[2]);

                            if (albaran.ERP_ALBARAN_CLIENTE.Count > 0)
                            {
                                tIDDoc.Text = albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id.ToString();
                                tImporte.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar));
                                tPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente));

                                // Shows the rest as the note's pending minus the amount typed. If
                                // no amount was typed, the pending is proposed instead.
                                if (txtEntregado.Text != "")
                                    tResto.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", (albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente - decimal.Parse(txtEntregado.Text)));
                                else
                                    txtEntregado.Text = tPendiente.Text;
                            }
                            txtEntregado.Focus();
                        }
                    }
                    else if (rbPres.Checked)
                    {
                        // Quotes follow the same path through a different selector. Pending is
                        // shown as "0" and the amount is shown without currency formatting.
                        sCodigos = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.PresupuestosCliente, tCodCliente.Text, true, false, true).ToString();
                        sCodigos = sCodigos.Replace("|", @"\");
                        if (sCodigos != "")
                        {
                            string[] sTemp = sCodigos.Split(new char[] { '\\' });
                            tDoc.Text = sCodigos;

                            PresupuestoDS presupuesto = new PresupuestoDS();

                            PresupuestoCN.CargaPresupuestoEjercicio(presupuesto, int.Parse(sTemp[1]), sTemp[0], sTemp[2]);

                            if (presupuesto.ERP_PRESUPUESTO.Count > 0)
                            {
                                tIDDoc.Text = presupuesto.ERP_PRESUPUESTO[0].presupuesto_Id.ToString();
                                tImporte.Text = presupuesto.ERP_PRESUPUESTO[0].presupuesto_Importe.ToString();
                                tPendiente.Text = "0";
                            }
                            txtEntregado.Focus();
                        }
                    }
                    break;
            }
    


        }

        /// <summary>
        /// Valores necesarios para obtener los datos del cliente
        /// </summary>
        private void tCodCliente_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter with a code shows the customer name, but only if the code exists. Enter with
            // no code and no name moves on to the amount box.
            if (e.KeyCode == Keys.Return && tCodCliente.Text != "")
            {
                e.Handled = true;
                //cargamos el nombre del cliente
                if (ClienteCN.ExisteCodigo(tCodCliente.Text))
                {
                    tCliente.Text = ClienteCN.ClienteToString(tCodCliente.Text);
                }
            }
            else if (e.KeyCode == Keys.Return && tCliente.Text == "")
            {
                e.Handled = true;
                this.txtEntregado.Focus();
            }
        }

        /// <summary>
        /// When a code is present and trinfinity is false, sends End so the caret sits after the
        /// existing text.
        /// </summary>
        private void tCodCliente_Enter(object sender, EventArgs e)
        {
            if (tCodCliente.Text != "")
                if (!trinfinity)
                    SendKeys.Send("{END}");
                else if (!trinfinity)
                    SendKeys.Send("{HOME}");
        }

        /// <summary>
        /// Clears every document field and puts focus back on the document box for a new selection.
        /// </summary>
        private void VeDoc(object sender, EventArgs e)
        {
            tDoc.Text = "";
            tImporte.Text = "";
            tPendiente.Text = "";
            tResto.Text = "";

            tDoc.Focus();
        }

        /// <summary>
        /// Rest = pending - amount typed. Parse failures, such as an empty box or text with a
        /// currency symbol, are swallowed, so the rest keeps its last value while the user types.
        /// </summary>
        private void txtEntregado_TextChanged(object sender, EventArgs e)
        {
            try
            {
                tResto.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", decimal.Parse(tPendiente.Text) - decimal.Parse(txtEntregado.Text));
            }
            catch
            {
            }
        }

        /// <summary>
        /// A cash customer cannot print a ticket while anything is pending.
        /// </summary>
        private void bImpTicket_Click(object sender, EventArgs e)
        {
            if (tCodCliente.Text == sCodContado)
            {
                if (decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency) > 0)
                {
                    System.Windows.Forms.MessageBox.Show("El importe entregado no es correcto. Debe ser mayor o igual al importe total en el caso de cliente de contado");
                    return;
                }
            }
            if (System.Windows.Forms.MessageBox.Show("¿ Imprimir ticket ?", "TPV", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The printer chooser is shown and disposed before printing. restablecer_impresora
                // is called on it afterwards to restore the printer.
                Informes.frmImpresoras frm = new Informes.frmImpresoras(true);
                frm.ShowDialog();
                frm.Dispose();

                AlbaranClienteCN.Imprimir_ticket(_albaran, sCodCaja, Entrega, Cambio);
                frm.restablecer_impresora();
            }
        }

        /// <summary>
        /// For non-cash customers this adds a credit movement for the whole amount handed over in
        /// the session, links it with the note's full total, processes and saves the note, and then
        /// offers to print.
        /// </summary>
        private void bImpAlb_Click(object sender, EventArgs e)
        {
            if (tCodCliente.Text != sCodContado)
            {
                //creamos el movimiento y el pago
                MovCajaDS.ERP_MOVIMIENTO_CAJARow movi;
                movi = mov.ERP_MOVIMIENTO_CAJA.NewERP_MOVIMIENTO_CAJARow();
                movi.movCaja_arqueo = false;
                movi.movCaja_caja_fk = m_iCajaId;
                movi.movCaja_cantidad = m_dbEntrega;
                movi.movCaja_cantidadCambio = 0;
                movi.movCaja_cantidadEntregada = m_dbEntrega;
                movi.movCaja_CodCajero = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_cajeroAlta;
                movi.movCaja_detalleCaja_fk = _contabilidadCaja.detalleCaja_id;
                movi.movCaja_ejercicio = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio;
                movi.movCaja_fCreacion = DateTime.Now;
                movi.movCaja_Fecha = movi.movCaja_fCreacion.ToShortDateString();
                movi.movCaja_hora = movi.movCaja_fCreacion.ToShortTimeString();
                movi.movCaja_observacion = "CRÉDITO";
                // Type 2 with observation CRÉDITO, whatever the action; the change is fixed at
                // zero.
                movi.movCaja_tipo = 2;

                mov.ERP_MOVIMIENTO_CAJA.AddERP_MOVIMIENTO_CAJARow(movi);

                /************************* ASignamos el movimiento a la colección *****************/

                AlbaranClienteDS.ERP_ALB_CLIENTE_MOV_CAJARow albcli;
                albcli = _albaran.ERP_ALB_CLIENTE_MOV_CAJA.NewERP_ALB_CLIENTE_MOV_CAJARow();
                albcli.albaranCliente_fk = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id;
                // The link amount is the note's total to collect, not the movement amount.
                albcli.albCliCaja_cantidad = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar;
                albcli.albCliCaja_fecha = movi.movCaja_fCreacion;
                albcli.albCliCaja_movimiento_fk = movi.movCaja_id;

                _albaran.ERP_ALB_CLIENTE_MOV_CAJA.AddERP_ALB_CLIENTE_MOV_CAJARow(albcli);

                MovimientoCajaCN.ProcesarEntregaAlbaranCredito(_albaran, mov, EmpresaData.Empresa);

                // The note is tied to the current till detail before ActualizarDatos saves it.
                _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Caja = _contabilidadCaja.detalleCaja_id;

                AlbaranClienteCN.ActualizarDatos(_albaran, mainSGI.DependActual);

                if (System.Windows.Forms.MessageBox.Show("¿Imprimir Albaran?", "TPV", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTERow fac = _albaran.ERP_ALBARAN_CLIENTE[0];
                    List<String> codigos = new List<string>();//codigo del albaran a imprimir
                    // The report key is ordered Num|Serie|Ejercicio, which is not the order used
                    // in tDoc.
                    codigos.Add(fac.albaranCliente_Num + "|" + fac.albaranCliente_Serie + "|" + fac.albaranCliente_Ejercicio);

                    Informes.frmImprimir formulario = new Informes.frmImprimir(
                        codigos,
                        "AlbaranCliente");
                    formulario.imp_Tickect = false;
                    formulario.ShowDialog();
                    formulario.Dispose();
                }
            }

        }

        /// <summary>
        /// Returns true as soon as any line has a non-null discount above zero; an empty table
        /// gives false.
        /// </summary>
        private bool mostrar_descuentos(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable Lineas)
        {
            Boolean siDescuento = false;

            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row in Lineas)
            {
                if (!row.IsAlbCliLinea_PorcDtoNull())
                {
                    if (row.AlbCliLinea_PorcDto > 0)
                    {
                        siDescuento = true;
                        break;
                    }
                }

            }
            return siDescuento;
        }

        //FUNCION PARA CARGAR LAS DIRECCIONES DE LA EMPRESA EN AL DATASET CON SU CODIGO
        private void cargaDireccionEmpresa(EmpresaDS dsEmp)
        {
            //direccion fiscal
            String sLocalidad = DBHelper.ObtenerLocalidad(dsEmp.ERP_EMPRESAS[0].empresa_localidad);
            String sProvincia = DBHelper.ObtenerProvincia(dsEmp.ERP_EMPRESAS[0].empresa_provincia);
            String sPais = DBHelper.ObtenerPais(dsEmp.ERP_EMPRESAS[0].empresa_pais);

            // Overwrites the code fields with the names looked up above. Afterwards the row holds
            // display text, not codes.
            dsEmp.ERP_EMPRESAS[0].empresa_pais = sPais;
            dsEmp.ERP_EMPRESAS[0].empresa_localidad = sLocalidad;
            dsEmp.ERP_EMPRESAS[0].empresa_provincia = sProvincia;
        }

        //FUNCION PARA CARGAR LAS DIRECCIONES DE ENVIO EN AL DATASET CON SU CODIGO
        private void cargaDireccionEnvio(AlbaranClienteDS alb)
        {
            //direccion de envio
            String sLocalidad = DBHelper.ObtenerLocalidad(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadEnv);

            // The province field becomes "province country". With a null country only a trailing
            // space follows the province.
            String sProvincia = DBHelper.ObtenerProvincia(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovEnvio);
            String sPais = "";
            if (!alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clipaisEnvioNull())
            {
                sPais = DBHelper.ObtenerPais(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clipaisEnvio.ToString());
            }

            alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadEnv = sLocalidad;
            alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovEnvio = sProvincia + " " + sPais;

            String calle = "";
            // The street is prefixed with its street-type name only when both the type and the
            // street are set. Trim removes the space when the name is empty.
            if (!alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clitipoCalleEnvNull() && !alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clicalleEnvNull())
            {
                calle = AlbaranClienteCN.ObtenerNombreCalle(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clitipoCalleEnv);
                alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv = calle + " " + alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv;
                alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv = alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv.Trim();
            }
        }

        private void CargaNumerosSerie(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESDataTable Series)
        {
            // The warehouse-name field is reused to hold the line's serial numbers, and it is
            // cleared first.
            linea.AlbCliLinea_AlmacenNombre = "";
            String numeros = "";
            foreach (AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow fila in Series)
            {
                if (linea.AlbCliLinea_Id == fila.lineaSerie_linea_fk)
                {
                    numeros = numeros + fila.lineaSerie_numSerie + ", ";
                }
            }

            if (numeros.Length > 0)
            {
                // Serials S1 and S2 build "S1, S2, ", which becomes "(S1, S2)". MaxLength is
                // widened first so that a long list does not fail on assignment.
                numeros = "(" + numeros.Substring(0, numeros.Length - 2) + ")";
                if (numeros.Length > linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
                {
                    linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = numeros.Length;
                }
                linea.AlbCliLinea_AlmacenNombre = numeros;
            }
        }

        private void CargaNumerosS(AlbaranClienteDS dsalb)
        {
            // Runs the serial-number formatting for every line of the note.
            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea in dsalb.ERP_ALBARAN_CLIENTE_LINEAS)
            {
                CargaNumerosSerie(linea, dsalb.ERP_ALB_CLI_LINEA_SERIES);
            }
        }

        /// <summary>
        /// Same test as mostrar_descuentos, applied to invoice lines.
        /// </summary>
        private Boolean haydescuentos(FacturaDS.ERP_FACTURA_CLIENTE_LINEASDataTable lineas)
        {

            Boolean siDescuento = false;

            foreach (FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow row in lineas)
            {
                if (!row.IsAlbCliLinea_PorcDtoNull())
                {
                    if (row.AlbCliLinea_PorcDto > 0)
                    {
                        siDescuento = true;
                        break;
                    }
                }

            }
            return siDescuento;
        }

        private void bImpFac_Click(object sender, EventArgs e)
        {
            //solo para clientes que no son de contado
            if (tCodCliente.Text != sCodContado)
            {
                //primero procesamos el movimiento
                MovimientoCajaCN.ProcesarEntregaFactura(_albaran, mov, EmpresaData.Empresa, -1, 0, true);
                
                //generamos el recibo
                if (decimal.Parse(txtPendiente.Text, System.Globalization.NumberStyles.Currency) == 0)
                {
                    //generamos el recibo en base al codigo de factura
                    GeneraRecibo();
                }

                if (mbox.msgbox("¿Imprimir Factura?", "TPV", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,false) == DialogResult.Yes)
                {

                    Informes.frmImpresoras frm = new Informes.frmImpresoras(true);
                    frm.ShowDialog();
                    frm.Dispose();

                    // KeyData.Soy_Syvavo picks which printer routine prints the invoice ticket.
                    if (KeyData.Soy_Syvavo)
                        AlbaranClienteCN.Imprimir_Albaran_Factura(_albaran,sCodCaja, Entrega, Cambio);
                    else
                        AlbaranClienteCN.Imprimir_ticket(_albaran, sCodCaja, Entrega, Cambio);

                    frm.restablecer_impresora();

                    // The invoice key is Num|Serie|Ejercicio|Cliente. Here the exercise comes from
                    // albaranCliente_facturaEjercicio.
                    int iNumFactura = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura;
                    string iSerieFactura = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura;
                    string iEjercicioFactura = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_facturaEjercicio;
                    string sCodCliente = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente;
                    List<String> codigos = new List<string>();//codigo de la factura a imprimir
                    codigos.Add(iNumFactura.ToString() + "|" + iSerieFactura + "|" + iEjercicioFactura + "|" + sCodCliente);

                    Informes.frmImprimir formulario = new Informes.frmImprimir
                        (
                        codigos,
                        "FacturaCliente"
                        );
                    formulario.imp_Tickect = false;
                    formulario.ShowDialog();
                    formulario.Dispose();
                }
            }
        }

        private void GeneraRecibo()
        {
            //cargamos los datos de la factura
            //EN premier generamos el recibo en base a la factura.
            int iNumFactura = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_numeroFactura;
            string iSerieFactura = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_serieFactura;
            // Here the exercise is the year of the invoice date, whereas bImpFac_Click reads the
            // stored exercise field.
            string iEjercicioFactura = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_FechaFactura.Year.ToString();
            string sCodCliente = _albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_CodCliente;
            FacturaDS dsFac = new FacturaDS();
            // Loads the invoice by number, series, exercise and customer; the receipt is built
            // from it.
            FacturasCN.CargarFactura(dsFac, iNumFactura, iSerieFactura, iEjercicioFactura, sCodCliente);

            //calculamos las bases imponibles y los impuestos aplicables
            ReciboDS recibo = new ReciboDS();
            DataSet _dsLineas = new DataSet();
            decimal dbBase1 = 0, dbBase2 = 0, dbBase3 = 0;
            _dsLineas = FacturasCN.ObtenerDesgloseIvaInf(dsFac.ERP_FACTURA_CLIENTE_LINEAS, dsFac.ERP_FACTURA_CLIENTE[0].aplicaRE, ref dbBase1, ref dbBase2, ref dbBase3);
            // The receipt amount is the sum of the three bases filled by reference; bases of 100,
            // 50 and 0 give 150.
            decimal totalimpuestos = dbBase1 + dbBase2 + dbBase3;
            ReciboDS.ERP_RECIBORow fila;
            //generamos el recibo con los datos de la factura
            EmpresaData data = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;
            DateTime ahora;
            DateTime horaActual = DateTime.Now;
            bool estado = false;
            FacturaReciboDS dsfacrecibo = new FacturaReciboDS();

            // One unpaid receipt is created with payment method 1 and state 1, and the default
            // state's name is copied in.
            fila = recibo.ERP_RECIBO.NewERP_RECIBORow();
            fila.recibo_cantidad = totalimpuestos;
            fila.recibo_facturaEjercicio = iEjercicioFactura;
            fila.recibo_facturaNumero = iNumFactura;
            fila.recibo_facturaSerie = iSerieFactura;
            fila.recibo_fCreacion = horaActual;
            fila.recibo_femision = DateTime.Now;
            fila.recibo_fModificacion = DateTime.Now;
            fila.recibo_pagado = estado;
            fila.recibo_userCrea = TiendaComun.EmpresaData.Usuario;
            fila.recibo_userModifica = TiendaComun.EmpresaData.Usuario;
            fila.recibo_formapago_fk = 1;
            fila.recibo_estado = 1;
            // Image 3 in imgmarcas has the key "SinMarca.gif"; it is stored in the receipt as
            // bytes.
            fila.recibo_marca1 = TiendaComun.Funciones.ImageToByte(imgmarcas.Images[3]);
            EstadoReciboDS estadorecibo = new EstadoReciboDS();
            EstadoRecibosCN.cargarEstado(estadorecibo, EmpresaData.ESTADORECIBODEFECTO);
            fila.recibo_estado_nombre = estadorecibo.ERP_ESTADO_RECIBO[0].estado_nombre;
            recibo.ERP_RECIBO.AddERP_RECIBORow(fila);

            ahora = DateTime.Now;
            // Saves the receipt under the invoice's customer code before reading receipts back.
            ReciboCN.ActualizarDatos(recibo, dsFac.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente);

            ReciboDS dscliente = new ReciboDS();
            // Every receipt of the invoice is reloaded, so each run links all of them, earlier
            // ones included, under the key Num/Serie/Ejercicio.
            ReciboCN.CargarRecibosFactura(dscliente, iNumFactura, iSerieFactura, iEjercicioFactura);
            //se guarda la colleción de recibos
            foreach (ReciboDS.ERP_RECIBORow fila2 in dscliente.ERP_RECIBO)
            {
                var row = dsfacrecibo.ERP_FACTURA_RECIBO.NewERP_FACTURA_RECIBORow();
                row.ERP_facturaRecibo_factura = iNumFactura + "/" + iSerieFactura + "/" + iEjercicioFactura;
                row.ERP_facturaRecibo_observaciones = "NADA";
                row.ERP_facturaRecibo_recibo = fila2.recibo_id;
                dsfacrecibo.ERP_FACTURA_RECIBO.AddERP_FACTURA_RECIBORow(row);
            }
            FacturaReciboCN.ActualizarDatos(dsfacrecibo);
        }

        private void cargaDireccionEnvio(FacturaDS fac)
        {
            //direccion fiscal
            String sLocalidad = DBHelper.ObtenerLocalidad(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clilocalidadFact);
            String sProvincia = DBHelper.ObtenerProvincia(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_cliprovinciaFact);
            String sPais = "";
            if (!fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clipaisFactNull())
            {
                sPais = DBHelper.ObtenerPais(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clipaisFact.ToString());
            }
            // Billing address: codes are replaced by names. The province field becomes "province
            // country".
            fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clilocalidadFact = sLocalidad;
            fac.ERP_FACTURA_CLIENTE[0].albaranCliente_cliprovinciaFact = sProvincia + " " + sPais;

            String calle = "";
            if (!fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clitipoCalleFactNull() && !fac.ERP_FACTURA_CLIENTE[0].IsalbaranCliente_clicalleFactNull())
            {
                calle = AlbaranClienteCN.ObtenerNombreCalle(fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clitipoCalleFact);
                // MaxLength is widened to the combined length plus one for the space, so that the
                // longer street can be assigned.
                fac.ERP_FACTURA_CLIENTE.albaranCliente_clicalleFactColumn.MaxLength = calle.Length + fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Length + 1;
                fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact = calle + " " + fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact;
                fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact = fac.ERP_FACTURA_CLIENTE[0].albaranCliente_clicalleFact.Trim();

            }
        }

        private void CargaNumerosSerie(FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow linea, FacturaDS.ERP_FACT_LINEA_SERIESDataTable Series)
        {
            // Invoice version of the serial-number formatting: "(S1, S2)" is built in the
            // warehouse-name field.
            linea.AlbCliLinea_AlmacenNombre = "";
            String numeros = "";
            foreach (FacturaDS.ERP_FACT_LINEA_SERIESRow fila in Series)
            {
                if (linea.AlbCliLinea_Id == fila.lineaSerie_linea_fk)
                {
                    numeros = numeros + fila.lineaSerie_numSerie + ", ";
                }
            }

            if (numeros.Length > 0)
            {
                numeros = "(" + numeros.Substring(0, numeros.Length - 2) + ")";
                if (numeros.Length > linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
                {
                    linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = numeros.Length;
                }
                linea.AlbCliLinea_AlmacenNombre = numeros;
            }
        }

        private void CargaNumerosS(FacturaDS fac)
        {
            // Runs the formatting for every invoice line.
            foreach (FacturaDS.ERP_FACTURA_CLIENTE_LINEASRow linea in fac.ERP_FACTURA_CLIENTE_LINEAS)
            {
                CargaNumerosSerie(linea, fac.ERP_FACT_LINEA_SERIES);
            }
        }


        /// <summary>
        /// Cancelling keeps focus in the code box until an existing customer with a non-empty name
        /// is entered. An empty code passes.
        /// </summary>
        private void tCodCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.tCodCliente.Text != "")
            {
                if (ClienteCN.ExisteCodigo(this.tCodCliente.Text))
                {
                    this.tCliente.Text = ClienteCN.ClienteToString(this.tCodCliente.Text);
                    if (this.tCliente.Text == "")
                    {
                        System.Windows.Forms.MessageBox.Show("El cliente indicado no existe");
                        e.Cancel = true;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("El cliente indicado no existe");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Parameterless overload with an empty body. txtEntregado_KeyUp calls this one.
        /// </summary>
        private void bttEntrega_Click()
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Shows the index of the grid's first row in a message box.
            System.Windows.Forms.MessageBox.Show(this.dgvEntregas.Rows[0].Index.ToString());
        }
    }
}
