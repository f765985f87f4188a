/*
 * Shows every state of the partes de aviso in a read-only grid. The grid is bound through
 * ERP_ESTADOPAVISOS_BS to the typed dataset, and frmEstadoAviso is opened modally to create or
 * edit a state, with the dataset reloaded after each dialog closes. Key presses on the form are
 * routed through KeyUp to the same handlers as the toolbar buttons. A second group of methods
 * saves, lists and applies grid layouts per user: each first looks up the current user's row by
 * login, and layouts are stored as a byte array written by Funciones.escribeXML and applied by
 * Funciones.leeXML.
 */
using System;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaDatos;

namespace galriVik.PartesAviso
{
    /// <summary>
    /// DESCRIPCIÓN:    Listado de estados de partes de aviso
    /// </summary>
    public partial class frmListadoEstAvisos : ControlFormulario.FormBase
    {
        /// <summary>
        /// Only builds the designer controls; the data is loaded later, in the Load handler.
        /// </summary>
        public frmListadoEstAvisos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DESCRIPCIÓN:    Carga inicial del formulario
        /// </summary>
        private void frmListadoEstAvisos_Load(object sender, EventArgs e)
        {
            // The grid is filled first and unconditionally; the configuration check below only
            // changes wording.
            CargaEstados();
            // When Existe_cfg finds this configuration, both the base Titulo and the window
            // caption switch to the tickets wording, so the two stay the same.
            if (ControlFormulario.FormBase.Existe_cfg("ticketparte.cfg"))
            {
                base.Titulo = "Listado de Estados Tickets";
                this.Text = "Listado de Estados Tickets";
            }
        }

        /// <summary>
        /// DESCRIPCIÓN:    Carga el listado de estados
        /// </summary>
        private void CargaEstados()
        {
            // Clearing before the fill makes every reload start from empty tables instead of
            // adding to the rows of the previous load.
            if (this.estadoPartesAvisoDS1 != null)
            {
                this.estadoPartesAvisoDS1.Clear();
            }
            EstadoPartesAvisoCN.cargarTodos(estadoPartesAvisoDS1);
        }

        /// <summary>
        /// DESCRIPCIÓN:    Botón de añadir estado
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Opens the form in new mode and blocks until it closes, then disposes it and reloads
            // the list whether or not anything was saved.
            frmEstadoAviso ficha = new frmEstadoAviso();
            ficha.modo_nuevo = true;
            ficha.ShowDialog(this);
            ficha.Dispose();
            CargaEstados();
        }

