/*
 * Lists tariff zones in a read-only grid bound through ERP_PROYECTOS_BS to a TarifasZonaDS,
 * loading either every zone or a filtered set depending on the fields bEsFiltrado and
 * sFiltradoZonasTarifas. Grid layouts are stored per window name, grid name and user id as XML
 * byte arrays through ConfiguracionRejillaCN, and the Vistas menu is rebuilt from them after each
 * save or load. Creating or editing a zone opens a modal frmZonaTarifas, after which the list is
 * reloaded with the same filter. Form-level key handling calls the same handlers as the toolbar
 * buttons and menu items.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using galriVik.Genericas;
using TiendaDatos;
using TiendaComun;
using TiendaNegocio;
using DevExpress.XtraEditors;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Tarifas
{
    public partial class frmListadoZonasTarifas : FormBase
    {

        #region Inicializacion

        public frmListadoZonasTarifas()
        {
            InitializeComponent();
            // With AutoGenerateColumns off, binding the data source never adds columns beyond the
            // four defined in the designer.
            dgListaProy.AutoGenerateColumns = false;

        }

        private void frmListadoZonasTarifas_Load(object sender, EventArgs e)
        {
            dgListaProy.AutoGenerateColumns = false;
            // Data is bound first, then the Vistas menu is filled, and the default layout, if any,
            // is applied last.
            CargaZonasTarifas();
            rellenaListaConfiguraciones();
            cargarCondefecto();
            // Only the two layout menus are hidden; frmListadoZonasTarifas_KeyUp does not read
            // this flag, so its Ctrl+P, Ctrl+G and Ctrl+C branches still call the layout handlers.
            if (KeyData.Soy_Syvavo)
            {
                toolStripDropDownButton1.Visible = false;
                listaConfiguraciones.Visible = false;
            }
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Clears the dataset and refills it through one of two TarifasZonasCN calls chosen by
        /// bEsFiltrado; the filter button's Checked state is set to match the branch taken, so it
        /// shows whether the grid is filtered.
        /// </summary>
        void CargaZonasTarifas()
        {
            tarifaszonaDS.Clear();
            this.Cursor = Cursors.WaitCursor;
            if (bEsFiltrado)
            {
                tsbFiltro.Checked = true;
                TarifasZonasCN.ObtenerZonasFiltro(tarifaszonaDS, sFiltradoZonasTarifas);
            }
            else
            {
                tsbFiltro.Checked = false;
                TarifasZonasCN.ObtenerTodasZonas(tarifaszonaDS);
            }
            ERP_PROYECTOS_BS.DataSource = tarifaszonaDS;
            dgListaProy.DataSource = ERP_PROYECTOS_BS;

            this.Cursor = Cursors.Default;
            dgListaProy.Focus();
        }

        /// <summary>
        /// An empty name saves nothing and only shows a message; otherwise the grid is serialised
        /// with Funciones.escribeXML and stored as a new row that starts as non-default.
        /// </summary>
        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            string nombreconfiguracion = InputBox.showInputBox(
                "Configuración de rejilla",
                "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);

            if (nombreconfiguracion != "")
            {

                #region Recupero Configurción de rejillas
                ConfiguracionRejillaDS config = new ConfiguracionRejillaDS();
                byte[] xml = Funciones.escribeXML(dvl);
                UsuarioDSTableAdapters.UsuarioDA daUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                UsuarioDS dsUsuario = new UsuarioDS();
                bool defecto = false;
                // Rows[0] below needs the login in EmpresaData.Usuario to match at least one user
                // row; with no match the index throws.
                daUsuario.FillByLogin(dsUsuario.ERP_USUARIO, EmpresaData.Usuario);


                // The stored configurations for this window, grid and user are loaded into the
                // same dataset the new row is added to, so guardarConfiguracion receives both.
                ConfiguracionRejillaCN.ObtenerConfiguraciones(config, ventana.Name, dvl.Name, dsUsuario.ERP_USUARIO.Rows[0][dsUsuario.ERP_USUARIO.usuario_idColumn].ToString());

                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row = config.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();

                row.configuracion_rejilla_defecto = defecto;
                row.configuracion_rejilla_nombre = nombreconfiguracion;
                row.configuracion_rejilla_rejilla = dvl.Name;
                row.configuracion_rejilla_usuario = dsUsuario.ERP_USUARIO[0].usuario_id;
                // The lookup uses ventana.Name but this stores this.Name; they agree because the
                // only caller passes this.
                row.configuracion_rejilla_ventana = this.Name;
                row.configuracion_rejilla_xml = xml;

                config.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(row);
                ConfiguracionRejillaCN.guardarConfiguracion(config);
                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // ID_CONFIGURACION is read after guardarConfiguracion has run, so it holds
                    // whatever value that call leaves in the row.
                    ConfiguracionRejillaCN.establecerDefecto(config, row.ID_CONFIGURACION);
                }
                #endregion

                 // Rebuilt so the new layout, and its default marker if chosen, appears in Vistas.
                 rellenaListaConfiguraciones();
            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rebuilds the Vistas dropdown with one item per saved layout for this window, grid and
        /// user, clearing first so repeated calls do not pile up items.
        /// </summary>
        void rellenaListaConfiguraciones()
        {

            listaConfiguraciones.DropDownItems.Clear();


            UsuarioDSTableAdapters.UsuarioDA daUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            UsuarioDS dsUsuario = new UsuarioDS();
            daUsuario.FillByLogin(dsUsuario.ERP_USUARIO, EmpresaData.Usuario);

            ConfiguracionRejillaDS config = new ConfiguracionRejillaDS();
            ConfiguracionRejillaCN.ObtenerConfiguraciones(config, this.Name, dgListaProy.Name, dsUsuario.ERP_USUARIO.Rows[0][dsUsuario.ERP_USUARIO.usuario_idColumn].ToString());


            foreach (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row in config.ERP_CONFIGURACION_REJILLA)
            {
                ToolStripItem nuevotool;

                if (row.configuracion_rejilla_defecto)
                {
                    // The default layout is shown by appending " ( Predeterminada )" to its name,
                    // e.g. "Compacta ( Predeterminada )".
                    nuevotool = listaConfiguraciones.DropDownItems.Add(row.configuracion_rejilla_nombre + " ( Predeterminada )");
                }
                else
                {
                    nuevotool = listaConfiguraciones.DropDownItems.Add(row.configuracion_rejilla_nombre);
                }

                // The Tag keeps the configuration id as a string; every item shares
                // listaConfiguraciones_Click_1, which parses it back.
                nuevotool.Tag = row.ID_CONFIGURACION.ToString();
                nuevotool.Click += new EventHandler(listaConfiguraciones_Click_1);
            }
        }

        /// <summary>
        /// Unchecks every Vistas entry, then fetches the configuration whose id is in the clicked
        /// item's Tag, applies its XML to the grid and checks only that item; the casts require
        /// every dropdown entry to be a ToolStripMenuItem.
        /// </summary>
        void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem tol = (ToolStripMenuItem)sender;
            if (tol.Tag != null)
            {
                foreach (ToolStripMenuItem it in listaConfiguraciones.DropDownItems)
                {
                    it.Checked = false;
                }
                if (tol.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA daUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsUsuario = new UsuarioDS();
                    daUsuario.FillByLogin(dsUsuario.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS configuracionesclas = new ConfiguracionRejillaDS();
                    // int.Parse throws if the Tag is not an integer string; entries built by
                    // rellenaListaConfiguraciones always hold a configuration id.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionesclas, int.Parse(tol.Tag.ToString()));
                    Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), (byte[])configuracionesclas.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionesclas.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    tol.Checked = true;
                }
            }
        }

        /// <summary>
        /// obtenerDefecto returns null when the user has no default layout for this window and
        /// grid, and the grid then keeps its designer layout.
        /// </summary>
        void cargarCondefecto()
        {
            UsuarioDSTableAdapters.UsuarioDA daUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            UsuarioDS dsUsuario = new UsuarioDS();
            daUsuario.FillByLogin(dsUsuario.ERP_USUARIO, EmpresaData.Usuario);

            ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow configuracion = ConfiguracionRejillaCN.obtenerDefecto(this.Name, dgListaProy.Name, dsUsuario.ERP_USUARIO[0].usuario_id);
            if (configuracion != null)
            {
                Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), configuracion.configuracion_rejilla_xml);
            }
        }


        #endregion
       

        #region Botonera


        /// <summary>
        /// Opens the load dialog modally and, on OK only, applies the configuration whose id the
        /// dialog exposes in car.configuracion.
        /// </summary>
        private void cargarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UsuarioDSTableAdapters.UsuarioDA daUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            UsuarioDS dsUsuario = new UsuarioDS();
            daUsuario.FillByLogin(dsUsuario.ERP_USUARIO, EmpresaData.Usuario);

            frmCargaConfiguracion car = new frmCargaConfiguracion(this, dgListaProy, dsUsuario.ERP_USUARIO.Rows[0][dsUsuario.ERP_USUARIO.usuario_idColumn].ToString());
            if (car.ShowDialog() == DialogResult.OK)
            {
                ConfiguracionRejillaDS configuracionesclas = new ConfiguracionRejillaDS();
                ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionesclas, car.configuracion);
                Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), (byte[])configuracionesclas.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionesclas.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
            }
            car.Dispose();
            // Runs whether or not the dialog returned OK.
            rellenaListaConfiguraciones();
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The column selector receives the dataset, grid, form and table name, and runs
            // modally before being disposed.
            frmSelectorColumnas clas = new frmSelectorColumnas(tarifaszonaDS, dgListaProy, this, tarifaszonaDS.ERP_TARIFAS_ZONAS.TableName);
            clas.ShowDialog(this);
            clas.Dispose();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            guardaRegilla(this, dgListaProy);
        }

        private void btnexportar_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportarExcel(dgListaProy);
        }

        private void dgListaProy_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            FichaPlantilla(true);
        }

        /// <summary>
        /// The prompt is prefilled with the current filter; any non-empty answer turns filtering on
        /// and an empty answer turns it off. Example: entering "NORTE" reloads through
        /// ObtenerZonasFiltro with "NORTE" and checks the button; clearing the text later reloads
        /// every zone.
        /// </summary>
        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            sFiltradoZonasTarifas = InputBox.showInputBox("Búsqueda de ZonasTarifas", "Especifique el criterio de búsqueda:", sFiltradoZonasTarifas, 50, false, false, false, false);

            if (sFiltradoZonasTarifas != "")
            {
                bEsFiltrado = true;
            }
            else
            {
                bEsFiltrado = false;
            }

            CargaZonasTarifas();
        }
        #endregion

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each key test is a separate if, not else-if; Escape closes the form without setting
        /// Handled, and the remaining tests still run afterwards.
        /// </summary>
        private void frmListadoZonasTarifas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == KeyData.tbusca)
            {
                tsbFiltro_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tnuevo)
            {
                bNuevo_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F4)
            {
                btnexportar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.timprime)
            {
                bImprimir_Click(sender, new EventArgs());
                e.Handled = true;
            }

            // Ctrl+P, Ctrl+G and Ctrl+C match the ShortcutKeys set on the three layout menu items
            // in the designer.
            if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    personalizarVistaToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.G)
                {
                    guardarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.C)
                {
                    cargarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
            }
        }

        private void bImprimir_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// True opens an empty frmZonaTarifas; false opens the zone whose tarifa_zona_id is in the
        /// current row. Both dialogs are modal and disposed afterwards, and the list is then
        /// reloaded so changes show, keeping the active filter.
        /// </summary>
        private void FichaPlantilla(bool modo)
        {
            if (!modo)
            {
                //Si estamos en Modo Modificacion
                TiendaDatos.TarifasZonaDS.ERP_TARIFAS_ZONASRow fila;
                // Current is cast to DataRowView without a null check; both callers that pass
                // false check Current first.
                fila = (TiendaDatos.TarifasZonaDS.ERP_TARIFAS_ZONASRow)((DataRowView)ERP_PROYECTOS_BS.Current).Row;
                frmZonaTarifas clas = new frmZonaTarifas(fila.tarifa_zona_id);
                this.posicionForm(clas, true);
                clas.modo_nuevo = modo;
                clas.ShowDialog(this);
                clas.Dispose();
            }
            else
            {
                //Si estamos en Modo Nuevo
                frmZonaTarifas clas = new frmZonaTarifas();
                this.posicionForm(clas, true);
                clas.modo_nuevo = modo;
                clas.ShowDialog(this);
                clas.Dispose();
            }

            CargaZonasTarifas();
        }

        /// <summary>
        /// Sets the dialog to open centred on the screen before it is shown.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Set only by tsbFiltro_Click and read by CargaZonasTarifas, so every reload, including
        /// the one after a dialog closes, keeps the last filter choice.
        /// </summary>
        private bool bEsFiltrado = false;

        /// <summary>
        /// Holds the last text entered in the filter prompt and is passed unchanged to
        /// ObtenerZonasFiltro.
        /// </summary>
        private string sFiltradoZonasTarifas = "";


        private void dgListaProy_DoubleClick(object sender, EventArgs e)
        {
            // With no current row, as on an empty list, the double-click does nothing.
            if (ERP_PROYECTOS_BS.Current != null)
            {
                FichaPlantilla(false);
            }
        }

        private void dgListaProy_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the current row for editing like a double-click; Handled is set even
            // when no row is current.
            if (e.KeyCode == Keys.Return)
            {
                if (ERP_PROYECTOS_BS.Current != null)
                {
                    FichaPlantilla(false);
                }
                e.Handled = true;
            }

        }
        public bool modo_nuevo = false;
    }
}
