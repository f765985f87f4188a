/*
 * Shows a list of tickets for one till in a grid, loaded through
 * AlbaranClienteCN.ObtenerTicketsSinArqueo, and lets the caller read the id of the row the user
 * picks from n_tickect once the form closes. On Load the grid data is filled first, then the
 * Vistas menu is built from the user's saved grid layouts, and then the user's default layout, if
 * any, is applied. Saved layouts are XML bytes keyed by window name, grid name and user id;
 * saving, the load dialog and the menu items all go through ConfiguracionRejillaCN, and the menu
 * is rebuilt after each save or dialog load. The toolbar also prints the loaded rows through a
 * Crystal report and exports the grid to Excel when the user has permission.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using BusinessObjects;

namespace galriVik.TPV
{
    public class frmListadoTickets : ControlFormulario.FormBase
    {
        /// <summary>
        /// Till id given to the constructor; it is read only in Load, as the filter for the ticket
        /// query.
        /// </summary>
        private int m_iCajaId = 0;
        /// <summary>
        /// Result for the caller: the albaranCliente_Id of the chosen row, set just before closing
        /// by double-click or Enter; it stays -1 when the form is closed with Escape or Salir.
        /// </summary>
        public int n_tickect = -1;
        private bool _tactil = false;
        /// <summary>
        /// Must be set before the form loads, because only Load reads it, to give rows a taller
        /// template for touch screens.
        /// </summary>
        public bool Tactil
        {
            get
            {
                return _tactil;
            }
            set
            {
                _tactil = value;
            }
        }

        /// <summary>
        /// Only stores the till id; no data is fetched until the Load event.
        /// </summary>
        public frmListadoTickets(int iCajaId)
        {
            _decimales = EmpresaData.DECIMALES;
            this.InitializeComponent();
            m_iCajaId = iCajaId;
        }
        private void frmListadoTickets_Load(object sender, EventArgs e)
        {

            if (_tactil == true)
            {
                // Set before the data fill so that rows created by the fill take the 44-pixel
                // height.
                eRP_ALBARAN_CLIENTEDataGridView.RowTemplate.Height = 44;
            }
            Cursor = Cursors.WaitCursor;
            AlbaranClienteCN.ObtenerTicketsSinArqueo(albaranClienteDS,m_iCajaId);
            this.rellenaListaConfiguraciones();

            // Runs after the fill, so the saved column layout is applied to a grid that already
            // holds the tickets.
            this.cargarCondefecto();
            Cursor = Cursors.Arrow;
            // Runs last; the Excel button state it sets also gates the keyboard export in
            // frmListadoTickets_KeyUp.
            this.Permisos();
          
        }
        private void Permisos()
        {
            // Enables export only when the current user has the "EXPORTAR A EXCEL" permission.
            bExcel.Enabled = BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
        }
        private void eRP_ALBARAN_CLIENTEDataGridView_CellDoubleClick(object sender,
            DataGridViewCellEventArgs e)
        {
            if (eRP_ALBARAN_CLIENTEDataGridView.Rows.Count > 0)
            {
                // A RowIndex of -1 is a double-click on the column header, which must not select a
                // ticket.
                if (e.RowIndex < 0) 
                    return;
                
                    // The click has already moved the binding source to the clicked row; Current
                    // is a DataRowView because the source is bound to a DataSet table, so its Row
                    // casts to the typed ticket row.
                    AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row = ((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)
                     eRP_ALBARAN_CLIENTEBindingSource.Current).Row);
                    n_tickect = row.albaranCliente_Id;
                    base.Close();
            }
        }
        private void frmListadoTickets_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                base.Close();
            // Export runs only while bExcel is enabled, so a user without the permission cannot
            // bypass the disabled button with the key.
            if (e.KeyCode == KeyData.texporta && this.bExcel.Enabled == true)
            {
                toolStripButton1_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.timprime)
            {
                this.btnimprimir_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.Control == true)
            {
                // Any key combined with Control is marked handled, even when it is not one of G, C
                // or P.
                e.Handled = true;
                if (e.KeyCode == Keys.G)
                {
                    this.btnguardar_Click(sender, e);
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.C)
                {
                    this.btnCargarRejilla_Click(sender, e);
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.P)
                {
                    this.tsBttModificarRejilla_Click(sender, new EventArgs());
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Replaces the locality, province and country codes in the first company row with the
        /// names DBHelper returns, so the report subreport shows text; the change stays in the
        /// in-memory DataSet and the table needs at least one row.
        /// </summary>
        private void cargaDireccionEmpresa(EmpresaDS dsEmp)
        {
            String strLocalidad = DBHelper.ObtenerLocalidad(dsEmp.ERP_EMPRESAS[0].empresa_localidad);
            String strProvincia = DBHelper.ObtenerProvincia(dsEmp.ERP_EMPRESAS[0].empresa_provincia);
            String strPais = DBHelper.ObtenerPais(dsEmp.ERP_EMPRESAS[0].empresa_pais);
            dsEmp.ERP_EMPRESAS[0].empresa_pais = strPais;
            dsEmp.ERP_EMPRESAS[0].empresa_localidad = strLocalidad;
            dsEmp.ERP_EMPRESAS[0].empresa_provincia = strProvincia;
        }
        /// <summary>
        /// Builds the printout from the same albaranClienteDS the grid shows, so it covers every
        /// loaded row regardless of the grid's column layout; any failure is passed to
        /// AppService.ProcessUserException.
        /// </summary>
        private void btnimprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // OBTENER DATOS DE LA EMPRESA
                EmpresaDS dsEmp = new EmpresaDS();
                EmpresaCN.CargarEmpresa(dsEmp, EmpresaData.Empresa);
                cargaDireccionEmpresa(dsEmp);

                CrystalDecisions.CrystalReports.Engine.ReportDocument rBalance = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The report file is looked up in the configured reports folder by file name.
                rBalance.Load(ConfigSQL.RutaInformes + "\\CRListadotikectsNoA.rpt");
                rBalance.SetDataSource(albaranClienteDS);
                // The company data feeds only the CREmpresa subreport; the main report uses the
                // ticket DataSet.
                rBalance.OpenSubreport("CREmpresa").SetDataSource(dsEmp);
                galriVik.Informes.VerInformeCR vInforme = new galriVik.Informes.VerInformeCR(rBalance);
                // The viewer opens as a non-modal child of this form's MDI parent and stays open
                // after this form closes.
                vInforme.MdiParent = this.MdiParent;
                vInforme.WindowState = FormWindowState.Maximized;
                vInforme.Show();

            }
            catch (Exception ex)
            {

                AppService.ProcessUserException(ex);
            }
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportarExcel(this.eRP_ALBARAN_CLIENTEDataGridView);
        }
        #region funciones barra de herramientas
        private void tsBttModificarRejilla_Click(object sender, EventArgs e)
        {
            // The selector gets the DataSet, the grid, this form and the ticket table name, so it
            // can change the columns of this grid directly.
            galriVik.Genericas.frmSelectorColumnas frmSelCol = new galriVik.Genericas.frmSelectorColumnas(albaranClienteDS,
                eRP_ALBARAN_CLIENTEDataGridView, this,albaranClienteDS.ERP_ALBARAN_CLIENTE.TableName);
            // Shown modally and disposed afterwards, since a form shown with ShowDialog is not
            // disposed on close.
            frmSelCol.ShowDialog(this);
            frmSelCol.Dispose();
        }
        #endregion funciones barra de herramientas
        #region configuracion de cabeceras de la rejilla
        private void btnguardar_Click(object sender, EventArgs e)
        {
            guardaRegilla(this, eRP_ALBARAN_CLIENTEDataGridView);
        }
        private void btnCargarRejilla_Click(object sender, EventArgs e)
        {
            //carga la rejilla
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS usuDS = new TiendaDatos.UsuarioDS();
            // Looks up the logged-in user by login; the code below reads Rows[0], so the login
            // must match a user row.
            usuDA.FillByLogin(usuDS.ERP_USUARIO, EmpresaData.Usuario);
            galriVik.Genericas.frmCargaConfiguracion fcarga =
                new galriVik.Genericas.frmCargaConfiguracion(this, eRP_ALBARAN_CLIENTEDataGridView,
                usuDS.ERP_USUARIO.Rows[0][usuDS.ERP_USUARIO.usuario_idColumn].ToString());
            if (fcarga.ShowDialog() == DialogResult.OK)
            {
                ConfiguracionRejillaDS confDS = new ConfiguracionRejillaDS();
                // Fetches the chosen layout by the id the dialog returns and applies its XML bytes
                // to the grid, with a new text box column as the template for any columns it
                // creates.
                ConfiguracionRejillaCN.ObtenerConfiguracion(confDS, fcarga.configuracion);
                Funciones.leeXML(eRP_ALBARAN_CLIENTEDataGridView, new DataGridViewTextBoxColumn(),
                    ((byte[])confDS.ERP_CONFIGURACION_REJILLA.Rows[0]["configuracion_rejilla_xml"]));
            }
            fcarga.Dispose();
            // Rebuilds the Vistas menu whether or not the dialog was accepted, so it reflects
            // layouts saved or changed meanwhile.
            this.rellenaListaConfiguraciones();
        }
        /// <summary>
        /// Saves the grid's current columns as a named layout for the current user; an empty name
        /// saves nothing and only shows a message.
        /// </summary>
        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            string confname = galriVik.Genericas.InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);
            if (confname != "")
            {
                ConfiguracionRejillaDS confDS = new ConfiguracionRejillaDS();
                Byte[] confXML = Funciones.escribeXML(dvl);
                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                TiendaDatos.UsuarioDS usuDS = new TiendaDatos.UsuarioDS();
                // New layouts are always inserted as not default; only the Yes answer below makes
                // one the default.
                Boolean def = false;
                usuDA.FillByLogin(usuDS.ERP_USUARIO, EmpresaData.Usuario);
                // Loads the user's existing layouts for this window and grid into confDS before
                // the new row is added, so the save call receives both.
                ConfiguracionRejillaCN.ObtenerConfiguraciones(confDS, ventana.Name, dvl.Name, usuDS.ERP_USUARIO.Rows[0]["usuario_id"].ToString());

                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow confRow = confDS.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                confRow.configuracion_rejilla_defecto = def;
                confRow.configuracion_rejilla_nombre = confname;
                confRow.configuracion_rejilla_rejilla = dvl.Name;
                confRow.configuracion_rejilla_usuario = usuDS.ERP_USUARIO[0].usuario_id;
                // Only btnguardar_Click calls this method, passing this, so this.Name matches the
                // ventana.Name used in the query above.
                confRow.configuracion_rejilla_ventana = this.Name;
                confRow.configuracion_rejilla_xml = confXML;
                confDS.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(confRow);
                ConfiguracionRejillaCN.guardarConfiguracion(confDS);
                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Marks the newly added row as default, identified by the ID_CONFIGURACION it
                    // holds after guardarConfiguracion.
                    ConfiguracionRejillaCN.establecerDefecto(confDS, confRow.ID_CONFIGURACION);
                }
                this.rellenaListaConfiguraciones();
            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Clears the menu first so that repeated calls, after each save or load, do not add
        /// duplicate entries.
        /// </summary>
        private void rellenaListaConfiguraciones()
        {
            listaConfiguraciones.DropDownItems.Clear();
            //se obtiene el id del usuario
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS usuDS = new TiendaDatos.UsuarioDS();
            usuDA.FillByLogin(usuDS.ERP_USUARIO, EmpresaData.Usuario);
            //se recogen los DS de la base de datos
            ConfiguracionRejillaDS confDS = new ConfiguracionRejillaDS();
            ConfiguracionRejillaCN.ObtenerConfiguraciones(confDS, this.Name, eRP_ALBARAN_CLIENTEDataGridView.Name, usuDS.ERP_USUARIO.Rows[0]["usuario_id"].ToString());
            //se empiezan a crear elementos en el menú
            foreach (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow conf in confDS.ERP_CONFIGURACION_REJILLA)
            {
                ToolStripItem itm;
                // Default layouts get a " ( Predeterminada )" suffix on their label; the name
                // itself is stored unchanged.
                if (conf.configuracion_rejilla_defecto == true)
                {
                    itm = listaConfiguraciones.DropDownItems.Add(conf.configuracion_rejilla_nombre + " ( Predeterminada )");
                }
                else
                {
                    itm = listaConfiguraciones.DropDownItems.Add(conf.configuracion_rejilla_nombre);
                }
                // The layout id is kept as a string in Tag, which the click handler parses back to
                // an int.
                itm.Tag = conf.ID_CONFIGURACION.ToString();
                // Each rebuild creates new items, so every item gets this handler exactly once.
                itm.Click += new EventHandler(listaConfiguraciones_Click_1);
            }
        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // All menu entries are created from strings, which yields ToolStripMenuItem objects,
            // so the cast holds.
            ToolStripMenuItem btemp = (ToolStripMenuItem)sender;
            if (btemp.Tag != null)
            {
                foreach (ToolStripMenuItem bchildToolStipmenuItems in listaConfiguraciones.DropDownItems)
                {
                    // Unchecks every entry so only the layout applied below shows as checked.
                    bchildToolStipmenuItems.Checked = false;
                }
                // An item with an empty Tag is skipped, leaving every entry unchecked.
                if (btemp.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuDS = new TiendaDatos.UsuarioDS();
                    usuDA.FillByLogin(usuDS.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS confDS = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(confDS, int.Parse(btemp.Tag.ToString()));
                    TiendaComun.Funciones.leeXML(eRP_ALBARAN_CLIENTEDataGridView, new DataGridViewTextBoxColumn(), (byte[])confDS.ERP_CONFIGURACION_REJILLA.Rows[0]["configuracion_rejilla_xml"]);
                    btemp.Checked = true;
                }
            }
        }

        private void cargarCondefecto()
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS usuDS = new TiendaDatos.UsuarioDS();
            usuDA.FillByLogin(usuDS.ERP_USUARIO, EmpresaData.Usuario);
            ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow confRow;
            // Asks for the user's default layout for this window and grid; a null result means
            // none is set.
            confRow = ConfiguracionRejillaCN.obtenerDefecto(this.Name, eRP_ALBARAN_CLIENTEDataGridView.Name, usuDS.ERP_USUARIO[0].usuario_id);
            // Without a default the grid keeps the designer columns.
            if (confRow != null)
            {
                TiendaComun.Funciones.leeXML(eRP_ALBARAN_CLIENTEDataGridView, new DataGridViewTextBoxColumn(), confRow.configuracion_rejilla_xml);
            }
        }
        #endregion

        private void bSalir_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void eRP_ALBARAN_CLIENTEDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid picks the current row, the same as a double-click; the row is read
            // from the binding source, not from the grid.
            if (e.KeyCode == Keys.Enter)
            {
                if (eRP_ALBARAN_CLIENTEDataGridView.Rows.Count > 0)
                {
                    // Guards against a current row outside the data area before reading the
                    // binding source.
                    if (eRP_ALBARAN_CLIENTEDataGridView.CurrentRow.Index < 0)
                        return;

                    AlbaranClienteDS.ERP_ALBARAN_CLIENTERow row = ((AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)
                     eRP_ALBARAN_CLIENTEBindingSource.Current).Row);
                    n_tickect = row.albaranCliente_Id;
                    base.Close();
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid through the binding source to the ERP_ALBARAN_CLIENTE table of
        /// albaranClienteDS with column auto-generation off, so only the seven columns declared
        /// here appear; ID_TICKECT holds albaranCliente_Id but is hidden. The DataSet's filter
        /// properties are set here before any query. The navigator at the bottom carries the
        /// export, print, view and exit buttons, and the three view menu items have Control+P, G
        /// and C shortcuts that match the keys handled in KeyUp.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.albaranClienteDS = new TiendaDatos.AlbaranClienteDS();
            this.eRP_ALBARAN_CLIENTEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eRP_ALBARAN_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnimprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.eRP_ALBARAN_CLIENTEDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_TICKECT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.albaranCliente_Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_ALBARAN_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_ALBARAN_CLIENTEDataGridView);
            this.gradientPanel1.Size = new System.Drawing.Size(850, 474);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ALBARAN_CLIENTEDataGridView, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(850, 33);
            this.lblTitulo.Text = "Listado de Tickets";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(850, 474);
            // 
            // albaranClienteDS
            // 
            this.albaranClienteDS.Caja = -1;
            this.albaranClienteDS.CodigoCliente = "";
            this.albaranClienteDS.DataSetName = "AlbaranClienteDS";
            this.albaranClienteDS.DetalleCaja = -1;
            this.albaranClienteDS.ejerDesde = "";
            this.albaranClienteDS.ejerHasta = "";
            this.albaranClienteDS.FamiliaCodigo = null;
            this.albaranClienteDS.FechaDesde = new System.DateTime(((long)(0)));
            this.albaranClienteDS.FechaHasta = new System.DateTime(((long)(0)));
            this.albaranClienteDS.FiltraAlbCredito = true;
            this.albaranClienteDS.FiltraArqueados = true;
            this.albaranClienteDS.FiltraCaja = false;
            this.albaranClienteDS.FiltraDetalleCaja = true;
            this.albaranClienteDS.FiltraDevolucion = true;
            this.albaranClienteDS.FiltraEjercicio = true;
            this.albaranClienteDS.FiltraImportes = false;
            this.albaranClienteDS.FiltraNumero = false;
            this.albaranClienteDS.FiltrarFamilia = false;
            this.albaranClienteDS.FiltrarSeriesOcultas = false;
            this.albaranClienteDS.FiltraTickets = true;
            this.albaranClienteDS.FiltroCliente = false;
            this.albaranClienteDS.FiltroFacturados = false;
            this.albaranClienteDS.FiltroFechas = false;
            this.albaranClienteDS.FiltroImPagados = false;
            this.albaranClienteDS.FiltroNoFacturados = false;
            this.albaranClienteDS.FiltroPagados = false;
            this.albaranClienteDS.FiltroSerie = false;
            this.albaranClienteDS.ImporteDesde = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.albaranClienteDS.ImporteHasta = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.albaranClienteDS.limiteResultados = 0;
            this.albaranClienteDS.NumDocumento = "";
            this.albaranClienteDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.albaranClienteDS.Serie = "";
            // 
            // eRP_ALBARAN_CLIENTEBindingSource
            // 
            this.eRP_ALBARAN_CLIENTEBindingSource.DataMember = "ERP_ALBARAN_CLIENTE";
            this.eRP_ALBARAN_CLIENTEBindingSource.DataSource = this.albaranClienteDS;
            // 
            // eRP_ALBARAN_CLIENTEBindingNavigator
            // 
            this.eRP_ALBARAN_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.BindingSource = this.eRP_ALBARAN_CLIENTEBindingSource;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bExcel,
            this.btnimprimir,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.listaConfiguraciones,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 474);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Name = "eRP_ALBARAN_CLIENTEBindingNavigator";
            this.eRP_ALBARAN_CLIENTEBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Size = new System.Drawing.Size(850, 36);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.TabIndex = 0;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 33);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 33);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 33);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 36);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 36);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 33);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 33);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 36);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(120, 33);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnimprimir
            // 
            this.btnimprimir.Image = Resource22.document_print;
            this.btnimprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(94, 33);
            this.btnimprimir.Text = "F8 Imprimir";
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 36);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personalizarVistaToolStripMenuItem,
            this.guardarVistaToolStripMenuItem,
            this.cargarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 33);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.tsBttModificarRejilla_Click);
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // cargarVistaToolStripMenuItem
            // 
            this.cargarVistaToolStripMenuItem.Name = "cargarVistaToolStripMenuItem";
            this.cargarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cargarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.cargarVistaToolStripMenuItem.Text = "Cargar vista";
            this.cargarVistaToolStripMenuItem.Click += new System.EventHandler(this.btnCargarRejilla_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Image = Resource22.format_justify_fill;
            this.listaConfiguraciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(81, 36);
            this.listaConfiguraciones.Text = "Vistas";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 36);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 33);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // eRP_ALBARAN_CLIENTEDataGridView
            // 
            this.eRP_ALBARAN_CLIENTEDataGridView.AllowUserToAddRows = false;
            this.eRP_ALBARAN_CLIENTEDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.eRP_ALBARAN_CLIENTEDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.eRP_ALBARAN_CLIENTEDataGridView.AutoGenerateColumns = false;
            this.eRP_ALBARAN_CLIENTEDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.eRP_ALBARAN_CLIENTEDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.eRP_ALBARAN_CLIENTEDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.eRP_ALBARAN_CLIENTEDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn50,
            this.ID_TICKECT,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.albaranCliente_Importe});
            this.eRP_ALBARAN_CLIENTEDataGridView.DataSource = this.eRP_ALBARAN_CLIENTEBindingSource;
            this.eRP_ALBARAN_CLIENTEDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eRP_ALBARAN_CLIENTEDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.eRP_ALBARAN_CLIENTEDataGridView.GridColor = System.Drawing.Color.White;
            this.eRP_ALBARAN_CLIENTEDataGridView.Location = new System.Drawing.Point(0, 33);
            this.eRP_ALBARAN_CLIENTEDataGridView.MultiSelect = false;
            this.eRP_ALBARAN_CLIENTEDataGridView.Name = "eRP_ALBARAN_CLIENTEDataGridView";
            this.eRP_ALBARAN_CLIENTEDataGridView.ReadOnly = true;
            this.eRP_ALBARAN_CLIENTEDataGridView.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.eRP_ALBARAN_CLIENTEDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.eRP_ALBARAN_CLIENTEDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eRP_ALBARAN_CLIENTEDataGridView.Size = new System.Drawing.Size(850, 441);
            this.eRP_ALBARAN_CLIENTEDataGridView.TabIndex = 1;
            this.eRP_ALBARAN_CLIENTEDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.eRP_ALBARAN_CLIENTEDataGridView_CellDoubleClick);
            this.eRP_ALBARAN_CLIENTEDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eRP_ALBARAN_CLIENTEDataGridView_KeyDown);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "albaranCliente_Fecha";
            this.dataGridViewTextBoxColumn3.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn50
            // 
            this.dataGridViewTextBoxColumn50.DataPropertyName = "albaranCliente_documento";
            this.dataGridViewTextBoxColumn50.HeaderText = "Número";
            this.dataGridViewTextBoxColumn50.Name = "dataGridViewTextBoxColumn50";
            this.dataGridViewTextBoxColumn50.ReadOnly = true;
            // 
            // ID_TICKECT
            // 
            this.ID_TICKECT.DataPropertyName = "albaranCliente_Id";
            this.ID_TICKECT.HeaderText = "Tickect";
            this.ID_TICKECT.Name = "ID_TICKECT";
            this.ID_TICKECT.ReadOnly = true;
            this.ID_TICKECT.Visible = false;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "albaranCliente_clirazonSocial";
            this.dataGridViewTextBoxColumn20.HeaderText = "Cliente";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "albaranCliente_BaseImp";
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn5.HeaderText = "Base Imponible";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "albaranCliente_IVA";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn6.HeaderText = "IVA";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // albaranCliente_Importe
            // 
            this.albaranCliente_Importe.DataPropertyName = "albaranCliente_Importe";
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.albaranCliente_Importe.DefaultCellStyle = dataGridViewCellStyle5;
            this.albaranCliente_Importe.HeaderText = "Total";
            this.albaranCliente_Importe.Name = "albaranCliente_Importe";
            this.albaranCliente_Importe.ReadOnly = true;
            // 
            // frmListadoTickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(850, 510);
            this.Controls.Add(this.eRP_ALBARAN_CLIENTEBindingNavigator);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "frmListadoTickets";
            this.Text = "Listado de Tickets";
            this.Titulo = "Listado de Tickets";
            this.Load += new System.EventHandler(this.frmListadoTickets_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoTickets_KeyUp);
            this.Controls.SetChildIndex(this.eRP_ALBARAN_CLIENTEBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingNavigator)).EndInit();
            this.eRP_ALBARAN_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The ticket DataSet shared by the grid binding, row selection and the printed report.
        /// </summary>
        private TiendaDatos.AlbaranClienteDS albaranClienteDS;
        private System.Windows.Forms.BindingSource eRP_ALBARAN_CLIENTEBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_ALBARAN_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.DataGridView eRP_ALBARAN_CLIENTEDataGridView;
        private System.Windows.Forms.ToolStripButton btnimprimir;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn50;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_TICKECT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranCliente_Importe;
        private System.Windows.Forms.ToolStripButton bExcel;
        /// <summary>
        /// Its drop-down entries are built at run time by rellenaListaConfiguraciones, one per
        /// saved layout.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
