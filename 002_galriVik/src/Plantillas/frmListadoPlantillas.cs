/*
 * Lists the templates of the ERP_PLANTILLAS table of PlantillasDS in a read-only grid bound
 * through ERP_PROYECTOS_BS, loading either every row or a filtered set through PlantillasCN. On
 * load it fills the grid, builds the "Vistas" dropdown from the grid layouts the current user has
 * saved, and then applies that user's default layout. A saved layout is the grid serialized by
 * Funciones.escribeXML and later applied by Funciones.leeXML. Layouts are stored through
 * ConfiguracionRejillaCN and looked up by window name, grid name and user id. Opening a template's
 * detail form, for a new or the current row, reloads the list once the dialog closes. Keyboard
 * shortcuts on the form call the same handlers as the toolbar buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using TiendaComun;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace galriVik.Plantillas
{
    public partial class frmListadoPlantillas : ControlFormulario.FormBase  //Form
    {
        /// <summary>
        /// True when CargaPlantillas should apply sFiltradoPlantillas instead of loading every
        /// template. It is set only by tsbFiltro_Click and is mirrored in the Checked state of the
        /// filter button.
        /// </summary>
        private bool bEsFiltrado = false;
        /// <summary>
        /// Last search text entered. It is passed back to the next prompt as its default value, and
        /// an empty string means no filter.
        /// </summary>
        private string sFiltradoPlantillas = "";
        
        public bool modo_nuevo = false;

        public frmListadoPlantillas()
        {
            InitializeComponent();
            // Keeps the grid to the designed columns, which are bound by DataPropertyName, instead
            // of adding a column for every field of the table.
            this.dgListaProy.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Casts the argument to Form, so any other object throws InvalidCastException. Callers set
        /// the position before ShowDialog so that CenterScreen takes effect.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            Form frmu = (Form)formu;

            frmu.StartPosition = FormStartPosition.CenterScreen;
        }

        private void frmListadoPlantillas_Load(object sender, EventArgs e)
        {
            this.dgListaProy.AutoGenerateColumns = false;
            // Order matters: the rows are bound first, then the saved-layout menu is built, and
            // the user's default layout is applied last so it overrides the designer column setup.
            CargaPlantillas();
            rellenaListaConfiguraciones();
            cargarCondefecto();
        }

        private void CargaPlantillas()
        {
            // Clears earlier rows so that a reload replaces the list rather than adding to it.
            plantillasDS.Clear();
            this.Cursor = Cursors.WaitCursor;

            // With a filter, the toolbar button shows as checked and only matching templates are
            // fetched; otherwise it is unchecked and all templates are loaded.
            if (this.bEsFiltrado)
            {
                this.tsbFiltro.Checked = true;
                PlantillasCN.ObtenerPlantillasFiltro(plantillasDS, this.sFiltradoPlantillas);

            }
            else
            {
                this.tsbFiltro.Checked = false;
                PlantillasCN.ObtenerTodasPlantillas(plantillasDS);
            }
            // Rebinds the BindingSource and the grid to the refreshed DataSet, then returns focus
            // to the grid so Enter and the arrow keys work at once.
            ERP_PROYECTOS_BS.DataSource = plantillasDS;
            dgListaProy.DataSource = ERP_PROYECTOS_BS;
            this.Cursor = Cursors.Default;
            dgListaProy.Focus();
        }

        /// <summary>
        /// Prompts for a name and, if one is given, stores the grid layout as a new non-default
        /// configuration for the logged-in user. It then offers to make that configuration the
        /// default and rebuilds the menu. An empty name saves nothing and shows a message.
        /// </summary>
        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            string configNombre = InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);
            if (configNombre != "")
            {
                TiendaDatos.ConfiguracionRejillaDS dts = new TiendaDatos.ConfiguracionRejillaDS();
                byte[] xmlGuardado = Funciones.escribeXML(dvl);
                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                TiendaDatos.UsuarioDS usu = new TiendaDatos.UsuarioDS();
                bool predetermina = false;
                // Looks up the user by login and reads Rows[0], so a matching user row must exist.
                usuario.FillByLogin(usu.ERP_USUARIO, EmpresaData.Usuario);

                // Loads the user's existing configurations for this window and grid into dts
                // before the new row is added, so the dataset passed on also holds them.
                ConfiguracionRejillaCN.ObtenerConfiguraciones(dts, ventana.Name, dvl.Name, ((DataTable)usu.ERP_USUARIO).Rows[0][usu.ERP_USUARIO.usuario_idColumn].ToString());

                TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow conf
                    = dts.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                // predetermina is always false here; a configuration becomes the default only
                // through establecerDefecto after the user answers Yes.
                conf.configuracion_rejilla_defecto = predetermina;
                conf.configuracion_rejilla_nombre = configNombre;
                conf.configuracion_rejilla_rejilla = dvl.Name;
                conf.configuracion_rejilla_usuario = usu.ERP_USUARIO[0].usuario_id;
                conf.configuracion_rejilla_ventana = Name;
                conf.configuracion_rejilla_xml = xmlGuardado;
                dts.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(conf);
                ConfiguracionRejillaCN.guardarConfiguracion(dts);
                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Reads conf.ID_CONFIGURACION after guardarConfiguracion has run on the
                    // dataset.
                    ConfiguracionRejillaCN.establecerDefecto(dts, conf.ID_CONFIGURACION);
                }
                rellenaListaConfiguraciones();
            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }

        /// <summary>
        /// Rebuilds the "Vistas" dropdown from the user's saved configurations for this form and
        /// grid. Each item carries the configuration id as a string in Tag, and the default one
        /// gets a " ( Predeterminada )" suffix. Old items are cleared first, so the list never
        /// repeats an entry.
        /// </summary>
        private void rellenaListaConfiguraciones()
        {
            listaConfiguraciones.DropDownItems.Clear();
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS usu = new TiendaDatos.UsuarioDS();
            usuario.FillByLogin(usu.ERP_USUARIO, EmpresaData.Usuario);
            TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();
            ConfiguracionRejillaCN.ObtenerConfiguraciones(ds, Name, dgListaProy.Name, ((DataTable)usu.ERP_USUARIO).Rows[0][usu.ERP_USUARIO.usuario_idColumn].ToString());
            foreach (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row in ds.ERP_CONFIGURACION_REJILLA)
            {
                ToolStripItem configuracion;
                if (row.configuracion_rejilla_defecto)
                {
                    configuracion = listaConfiguraciones.DropDownItems.Add(row.configuracion_rejilla_nombre + " ( Predeterminada )");
                }
                else
                {
                    configuracion = listaConfiguraciones.DropDownItems.Add(row.configuracion_rejilla_nombre);
                }
                configuracion.Tag = row.ID_CONFIGURACION.ToString();
                // Every generated item shares one click handler, which reads the id back from Tag.
                configuracion.Click += new EventHandler(listaConfiguraciones_Click_1);
            }
        }

        /// <summary>
        /// Applies the clicked saved layout and marks it as the only checked item. Items with a
        /// null or empty Tag do nothing beyond clearing the checks (null Tag skips even that).
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem Item = (ToolStripMenuItem)sender;
            if (Item.Tag != null)
            {
                foreach (ToolStripMenuItem elemento in listaConfiguraciones.DropDownItems)
                {
                    elemento.Checked = false;
                }
                if (Item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usu = new TiendaDatos.UsuarioDS();
                    usuario.FillByLogin(usu.ERP_USUARIO, EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS DSConfiguraciones = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(DSConfiguraciones, int.Parse(Item.Tag.ToString()));
                    // Reads Rows[0], so the id in Tag must still match a stored configuration; its
                    // XML bytes are applied to the grid.
                    Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), (byte[])((DataTable)DSConfiguraciones.ERP_CONFIGURACION_REJILLA).Rows[0][DSConfiguraciones.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    Item.Checked = true;
                }
            }
        }

        /// <summary>
        /// Applies the user's default layout for this form and grid. When obtenerDefecto returns
        /// null, the designer layout stays.
        /// </summary>
        private void cargarCondefecto()
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS usu = new TiendaDatos.UsuarioDS();
            usuario.FillByLogin(usu.ERP_USUARIO, EmpresaData.Usuario);
            TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow dcRejilla = TiendaNegocio.ConfiguracionRejillaCN.obtenerDefecto(Name, dgListaProy.Name, usu.ERP_USUARIO[0].usuario_id);
            if (dcRejilla != null)
            {
                Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), dcRejilla.configuracion_rejilla_xml);
            }
        }

        private void cargarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS usu = new TiendaDatos.UsuarioDS();
            usuario.FillByLogin(usu.ERP_USUARIO, EmpresaData.Usuario);
            // The selection dialog receives this form, the grid and the user id as a string. On
            // OK, its configuracion property holds the chosen id.
            frmCargaConfiguracion fcc = new frmCargaConfiguracion(this, dgListaProy, ((DataTable)usu.ERP_USUARIO).Rows[0][usu.ERP_USUARIO.usuario_idColumn].ToString());
            if (fcc.ShowDialog() == DialogResult.OK)
            {
                TiendaDatos.ConfiguracionRejillaDS DSConfiguraciones = new ConfiguracionRejillaDS();
                ConfiguracionRejillaCN.ObtenerConfiguracion(DSConfiguraciones, fcc.configuracion);
                Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), (byte[])((DataTable)DSConfiguraciones.ERP_CONFIGURACION_REJILLA).Rows[0][DSConfiguraciones.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
            }
            fcc.Dispose();
            // The menu is rebuilt after the dialog closes, whether or not OK was chosen.
            rellenaListaConfiguraciones();
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The column selector receives the DataSet, the grid, this form and the name of the
            // template table, and it works on dgListaProy directly.
            frmSelectorColumnas fsc = new frmSelectorColumnas(this.plantillasDS, dgListaProy, this, plantillasDS.ERP_PLANTILLAS.TableName);
            fsc.ShowDialog(this);
            fsc.Dispose();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            guardaRegilla(this, dgListaProy);
        }

        private void btnexportar_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportarExcel(this.dgListaProy);
        }
          
        private void dgListaProy_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            this.FichaPlantilla(true);
        }

        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            // The prompt is prefilled with the previous criterion. For example, entering "mesa"
            // sets bEsFiltrado and loads through ObtenerPlantillasFiltro with "mesa". Clearing the
            // text and accepting goes back to all templates, and the list reloads in both cases.
            this.sFiltradoPlantillas = InputBox.showInputBox("Búsqueda de Plantillas", "Especifique el criterio de búsqueda:", this.sFiltradoPlantillas, 50, false, false, false, false);
            if (this.sFiltradoPlantillas != "")
                this.bEsFiltrado = true;
            else
                this.bEsFiltrado = false;

            this.CargaPlantillas();
         
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the form, and the keys defined in TiendaComun.KeyData trigger search, new,
        /// export and print. Ctrl+P, Ctrl+G and Ctrl+C open the customize, save and load view
        /// actions, matching the menu items' ShortcutKeys.
        /// </summary>
        private void frmListadoPlantillas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();

            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                tsbFiltro_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                bNuevo_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.texporta)
            {
                btnexportar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.timprime)
            {
                bImprimir_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    personalizarVistaToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled=true;
                }
                if (e.KeyCode == Keys.G)
                {
                    guardarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled=true;
                }
                if (e.KeyCode == Keys.C)
                {
                    cargarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled=true;
                }
            }
        }

        private void bImprimir_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// True opens an empty detail form for a new template. False opens the form for the row
        /// that is current in ERP_PROYECTOS_BS, which callers check is not null, because the cast
        /// of Current fails without a row. After the modal dialog closes, the list is reloaded so
        /// that changes show.
        /// </summary>
        private void FichaPlantilla(bool modo)
        {
             if (!modo)
             {
                 PlantillasDS.ERP_PLANTILLASRow nRow = (PlantillasDS.ERP_PLANTILLASRow)((DataRowView)this.ERP_PROYECTOS_BS.Current).Row;
                 frmFichaPlantilla frmFich = new frmFichaPlantilla(nRow);
                 posicionForm((object) frmFich, true);
                 frmFich.modo_nuevo = modo;
                 frmFich.ShowDialog(this);
                 frmFich.Dispose();
             }
             else
             {
                 frmFichaPlantilla frmFich = new frmFichaPlantilla();
                 posicionForm((object) frmFich, true);
                 frmFich.modo_nuevo = modo;
                 frmFich.ShowDialog(this);
                 frmFich.Dispose();
             }
            this.CargaPlantillas();
        }

        private void dgListaProy_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row opens its detail form only when the BindingSource has a
            // current row.
            if (ERP_PROYECTOS_BS.Current != null)
            {
                this.FichaPlantilla(false);
            }
        }

        private void dgListaProy_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the current template, and the key is marked handled even when the list
            // is empty.
            if (e.KeyCode == Keys.Return)
            {
                if (ERP_PROYECTOS_BS.Current != null)
                {
                    this.FichaPlantilla(false);
                }

                e.Handled = true;
            }
        }

        private void dgListaProy_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
