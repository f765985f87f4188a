using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using galriVik.Genericas;

namespace galriVik.AlbaranCliente
{
    public class frmFiltroAlbCliente  :  ControlFormulario.FormBase
    {
        System.Windows.Forms.Label label3;
        System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtImpHasta;
        private System.Windows.Forms.Label lblImpHasta;
        private System.Windows.Forms.TextBox txtImpDesde;
        private System.Windows.Forms.Label lblImpDesde;
        private System.Windows.Forms.CheckBox cbImporte;
        private System.Windows.Forms.Label lblImporte;       
        private System.Windows.Forms.Label lblDescCliente;
        private System.Windows.Forms.TextBox txtCodCliente;
        private System.Windows.Forms.CheckBox cbCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.CheckBox cbFechas;
        private System.Windows.Forms.Label lblFecha;
        /// <summary>
        /// Shared filter-state object passed in by the caller; Load reads its flags and values, and
        /// bttFiltrar_Click overwrites them before loading the search.
        /// </summary>
        TiendaDatos.AlbaranClienteDS _albaranDS;        
        private System.Windows.Forms.DateTimePicker dtFDesde;
        private System.Windows.Forms.DateTimePicker dtFHasta;
        
        private System.Windows.Forms.CheckBox cbPagados;
        private System.Windows.Forms.CheckBox cbImpagados;
        private System.Windows.Forms.CheckBox cbFact;
        private System.Windows.Forms.CheckBox cbNoFact;
        
        private System.Windows.Forms.TextBox txtejerhasta;               
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtejerdesde;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbEjercicio;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pncliente;        
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bFiltrar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Label lblDescSerie;
        private System.Windows.Forms.TextBox tSerie;
        private System.Windows.Forms.CheckBox cbSerie;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tNumDoc;
        private System.Windows.Forms.Label label8;
        private Informes.CachedpruebasCrystal cachedpruebasCrystal1;            
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// cambioCliente enables or disables the whole client panel, so a caller can fix the client
        /// criterion; Load only gives the client box focus when the panel is enabled.
        /// </summary>
        public frmFiltroAlbCliente(TiendaDatos.AlbaranClienteDS albaranDS,Boolean cambioCliente)
        {
            _decimales=TiendaComun.EmpresaData.DECIMALES;
            InitializeComponent();
            _albaranDS = albaranDS;            
            pncliente.Enabled = cambioCliente;

        }

        #region Eventos Controles
        