        /// <summary>
        /// DESCRIPCIÓN:    Botón de salir de la ventana
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void tsbttExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is shown, that is with the columns set up in the designer.
            FuncionesComponentes.ExportarExcel(eRP_PRESUPUESTODataGridView);
        }

        private void personalizarVistasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The column selector is given the dataset, the grid, this form and the bound table's
            // name.
            frmSelectorColumnas form = new frmSelectorColumnas(estadoPartesAvisoDS1, eRP_PRESUPUESTODataGridView, this, estadoPartesAvisoDS1.ERP_ESTADO_PARTESAVISO.TableName);
            form.ShowDialog(this);
            form.Dispose();
        }
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            guardaRegilla(this, eRP_PRESUPUESTODataGridView);
        }

        private void cargarVistasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA cliente = new UsuarioDA();
            TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
            cliente.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

            // Takes usuario_id from the first row returned for the login, so at least one user row
            // must match TiendaComun.EmpresaData.Usuario.
            frmCargaConfiguracion form = new frmCargaConfiguracion(this, this.eRP_PRESUPUESTODataGridView, ds.ERP_USUARIO.Rows[0][ds.ERP_USUARIO.usuario_idColumn].ToString());
            // A layout is read and applied only when the dialog returns OK; the layout menu is
            // rebuilt either way.
            if (form.ShowDialog() == DialogResult.OK)
            {
                //recupera la configuración

                ConfiguracionRejillaDS confDans = new ConfiguracionRejillaDS();
                ConfiguracionRejillaCN.ObtenerConfiguracion(confDans, form.configuracion);
                // Applies the stored bytes from the first returned row to the grid, passing a
                // fresh text box column to leeXML.
                Funciones.leeXML(eRP_PRESUPUESTODataGridView, new DataGridViewTextBoxColumn(), (byte[])confDans.ERP_CONFIGURACION_REJILLA.Rows[0][confDans.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
            }
            form.Dispose();
            rellenaListaConfiguraciones();
        }

        private void guardaRegilla(System.Windows.Forms.Form ventana, DataGridView dvl)
        {
            // An empty name skips saving altogether and shows the notice in the else branch.
            string nombre = InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);
            if (nombre != "")
            {
                //crear el dataset de la conf
                ConfiguracionRejillaDS confDans = new ConfiguracionRejillaDS();
                // The current grid layout is turned into bytes before anything is written.
                byte[] xml = Funciones.escribeXML(dvl);
                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA cliente = new UsuarioDA();
                TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
                Boolean defecto = false;
                cliente.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                //recuperar la configuración
                ConfiguracionRejillaCN.ObtenerConfiguraciones(confDans, ventana.Name, dvl.Name
                    , ds.ERP_USUARIO.Rows[0][ds.ERP_USUARIO.usuario_idColumn].ToString());
                //guardarla
                TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow nueva = confDans.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                // defecto is always false here; the row is stored as non-default first, and the
                // default flag is only set afterwards through establecerDefecto if the user
                // answers Yes.
                nueva.configuracion_rejilla_defecto = defecto;
                nueva.configuracion_rejilla_nombre = nombre;
                nueva.configuracion_rejilla_rejilla = dvl.Name;
                nueva.configuracion_rejilla_usuario = ds.ERP_USUARIO[0].usuario_id;
                // When called from guardarVistaToolStripMenuItem_Click, ventana is this, so the
                // query above and the new row use the same form name.
                nueva.configuracion_rejilla_ventana = this.Name;
                nueva.configuracion_rejilla_xml = xml;
                confDans.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(nueva);
                // The row is saved before the default question, and establecerDefecto then
                // receives nueva's ID_CONFIGURACION.
                ConfiguracionRejillaCN.guardarConfiguracion(confDans);

                //preguntar si se establece como defecto
                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ConfiguracionRejillaCN.establecerDefecto(confDans, nueva.ID_CONFIGURACION);
                }
                // Rebuilds the menu so that the newly saved name appears.
                rellenaListaConfiguraciones();
            }
            else
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void rellenaListaConfiguraciones()
        {
            // Emptying the menu first keeps repeated rebuilds from listing the same layout twice.
            listaConfiguraciones.DropDownItems.Clear();
            //recuperar las configuraciones del usuario
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA cliente = new UsuarioDA();
            TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
            cliente.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
            //recuperar la configuración
            ConfiguracionRejillaDS confDans = new ConfiguracionRejillaDS();
            ConfiguracionRejillaCN.ObtenerConfiguraciones(confDans, this.Name, eRP_PRESUPUESTODataGridView.Name,
                ds.ERP_USUARIO.Rows[0][ds.ERP_USUARIO.usuario_idColumn].ToString());
            foreach (TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow conf in confDans.ERP_CONFIGURACION_REJILLA)
            {
                ToolStripItem it;
                // The default layout gets a suffix; for example, a default row named Compacta with
                // id 7 shows as "Compacta ( Predeterminada )" with Tag "7".
                if (conf.configuracion_rejilla_defecto)
                    it = listaConfiguraciones.DropDownItems.Add(conf.configuracion_rejilla_nombre + " ( Predeterminada )");
                else
                    it = listaConfiguraciones.DropDownItems.Add(conf.configuracion_rejilla_nombre);
                // The id is kept as text in Tag and parsed back to an int in
                // listaConfiguraciones_Click_1.
                it.Tag = conf.ID_CONFIGURACION.ToString();
                // Each rebuild creates new items, so the handler is attached only to the items
                // that are currently listed.
                it.Click += new EventHandler(listaConfiguraciones_Click_1);
            }
        }

        void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // Assumes the sender is one of the menu items built in rellenaListaConfiguraciones.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                // Unchecks every entry, so that after a successful load only the clicked layout
                // shows as checked.
                foreach (ToolStripMenuItem conf in listaConfiguraciones.DropDownItems)
                {
                    conf.Checked = false;
                }
                if (item.Tag.ToString() != "")
                {
                    //recuperar las configuraciones del usuario
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA cliente = new UsuarioDA();
                    TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
                    cliente.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS confDans = new ConfiguracionRejillaDS();
                    // The Tag text is parsed back into the ID_CONFIGURACION that was stored in
                    // rellenaListaConfiguraciones.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(confDans, int.Parse(item.Tag.ToString()));
                    Funciones.leeXML(eRP_PRESUPUESTODataGridView, new DataGridViewTextBoxColumn(), (byte[])confDans.ERP_CONFIGURACION_REJILLA.Rows[0][confDans.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    // The item is checked only after its layout has been applied.
                    item.Checked = true;
                }
            }
        }


        /// <summary>
        /// Applies the user's default layout for this form and grid; a null result means none is
        /// stored, and the grid keeps its current columns.
        /// </summary>
        private void cargarCondefecto()
        {
            //recuperar las configuraciones del usuario
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA cliente = new UsuarioDA();
            TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
            cliente.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

            ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow conf = ConfiguracionRejillaCN.obtenerDefecto(this.Name, eRP_PRESUPUESTODataGridView.Name,
                ds.ERP_USUARIO[0].usuario_id);
            if (conf != null)
                Funciones.leeXML(eRP_PRESUPUESTODataGridView, new DataGridViewTextBoxColumn(), (byte[])conf.configuracion_rejilla_xml);
        }

        /// <summary>
        /// Escape closes the form; tnuevo and texporta are key codes from TiendaComun.KeyData, and
        /// the Ctrl combinations match the shortcut keys of the view menu items.
        /// </summary>
        private void frmListadoEstAvisos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }

            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.texporta)
            {
                tsbttExcel_Click(sender, new EventArgs());
                e.Handled = true;
            }
            // The Ctrl checks are separate ifs, but each compares a different KeyCode, so at most
            // one of them fires.
            if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    personalizarVistasToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.G)
                {
                    guardarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.C)
                {
                    cargarVistasToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Return opens the current state; Handled is set even with no current row, so the grid
        /// does not act on the key itself.
        /// </summary>
        private void eRP_PRESUPUESTODataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ERP_ESTADOPAVISOS_BS.Current != null)
                    FichaEstado();
                e.Handled = true;
            }
        }

        private void FichaEstado()
        {
            // Cells[0] is the estado_id column, the first column added in the designer, and its
            // value is parsed as an int to open that state.
            frmEstadoAviso ficha = new frmEstadoAviso(int.Parse(eRP_PRESUPUESTODataGridView.CurrentRow.Cells[0].Value.ToString()));
            ficha.modo_nuevo = false;
            ficha.ShowDialog(this);
            ficha.Dispose();
            // Reloads after the dialog closes so that edits show in the grid.
            CargaEstados();
        }

        private void eRP_PRESUPUESTODataGridView_DoubleClick(object sender, EventArgs e)
        {
            // Same guard as for Return: with no current row, no form is opened.
            if (ERP_ESTADOPAVISOS_BS.Current != null)
                FichaEstado();
        }


        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
        }

        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
        }
    }
}
