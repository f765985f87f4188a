/*
 * Collects the emission date, invoice series, an optional forced invoice number, a payment
 * condition and a grouping mode, then closes with DialogResult OK so the caller can read them
 * through NumFactura, FechaFactura, SerieFactura, CondicionPago and tipo. Load fills the
 * payment-condition list, preselects the caller's condition, picks the starting series and sets
 * the grouping combo from modo_unico. Changing the grouping enables or disables the series,
 * forced-number and condition controls. Facturar first checks the date against the working year
 * and the locked periods, then runs the checks for the chosen grouping index, and only then
 * accepts.
 */
using BusinessObjects;
using ControlFormulario;
using System;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.AlbaranCliente
{
    /// <summary>
    /// Derives from FormBase, which supplies gradientPanel1, pannel3, lblTitulo, Titulo and
    /// mcontrol used here.
    /// </summary>
    public class frmFactRapida : FormBase
    {
        /// <summary>
        /// Backing field for NumFactura, but every get overwrites it with whatever txtnumero
        /// currently parses to.
        /// </summary>
        private int m_iNumFactura;
        /// <summary>
        /// Set by the caller before the form loads to preselect a payment condition. A successful
        /// Facturar overwrites it with the selected condicion_id.
        /// </summary>
        private int _CondicionPago = 0;
        private TextBox txtserie;
        private TextBox txtnumero;
        private Label label3;
        private Label label2;
        private Label label1;
        private MaskedTextBox dtfechaemision;
        private BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private ToolStripButton bFacturar;
        private ToolStripButton bSalir;
        private CheckBox chFactura;
        private ComboBox cmbCondicionPago;
        private Label label4;
        private BindingSource eRPCONDICIONPLAZOBindingSource;
        /// <summary>
        /// Series given to the constructor, used in Load unless the NoArrastreSerieDocumentos.cfg
        /// file exists.
        /// </summary>
        private string sSerie = "";
        private ComboBox comboBoxAgrupacion;
        private Label label5;
        /// <summary>
        /// True locks the grouping to index 0. False starts at index 1 and lets the user change it.
        /// </summary>
        private bool modo_unico = false;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton bBuscar;
        /// <summary>
        /// Grouping result read by the caller, set from comboBoxAgrupacion's index when Facturar
        /// passes its checks.
        /// </summary>
        public TipoAgrupacion tipo = TipoAgrupacion.campo;

        public frmFactRapida()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unlike the parameterless constructor, which leaves modo_unico false and sSerie empty,
        /// this one defaults to single mode.
        /// </summary>
        public frmFactRapida(string serie, bool _modo_unico = true)
        {
            InitializeComponent();
            sSerie = serie;
            modo_unico = _modo_unico;
        }

        /// <summary>
        /// The getter reparses the text on each read and returns 0 for empty or non-numeric text,
        /// so the "0" written when forcing is off yields 0. The setter writes the box only for
        /// non-zero values, so setting 0 leaves the previous text.
        /// </summary>
        public int NumFactura
        {
            get
            {
                if (int.TryParse(txtnumero.Text, out m_iNumFactura))
                {
                    return m_iNumFactura;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                m_iNumFactura = value;
                if (m_iNumFactura != 0)
                {
                    txtnumero.Text = m_iNumFactura.ToString();
                }
            }
        }

        /// <summary>
        /// Convert.ToDateTime throws if the masked text does not parse as a date in the current
        /// culture, for example while the mask is incomplete.
        /// </summary>
        public DateTime FechaFactura
        {
            get { return Convert.ToDateTime(dtfechaemision.Text); }
        }

        public string SerieFactura
        {
            get { return txtserie.Text; }
            set { txtserie.Text = value; }
        }

        /// <summary>
        /// Assign before showing the form; Load uses it to select the matching item in
        /// cmbCondicionPago.
        /// </summary>
        public int CondicionPago
        {
            get { return _CondicionPago; }
            set
            {
                _CondicionPago = value;
            }
        }

        /// <summary>
        /// Three checks in order: the year must equal Funciones.WorkYear as a string, the exercise
        /// must not be Bloqueado_definitivo, and the period from Funciones.CapturarPeriodo must not
        /// be Bloqueado_definitivo. Any other state passes, so a date from last year fails at the
        /// first check.
        /// </summary>
        bool fechaValida(DateTime _fecha)
        {
            if (_fecha.Year.ToString() != Funciones.WorkYear)
                return false;
            if (EstadoPeriodoCN.ObtenerEstadoEjercicio(EmpresaData.Empresa, _fecha.Year.ToString()) == Enumerados.EstadoPeriodo.Bloqueado_definitivo)
                return false;
            if (EstadoPeriodoCN.ObtenerEstadoPeriodo(EmpresaData.Empresa, Funciones.CapturarPeriodo(_fecha), _fecha.Year.ToString()) == Enumerados.EstadoPeriodo.Bloqueado_definitivo)
                return false;
            return true;
        }

        private void btnfacturar_Click(object sender, EventArgs e)
        {
            // DateTime.Parse throws before any check if the text is not a date. On a rejected date
            // the box is reset to today and the dialog stays open.
            if (!fechaValida(DateTime.Parse(dtfechaemision.Text)))
            {
                mbox.msgbox("No puede especificar una fecha de emisión de un periodo cerrado, o la fecha no pertenece al ejercicio actual", "Facturar Albaran", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                dtfechaemision.Text = DateTime.Today.ToShortDateString();
                return;
            }
            // Index follows the Items order: 0 Cliente gives campo, 1 Centro campo_sin_detalle, 2
            // Obra/Delegación obra, 3 Obra/Delegación y Centro obra_centro, 4 Sin Agrupación
            // sindetalle. Each case returns early on a failed check, so DialogResult is set only
            // when its checks pass.
            switch (comboBoxAgrupacion.SelectedIndex)
            {
                case 0:
                    tipo = TipoAgrupacion.campo;
                    // A series is required only in cases 0 and 2, the two modes where txtserie is
                    // enabled.
                    if (txtserie.Text == "")
                    {
                        mbox.msgbox("Especifica una serie válida", false);
                        txtserie.Focus();
                        return;
                    }
                    try
                    {
                        // The catch covers a null SelectedValue, which happens when no conditions
                        // were loaded, as well as a value that does not parse as an int.
                        _CondicionPago = int.Parse(cmbCondicionPago.SelectedValue.ToString());
                    }
                    catch
                    {
                        mbox.msgbox("Seleccione la forma de pago. Si no hay ninguna definida vaya a Tablas Auxiliares - Condiciones de pago", false);
                        return;
                    }
                    // The forced-number checks run only when forcing is on. Otherwise txtnumero
                    // holds "0".
                    if (chFactura.Checked)
                    {

                        FacturaDS _ds = new FacturaDS();
                        // Loads any invoice with the typed number and series in the emission
                        // date's year; a single row means the number is taken.
                        FacturasCN.CargarFactura(_ds, int.Parse(txtnumero.Text), txtserie.Text, DateTime.Parse(dtfechaemision.Text).Year.ToString());
                        if (_ds.ERP_FACTURA_CLIENTE.Count > 0)
                        {
                            mbox.msgbox("Ya existe una factura con ese número para la serie y ejercicio seleccionados", false);
                            return;
                        }

                        ErpFacturasEmitidasCollection _factura = new ErpFacturasEmitidasCollection();

                        // Rejects the number when noConcuerda returns true for this number,
                        // series, year and short date string.
                        if (_factura.noConcuerda(Convert.ToInt32(txtnumero.Text), txtserie.Text, DateTime.Parse(dtfechaemision.Text).Year.ToString(), DateTime.Parse(dtfechaemision.Text).ToShortDateString()))
                        {
                            MessageBox.Show("El Número Forzado no es correlativo en fecha con el resto de documentos, revise las fechas de los documentos previos al número forzado");
                            return;
                        }

                        ErpFacturasEmitidas _ultimaFacturaEmitida = new ErpFacturasEmitidas();
                        // When CustomUltimaDeLaSerie returns true, the same object's NumeroFactura
                        // is the comparison point, with null treated as 0. Example: last 120 and
                        // forced 125 gives a prompt reporting 125 - 120 = 5, and anything but Yes
                        // aborts. Numbers at or below the last one skip the prompt.
                        if (_ultimaFacturaEmitida.CustomUltimaDeLaSerie(txtserie.Text.Trim(), DateTime.Parse(dtfechaemision.Text).Year))
                        {
                            if (int.Parse(txtnumero.Text) > _ultimaFacturaEmitida.NumeroFactura.GetValueOrDefault())
                            {
                                if(mbox.msgbox("Se Producirá un Hueco de " + (int.Parse(txtnumero.Text) - _ultimaFacturaEmitida.NumeroFactura.GetValueOrDefault()).ToString() + " Facturas en Relación a la última (Num Fac: " + _ultimaFacturaEmitida.NumeroFactura.GetValueOrDefault().ToString() + "). ¿ Estás Seguro que deseas Continuar ?", "Atención",MessageBoxButtons.YesNo,MessageBoxIcon.Question,true) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }
                    }
                    break;
                // Cases 1, 3 and 4 skip the series check because txtserie is disabled in those
                // modes.
                case 1:
                    tipo = TipoAgrupacion.campo_sin_detalle;
                    try
                    {
                        _CondicionPago = int.Parse(cmbCondicionPago.SelectedValue.ToString());
                    }
                    catch
                    {
                        mbox.msgbox("Seleccione la forma de pago. Si no hay ninguna definida vaya a Tablas Auxiliares - Condiciones de pago", false);
                        return;
                    }
                    break;
                case 2:
                    tipo = TipoAgrupacion.obra;
                    if (txtserie.Text == "")
                    {
                        mbox.msgbox("Especifica una serie válida", false);
                        txtserie.Focus();
                        return;
                    }
                    try
                    {
                        _CondicionPago = int.Parse(cmbCondicionPago.SelectedValue.ToString());
                    }
                    catch
                    {
                        mbox.msgbox("Seleccione la forma de pago. Si no hay ninguna definida vaya a Tablas Auxiliares - Condiciones de pago", false);
                        return;
                    }
                    break;
                case 3:
                    tipo = TipoAgrupacion.obra_centro;
                    try
                    {
                        _CondicionPago = int.Parse(cmbCondicionPago.SelectedValue.ToString());
                    }
                    catch
                    {
                        mbox.msgbox("Seleccione la forma de pago. Si no hay ninguna definida vaya a Tablas Auxiliares - Condiciones de pago", false);
                        return;
                    }
                    break;
                case 4:
                    tipo = TipoAgrupacion.sindetalle;
                    try
                    {
                        _CondicionPago = int.Parse(cmbCondicionPago.SelectedValue.ToString());
                    }
                    catch
                    {
                        mbox.msgbox("Seleccione la forma de pago. Si no hay ninguna definida vaya a Tablas Auxiliares - Condiciones de pago", false);
                        return;
                    }
                    break;
            }
            // Setting DialogResult closes the form when it is shown with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void frmFactRapida_Load(object sender, EventArgs e)
        {
            CondPagoDS _condspago = new CondPagoDS();
            // The KeyData.Soy_Syvavo flag chooses which of the two loaders fills the dataset.
            if (KeyData.Soy_Syvavo)
                CondPagoCN.ObtenerCondicionesPago_x_Nombre(_condspago);
            else
                CondPagoCN.ObtenerCondicionesPago(_condspago);
            // The binding source's DataMember ERP_CONDICION_PLAZO, set in InitializeComponent,
            // exposes the table. The combo shows condicion_nombre and uses condicion_id as its
            // value.
            eRPCONDICIONPLAZOBindingSource.DataSource = _condspago;
            cmbCondicionPago.DataSource = eRPCONDICIONPLAZOBindingSource;
            try
            {
                // If assigning the caller's condition throws, the first item is selected instead
                // and the user is warned.
                cmbCondicionPago.SelectedValue = _CondicionPago;
            }
            catch
            {
                if (cmbCondicionPago.Items.Count > 0)
                    cmbCondicionPago.SelectedIndex = 0;
                mbox.msgbox("El cliente no tiene seleccionada una forma de pago válida", false);
            }

            // When the config file exists, the company's default SeriesData.SERIEFACTCLI replaces
            // the series given to the constructor.
            bool _serie_arrastrada = FormBase.Existe_cfg("NoArrastreSerieDocumentos.cfg");
            if (_serie_arrastrada) //Se carga la serie que aparece en la empresa.
            {
                txtserie.Text = SeriesData.SERIEFACTCLI;
            }
            else//Se mantiene el criterio de añadir una factura de la serie de la factura actual.
            {
                txtserie.Text = sSerie;
            }
            dtfechaemision.Text = DateTime.Now.ToShortDateString();
            // Setting SelectedIndex raises comboBoxAgrupacion_SelectedIndexChanged, which sets the
            // enabled states and resets the forced number to "0".
            if (modo_unico)
                comboBoxAgrupacion.SelectedIndex = 0;
            else
                comboBoxAgrupacion.SelectedIndex = 1;

            comboBoxAgrupacion.Enabled = !modo_unico;

            // These run after that handler, so Permite_Saltos_Factura decides chFactura.Enabled
            // and the date box regardless of what the handler set.
            dtfechaemision.Enabled = Funciones.Permite_Saltos_Factura();
            chFactura.Enabled = Funciones.Permite_Saltos_Factura();
        }

        /// <summary>
        /// Return and Down call mcontrol(1), Up calls mcontrol(-1), and Escape cancels and closes.
        /// KeyData.tedita runs the same path as the Facturar button. KeyData.tbusca opens the
        /// series search only while bBuscar is visible, which is only while the series box has
        /// focus.
        /// </summary>
        private void frmFactRapida_KeyUp(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Down)
            {
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            if (e.KeyCode == KeyData.tedita)
            {
                btnfacturar_Click(sender, e);
            }
            if (e.KeyCode == KeyData.tbusca)
                if (bBuscar.Visible)
                {
                    e.Handled = true;
                    bBuscar_Click(sender, e);
                }
        }

        private void txtnumero_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turning forcing off writes "0", so NumFactura returns 0. Turning it on clears the box
        /// for typing, but only if correcto passes. Otherwise the box is disabled again, the
        /// checkbox itself stays checked, and the user may open Frmreasociar to resolve the gaps.
        /// </summary>
        private void chFactura_CheckedChanged(object sender, EventArgs e)
        {
            txtnumero.Enabled = chFactura.Checked;
            if (!txtnumero.Enabled)
                txtnumero.Text = "0";
            else
            {
                if (correcto())
                {
                    txtnumero.Text = "";
                    txtnumero.Focus();
                }
                else
                {
                    txtnumero.Enabled = false;
                    txtnumero.Text = "0";
                    if (System.Windows.Forms.MessageBox.Show("Existen huecos en la facturación mal resueltos, antes de forzar numeró debera resolverlos. ¿ Deseas Resolverlos ahora ?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        Frmreasociar _frm = new Frmreasociar();
                        _frm.ShowDialog();
                        _frm.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when Custom_Facturas_Sin_Albaran_Ejercicio reports true for
        /// UsuarioData.Ejercicio. That is the user's exercise, not the year of the emission date.
        /// </summary>
        bool correcto()
        {
            ErpFacturasEmitidasCollection _emitidas = new ErpFacturasEmitidasCollection();
            if (_emitidas.Custom_Facturas_Sin_Albaran_Ejercicio(Convert.ToInt32(UsuarioData.Ejercicio)))
                return false;
            return true;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The series box is enabled for indexes 0 and 2 only, the forced-number checkbox for 0
        /// only, and the payment condition for all indexes. The explicit chFactura_CheckedChanged
        /// call is needed because setting Checked to false raises no event when it was already
        /// false, and the number must still be reset to "0".
        /// </summary>
        private void comboBoxAgrupacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxAgrupacion.SelectedIndex)
            {
                case 0:
                    txtserie.Enabled = true;
                    chFactura.Enabled = true;
                    chFactura.Checked = false;
                    chFactura_CheckedChanged(sender, new EventArgs());
                    cmbCondicionPago.Enabled = true;
                    break;
                case 1:
                    txtserie.Enabled = false;
                    chFactura.Checked = false;
                    chFactura_CheckedChanged(sender, new EventArgs());
                    chFactura.Enabled = false;
                    cmbCondicionPago.Enabled = true;
                    break;
                case 2:
                    txtserie.Enabled = true;
                    chFactura.Checked = false;
                    chFactura_CheckedChanged(sender, new EventArgs());
                    chFactura.Enabled = false;
                    cmbCondicionPago.Enabled = true;
                    break;
                case 3:
                    txtserie.Enabled = false;
                    chFactura.Checked = false;
                    chFactura_CheckedChanged(sender, new EventArgs());
                    chFactura.Enabled = false;
                    cmbCondicionPago.Enabled = true;
                    break;
                case 4:
                    txtserie.Enabled = false;
                    chFactura.Checked = false;
                    chFactura_CheckedChanged(sender, new EventArgs());
                    chFactura.Enabled = false;
                    cmbCondicionPago.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// An empty or unknown series cancels validation, which keeps focus in the box. An unknown
        /// series is also cleared.
        /// </summary>
        private void txtserie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ErpSeries _serie = new ErpSeries();
            if (txtserie.Text.Trim() != "")
            {
                if (!_serie.CustomExisteSerie(txtserie.Text))
                {
                    MessageBox.Show("Serie incorrecta");
                    txtserie.Text = "";
                    e.Cancel = true;
                }
                else
                    e.Cancel = false;
            }
            else
            {
                MessageBox.Show("La serie no puede estar vacía");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The search button is visible only while the series box has focus, and that visibility
        /// also gates the tbusca key.
        /// </summary>
        private void txtserie_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void txtserie_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            // An empty result means nothing was chosen, and the current series is kept.
            string _valor = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
            if (_valor != "")
                txtserie.Text = _valor;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; gradientPanel1, pannel3, lblTitulo and Titulo belong to FormBase and
        /// are only sized and filled here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtserie = new System.Windows.Forms.TextBox();
            this.txtnumero = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtfechaemision = new System.Windows.Forms.MaskedTextBox();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bFacturar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.chFactura = new System.Windows.Forms.CheckBox();
            this.cmbCondicionPago = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.eRPCONDICIONPLAZOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboBoxAgrupacion = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRPCONDICIONPLAZOBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.comboBoxAgrupacion);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.cmbCondicionPago);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.chFactura);
            this.gradientPanel1.Controls.Add(this.txtnumero);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.txtserie);
            this.gradientPanel1.Controls.Add(this.dtfechaemision);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(397, 289);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtfechaemision, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtserie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtnumero, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chFactura, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbCondicionPago, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxAgrupacion, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(397, 33);
            this.lblTitulo.Text = "Facturar";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(397, 289);
            // 
            // txtserie
            // 
            this.txtserie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtserie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtserie.Location = new System.Drawing.Point(55, 123);
            this.txtserie.Name = "txtserie";
            this.txtserie.Size = new System.Drawing.Size(125, 21);
            this.txtserie.TabIndex = 3;
            this.txtserie.Enter += new System.EventHandler(this.txtserie_Enter);
            this.txtserie.Leave += new System.EventHandler(this.txtserie_Leave);
            this.txtserie.Validating += new System.ComponentModel.CancelEventHandler(this.txtserie_Validating);
            // 
            // txtnumero
            // 
            this.txtnumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtnumero.Enabled = false;
            this.txtnumero.Location = new System.Drawing.Point(68, 173);
            this.txtnumero.Name = "txtnumero";
            this.txtnumero.Size = new System.Drawing.Size(112, 21);
            this.txtnumero.TabIndex = 5;
            this.txtnumero.TextChanged += new System.EventHandler(this.txtnumero_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Serie:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Fecha emisión:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 176);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Número:";
            // 
            // dtfechaemision
            // 
            this.dtfechaemision.Location = new System.Drawing.Point(98, 45);
            this.dtfechaemision.Mask = "00/00/0000";
            this.dtfechaemision.Name = "dtfechaemision";
            this.dtfechaemision.Size = new System.Drawing.Size(82, 21);
            this.dtfechaemision.TabIndex = 1;
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bFacturar,
            this.toolStripSeparator3,
            this.bBuscar,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 260);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(397, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 28;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bFacturar
            // 
            this.bFacturar.Image = Resource22.aceptar;
            this.bFacturar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bFacturar.Name = "bFacturar";
            this.bFacturar.Size = new System.Drawing.Size(91, 26);
            this.bFacturar.Text = "F4 Facturar";
            this.bFacturar.Click += new System.EventHandler(this.btnfacturar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // chFactura
            // 
            this.chFactura.AutoSize = true;
            this.chFactura.Location = new System.Drawing.Point(17, 150);
            this.chFactura.Name = "chFactura";
            this.chFactura.Size = new System.Drawing.Size(149, 17);
            this.chFactura.TabIndex = 4;
            this.chFactura.Text = "Forzar numero de factura";
            this.chFactura.UseVisualStyleBackColor = true;
            this.chFactura.CheckedChanged += new System.EventHandler(this.chFactura_CheckedChanged);
            // 
            // cmbCondicionPago
            // 
            this.cmbCondicionPago.DisplayMember = "condicion_nombre";
            this.cmbCondicionPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondicionPago.FormattingEnabled = true;
            this.cmbCondicionPago.Location = new System.Drawing.Point(17, 222);
            this.cmbCondicionPago.Name = "cmbCondicionPago";
            this.cmbCondicionPago.Size = new System.Drawing.Size(357, 21);
            this.cmbCondicionPago.TabIndex = 6;
            this.cmbCondicionPago.ValueMember = "condicion_id";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 206);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.TabIndex = 33;
            this.label4.Text = "Condiciones de pago:";
            // 
            // eRPCONDICIONPLAZOBindingSource
            // 
            this.eRPCONDICIONPLAZOBindingSource.DataMember = "ERP_CONDICION_PLAZO";
            // 
            // comboBoxAgrupacion
            // 
            this.comboBoxAgrupacion.DisplayMember = "condicion_nombre";
            this.comboBoxAgrupacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAgrupacion.FormattingEnabled = true;
            this.comboBoxAgrupacion.Items.AddRange(new object[] {
            "Cliente",
            "Centro",
            "Obra/Delegación",
            "Obra/Delegación y Centro",
            "Sin Agrupación"});
            this.comboBoxAgrupacion.Location = new System.Drawing.Point(17, 87);
            this.comboBoxAgrupacion.Name = "comboBoxAgrupacion";
            this.comboBoxAgrupacion.Size = new System.Drawing.Size(163, 21);
            this.comboBoxAgrupacion.TabIndex = 2;
            this.comboBoxAgrupacion.ValueMember = "condicion_id";
            this.comboBoxAgrupacion.SelectedIndexChanged += new System.EventHandler(this.comboBoxAgrupacion_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 35;
            this.label5.Text = "Agrupación:";
            // 
            // frmFactRapida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(397, 289);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFactRapida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Facturar";
            this.Titulo = "Facturar";
            this.Load += new System.EventHandler(this.frmFactRapida_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFactRapida_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRPCONDICIONPLAZOBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