        private void txtCodCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtCodCliente.Text != "")
            {
                e.Cancel = !TiendaNegocio.ClienteCN.ExisteCodigo(txtCodCliente.Text);
                if (!e.Cancel)
                {
                    lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(txtCodCliente.Text);
                    cbCliente.Checked = false;
                }
            }
            else
            {
                cbCliente.Checked = true;
            }
        }

        /// <summary>
        /// The selector returns "" when nothing is chosen, in which case the box, label and
        /// checkbox stay as they were.
        /// </summary>
        private void bttBusqCliente_Click(object sender, EventArgs e)
        {
            string Codigo = "";
            
            Codigo = Funciones_Estandar.Selecciona_cliente();

            
            if (Codigo != "")
            {
                txtCodCliente.Text = Codigo;
                lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(txtCodCliente.Text);
                cbCliente.Checked = false;
            }
        }

        private void txtImpDesde_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox importe = sender as TextBox;
           
            if (importe.Text != "")
            {
                decimal result;
                result = 0;
                e.Cancel =  !decimal.TryParse(importe.Text, System.Globalization.NumberStyles.Currency, null, out result);
                cbImporte.Checked = e.Cancel;    
            }
        }
         
        private void bttFiltrar_Click(object sender, EventArgs e)
        {
            // Validamos los controles antes de continuar
            if (!base.Validate())
                return;
           
            // reseteamos los posibles estados de filtro anteriores
            _albaranDS.FiltrarFamilia = false;
                       
             // Filtramos por Ejercicio
            if (!cbEjercicio.Checked)
            {
                _albaranDS.ejerDesde = txtejerdesde.Text;
                _albaranDS.ejerHasta = txtejerhasta.Text;
                _albaranDS.FiltraEjercicio = true;
            }
            else
            {
                _albaranDS.FiltraEjercicio = false;
            }
                      
            if (!cbFechas.Checked)
            {
                _albaranDS.FechaDesde = dtFDesde.Value;
                _albaranDS.FechaHasta = dtFHasta.Value;
                _albaranDS.FiltroFechas = true;
            }
            else
            {
                _albaranDS.FiltroFechas = false;
            }
            
            if (!cbCliente.Checked)
            {
                _albaranDS.FiltroCliente = true;
                _albaranDS.CodigoCliente = txtCodCliente.Text;
            }
            else
            {
                _albaranDS.FiltroCliente = false;                
            }
            if (!cbSerie.Checked)
            {
                _albaranDS.FiltroSerie = true;
                _albaranDS.Serie = tSerie.Text;
            }
            else
            {
                _albaranDS.FiltroSerie = false;
            }
            // An empty bound is stored as 0. For example, Desde "100" and Hasta "" give
            // ImporteDesde 100 and ImporteHasta 0. Load treats 0 as unset and leaves that box
            // blank.
            if (!cbImporte.Checked)
            {
                _albaranDS.FiltraImportes = true;
                if (txtImpDesde.Text != "")
                    _albaranDS.ImporteDesde = decimal.Parse(txtImpDesde.Text, System.Globalization.NumberStyles.Currency);
                else
                    _albaranDS.ImporteDesde = 0;

                if (txtImpHasta.Text != "")
                    _albaranDS.ImporteHasta =decimal.Parse(txtImpHasta.Text, System.Globalization.NumberStyles.Currency);
                else
                    _albaranDS.ImporteHasta = 0;


            }
            else
            {
                _albaranDS.FiltraImportes = false;
            }
            
            if (tNumDoc.Text!="")
            {
                _albaranDS.FiltraNumero = true;
                _albaranDS.NumDocumento = tNumDoc.Text;
            }
            else
                _albaranDS.FiltraNumero = false;
            

            // Filtro Facturacion
            if (cbFact.Checked || cbNoFact.Checked)
            {
                _albaranDS.FiltroFacturados = cbFact.Checked;
                _albaranDS.FiltroNoFacturados = cbNoFact.Checked;
            }
            else
            {
                _albaranDS.FiltroFacturados=false;
                _albaranDS.FiltroNoFacturados = false;
            }
            // Filtro de Cobrados e Impagados
            if (cbPagados.Checked | cbImpagados.Checked)
            {
                _albaranDS.FiltroPagados = cbPagados.Checked;
                _albaranDS.FiltroImPagados = cbImpagados.Checked;
            }
            else
            {
                _albaranDS.FiltroPagados = false;
                _albaranDS.FiltroImPagados = false;
            }
                       

            // Filtramos la consulta dependiendo de los parámetros establecidos
            _albaranDS.CargarBusqueda();
            // Only reached after CargarBusqueda returns, so the caller sees OK only once the
            // dataset holds the new results.
            DialogResult = DialogResult.OK;
        }
        
        /// <summary>
        /// Closes without setting DialogResult, so a modal caller gets Cancel and the dataset keeps
        /// its previous criteria.
        /// </summary>
        private void bttCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        
        private void frmFiltroAlbCliente_Load(object sender, EventArgs e)
        {
            // Read first because the year controls are enabled here and may be disabled again at
            // the end of Load.
            Boolean noPermite = TiendaNegocio.UsuarioCN.devuelve_no_permite_change_ejercicio(TiendaComun.UsuarioData.Id_Usuario);

            cbEjercicio.Enabled = true;
            txtejerdesde.Enabled = true;
            txtejerhasta.Enabled = true;

            // Se cargan los controles con los valores previos establecidos (si hay)
            if (_albaranDS.FiltroFechas)
            {
                cbFechas.Checked = false;
                // DateTime.MinValue is treated as an unset bound, and the picker keeps its default
                // value. Assigning Value raises dtFDesde_ValueChanged, which also unchecks
                // "Todas".
                if (_albaranDS.FechaDesde != DateTime.MinValue)
                    dtFDesde.Value = _albaranDS.FechaDesde;
                if (_albaranDS.FechaHasta != DateTime.MinValue)
                    dtFHasta.Value = _albaranDS.FechaHasta;
            }
            else
            {
                // With no stored date filter, a user default of 3 or less turns the date filter on
                // with Desde set back by devuelve_dias days. For example, if it returns 30, Desde
                // becomes now minus 30 days.
                if (TiendaComun.UsuarioData.filtro_fecha_defecto <= 3 && TiendaComun.KeyData.Soy_Syvavo)
                {
                    cbFechas.Checked = false;
                    dtFDesde.Value = DateTime.Now.AddDays((TiendaNegocio.UsuarioCN.devuelve_dias(TiendaComun.UsuarioData.filtro_fecha_defecto)) * -1);
                }
            }

            if (_albaranDS.FiltraEjercicio)
            {
                cbEjercicio.Checked = false;
                txtejerhasta.Text = _albaranDS.ejerHasta;
                txtejerdesde.Text = _albaranDS.ejerDesde;
            }
            else
            {
                // A user default of exactly 4 turns the year filter on instead. Each bound comes
                // from the user's ERP_USUARIO row when it is an Int32, and otherwise from the
                // current UsuarioData.Ejercicio.
                if (TiendaComun.UsuarioData.filtro_fecha_defecto == 4 && TiendaComun.KeyData.Soy_Syvavo)
                {
                    cbEjercicio.Checked = false;

                    Object obj = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerini", "usuario_id=" + TiendaComun.UsuarioData.Id_Usuario);
                    if (obj != null && obj is Int32)
                    {
                        txtejerdesde.Text = obj.ToString();
                    }
                    else
                        txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;

                    obj = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerfin", "usuario_id=" + TiendaComun.UsuarioData.Id_Usuario);
                    if (obj != null && obj is Int32)
                    {
                        txtejerhasta.Text = obj.ToString();
                    }
                    else
                        txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;
                }
            }
            
            // Se establece el cliente, si hubiese uno
            if (_albaranDS.FiltroCliente)
            {
                cbCliente.Checked = false;
                txtCodCliente.Text = _albaranDS.CodigoCliente;
                lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(txtCodCliente.Text);
            }            
            if (_albaranDS.FiltraImportes)
            {
                cbImporte.Checked = false;
                // Amounts are shown with the "C" format plus the company decimal count. With
                // DECIMALES 2, for example, the format is "C2". That text passes
                // txtImpDesde_Validating and decimal.Parse with NumberStyles.Currency on the next
                // filter click.
                if (_albaranDS.ImporteDesde != 0)
                    txtImpDesde.Text = _albaranDS.ImporteDesde.ToString("C" + TiendaComun.EmpresaData.DECIMALES.ToString());
                
                if (_albaranDS.ImporteHasta != 0)
                    txtImpHasta.Text = _albaranDS.ImporteHasta.ToString("C" + TiendaComun.EmpresaData.DECIMALES.ToString());
            }            
            // Copied straight back, so checkbox states match whatever was last filtered.
            cbFact.Checked = _albaranDS.FiltroFacturados;
            cbNoFact.Checked = _albaranDS.FiltroNoFacturados;
            cbPagados.Checked = _albaranDS.FiltroPagados;
            cbImpagados.Checked = _albaranDS.FiltroImPagados;

            // When the user may not change the year, the year filter is forced on. If either bound
            // is blank, both become the current Ejercicio, and then the year controls are
            // disabled. Ctrl+E in KeyUp re-enables them.
            if (noPermite)
            {
                cbEjercicio.Checked = false;
                // meter el ejercicio de hoy
                if (txtejerdesde.Text.Trim() == "" )
                {
                    txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;
                    txtejerhasta.Text= TiendaComun.UsuarioData.Ejercicio;
                    
                }
                if (txtejerhasta.Text.Trim() == "")
                {
                    txtejerdesde.Text = TiendaComun.UsuarioData.Ejercicio;
                    txtejerhasta.Text = TiendaComun.UsuarioData.Ejercicio;                  
                }
                
                cbEjercicio.Enabled = false;
                txtejerdesde.Enabled = false;
                txtejerhasta.Enabled = false;
            }


            if (pncliente.Enabled)
            {
                txtCodCliente.Focus();
            }
            
        }

        /// <summary>
        /// Shared by both date pickers. Any value change, including ones set from code in Load,
        /// turns the date filter on.
        /// </summary>
        private void dtFDesde_ValueChanged(object sender, EventArgs e)
        {
            cbFechas.Checked = false;
        }

        private void cbImporte_CheckedChanged(object sender, EventArgs e)
        {
      
        }

        private void cbCliente_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by both year boxes. It accepts digits and backspace (char 8). Any other
        /// character, whether below '0' or above '9', shows the message and is suppressed through
        /// e.Handled.
        /// </summary>
        private void txtejerdesde_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar >= '0' || e.KeyChar == (char)8) || e.KeyChar > '9')
            {
                MessageBox.Show("Sólo se permiten Números");
                e.Handled = true;
            }
        }

        private void cbFechas_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void txtejerdesde_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the tree below treePadre by recursion. Each child row of familiaSel whose
        /// familia_principal_fk equals iIdFamilia becomes a node tagged with its familia_id and
        /// labelled "codigo | nombre". Its own children are loaded before it is added to the
        /// parent.
        /// </summary>
        private void CargarNodo(int iIdFamilia, TreeNode treePadre, TiendaDatos.FamiliaDS.ERP_FAMILIARow familiaSel)
        {                        
            TiendaDatos.FamiliaDS.ERP_FAMILIARow[] Subfamilias = familiaSel.GetERP_FAMILIARows(); 
            if (Subfamilias != null)
            {
                for (int i = 0; i < Subfamilias.Length; i++)
                {
                    if (Subfamilias[i].familia_principal_fk == iIdFamilia)
                    {
                        TreeNode nodoInsertar = new TreeNode();
                        nodoInsertar.Tag = Subfamilias[i].familia_id;
                        nodoInsertar.Text = Subfamilias[i].familia_codigo + " | " + Subfamilias[i].familia_nombre;
                        CargarNodo(Subfamilias[i].familia_id, nodoInsertar, Subfamilias[i]);
                        treePadre.Nodes.Add(nodoInsertar);
                    }
                }
            }            
        }

        private void treeFamilia_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }
        
        private void bBuscar_Click(object sender, EventArgs e)
        {            
            string Codigo = "";

            // The search acts on whichever control has focus. Only the client and series boxes are
            // handled, and any other control does nothing.
            switch (this.ActiveControl.Name)
            {
                case "txtCodCliente":
                        Codigo = Funciones_Estandar.Selecciona_cliente();                        
                        if (Codigo != "")
                        {                            
                            txtCodCliente.Text = Codigo;
                            lblDescCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(txtCodCliente.Text);
                            cbCliente.Checked = false;
                        }
                        break;
                 case "tSerie"  :
                        Codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
                        // The chosen series must be non-empty and ExisteSerie must return more
                        // than 0. Otherwise the message is shown, including when the selector
                        // returns "".
                        if (Codigo != "" && TiendaNegocio.SeriesCN.ExisteSerie(Codigo)>0)
                        {
                            tSerie.Text = Codigo;
                            lblDescSerie.Text = TiendaNegocio.SeriesCN.SerieToString(tSerie.Text);
                            cbSerie.Checked = false;
                        }
                        else
                            mbox.msgbox("La serie indicada no existe",false);
                        break;
                default:
                    break;
            }

           
        }

        /// <summary>
        /// Return calls mcontrol(1) and then still goes through the non-Escape checks below. Escape
        /// closes like the exit button. The tbusca key only searches while bBuscar is enabled, and
        /// the tedita key runs the filter, including its validation.
        /// </summary>
        private void frmFiltroAlbCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }           

            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Enabled)
                {
                    e.Handled = true;
                    bBuscar_Click(sender, e);
                }
                if (e.KeyCode == TiendaComun.KeyData.tedita)
                {
                    e.Handled = true;
                    bttFiltrar_Click(sender, e);
                }
                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.E)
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
        /// Never cancels: an unknown series shows a message but lets focus move on, leaving cbSerie
        /// unchanged. Empty text does not re-check "Todas".
        /// </summary>
        private void tSerie_Validating(object sender, CancelEventArgs e)
        {
            if (tSerie.Text != "")
            {
                if (TiendaNegocio.SeriesCN.ExisteSerie(tSerie.Text) > 0)
                {
                    lblDescSerie.Text = TiendaNegocio.SeriesCN.SerieToString(tSerie.Text);
                    cbSerie.Checked = false;
                }
                else
                    mbox.msgbox("La serie indicada no existe", false);
               
            }
        }

        private void txtejerhasta_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clearing Desde also clears Hasta, so the inner test is always true and the year filter
        /// is switched off. A non-empty Desde turns the filter on and copies itself into a blank
        /// Hasta, giving a one-year range.
        /// </summary>
        private void txtejerdesde_Validating(object sender, CancelEventArgs e)
        {
            if (txtejerdesde.Text.Trim().Length == 0)
            {
                txtejerhasta.Text = "";

                if (txtejerhasta.Text.Trim().Length == 0)
                    cbEjercicio.Checked = true;
            }
            else
            {
                cbEjercicio.Checked = false;
                if (txtejerhasta.Text.Trim() == "")
                    txtejerhasta.Text = txtejerdesde.Text;
            }
        }

        /// <summary>
        /// Mirrors the Desde handler: clearing Hasta clears Desde and switches the filter off. A
        /// non-empty Hasta turns the filter on but does not fill a blank Desde.
        /// </summary>
        private void txtejerhasta_Validating(object sender, CancelEventArgs e)
        {
            if (txtejerhasta.Text.Trim().Length == 0)
            {
                txtejerdesde.Text = "";

                if (txtejerdesde.Text.Trim().Length == 0)
                    cbEjercicio.Checked = true;
            }
            else
            {
                cbEjercicio.Checked = false;                
            }
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only created by the designer when needed, so it may be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.cbFact = new System.Windows.Forms.CheckBox();
            this.cbNoFact = new System.Windows.Forms.CheckBox();            
            this.txtejerhasta = new System.Windows.Forms.TextBox();                  
            this.label4 = new System.Windows.Forms.Label();
            this.txtejerdesde = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbEjercicio = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pncliente = new System.Windows.Forms.Panel();            
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator();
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
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.pncliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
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
            this.gradientPanel1.Controls.Add(this.cbFact);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.cbNoFact);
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
            this.gradientPanel1.Size = new System.Drawing.Size(327, 430);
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
            this.gradientPanel1.Controls.SetChildIndex(this.cbNoFact, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbFact, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(327, 33);
            this.lblTitulo.Text = "Filtrar Albaranes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(327, 430);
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
            this.lblDescCliente.Location = new System.Drawing.Point(114, 31);
            this.lblDescCliente.Name = "lblDescCliente";
            this.lblDescCliente.Size = new System.Drawing.Size(121, 13);
            this.lblDescCliente.TabIndex = 26;
            this.lblDescCliente.Text = "F12 - Seleccione Cliente";
            // 
            // txtCodCliente
            // 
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
            // cbFact
            // 
            this.cbFact.AutoSize = true;
            this.cbFact.Checked = true;
            this.cbFact.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFact.Location = new System.Drawing.Point(65, 370);
            this.cbFact.Name = "cbFact";
            this.cbFact.Size = new System.Drawing.Size(80, 17);
            this.cbFact.TabIndex = 16;
            this.cbFact.Text = "Facturados";
            this.cbFact.UseVisualStyleBackColor = true;
            // 
            // cbNoFact
            // 
            this.cbNoFact.AutoSize = true;
            this.cbNoFact.Checked = true;
            this.cbNoFact.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNoFact.Location = new System.Drawing.Point(151, 370);
            this.cbNoFact.Name = "cbNoFact";
            this.cbNoFact.Size = new System.Drawing.Size(96, 17);
            this.cbNoFact.TabIndex = 17;
            this.cbNoFact.Text = "No Facturados";
            this.cbNoFact.UseVisualStyleBackColor = true;
            // 
            // txtejerhasta
            // 
            this.txtejerhasta.Location = new System.Drawing.Point(210, 238);
            this.txtejerhasta.Name = "txtejerhasta";
            this.txtejerhasta.Size = new System.Drawing.Size(58, 21);
            this.txtejerhasta.TabIndex = 10;
            this.txtejerhasta.TextChanged += new System.EventHandler(this.txtejerhasta_TextChanged);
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
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 401);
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
            // frmFiltroAlbCliente            
            //             
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(327, 430);
            this.Name = "frmFiltroAlbCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filtrar Albaranes";
            this.Titulo = "Filtrar Albaranes";
            this.Load += new System.EventHandler(this.frmFiltroAlbCliente_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFiltroAlbCliente_KeyUp);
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

        #endregion
    }
}
