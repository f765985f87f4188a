using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using TiendaComun;
using BusinessObjects;
using ControlFormulario;
using galriVik.Genericas;
using TiendaNegocio;
using galriVik.Informes;
using TiendaDatos;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Facturas
{
    public class frmFiltroFac : FormBase
    {
        /// <summary>
        /// Public so the caller can read the result after the dialog closes. Load reads it and only
        /// bttFiltrar_Click writes it, so closing by Escape or Salir leaves its criteria as Load
        /// found them.
        /// </summary>
        public Filtro _FiltroFac;
        private Label label3;
        private Label label2;
        private TextBox txtImpHasta;
        private Label lblImpHasta;
        private TextBox txtImpDesde;
        private Label lblImpDesde;
        private CheckBox cbImporte;
        private Label lblImporte;
        private Label lblDescCliente;
        private TextBox txtCodCliente;
        private CheckBox cbCliente;
        private Label lblCliente;
        private CheckBox cbFechas;
        private Label lblFecha;
        private DateTimePicker dtFDesde;
        private DateTimePicker dtFHasta;
        private CheckBox cbPagados;
        private CheckBox cbImpagados;
        private TextBox txtejerhasta;
        private Label label4;
        private TextBox txtejerdesde;
        private Label label5;
        private CheckBox cbEjercicio;
        private Label label6;
        private Panel pncliente;
        private BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private ToolStripButton bFiltrar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bBuscar;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bSalir;
        private Label lblDescSerie;
        private TextBox tSerie;
        private CheckBox cbSerie;
        private Label label1;
        private Label label9;
        private TextBox tNumDoc;
        private Label label8;
        private CachedpruebasCrystal cachedpruebasCrystal1;
        private CheckBox checkBoxexigible;
        private CheckBox checkBoxestado;

        /// <summary>
        /// Copied from checkBoxexigible and checkBoxestado only in bttFiltrar_Click, so both stay
        /// false when the dialog is left any other way.
        /// </summary>
        public bool calcula_exigible = false;
        public bool calcula_estado= false;

        private IContainer components = null;


        /// <summary>
        /// _decimales is set before InitializeComponent, so it already holds the company's decimal
        /// count while the controls are built.
        /// </summary>
        public frmFiltroFac(Filtro FiltroFac)
        {
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
            _FiltroFac = FiltroFac;

        }

        private void txtCodCliente_Validating(object sender, CancelEventArgs e )
        {
            if (txtCodCliente.Text != "")
            {
                e.Cancel = !ClienteCN.ExisteCodigo(txtCodCliente.Text);
                if (!e.Cancel)
                {
                    lblDescCliente.Text = ClienteCN.ClienteToString(txtCodCliente.Text);
                    cbCliente.Checked = false;
                }
            }
            else
            {
                cbCliente.Checked = true;
            }

        }

        /// <summary>
        /// An empty string from the selector means nothing was chosen, so the code, label and
        /// checkbox are left as they were.
        /// </summary>
        private void bttBusqCliente_Click(object sender, System.EventArgs e)
        {
            string sCod = "";

            sCod = Funciones_Estandar.Selecciona_cliente();


            if (sCod != "")
            {
                txtCodCliente.Text = sCod;
                lblDescCliente.Text = ClienteCN.ClienteToString(txtCodCliente.Text);
                cbCliente.Checked = false;
            }
        }


        private void txtImpDesde_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text != "")
            {
                decimal jj;
                e.Cancel = !decimal.TryParse(tb.Text, System.Globalization.NumberStyles.Currency, null, out jj);
                cbImporte.Checked = e.Cancel;
            }
        }

        /// <summary>
        /// Each block sets the criterion's flag and, when the flag is true, copies its values; when
        /// the flag is false, the values already in the filter are left untouched.
        /// </summary>
        private void bttFiltrar_Click(object sender, System.EventArgs e)
        {
            if (!cbEjercicio.Checked)
            {
                _FiltroFac.ejerDesde = txtejerdesde.Text;
                _FiltroFac.ejerHasta = txtejerhasta.Text;
                _FiltroFac.FiltraEjercicio = true;
            }
            else
            { _FiltroFac.FiltraEjercicio = false; }

            if (!cbFechas.Checked)
            {
                _FiltroFac.FechaDesde = dtFDesde.Value;
                _FiltroFac.FechaHasta = dtFHasta.Value;
                _FiltroFac.FiltroFechas = true;
            }
            else
            {
                _FiltroFac.FiltroFechas = false;
            }

            if(!cbCliente.Checked)
            {
                _FiltroFac.FiltroCliente= true;
                _FiltroFac.CodigoCliente=txtCodCliente.Text;
            }

            else
            {
                _FiltroFac.FiltroCliente=false;
            }

            if (!cbSerie.Checked)
            {
                _FiltroFac.FiltroSerie=true;
                _FiltroFac.Serie=tSerie.Text;
            }
            else
            {
                _FiltroFac.FiltroSerie = false;
            }

            // An empty amount box is stored as 0, and Load treats 0 as blank. For example, "Desde
            // 100, Hasta empty" is stored as 100 and 0. The text already passed
            // txtImpDesde_Validating, so the same culture-based parse is expected to succeed here.
            if (!cbImporte.Checked)
            {
                _FiltroFac.FiltraImportes =true;
                if (txtImpDesde.Text != "")
                {
                    _FiltroFac.ImporteDesde = decimal.Parse(txtImpDesde.Text, System.Globalization.NumberStyles.Currency);
                }
                else
                {
                    _FiltroFac.ImporteDesde = 0;
                }

                if (txtImpHasta.Text != "")
                {
                    _FiltroFac.ImporteHasta = decimal.Parse(txtImpHasta.Text, System.Globalization.NumberStyles.Currency);
                }
                else
                {
                    _FiltroFac.ImporteHasta = 0;
                }

            }
            else
            {
                _FiltroFac.FiltraImportes=false ;
            }

            // The number criterion has no checkbox: any non-empty text turns it on.
            if (tNumDoc.Text != "")
            {
                _FiltroFac.FiltraNumero= true;
                _FiltroFac.NumDocumento= tNumDoc.Text;
            }
            else
                _FiltroFac.FiltraNumero = false;

            // The two flags end up mirroring the checkboxes; with neither checked, both are false.
            if  (cbPagados.Checked || cbImpagados.Checked)
            {
                _FiltroFac.FiltroPagados=cbPagados.Checked;
                _FiltroFac.FiltroImPagados=cbImpagados.Checked;
            }
            else
            {
                _FiltroFac.FiltroPagados=false;
                _FiltroFac.FiltroImPagados=false;
            }

            calcula_exigible = checkBoxexigible.Checked;
            calcula_estado = checkBoxestado.Checked;

            // Setting DialogResult closes a form shown with ShowDialog and tells the caller to use
            // _FiltroFac.
            DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Closes without writing the filter or the two calculation flags.
        /// </summary>
        private void bttCancelar_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The order matters: criteria saved in the filter come first, user defaults fill only
        /// criteria the filter leaves off, and the exercise lock at the end overrides both.
        /// </summary>
        private void frmFiltroFac_Load(object sender, System.EventArgs e)
        {

            bool permisoejercicio = UsuarioCN.devuelve_no_permite_change_ejercicio(
                UsuarioData.Id_Usuario);

            cbEjercicio.Enabled = true;
            txtejerdesde.Enabled = true;
            txtejerhasta.Enabled = true;

            if (_FiltroFac.FiltroFechas)
            {
                cbFechas.Checked = false;
                // DateTime.MinValue marks a date as unset. It is below DateTimePicker.MinDate, so
                // assigning it would throw.
                if (_FiltroFac.FechaDesde != DateTime.MinValue)
                    dtFDesde.Value = _FiltroFac.FechaDesde;
                if (_FiltroFac.FechaHasta != DateTime.MinValue)
                    dtFHasta.Value = _FiltroFac.FechaHasta;
            }
            else
            {
                // Setting dtFDesde.Value also fires dtFDesde_ValueChanged. The end date keeps the
                // picker's initial value. Example: if devuelve_dias returns 30, the start becomes
                // 30 days before now.
                if (UsuarioData.filtro_fecha_defecto <= 3 && KeyData.Soy_Syvavo)
                {
                    cbFechas.Checked = false;
                    dtFDesde.Value = System.DateTime.Now.AddDays(
                        UsuarioCN.devuelve_dias(UsuarioData.filtro_fecha_defecto) * -1) ;
                }
            }

            if (_FiltroFac.FiltraEjercicio)
            {
                cbEjercicio.Checked = false;
                txtejerhasta.Text = _FiltroFac.ejerHasta;
                txtejerdesde.Text = _FiltroFac.ejerDesde;
            }
            else
            {
                // A default of 4 reads the user's exercise range from ERP_USUARIO. Any result that
                // is not an int, null included, falls back to UsuarioData.Ejercicio for that
                // bound.
                if (UsuarioData.filtro_fecha_defecto == 4 && KeyData.Soy_Syvavo)
                {
                    cbEjercicio.Checked = false;
                    object o1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO",
                        "usuario_ejerini", "usuario_id=" + UsuarioData.Id_Usuario.ToString());
                    if(o1!= null && o1 is int)
                    {
                        txtejerdesde.Text = o1.ToString();
                    }
                    else
                        txtejerdesde.Text = UsuarioData.Ejercicio;

                    o1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO",
                        "usuario_ejerfin", "usuario_id=" + UsuarioData.Id_Usuario.ToString());
                    if(o1!= null && o1 is int)
                    { 
                        txtejerhasta.Text = o1.ToString();
                    }
                    else
                        txtejerhasta.Text = UsuarioData.Ejercicio;
                    
                }
            }
           

            if(_FiltroFac.FiltroCliente)
            {
                cbCliente.Checked = false;
                txtCodCliente.Text = _FiltroFac.CodigoCliente;
                lblDescCliente.Text = ClienteCN.ClienteToString(txtCodCliente.Text);
            }

            if (_FiltroFac.FiltraImportes)
            {
                cbImporte.Checked = false;

                // 0 means no bound, so that box stays blank. With DECIMALES = 2 the format is
                // "C2", a currency string with two decimals.
                if (_FiltroFac.ImporteDesde != 0)
                {
                    txtImpDesde.Text = _FiltroFac.ImporteDesde.ToString("C" + EmpresaData.DECIMALES.ToString());
                }
                if (_FiltroFac.ImporteHasta != 0)
                {
                    txtImpHasta.Text = _FiltroFac.ImporteHasta.ToString("C" + EmpresaData.DECIMALES.ToString());
                }

            }

            cbPagados.Checked = _FiltroFac.FiltroPagados;
            cbImpagados.Checked = _FiltroFac.FiltroImPagados;


            // When this flag is true, the exercise criterion is forced on and its controls are
            // disabled; Ctrl+E in frmFiltroFac_KeyUp re-enables them.
            if (permisoejercicio)
            { 
                cbEjercicio.Checked = false;
                // If either bound is blank, both are reset to the current exercise, so the locked
                // range is never half empty.
                if (txtejerdesde.Text.Trim() == "")
                {
                    txtejerdesde.Text = UsuarioData.Ejercicio;
                    txtejerhasta.Text = UsuarioData.Ejercicio;
                }

                if (txtejerhasta.Text.Trim() == "")
                {
                    txtejerdesde.Text = UsuarioData.Ejercicio;
                    txtejerhasta.Text = UsuarioData.Ejercicio;
                }

                cbEjercicio.Enabled = false;
                txtejerdesde.Enabled = false;
                txtejerhasta.Enabled = false;

            }

            // Puts the cursor on the client code when the client panel is enabled.
            if (pncliente.Enabled)
            {
                txtCodCliente.Focus();
            }
        }

        /// <summary>
        /// Shared by both pickers: any date change, including the ones Load makes, turns the date
        /// criterion on.
        /// </summary>
        private void dtFDesde_ValueChanged(object sender, System.EventArgs e)
        {
            cbFechas.Checked =false;
        }

        private void cbImporte_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void cbCliente_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Shared by both exercise boxes. Keys below '0' other than backspace (8), and keys above
        /// '9', are rejected with a message. For example, '7' passes, while '-' and 'a' are
        /// rejected.
        /// </summary>
        private void txtejerdesde_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((e.KeyChar >= '0') || (e.KeyChar == 8)) || e.KeyChar > '9')
            { MessageBox.Show("Sólo se permiten Números"); e.Handled = true; }
        }

        private void cbFechas_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void txtejerdesde_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Builds the subtree under treePadre recursively. Child rows come through the ERP_FAMILIA
        /// self-relation, and only those whose familia_principal_fk equals iIdFamilia are kept.
        /// Each node's Tag holds the id and its text is "code | name". A child's own subtree is
        /// filled before the child is attached.
        /// </summary>
        private void CargarNodo(int iIdFamilia, TreeNode treePadre, FamiliaDS.ERP_FAMILIARow familiaSel)
        {
            TiendaDatos.FamiliaDS.ERP_FAMILIARow[] familiasHijas = familiaSel.GetERP_FAMILIARows();
            if (familiasHijas != null)
            {
                for (int i = 0; i < familiasHijas.Length; i++)
                {
                    if (familiasHijas[i].familia_principal_fk == iIdFamilia)
                    {
                        TreeNode treeHijo = new TreeNode();
                        treeHijo.Tag = familiasHijas[i].familia_id;
                        treeHijo.Text = familiasHijas[i].familia_codigo + " | " + familiasHijas[i].familia_nombre;
                        CargarNodo(familiasHijas[i].familia_id, treeHijo, familiasHijas[i]);
                        treePadre.Nodes.Add(treeHijo);
                    }
                }
            }
        }

        private void treeFamilia_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// The action depends on which control has focus: the client code box or the series box.
        /// Any other control does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            string ss = "";
            bool bEsta = false ;
            switch (ActiveControl.Name)
            {
                case "txtCodCliente":
                    ss = Funciones_Estandar.Selecciona_cliente();
                    if (ss != "")
                    {
                        txtCodCliente.Text = ss;
                        lblDescCliente.Text = ClienteCN.ClienteToString(txtCodCliente.Text);
                        cbCliente.Checked = false;
                    }
                    break;

                case "tSerie":
                    
                    // If the selector returns an empty string, bEsta stays false, so the "does not
                    // exist" message is shown as well.
                    ss = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                    if (ss != "")
                    {
                        bEsta = SeriesCN.ExisteSerie(ss)>0;
                    }
                    if (bEsta)
                    {
                        tSerie.Text = ss;
                        lblDescSerie.Text = SeriesCN.SerieToString(tSerie.Text);
                        cbSerie.Checked = false;
                    }
                    else mbox.msgbox("La serie indicada no existe",false);
                    break;

                    
            }

        }

        /// <summary>
        /// Return runs mcontrol(1) and then still goes through the else branch, because Return is
        /// not Escape. KeyData.tbusca triggers the search only while bBuscar is enabled. Ctrl+E
        /// re-enables the exercise controls even after Load locked them.
        /// </summary>
        private void frmFiltroFac_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { mcontrol(1); }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == KeyData.tbusca && bBuscar.Enabled)
                {
                    e.Handled = true;
                    bBuscar_Click(sender, e);
                }

                if (e.KeyCode == KeyData.tedita)
                {
                    e.Handled = true;
                    bttFiltrar_Click(sender, e);
                }
                if (e.Control && e.KeyCode == Keys.E)
                {
                    e.Handled = true;
                    cbEjercicio.Enabled = true;
                    txtejerdesde.Enabled = true;
                    txtejerhasta.Enabled = true;
                }

            }
        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// An unknown series only shows a message; the event is not cancelled, so focus can leave.
        /// Empty text does nothing, so cbSerie keeps its state.
        /// </summary>
        private void tSerie_Validating(object sender, CancelEventArgs e)
        {
            if(tSerie.Text!="")
            {
                bool bEsta = false;
                bEsta = SeriesCN.ExisteSerie(tSerie.Text) > 0;
                if (bEsta)
                {
                    lblDescSerie.Text = SeriesCN.SerieToString(tSerie.Text);
                    cbSerie.Checked = false;
                }
                else mbox.msgbox("La serie indicada no existe", false);

            }

        }

        /// <summary>
        /// An empty start turns the exercise criterion off and clears the end. A start with an
        /// empty end copies itself into it; for example, "2023" gives the range 2023–2023.
        /// </summary>
        private void txtejerdesde_Validating(object sender, CancelEventArgs e)
        {
            if(txtejerdesde.Text.Trim().Length == 0)
            {
                cbEjercicio.Checked = true;
                txtejerhasta.Text = "";

            }
            else
            {
                cbEjercicio.Checked = false;
                if (txtejerhasta.Text.Trim() == "")
                    txtejerhasta.Text = txtejerdesde.Text.Trim();
            }
        }

        /// <summary>
        /// If either bound is empty, the criterion is turned off and the start is cleared, so a
        /// half-filled range never stays active.
        /// </summary>
        private void txtejerhasta_Validating(object sender, CancelEventArgs e)
        {
            if(txtejerhasta.Text.Trim().Length == 0|| txtejerdesde.Text.Trim().Length==0)
            {
                cbEjercicio.Checked = true;
                txtejerdesde.Text = "";
            }
            else
            {
                cbEjercicio.Checked = false;
                
            }
        }

        /// <summary>
        /// Disposes the designer container, including the BindingNavigator created with it, then
        /// lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFiltroFac));
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtImpHasta = new System.Windows.Forms.TextBox();
            this.lblImpHasta = new System.Windows.Forms.Label();
            this.txtImpDesde = new System.Windows.Forms.TextBox();
            this.lblImpDesde = new System.Windows.Forms.Label();
            this.cbImporte = new System.Windows.Forms.CheckBox();
            this.lblImporte = new System.Windows.Forms.Label();
            this.lblDescCliente = new System.Windows.Forms.Label();
            this.txtCodCliente = new System.Windows.Forms.TextBox();
            this.cbCliente = new System.Windows.Forms.CheckBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.cbFechas = new System.Windows.Forms.CheckBox();
            this.lblFecha = new System.Windows.Forms.Label();
            this.dtFDesde = new System.Windows.Forms.DateTimePicker();
            this.dtFHasta = new System.Windows.Forms.DateTimePicker();
            this.cbPagados = new System.Windows.Forms.CheckBox();
            this.cbImpagados = new System.Windows.Forms.CheckBox();
            this.txtejerhasta = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtejerdesde = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbEjercicio = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pncliente = new System.Windows.Forms.Panel();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bFiltrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.cbSerie = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tSerie = new System.Windows.Forms.TextBox();
            this.lblDescSerie = new System.Windows.Forms.Label();
            this.tNumDoc = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.checkBoxexigible = new System.Windows.Forms.CheckBox();
            this.checkBoxestado = new System.Windows.Forms.CheckBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.pncliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.checkBoxestado);
            this.gradientPanel1.Controls.Add(this.checkBoxexigible);
            this.gradientPanel1.Controls.Add(this.label9);
            this.gradientPanel1.Controls.Add(this.tNumDoc);
            this.gradientPanel1.Controls.Add(this.label8);
            this.gradientPanel1.Controls.Add(this.lblDescSerie);
            this.gradientPanel1.Controls.Add(this.tSerie);
            this.gradientPanel1.Controls.Add(this.cbSerie);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.cbFechas);
            this.gradientPanel1.Controls.Add(this.lblFecha);
            this.gradientPanel1.Controls.Add(this.dtFDesde);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.txtejerhasta);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.dtFHasta);
            this.gradientPanel1.Controls.Add(this.cbPagados);
            this.gradientPanel1.Controls.Add(this.txtejerdesde);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.cbImpagados);
            this.gradientPanel1.Controls.Add(this.pncliente);
            this.gradientPanel1.Controls.Add(this.lblImporte);
            this.gradientPanel1.Controls.Add(this.cbEjercicio);
            this.gradientPanel1.Controls.Add(this.cbImporte);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.lblImpDesde);
            this.gradientPanel1.Controls.Add(this.txtImpDesde);
            this.gradientPanel1.Controls.Add(this.txtImpHasta);
            this.gradientPanel1.Controls.Add(this.lblImpHasta);
            this.gradientPanel1.Size = new System.Drawing.Size(327, 453);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Click += new System.EventHandler(this.gradientPanel1_Click);
            this.gradientPanel1.Controls.SetChildIndex(this.lblImpHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtImpHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtImpDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblImpDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbImporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbEjercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblImporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pncliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbImpagados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtejerdesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbPagados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtFHasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtejerhasta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtFDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblFecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbFechas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbSerie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tSerie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblDescSerie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tNumDoc, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxexigible, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxestado, 0);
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
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(327, 33);
            this.lblTitulo.Text = "Filtrar Facturas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(327, 453);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(190, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "a";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(56, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "De";
            // 
            // txtImpHasta
            // 
            this.txtImpHasta.Location = new System.Drawing.Point(210, 188);
            this.txtImpHasta.Name = "txtImpHasta";
            this.txtImpHasta.Size = new System.Drawing.Size(58, 21);
            this.txtImpHasta.TabIndex = 7;
            this.txtImpHasta.Validating += new System.ComponentModel.CancelEventHandler(this.txtImpDesde_Validating);
            // 
            // lblImpHasta
            // 
            this.lblImpHasta.AutoSize = true;
            this.lblImpHasta.Location = new System.Drawing.Point(169, 192);
            this.lblImpHasta.Name = "lblImpHasta";
            this.lblImpHasta.Size = new System.Drawing.Size(35, 13);
            this.lblImpHasta.TabIndex = 31;
            this.lblImpHasta.Text = "Hasta";
            // 
            // txtImpDesde
            // 
            this.txtImpDesde.Location = new System.Drawing.Point(104, 188);
            this.txtImpDesde.Name = "txtImpDesde";
            this.txtImpDesde.Size = new System.Drawing.Size(58, 21);
            this.txtImpDesde.TabIndex = 6;
            this.txtImpDesde.Validating += new System.ComponentModel.CancelEventHandler(this.txtImpDesde_Validating);
            // 
            // lblImpDesde
            // 
            this.lblImpDesde.AutoSize = true;
            this.lblImpDesde.Location = new System.Drawing.Point(62, 192);
            this.lblImpDesde.Name = "lblImpDesde";
            this.lblImpDesde.Size = new System.Drawing.Size(41, 13);
            this.lblImpDesde.TabIndex = 29;
            this.lblImpDesde.Text = "Desde:";
            // 
            // cbImporte
            // 
            this.cbImporte.AutoSize = true;
            this.cbImporte.Checked = true;
            this.cbImporte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbImporte.Location = new System.Drawing.Point(65, 167);
            this.cbImporte.Name = "cbImporte";
            this.cbImporte.Size = new System.Drawing.Size(55, 17);
            this.cbImporte.TabIndex = 5;
            this.cbImporte.Text = "Todos";
            this.cbImporte.UseVisualStyleBackColor = true;
            this.cbImporte.CheckedChanged += new System.EventHandler(this.cbImporte_CheckedChanged);
            // 
            // lblImporte
            // 
            this.lblImporte.AutoSize = true;
            this.lblImporte.Location = new System.Drawing.Point(12, 168);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(49, 13);
            this.lblImporte.TabIndex = 27;
            this.lblImporte.Text = "Importe:";
            // 
            // lblDescCliente
            // 
            this.lblDescCliente.AutoSize = true;
            this.lblDescCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescCliente.Location = new System.Drawing.Point(114, 31);
            this.lblDescCliente.Name = "lblDescCliente";
            this.lblDescCliente.Size = new System.Drawing.Size(121, 13);
            this.lblDescCliente.TabIndex = 26;
            this.lblDescCliente.Tag = 256;
            this.lblDescCliente.Text = "F12 - Seleccione Cliente";
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodCliente.Location = new System.Drawing.Point(49, 28);
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.Size = new System.Drawing.Size(53, 21);
            this.txtCodCliente.TabIndex = 1;
            this.txtCodCliente.Tag = "B";
            this.txtCodCliente.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodCliente_Validating);
            // 
            // cbCliente
            // 
            this.cbCliente.AutoSize = true;
            this.cbCliente.Checked = true;
            this.cbCliente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCliente.Location = new System.Drawing.Point(53, 4);
            this.cbCliente.Name = "cbCliente";
            this.cbCliente.Size = new System.Drawing.Size(55, 17);
            this.cbCliente.TabIndex = 3;
            this.cbCliente.Text = "Todos";
            this.cbCliente.UseVisualStyleBackColor = true;
            this.cbCliente.CheckedChanged += new System.EventHandler(this.cbCliente_CheckedChanged);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(6, 4);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(44, 13);
            this.lblCliente.TabIndex = 23;
            this.lblCliente.Text = "Cliente:";
            // 
            // cbFechas
            // 
            this.cbFechas.AutoSize = true;
            this.cbFechas.Checked = true;
            this.cbFechas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFechas.Location = new System.Drawing.Point(65, 47);
            this.cbFechas.Name = "cbFechas";
            this.cbFechas.Size = new System.Drawing.Size(55, 17);
            this.cbFechas.TabIndex = 0;
            this.cbFechas.Text = "Todas";
            this.cbFechas.UseVisualStyleBackColor = true;
            this.cbFechas.CheckedChanged += new System.EventHandler(this.cbFechas_CheckedChanged);
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(22, 47);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(40, 13);
            this.lblFecha.TabIndex = 18;
            this.lblFecha.Text = "Fecha:";
            // 
            // dtFDesde
            // 
            this.dtFDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFDesde.Location = new System.Drawing.Point(84, 71);
            this.dtFDesde.Name = "dtFDesde";
            this.dtFDesde.Size = new System.Drawing.Size(88, 21);
            this.dtFDesde.TabIndex = 1;
            this.dtFDesde.ValueChanged += new System.EventHandler(this.dtFDesde_ValueChanged);
            // 
            // dtFHasta
            // 
            this.dtFHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFHasta.Location = new System.Drawing.Point(210, 71);
            this.dtFHasta.Name = "dtFHasta";
            this.dtFHasta.Size = new System.Drawing.Size(88, 21);
            this.dtFHasta.TabIndex = 2;
            this.dtFHasta.ValueChanged += new System.EventHandler(this.dtFDesde_ValueChanged);
            // 
            // cbPagados
            // 
            this.cbPagados.AutoSize = true;
            this.cbPagados.Checked = true;
            this.cbPagados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPagados.Location = new System.Drawing.Point(65, 343);
            this.cbPagados.Name = "cbPagados";
            this.cbPagados.Size = new System.Drawing.Size(72, 17);
            this.cbPagados.TabIndex = 14;
            this.cbPagados.Text = "Cobrados";
            this.cbPagados.UseVisualStyleBackColor = true;
            // 
            // cbImpagados
            // 
            this.cbImpagados.AutoSize = true;
            this.cbImpagados.Checked = true;
            this.cbImpagados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbImpagados.Location = new System.Drawing.Point(151, 343);
            this.cbImpagados.Name = "cbImpagados";
            this.cbImpagados.Size = new System.Drawing.Size(88, 17);
            this.cbImpagados.TabIndex = 15;
            this.cbImpagados.Text = "No Cobrados";
            this.cbImpagados.UseVisualStyleBackColor = true;
            // 
            // txtejerhasta
            // 
            this.txtejerhasta.Location = new System.Drawing.Point(210, 238);
            this.txtejerhasta.Name = "txtejerhasta";
            this.txtejerhasta.Size = new System.Drawing.Size(58, 21);
            this.txtejerhasta.TabIndex = 10;
            this.txtejerhasta.TextChanged += new System.EventHandler(this.txtejerdesde_TextChanged);
            this.txtejerhasta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtejerdesde_KeyPress);
            this.txtejerhasta.Validating += new System.ComponentModel.CancelEventHandler(this.txtejerhasta_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(169, 242);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "Hasta";
            // 
            // txtejerdesde
            // 
            this.txtejerdesde.Location = new System.Drawing.Point(104, 238);
            this.txtejerdesde.Name = "txtejerdesde";
            this.txtejerdesde.Size = new System.Drawing.Size(58, 21);
            this.txtejerdesde.TabIndex = 9;
            this.txtejerdesde.TextChanged += new System.EventHandler(this.txtejerdesde_TextChanged);
            this.txtejerdesde.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtejerdesde_KeyPress);
            this.txtejerdesde.Validating += new System.ComponentModel.CancelEventHandler(this.txtejerdesde_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(62, 242);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 39;
            this.label5.Text = "Desde:";
            // 
            // cbEjercicio
            // 
            this.cbEjercicio.AutoSize = true;
            this.cbEjercicio.Checked = true;
            this.cbEjercicio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEjercicio.Location = new System.Drawing.Point(65, 215);
            this.cbEjercicio.Name = "cbEjercicio";
            this.cbEjercicio.Size = new System.Drawing.Size(55, 17);
            this.cbEjercicio.TabIndex = 8;
            this.cbEjercicio.Text = "Todos";
            this.cbEjercicio.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 215);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 38;
            this.label6.Text = "Ejercicio:";
            // 
            // pncliente
            // 
            this.pncliente.Controls.Add(this.lblCliente);
            this.pncliente.Controls.Add(this.cbCliente);
            this.pncliente.Controls.Add(this.txtCodCliente);
            this.pncliente.Controls.Add(this.lblDescCliente);
            this.pncliente.Location = new System.Drawing.Point(12, 98);
            this.pncliente.Name = "pncliente";
            this.pncliente.Size = new System.Drawing.Size(300, 64);
            this.pncliente.TabIndex = 41;
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bFiltrar,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 424);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(327, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 46;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bFiltrar
            // 
            this.bFiltrar.Image = Resource22.aceptar;
            this.bFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bFiltrar.Name = "bFiltrar";
            this.bFiltrar.Size = new System.Drawing.Size(78, 26);
            this.bFiltrar.Text = "F4 Filtrar";
            this.bFiltrar.Click += new System.EventHandler(this.bttFiltrar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // cbSerie
            // 
            this.cbSerie.AutoSize = true;
            this.cbSerie.Checked = true;
            this.cbSerie.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSerie.Location = new System.Drawing.Point(65, 297);
            this.cbSerie.Name = "cbSerie";
            this.cbSerie.Size = new System.Drawing.Size(55, 17);
            this.cbSerie.TabIndex = 12;
            this.cbSerie.Text = "Todas";
            this.cbSerie.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 297);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "Serie:";
            // 
            // tSerie
            // 
            this.tSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tSerie.Location = new System.Drawing.Point(65, 316);
            this.tSerie.Name = "tSerie";
            this.tSerie.Size = new System.Drawing.Size(49, 21);
            this.tSerie.TabIndex = 13;
            this.tSerie.Tag = "B";
            this.tSerie.Validating += new System.ComponentModel.CancelEventHandler(this.tSerie_Validating);
            // 
            // lblDescSerie
            // 
            this.lblDescSerie.AutoSize = true;
            this.lblDescSerie.Location = new System.Drawing.Point(126, 319);
            this.lblDescSerie.Name = "lblDescSerie";
            this.lblDescSerie.Size = new System.Drawing.Size(105, 13);
            this.lblDescSerie.TabIndex = 50;
            this.lblDescSerie.Text = "F12 Seleccione Serie";
            // 
            // tNumDoc
            // 
            this.tNumDoc.Location = new System.Drawing.Point(65, 265);
            this.tNumDoc.Name = "tNumDoc";
            this.tNumDoc.Size = new System.Drawing.Size(58, 21);
            this.tNumDoc.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 268);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 52;
            this.label8.Text = "Número:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 343);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 53;
            this.label9.Text = "Opciones:";
            // 
            // checkBoxexigible
            // 
            this.checkBoxexigible.AutoSize = true;
            this.checkBoxexigible.Location = new System.Drawing.Point(65, 369);
            this.checkBoxexigible.Name = "checkBoxexigible";
            this.checkBoxexigible.Size = new System.Drawing.Size(158, 17);
            this.checkBoxexigible.TabIndex = 54;
            this.checkBoxexigible.Text = "Calcular Pendiente Exigible.";
            this.checkBoxexigible.UseVisualStyleBackColor = true;
            // 
            // checkBoxestado
            // 
            this.checkBoxestado.AutoSize = true;
            this.checkBoxestado.Location = new System.Drawing.Point(65, 392);
            this.checkBoxestado.Name = "checkBoxestado";
            this.checkBoxestado.Size = new System.Drawing.Size(149, 17);
            this.checkBoxestado.TabIndex = 55;
            this.checkBoxestado.Text = "Calcular Estado del Cobro";
            this.checkBoxestado.UseVisualStyleBackColor = true;
            // 
            // frmFiltroFac
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(327, 453);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmFiltroFac.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmFiltroFac";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filtrar Facturas";
            this.Titulo = "Filtrar Facturas";
            this.Load += new System.EventHandler(this.frmFiltroFac_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFiltroFac_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.pncliente.ResumeLayout(false);
            this.pncliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
