/*
 * Edits one detail line of a price tariff: the product, family and supplier ranges it applies to,
 * the base price, the operator, the value, the operation class and the execution order.
 * Constructor 2 binds the form to a typed detail row through ERP_TARIFAS_DETALLE_BS. On load,
 * carga_datos_tarifa sets the three combo boxes, and their SelectedIndexChanged handlers write the
 * short codes into the bound text boxes and call recalculoTarifa, which rebuilds the readable
 * formula and, when enabled, a price preview. bGuardar_Click checks the row, copies supplier
 * range, order, descriptions and type into public fields for the caller to read, and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaDatos;
using TiendaNegocio;
using static TiendaNegocio.TarifasCN;

namespace galriVik.Tarifas
{
    public partial class frmTarifaLinea : FormBase
    {
        public frmTarifaLinea()
        {
            // The decimal count is set on the base form before InitializeComponent builds the
            // controls.
            base._decimales = TiendaComun.EmpresaData.DECIMALES;
            InitializeComponent();
        }

        public frmTarifaLinea(TarifaPreciosDS.ERP_TARIFAS_DETTellaTow datosLinea)
        {
            // The decimal count is set before the designer code runs, as in the parameterless
            // constructor.
            base._decimales = TiendaComun.EmpresaData.DECIMALES;
            InitializeComponent();
            // Every bound text box now reads and writes this row. ResetBindings(false) makes the
            // controls show the row's current values without a change in the schema.
            this.ERP_TARIFAS_DETALLE_BS.DataSource = datosLinea;
            this.ERP_TARIFAS_DETALLE_BS.ResetBindings(false);

            // The parent tariff row of this line. Saving is possible only when it exists: bGuardar
            // stays disabled for an orphan line, and FormClosing then skips its save prompt.
            lineaTarifa = datosLinea.ERP_TARIFASRow;
            if (lineaTarifa != null)
            {
                // Runs validation of the focused control once, so any Validating handler it owns
                // runs against the freshly bound data.
                this.Validate();
                bGuardar.Enabled = true;
            }
            else
                bGuardar.Enabled = false;

            // With CenterParent the dialog opens centred over the form that shows it.
            this.StartPosition = FormStartPosition.CenterParent;
        }
        /// <summary>
        /// Index of comboBoxtipo captured on save: 0 means recalculation of the final price (R) and
        /// 1 means applied to the line discount (D).
        /// </summary>
        public int tipo_operación;
        /// <summary>
        /// Parent tariff row, kept only to decide whether saving is allowed.
        /// </summary>
        private TarifaPreciosDS.ERP_TARIFASRow lineaTarifa;
        /// <summary>
        /// True when the base price is another tariff chosen in the selector (index 10 of
        /// comboBoxcalculo), not one of the fixed price codes.
        /// </summary>
        public bool anidado = false;
        /// <summary>
        /// Set around a programmatic selection of index 10 in carga_datos_tarifa so that
        /// comboBoxcalculo_SelectedIndexChanged does not open the tariff selector while a stored
        /// line is loading.
        /// </summary>
        private bool validando = false;
        /// <summary>
        /// Stays true unless bGuardar_Click reaches the end of a successful save. FormClosing uses
        /// it to cancel the close when the save prompt was accepted but the save was refused.
        /// </summary>
        private bool bCierra = true;
        /// <summary>
        /// Supplier range codes are not bound to the row. They are parsed from the text boxes on
        /// save, and a code that does not parse stays 0.
        /// </summary>
        public int prov_ini = 0;
        public int prov_fin = 0;
        /// <summary>
        /// The execution order from edtorden, read by the caller after an OK result.
        /// </summary>
        public decimal orden_tarifa = 0;
        /// <summary>
        /// The product descriptions come from unbound boxes and are copied here on save so the
        /// caller can use them.
        /// </summary>
        public string desc_prod_ini="";
        public string desc_prod_fin = "";
        /// <summary>
        /// Turns on the history button and the price preview in recalculoTarifa. It is set in Load
        /// when either of two configuration files exists.
        /// </summary>
        private bool tarifamanual = false;
        /// <summary>
        /// Read once from TiendaComun.KeyData. tValor_KeyPress uses it to decide whether a typed
        /// point is replaced by a comma.
        /// </summary>
        private bool lanvirex = TiendaComun.KeyData.Lanvirex;

        private void frmTarifaLinea_Load(object sender, EventArgs e)
        {
            // Either configuration file enables the manual-tariff features. The second check is
            // skipped when the first file already exists.
            if (Existe_cfg("norsaza.cfg"))
                tarifamanual = true;
            else if (Existe_cfg("tarifamanual.cfg"))
                tarifamanual = true;

            buttonhistorial.Visible = tarifamanual;
            // Must run before the description lookups below: its combo selections fire handlers
            // that rewrite tPrecio, tOperador and tClase.
            carga_datos_tarifa();
            // The product description boxes are not bound, so they are filled by calling the
            // validators directly with a fresh CancelEventArgs whose Cancel result is ignored.
            tCodArtIni_Validating(this, new System.ComponentModel.CancelEventArgs());
            tCodArtFin_Validating(this, new System.ComponentModel.CancelEventArgs());
            tCodArtIni.Focus();
        }

        /// <summary>
        /// Chooses between two paths. A row that has an Original version already exists in the
        /// data, so its stored settings are read back by primary key and mapped onto the combo
        /// boxes. A row without one is new and gets defaults plus the next free execution order.
        /// </summary>
        private void carga_datos_tarifa()
        {
            TarifaPreciosDS.ERP_TARIFAS_DETTellaTow indexRow = (TarifaPreciosDS.ERP_TARIFAS_DETTellaTow)ERP_TARIFAS_DETALLE_BS.Current;
            
            // HasVersion(Original) is false for a newly added DataRow and true once it has been
            // loaded or accepted, so it separates editing from creating.
            if (indexRow.HasVersion(DataRowVersion.Original))
            {
                BusinessObjects.ErpTarifasDetalle bc = new BusinessObjects.ErpTarifasDetalle();

                // Each SelectedIndex assignment below fires comboBoxcalculo_SelectedIndexChanged.
                // For PCG, PC, PCM and PCF that handler also forces the operator to "+", so a
                // stored operator on a purchase base is replaced on load.
                if (bc.LoadByPrimaryKey(indexRow.tarifadet_Id))
                {
                    switch (bc.TarifadetPrecio)
                    {
                        case "PCG":
                            comboBoxcalculo.SelectedIndex = 0;
                            break;
                        case "PC":
                            comboBoxcalculo.SelectedIndex = 1;
                            break;
                        case "PCM":
                            comboBoxcalculo.SelectedIndex = 2;
                            break;

                        case "PCF":
                            comboBoxcalculo.SelectedIndex = 3;
                            break;
                        case "PVP1":
                            comboBoxcalculo.SelectedIndex = 4;
                            break;
                        case "PVP2":
                            comboBoxcalculo.SelectedIndex = 5;
                            break;
                        case "PVP3":
                            comboBoxcalculo.SelectedIndex = 6;
                            break;
                        case "PVP4":
                            comboBoxcalculo.SelectedIndex = 7;
                            break;
                        case "PVP5":
                            comboBoxcalculo.SelectedIndex = 8;
                            break;
                        case "PVP6":
                            comboBoxcalculo.SelectedIndex = 9;
                            break;
                        // Any code not in the fixed list names another tariff. validando is raised
                        // only for this assignment so the handler marks the line as nested but
                        // leaves the bound tPrecio text alone, without opening a selector.
                        default:
                            validando = true;
                            comboBoxcalculo.SelectedIndex = 10;
                            validando = false;
                            break;

                    }
                    // Class codes map in the same order as the comboBoxoperación items. An unknown
                    // code falls back to "%" (index 3), and the handler writes that code into
                    // tClase.
                    switch (bc.TarifadetClase)
                    {
                        case "MV":
                            comboBoxoperación.SelectedIndex = 0;
                            break;
                        case "MC":
                            comboBoxoperación.SelectedIndex = 1;
                            break;
                        case "€":
                            comboBoxoperación.SelectedIndex = 2;
                            break;
                        case "%":
                            comboBoxoperación.SelectedIndex = 3;
                            break;
                        default:
                            comboBoxoperación.SelectedIndex = 3;
                            break;

                    }
                    // Type 0 selects recalculation (R) and type 1 the line discount (D). Any other
                    // stored value shows as R.
                    switch (bc.TarifadetTipo)
                    {
                        case 0:
                            comboBoxtipo.SelectedIndex = 0;
                            break;
                        case 1:
                            comboBoxtipo.SelectedIndex = 1;
                            break;
                        default:
                            comboBoxtipo.SelectedIndex = 0;
                            break;
                    }
                    // A null supplier code becomes "0". The validator is called by hand so the
                    // description shows "Proveedor No Seleccionado" when no supplier with that
                    // code exists.
                    tcodprovini.Text = bc.TarifadetProvini.GetValueOrDefault().ToString();
                    textBox4_Validating(tcodprovini, new System.ComponentModel.CancelEventArgs());
                    tcodprovfin.Text = bc.TarifadetProvfin.GetValueOrDefault().ToString();
                    // The order is set before the final supplier is validated. A null order
                    // becomes 0, which is within the NumericUpDown range because its Maximum is
                    // 10000 and its Minimum keeps the default.
                    edtorden.Value = bc.TarifadetOrden.GetValueOrDefault();
                    tcodprovfin_Validating(tcodprovfin, new System.ComponentModel.CancelEventArgs());

                }
            }
            else
            {
                // A new row starts with value 0, and EndEdit pushes that text into tarifadet_Valor
                // before the combos trigger recalculation.
                if (tValor.Text == "")
                    tValor.Text = "0";

                ERP_TARIFAS_DETALLE_BS.EndEdit();
                // New lines default to base PCG with class "%". Their handlers set tPrecio "PCG",
                // force "+" and write "%" into tClase.
                comboBoxcalculo.SelectedIndex = 0;
                comboBoxoperación.SelectedIndex = 3;

                
                // Reads the highest order already used by lines of the same tariff (Top 1,
                // descending). For example, if the tariff's largest order is 4 the new line gets
                // 5, and a tariff with no lines gets 1.
                BusinessObjects.ErpTarifasDetalle qta = new BusinessObjects.ErpTarifasDetalle();
                qta.Query.es.Top = 1;
                qta.Query.Where(qta.Query.TarifadetTarifaFk.Equal(indexRow.tarifadet_Tarifa_fk));
                qta.Query.OrderBy(qta.Query.TarifadetOrden.Descending);
                if (qta.Query.Load())
                    edtorden.Value = qta.TarifadetOrden.GetValueOrDefault() + 1;
                else
                    edtorden.Value = 1;
            }
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validate runs the Validating handler of the focused control. If that handler
            // cancels, nothing is saved and the form stays open.
            if (this.Validate())
            {
                // Pushes pending control edits into the row before it is inspected.
                ERP_TARIFAS_DETALLE_BS.EndEdit();
                TarifaPreciosDS.ERP_TARIFAS_DETTellaTow indexRow = (TarifaPreciosDS.ERP_TARIFAS_DETTellaTow)ERP_TARIFAS_DETALLE_BS.Current;
                bool conprodini = false;
                bool confamini = false;
                // A product range counts when the initial code is non-blank. If the final code is
                // non-null but blank it takes the initial code, so the range becomes that single
                // product.
                if (!indexRow.Istarifadet_CodProdIniNull())
                    if (indexRow.tarifadet_CodProdIni.Trim() != "")
                    {
                        conprodini = true;
                        if (!indexRow.Istarifadet_CodProdFinNull())
                            if (indexRow.tarifadet_CodProdFin.Trim() == "")
                            {
                                indexRow.tarifadet_CodProdFin = indexRow.tarifadet_CodProdIni;
                            }
                    }

                // A family range counts when the initial-family description is non-null and the
                // initial code is non-blank. A blank but non-null final code then takes the
                // initial code.
                if (!indexRow.Istarifadet_DescFamIniNull())
                    if (indexRow.tarifadet_CodFamIni.Trim() != "")
                    {
                        confamini = true;
                        if (!indexRow.Istarifadet_CodFamFinNull())
                            if (indexRow.tarifadet_CodFamFin.Trim() == "")
                            {
                                indexRow.tarifadet_CodFamFin = indexRow.tarifadet_CodFamIni;
                            }
                    }



                // At least one product or family criterion is required. Without one the message is
                // shown and the form stays open.
                if (!(conprodini || confamini))
                {
                    MessageBox.Show("Debe elegir un producto, familia o rango de alguno de ellos", "Atención");
                }
                else
                {
                    // Any base whose code contains "PC" (PCG, PC, PCM, PCF) refuses the "-"
                    // operator. The save stops here, bCierra stays true and the dialog stays open.
                    if (indexRow.tarifadet_Precio.IndexOf("PC") != -1)
                    {
                        if (indexRow.tarifadet_Operacion == "-")
                        {
                            MessageBox.Show("Si el valor de cálculo es el precio de compra la operación no puede ser la resta, porque estaría vendiendo por debajo de costo", "Atención");
                            return;
                        }
                    }
                    // Index 3 is PCF. It is refused when the supplier configuration does not
                    // enable the fixed purchase price.
                    if (comboBoxcalculo.SelectedIndex == 3)
                    {
                        if (!TiendaNegocio.ProveedorCN.ConfiguracionTipoPrecioCompraFijo())
                        {
                            MessageBox.Show("Imposible Realizar la operación, No puedes aplicar la regla de calculo PCF, puesto que esta desactivada en el configuración");
                            return;
                        }
                    }
                    prov_ini = 0;
                    prov_fin = 0;
                    // Non-numeric or empty supplier codes are swallowed and stay 0, which means no
                    // supplier bound on that side.
                    try
                    {
                        prov_ini = int.Parse(tcodprovini.Text);
                    }
                    catch
                    {
                    }
                    try
                    {
                        prov_fin = int.Parse(tcodprovfin.Text);
                    }
                    catch
                    {
                    }
                    // The ordering check runs only when the final supplier parsed to non-zero. For
                    // example, initial 20 with final 10 is refused, and initial 20 with final 0
                    // passes.
                    if (prov_fin != 0 || prov_fin != 0)
                    {
                        if (prov_ini > prov_fin)
                        {
                            MessageBox.Show("El proveedor inicial no puede ser mayor que el final");
                            return;
                        }
                    }
                    try
                    {
                        // NumericUpDown.Value is already a decimal within the control's range. The
                        // catch fallback of 1 is used only if reading it throws.
                        orden_tarifa = edtorden.Value;
                    }
                    catch
                    {
                        orden_tarifa = 1;
                    }
                    // The descriptions shown for the product range are passed out, including the
                    // placeholder texts "Rango Inicial" or "Rango Final" for codes that do not
                    // exist as products.
                    desc_prod_ini = tDescArtIni.Text;
                    desc_prod_fin = tDescArtFin.Text;

                    this.tipo_operación = comboBoxtipo.SelectedIndex;

                    // Clearing bCierra before setting DialogResult lets FormClosing allow the
                    // close this assignment starts on a modal form. The caller then reads the
                    // public fields set above.
                    bCierra = false;
                    this.DialogResult = DialogResult.OK;
                   
                }
            }
        }

        /// <summary>
        /// A typed "." is swallowed. Unless lanvirex is set, a "," is sent instead so that decimals
        /// are entered with the comma separator that the later Decimal.Parse calls read.
        /// </summary>
        private void tValor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only a typed point is handled. Every other key, including a typed comma, reaches the
            // text box unchanged.
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (!lanvirex)
                    SendKeys.Send(",");
                e.Handled = true;
            }
        }

        private void frmTarifaLinea_KeyUp(object sender, KeyEventArgs e)
        {
            // The arrow and Return checks sit in their own if statements, so they run in addition
            // to the Escape, save and search chain below.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
            {
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                mcontrol(-1);
            }
            // Escape closes the form through the normal path, so FormClosing can still prompt to
            // save. The save and search shortcuts are only checked when the key is not Escape.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
            else if ((e.KeyCode == TiendaComun.KeyData.tguarda) && (!e.Control))
            {
                bGuardar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if ((e.KeyCode == TiendaComun.KeyData.tbusca) && (bBuscar.Enabled))
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
        }

        private void frmTarifaLinea_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only for a user-initiated close on a form that can save, and only
            // when the row has changes.
            if (e.CloseReason == CloseReason.UserClosing && bGuardar.Enabled)
            {
                TarifaPreciosDS.ERP_TARIFAS_DETTellaTow indexRow = (TarifaPreciosDS.ERP_TARIFAS_DETTellaTow)ERP_TARIFAS_DETALLE_BS.Current;

                if (indexRow.RowState != DataRowState.Unchanged)
                {
                    if (MessageBox.Show("¿Desea guardar los cambios?", "Linea Tarifa", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        // After an accepted prompt the save runs. If it succeeded bCierra is false
                        // and the close goes ahead; if a check refused it, the close is cancelled
                        // so the user can correct the line.
                        this.bGuardar_Click(sender, new EventArgs());
                        e.Cancel = bCierra;
                    }
                    else
                    {
                        // Declining discards the prompt and closes with DialogResult.Cancel, so
                        // the caller can tell this outcome from a save.
                        e.Cancel = false;
                        this.DialogResult = DialogResult.Cancel;
                    }

                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The search target depends on which control has focus. Each case opens the matching
        /// selector and writes the chosen code into that control. Focus on any other control does
        /// nothing.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            string testigo = "";

            switch (this.ActiveControl.Name)
            {
                case "tCodArtIni":
                    testigo = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", ModoTarifa.Generica, "", false, false);

                    // An empty result from the article selector is reported as a code that does
                    // not exist.
                    if (testigo != "")
                    {
                        this.tCodArtIni.Text = testigo;
                    }
                    else
                        MessageBox.Show("El código de artículo indicado no existe", "Atención");
                    break;

                case "tCodArtFin":
                    testigo = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", ModoTarifa.Generica, "", false, false);

                    if (testigo != "")
                    {
                        this.tCodArtFin.Text = testigo;
                    }
                    else
                        MessageBox.Show("El código de artículo indicado no existe", "Atención");
                    break;

                case "tCodFamIni":
                    galriVik.Productos.FrmSeleccionaFamilia ffSeleccion = new galriVik.Productos.FrmSeleccionaFamilia(false);
                    ffSeleccion.ShowDialog(); ffSeleccion.Dispose();
                    // seleccionado is -1 when no family was picked. Otherwise the family is loaded
                    // by its id and its code is shown, not the id.
                    if (ffSeleccion.seleccionado != -1)
                    {
                        BusinessObjects.ErpFamilia bcId = new BusinessObjects.ErpFamilia();
                        bcId.LoadByPrimaryKey(ffSeleccion.seleccionado);
                        tCodFamIni.Text = bcId.FamiliaCodigo;
                    }

                    break;

                case "tCodFamFin":
                    galriVik.Productos.FrmSeleccionaFamilia ffSeleccion2 = new galriVik.Productos.FrmSeleccionaFamilia(false); ffSeleccion2.ShowDialog();
                    ffSeleccion2.Dispose();

                    if (ffSeleccion2.seleccionado != -1)
                    {
                        BusinessObjects.ErpFamilia bcId = new BusinessObjects.ErpFamilia();
                        bcId.LoadByPrimaryKey(ffSeleccion2.seleccionado);
                        tCodFamFin.Text = bcId.FamiliaCodigo;
                    }
                    break;
                // Selecting index 1 first makes sure that selecting 10 is a real change, so the
                // handler runs and opens the other-tariff selector even when index 10 was already
                // selected.
                case "tPrecio":
                    comboBoxcalculo.SelectedIndex = 1;
                    comboBoxcalculo.SelectedIndex = 10;
                    break;
                case "tcodprovini":
                    testigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Proveedor, true, false);

                    if (testigo != "")
                    {
                        this.tcodprovini.Text = testigo;
                    }
                    else
                        MessageBox.Show("El código de proveedor indicado no existe", "Atención");
                    break;

                case "tcodprovfin":
                    testigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Proveedor, true, false);

                    if (testigo != "")
                    {
                        this.tcodprovfin.Text = testigo;
                    }
                    else
                        MessageBox.Show("El código de proveedor indicado no existe", "Atención");
                    break;
            }
        }

        /// <summary>
        /// A code that exists shows the product's description. A code that does not exist is still
        /// accepted and labelled as a range bound. Validation is never cancelled here.
        /// </summary>
        private void tCodArtIni_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodArtIni.Text.Trim() != "")
                if (ProductoCN.ExisteCodigo(tCodArtIni.Text))
                {
                    tDescArtIni.Text = ProductoCN.ProductoToString(tCodArtIni.Text);
                }
                else
                {
                    tDescArtIni.Text = "Rango Inicial";
                }

            else
                tDescArtIni.Text = "";

        }

        /// <summary>
        /// Same rule as the initial product: a known code shows its description, an unknown
        /// non-blank code is labelled "Rango Final", and a blank code clears the box.
        /// </summary>
        private void tCodArtFin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodArtFin.Text.Trim() != "")
                if (ProductoCN.ExisteCodigo(tCodArtFin.Text))
                {
                    tDescArtFin.Text = ProductoCN.ProductoToString(tCodArtFin.Text);
                }
                else
                    tDescArtFin.Text = "Rango Final";

            else
                tDescArtFin.Text = "";
        }

        /// <summary>
        /// Looks the family up by its trimmed code. When it is not found, the field is cleared,
        /// focus returns and the exit is cancelled. When it is found, the final family is set to
        /// the same family, so a single-family range is the default.
        /// </summary>
        private void tCodFamIni_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodFamIni.Text.Trim() != "")
            {
                BusinessObjects.ErpFamilia bcId = new BusinessObjects.ErpFamilia();
                bcId.Query.Where(bcId.Query.FamiliaCodigo.Equal(tCodFamIni.Text.Trim()));
                if (!bcId.Query.Load())
                {
                    MessageBox.Show("La familia no existe");
                    this.tCodFamIni.Text = "";
                    this.tDescFamIni.Text = "";
                    tCodFamIni.Focus();
                    e.Cancel = true;
                }
                else
                {
                    tCodFamIni.Text = bcId.FamiliaCodigo;
                    tDescFamIni.Text = bcId.FamiliaNombre;
                    tCodFamFin.Text = bcId.FamiliaCodigo;
                    tDescFamFin.Text = bcId.FamiliaNombre;
                    e.Cancel = false;

                }
            }
            else
            {
                tDescFamIni.Text = "";
                e.Cancel = false;
            }
            // EndEdit runs on every path, so code and description changes reach the bound row.
            ERP_TARIFAS_DETALLE_BS.EndEdit();
        }

        private void tCodFamFin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // A final family requires an initial one, and both must have the same
            // FamiliaPrincipalFk, so a range stays within one level of the family tree. For
            // example, two subfamilies under the same parent pass, while a subfamily and a
            // top-level family are refused.
            if (tCodFamFin.Text.Trim() != "")
            {
                if (tCodFamIni.Text.Trim() != "")
                {
                    BusinessObjects.ErpFamilia bcId = new BusinessObjects.ErpFamilia();
                    bcId.Query.Where(bcId.Query.FamiliaCodigo.Equal(tCodFamFin.Text.Trim()));

                    if (!bcId.Query.Load())
                    {
                        MessageBox.Show("La familia no existe");
                        this.tCodFamFin.Text = "";
                        this.tDescFamFin.Text = "";
                        tCodFamFin.Focus();
                        e.Cancel = true;
                    }
                    else
                    {
                        BusinessObjects.ErpFamilia bcId2 = new BusinessObjects.ErpFamilia();
                        bcId2.Query.Where(bcId2.Query.FamiliaCodigo.Equal(tCodFamIni.Text.Trim()));
                        // The initial family is reloaded by its code to compare parents.
                        bcId2.Query.Load();
                        if (bcId.FamiliaPrincipalFk == bcId2.FamiliaPrincipalFk)
                        {
                            tCodFamFin.Text = bcId.FamiliaCodigo;
                            tDescFamFin.Text = bcId.FamiliaNombre;
                            e.Cancel = false;
                        }
                        else
                        {
                            MessageBox.Show("Las Familias seleccionadas no están al mismo nivel");
                            tCodFamFin.Text = "";
                            tDescFamFin.Text = "";
                            tCodFamFin.Focus();
                            e.Cancel = true;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación, selecciona familia inicial");
                    tDescFamFin.Text = "";
                    tCodFamFin.Text = "";
                    tCodFamIni.Focus();
                    e.Cancel = true;
                }
            }
            else
            {

                tDescFamFin.Text = "";
                e.Cancel = false;
            }
            ERP_TARIFAS_DETALLE_BS.EndEdit();

        }

        private void tPrecio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Accepts only "+", "-" or "*". An empty operator becomes "+". Anything else is cleared
        /// and the exit cancelled without recalculating. Choosing "+" forces the R type and locks
        /// the type combo.
        /// </summary>
        private void tOperador_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tOperador.Text == "")
            {
                tOperador.Text = "+";
            }
            else if ((tOperador.Text != "*")
                && (tOperador.Text != "-")
                && (tOperador.Text != "+"))
            {
                e.Cancel = true;
                tOperador.Text = "";
                tOperador.Focus();
                MessageBox.Show("El operador introducido no es válido");
                return;
            }
            if (tOperador.Text == "+")
            {
                comboBoxtipo.SelectedIndex = 0;
                comboBoxtipo.Enabled = false;
            }
            else
                comboBoxtipo.Enabled = true;
            recalculoTarifa();
        }

        /// <summary>
        /// Stores the absolute value, so the sign always comes from the operator. For example "-5"
        /// becomes "5", while text that does not parse, such as "abc", becomes "0". The formula
        /// text is then rebuilt.
        /// </summary>
        private void tValor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tValor.Text == "")
                tValor.Text = "0";

            try
            {
                tValor.Text = Math.Abs(Decimal.Parse(tValor.Text)).ToString();
            }
            catch
            {
                tValor.Text = "0";
            }
            recalculoTarifa();
        }

        private void tClase_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void tPrecio_Leave(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// A type change only alters the "--&gt; R" or "--&gt; D" suffix of the formula and
        /// refreshes the preview.
        /// </summary>
        private void comboBoxtipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            recalculoTarifa();
        }

        /// <summary>
        /// Rebuilds tTarifa in the label14 style, for example "PC + 10 MC --&gt; D". A numeric
        /// preview of the final price is written to labelRESUMEN only when manual tariffs are
        /// enabled, the class is "%" (index 3), and the range is one existing product, with initial
        /// and final codes equal. In every other case the preview is cleared.
        /// </summary>
        private void recalculoTarifa()
        {
            if (comboBoxtipo.SelectedIndex == 0)
            {
                tTarifa.Text = tPrecio.Text + " " + tOperador.Text + " " + tValor.Text + " " + tClase.Text + " --> R";
            }
            else
                tTarifa.Text = tPrecio.Text + " " + tOperador.Text + " " + tValor.Text + " " + tClase.Text + " --> D";
            if (tarifamanual)
            {
                if (comboBoxoperación.SelectedIndex == 3)
                {
                    
                    // When this configuration file exists, the sale bases use the columns with VAT
                    // and PCF has the sale VAT added. For PCG the flag picks
                    // ProductoPrecioCompraSinIva, and otherwise ProductoPrecioCompra.
                    bool ivaincluido = Existe_cfg("calculoivatarifa.cfg");
                    BusinessObjects.ErpProducto bcProducto = new BusinessObjects.ErpProducto();
                    bcProducto.Query.Where(bcProducto.Query.ProductoCodigo.Equal(tCodArtIni.Text.Trim()));
                    if (bcProducto.Query.Load() && tCodArtIni.Text.Trim() != "" && tCodArtIni.Text.Trim() == tCodArtFin.Text.Trim())
                    {

                        decimal Final = 0.0M;
                        decimal Valor = Convert.ToDecimal(tValor.Text.Trim());
                        decimal Original = 0.0M;
                        // Purchase bases add the percentage and sale bases subtract it. PC, PCM
                        // and other tariff codes have no preview and fall to default.
                        switch (tPrecio.Text)
                        {
                            case "PCG":
                                try
                                {

                                    Final = 0.0M;
                                    Valor = Convert.ToDecimal(tValor.Text.Trim());

                                    if (ivaincluido)
                                        Original = bcProducto.ProductoPrecioCompraSinIva.GetValueOrDefault();
                                    else
                                        Original = bcProducto.ProductoPrecioCompra.GetValueOrDefault();

                                    // Markup on cost: Original 10 with Valor 25 gives 10 + 10 ×
                                    // 0.25 = 12.5. A Valor text that Convert.ToDecimal cannot read
                                    // under the current culture throws, and the catch blanks the
                                    // preview.
                                    Final = Original + (Original * (Valor / 100));
                                    labelRESUMEN.Text = "PC: " + Original.ToString("n" + TiendaComun.EmpresaData.DECIMALESCOMPRAS) + Environment.NewLine + "Incremento: " + tValor.Text.Trim() + " %" + Environment.NewLine + "Precio Final Tarifa: " + Final.ToString("n" + TiendaComun.EmpresaData.DECIMALES);

                                }
                                catch { labelRESUMEN.Text = ""; }
                                break;
                            case "PCF":
                                try
                                {
                                    Final = 0.0M;
                                    Valor = Convert.ToDecimal(tValor.Text.Trim());
                                    // With the flag, VAT is added to the fixed cost. For example,
                                    // fixed cost 10 with ProductoPorcIvaVenta 21 gives 10 × 1.21 =
                                    // 12.1 before the markup.
                                    if (ivaincluido)
                                        Original = bcProducto.ProductoPrecioCompraFijo.GetValueOrDefault() * (1 + (bcProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100));
                                    else
                                        Original = bcProducto.ProductoPrecioCompraFijo.GetValueOrDefault();

                                    Final = Original + (Original * (Valor / 100));
                                    labelRESUMEN.Text = "PCF: " + Original.ToString("n" + TiendaComun.EmpresaData.DECIMALESCOMPRAS) + Environment.NewLine + "Incremento: " + tValor.Text.Trim() + " %" + Environment.NewLine + "Precio Final Tarifa: " + Final.ToString("n" + TiendaComun.EmpresaData.DECIMALES);
                                }
                                catch { labelRESUMEN.Text = ""; }
                                break;
                            case "PVP1":
                                try
                                {
                                    Final = 0.0M;
                                    Valor = Convert.ToDecimal(tValor.Text.Trim());

                                    if (ivaincluido)
                                        Original = bcProducto.ProductoPrecioVenta1.GetValueOrDefault();
                                    else
                                        Original = bcProducto.ProductoPrecioVenta1SinIva.GetValueOrDefault();

                                    // Discount on a sale price: Original 20 with Valor 10 gives 20
                                    // − 2 = 18. The same formula is repeated for PVP2 to PVP6,
                                    // each with its own price column.
                                    Final = Original - (Original * (Valor / 100));
                                    labelRESUMEN.Text = "PVP1: " + Original.ToString("n" + TiendaComun.EmpresaData.DECIMALESCOMPRAS) + Environment.NewLine + "Descuento: " + tValor.Text.Trim() + " %" + Environment.NewLine + "Precio Final Tarifa: " + Final.ToString("n" + TiendaComun.EmpresaData.DECIMALES);
                                }
                                catch { labelRESUMEN.Text = ""; }
                                break;
                            case "PVP2":
                                try
                                {
                                    Final = 0.0M;
                                    Valor = Convert.ToDecimal(tValor.Text.Trim());
                                    if (ivaincluido)
                                        Original = bcProducto.ProductoPrecioVenta2.GetValueOrDefault();
                                    else
                                        Original = bcProducto.ProductoPrecioVenta2SinIva.GetValueOrDefault();

                                    Final = Original - (Original * (Valor / 100));
                                    labelRESUMEN.Text = "PVP2: " + Original.ToString("n" + TiendaComun.EmpresaData.DECIMALESCOMPRAS) + Environment.NewLine + "Descuento: " + tValor.Text.Trim() + " %" + Environment.NewLine + "Precio Final Tarifa: " + Final.ToString("n" + TiendaComun.EmpresaData.DECIMALES);
                                }
                                catch { labelRESUMEN.Text = ""; }
                                break;
                            case "PVP3":
                                try
                                {
                                    Final = 0.0M;
                                    Valor = Convert.ToDecimal(tValor.Text.Trim());

                                    if (ivaincluido)
                                        Original = bcProducto.ProductoPrecioVenta3.GetValueOrDefault();
                                    else
                                        Original = bcProducto.ProductoPrecioVenta3SinIva.GetValueOrDefault();

                                    Final = Original - (Original * (Valor / 100));
                                    labelRESUMEN.Text = "PVP3: " + Original.ToString("n" + TiendaComun.EmpresaData.DECIMALESCOMPRAS) + Environment.NewLine + "Descuento: " + tValor.Text.Trim() + " %" + Environment.NewLine + "Precio Final Tarifa: " + Final.ToString("n" + TiendaComun.EmpresaData.DECIMALES);
                                }
                                catch { labelRESUMEN.Text = ""; }
                                break;
                            case "PVP4":
                                try
                                {
                                    Final = 0.0M;
                                    Valor = Convert.ToDecimal(tValor.Text.Trim());


                                    if (ivaincluido)
                                        Original = bcProducto.ProductoPrecioVenta4.GetValueOrDefault();
                                    else
                                        Original = bcProducto.ProductoPrecioVenta4SinIva.GetValueOrDefault();
                                    Final = Original - (Original * (Valor / 100));
                                    labelRESUMEN.Text = "PVP4: " + Original.ToString("n" + TiendaComun.EmpresaData.DECIMALESCOMPRAS) + Environment.NewLine + "Descuento: " + tValor.Text.Trim() + " %" + Environment.NewLine + "Precio Final Tarifa: " + Final.ToString("n" + TiendaComun.EmpresaData.DECIMALES);
                                }
                                catch { labelRESUMEN.Text = ""; }
                                break;
                            case "PVP5":
                                try
                                {
                                    Final = 0.0M;
                                    Valor = Convert.ToDecimal(tValor.Text.Trim());
                                    if (ivaincluido)
                                        Original = bcProducto.ProductoPrecioVenta5.GetValueOrDefault();
                                    else
                                        Original = bcProducto.ProductoPrecioVenta5SinIva.GetValueOrDefault();
                                    Final = Original - (Original * (Valor / 100));
                                    labelRESUMEN.Text = "PVP5: " + Original.ToString("n" + TiendaComun.EmpresaData.DECIMALESCOMPRAS) + Environment.NewLine + "Descuento: " + tValor.Text.Trim() + " %" + Environment.NewLine + "Precio Final Tarifa: " + Final.ToString("n" + TiendaComun.EmpresaData.DECIMALES);
                                }
                                catch { labelRESUMEN.Text = ""; }
                                break;
                            case "PVP6":
                                try
                                {
                                    Final = 0.0M;
                                    Valor = Convert.ToDecimal(tValor.Text.Trim());
                                    if (ivaincluido)
                                        Original = bcProducto.ProductoPrecioVenta6.GetValueOrDefault();
                                    else
                                        Original = bcProducto.ProductoPrecioVenta6SinIva.GetValueOrDefault();
                                    Final = Original - (Original * (Valor / 100));
                                    labelRESUMEN.Text = "PVP6: " + Original.ToString("n" + TiendaComun.EmpresaData.DECIMALESCOMPRAS) + Environment.NewLine + "Descuento: " + tValor.Text.Trim() + " %" + Environment.NewLine + "Precio Final Tarifa: " + Final.ToString("n" + TiendaComun.EmpresaData.DECIMALES);
                                }
                                catch { labelRESUMEN.Text = ""; }
                                break;
                            default:
                                labelRESUMEN.Text = "";
                                break;
                        }
                    }
                    else
                        labelRESUMEN.Text = "";


                }
                else
                    labelRESUMEN.Text = "";
            }
            else
                labelRESUMEN.Text = "";
        }

        private void comboBoxoperación_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the class code matching the combo item into the bound tClase box. EndEdit
            // pushes it into tarifadet_Clase before the formula is rebuilt.
            switch (comboBoxoperación.SelectedIndex)
            {
                case 0:
                    tClase.Text = "MV";
                    break;
                case 1:
                    tClase.Text = "MC";
                    break;
                case 2:
                    tClase.Text = "€";
                    break;
                case 3:
                    tClase.Text = "%";
                    break;
                default:
                    tClase.Text = "%";
                    break;
            }
            ERP_TARIFAS_DETALLE_BS.EndEdit();

            recalculoTarifa();
        }

        /// <summary>
        /// Maps the base-price item to its code in tPrecio. Purchase bases (indexes 0 to 3) force
        /// "+", lock the operator and hide the "+,-" hint. Sale bases and another tariff unlock the
        /// operator. The combo is always the first thing reset, as anidado is cleared before any
        /// case runs.
        /// </summary>
        private void comboBoxcalculo_SelectedIndexChanged(object sender, EventArgs e)
        {
            anidado = false;
            switch (comboBoxcalculo.SelectedIndex)
            {
                case 0:
                    tPrecio.Text = "PCG";
                    tOperador.Text = "+";
                    label7.Visible = false;
                    tOperador.ReadOnly = true;
                    break;
                case 1:
                    tPrecio.Text = "PC";
                    tOperador.Text = "+";
                    label7.Visible = false;
                    tOperador.ReadOnly = true;
                    break;
                case 2:
                    tPrecio.Text = "PCM";
                    tOperador.Text = "+";
                    label7.Visible = false;
                    tOperador.ReadOnly = true;
                    break;
                case 3:
                    tPrecio.Text = "PCF";
                    tOperador.Text = "+";
                    label7.Visible = false;
                    tOperador.ReadOnly = true;
                    break;
                case 4:
                    tPrecio.Text = "PVP1";
                    tOperador.ReadOnly = false;
                    label7.Visible = true;
                    break;
                case 5:
                    tPrecio.Text = "PVP2";
                    tOperador.ReadOnly = false;
                    label7.Visible = true;
                    break;
                case 6:
                    tPrecio.Text = "PVP3";
                    tOperador.ReadOnly = false;
                    label7.Visible = true;
                    break;
                case 7:
                    tPrecio.Text = "PVP4";
                    tOperador.ReadOnly = false;
                    label7.Visible = true;
                    break;
                case 8:
                    tPrecio.Text = "PVP5";
                    tOperador.ReadOnly = false;
                    label7.Visible = true;
                    break;
                case 9:
                    tPrecio.Text = "PVP6";
                    tOperador.ReadOnly = false;
                    label7.Visible = true;
                    break;
                // Index 10 opens the tariff selector, unless validando shows that
                // carga_datos_tarifa is restoring a stored line whose tariff code is already in
                // tPrecio.
                case 10:
                    if (!validando)
                    {
                        string testigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TarifaPrecios, false, false);

                        if (testigo != "")
                        {
                            tPrecio.Text = testigo;
                            anidado = true;
                            label7.Visible = true;
                            tOperador.ReadOnly = false;
                        }
                        else
                        {
                            // A cancelled selection goes back to PCG. This assignment re-enters
                            // this handler, which then sets PCG and runs its own EndEdit and
                            // operator check before the outer call finishes.
                            comboBoxcalculo.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        anidado = true;
                        label7.Visible = true;
                        tOperador.ReadOnly = false;
                    }
                    break;
                default:
                    // Any unknown index, such as -1 when the selection is cleared, falls back to
                    // PCG through a re-entrant call.
                    comboBoxcalculo.SelectedIndex = 0;
                    break;

            }
            // After the bound boxes change, the operator is checked again. This turns an empty
            // operator into "+", sets the type combo and rebuilds the formula.
            ERP_TARIFAS_DETALLE_BS.EndEdit();
            tOperador_Validating(sender, new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// Fills the initial supplier description, or the placeholder when no supplier has that
        /// code. It never cancels, because the supplier range is validated only on save.
        /// </summary>
        private void textBox4_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (TiendaNegocio.ProveedorCN.ExisteCodigo(tcodprovini.Text))
            {
                descprovini.Text = TiendaNegocio.ProveedorCN.ProveedorToString(tcodprovini.Text);
            }
            else
            {
                descprovini.Text = "Proveedor No Seleccionado";
            }
        }

        private void tcodprovfin_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same lookup for the final supplier. A code that does not exist only shows the
        /// placeholder.
        /// </summary>
        private void tcodprovfin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (TiendaNegocio.ProveedorCN.ExisteCodigo(tcodprovfin.Text))
            {
                descprovfin.Text = TiendaNegocio.ProveedorCN.ProveedorToString(tcodprovfin.Text);
            }
            else
            {
                descprovfin.Text = "Proveedor No Seleccionado";
            }
        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void tCodFamIni_TextChanged(object sender, EventArgs e)
        {

        }

        private void label19_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Works back from a price typed by the user to the percentage Valor that yields it, for a
        /// single existing product. Purchase bases get "+" with a markup, and sale bases get "-"
        /// with a discount. The class is forced to "%" (index 3) so that recalculoTarifa can show
        /// the matching preview afterwards.
        /// </summary>
        private void buttonhistorial_Click(object sender, EventArgs e)
        {
            bool ivaincluido = Existe_cfg("calculoivatarifa.cfg");
            BusinessObjects.ErpProducto bcProducto = new BusinessObjects.ErpProducto();
            bcProducto.Query.Where(bcProducto.Query.ProductoCodigo.Equal(tCodArtIni.Text.Trim()));
            if (bcProducto.Query.Load() && tCodArtIni.Text.Trim() != "" && tCodArtIni.Text.Trim() == tCodArtFin.Text.Trim())
            {
                string valor = galriVik.Genericas.InputBox.showInputBox("Asignar Importe", "Introduzca el Importe a Asignar", "", 10, true, false, false, false);
                // A null result leaves the line unchanged.
                if (valor != null)
                {
                    decimal importe = 0.0M;
                    try
                    {
                        importe = Convert.ToDecimal(valor);
                    }
                    catch
                    {
                        MessageBox.Show("El importe introducido es incorrecto");
                        return;
                    }

                    try
                    {
                        // Selecting index 3 fires the operación handler, which sets tClase to "%"
                        // before tValor is computed.
                        this.comboBoxoperación.SelectedIndex = 3;
                        decimal Final = 0.0M;
                        decimal Original = 0.0M;
                        switch (tPrecio.Text)
                        {
                            case "PCG":
                                this.tOperador.Text = "+";
                                Final = importe;

                                if (ivaincluido)
                                    Original = bcProducto.ProductoPrecioCompraSinIva.GetValueOrDefault();
                                else
                                    Original = bcProducto.ProductoPrecioCompra.GetValueOrDefault();

                                // Inverse markup: cost 8 with a desired price of 10 gives (10 / 8
                                // − 1) × 100 = 25.000000. A cost of 0 makes the decimal division
                                // throw, and the catch sets Valor to 0.
                                tValor.Text = (((Final / Original) - 1) * 100).ToString("n6");
                                break;
                            case "PCF":
                                Final = importe;
                                this.tOperador.Text = "+";
                                if (ivaincluido)
                                    Original = bcProducto.ProductoPrecioCompraFijo.GetValueOrDefault() * (1 + (bcProducto.ProductoPorcIvaVenta.GetValueOrDefault() / 100));
                                else
                                    Original = bcProducto.ProductoPrecioCompraFijo.GetValueOrDefault();

                                tValor.Text = (((Final / Original) - 1) * 100).ToString("n6");
                                break;
                            case "PVP1":
                                this.tOperador.Text = "-";
                                Final = importe;
                                if (ivaincluido)
                                    Original = bcProducto.ProductoPrecioVenta1.GetValueOrDefault();
                                else
                                    Original = bcProducto.ProductoPrecioVenta1SinIva.GetValueOrDefault();

                                // A price above the sale base would need a negative discount, so
                                // Valor is set to 0 and the user is told. Otherwise, for example,
                                // base 20 with price 15 gives (20 − 15) / 20 × 100 = 25.000000.
                                if (Final > Original)
                                {
                                    tValor.Text = "0";
                                    mbox.msgbox("El precio Final no puede ser superior al original", false);
                                }
                                else
                                    tValor.Text = (((Original - Final) / Original) * 100).ToString("n6");
                                break;
                            case "PVP2":
                                this.tOperador.Text = "-";
                                Final = importe;
                                if (ivaincluido)
                                    Original = bcProducto.ProductoPrecioVenta2.GetValueOrDefault();
                                else
                                    Original = bcProducto.ProductoPrecioVenta2SinIva.GetValueOrDefault();

                                if (Final > Original)
                                {
                                    tValor.Text = "0";
                                    mbox.msgbox("El precio Final no puede ser superior al original", false);
                                }
                                else
                                    tValor.Text = (((Original - Final) / Original) * 100).ToString("n6");
                                break;
                            case "PVP3":
                                this.tOperador.Text = "-";
                                Final = importe;
                                if (ivaincluido)
                                    Original = bcProducto.ProductoPrecioVenta3.GetValueOrDefault();
                                else
                                    Original = bcProducto.ProductoPrecioVenta3SinIva.GetValueOrDefault();

                                if (Final > Original)
                                {
                                    tValor.Text = "0";
                                    mbox.msgbox("El precio Final no puede ser superior al original", false);
                                }
                                else
                                    tValor.Text = (((Original - Final) / Original) * 100).ToString("n6");
                                break;
                            case "PVP4":
                                this.tOperador.Text = "-";
                                Final = importe;
                                if (ivaincluido)
                                    Original = bcProducto.ProductoPrecioVenta4.GetValueOrDefault();
                                else
                                    Original = bcProducto.ProductoPrecioVenta4SinIva.GetValueOrDefault();

                                if (Final > Original)
                                {
                                    tValor.Text = "0";
                                    mbox.msgbox("El precio Final no puede ser superior al original", false);
                                }
                                else
                                    tValor.Text = (((Original - Final) / Original) * 100).ToString("n6");
                                break;
                            case "PVP5":
                                this.tOperador.Text = "-";
                                Final = importe;
                                if (ivaincluido)
                                    Original = bcProducto.ProductoPrecioVenta5.GetValueOrDefault();
                                else
                                    Original = bcProducto.ProductoPrecioVenta5SinIva.GetValueOrDefault();

                                if (Final > Original)
                                {
                                    tValor.Text = "0";
                                    mbox.msgbox("El precio Final no puede ser superior al original", false);
                                }
                                else
                                    tValor.Text = (((Original - Final) / Original) * 100).ToString("n6");
                                break;
                            case "PVP6":
                                this.tOperador.Text = "-";
                                Final = importe;
                                if (ivaincluido)
                                    Original = bcProducto.ProductoPrecioVenta6.GetValueOrDefault();
                                else
                                    Original = bcProducto.ProductoPrecioVenta6SinIva.GetValueOrDefault();

                                if (Final > Original)
                                {
                                    tValor.Text = "0";
                                    mbox.msgbox("El precio Final no puede ser superior al original", false);
                                }
                                else
                                    tValor.Text = (((Original - Final) / Original) * 100).ToString("n6");
                                break;
                            // PC, PCM and other tariff codes have no inverse calculation. The
                            // return skips EndEdit and the operator check.
                            default:
                                MessageBox.Show(" NO Implementado para " + tPrecio.Text);
                                return;
                        }
                    }
                    catch
                    {
                        tValor.Text = "0";
                    }
                    ERP_TARIFAS_DETALLE_BS.EndEdit();
                    // A negative markup, from a desired price below cost, becomes 0. The operator
                    // check then applies the "+" rules to the type combo before the preview is
                    // rebuilt.
                    if (decimal.Parse(tValor.Text) < 0)
                        tValor.Text = "0";
                    tOperador_Validating(sender, new System.ComponentModel.CancelEventArgs());
                    recalculoTarifa();
                }
            }
            else
            {
                mbox.msgbox("Especifique Codigo de Articulo Inicial igual a Final y Artículo Valido, para poder realizar la operación.", false);

            }
        }

        /// <summary>
        /// Runs after the initial product passes validation. A blank final code takes the initial
        /// code, and its description is refreshed, so one product becomes a single-item range.
        /// </summary>
        private void tCodArtIni_Validated(object sender, EventArgs e)
        {
            if (this.tCodArtFin.Text.Trim() == "")
            {
                this.tCodArtFin.Text = this.tCodArtIni.Text.Trim();
                tCodArtFin_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
        }
    }
}
