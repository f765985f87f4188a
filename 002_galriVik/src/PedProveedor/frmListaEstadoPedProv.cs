/*
 * Shows the supplier-order states in a read-only grid and lets the user add or open them and save
 * or apply grid layouts ("vistas"). On load, CargaEstados fills the typed DataSet through
 * EstPedProvCN.CargarEstados and binds its first table to the grid. Adding a state or opening one
 * (Enter or double-click) shows frmEstadoPedProv modally, then reloads the list so the grid
 * reflects any change. Layouts are stored as XML bytes keyed by window name, grid name and the
 * current user's id, and are listed in the "Vistas" drop-down. The form's KeyUp handler maps keys
 * onto the same click handlers the toolbar uses.
 */
using System;
using System.Windows.Forms;

namespace galriVik.PedProveedor
{
    public partial class frmListaEstadoPedProv : ControlFormulario.FormBase
    {
        public frmListaEstadoPedProv()
        {
            InitializeComponent();

            // With column generation off, the grid shows only its two designer columns, bound by
            // DataPropertyName to estprov_id and estprob_desc, even when the loaded table has more
            // columns.
            this.eRP_PRESUPUESTODataGridView.AutoGenerateColumns = false;
        }

        private void frmListaEstadoPedProv_Load(object sender, EventArgs e)
        {
            this.CargaEstados();

            // When TiendaComun.KeyData.Soy_Syvavo is true, the view options button and the
            // "Vistas" list are hidden from the toolbar.
            if (TiendaComun.KeyData.Soy_Syvavo == true)
            {
                this.toolStripDropDownButton1.Visible = false;
                this.listaConfiguraciones.Visible = false;
            }
        }

        private void CargaEstados()
        {
            // Empties every table of the DataSet so that a reload after the edit dialog starts
            // from no rows before CargarEstados fills it.
            if (this.estadoPedProveedorDS != null)
            {
                this.estadoPedProveedorDS.Clear();
            }

            TiendaNegocio.EstPedProvCN.CargarEstados(this.estadoPedProveedorDS);

            // Binds straight to the first table, so the grid columns only find data if that table
            // has estprov_id and estprob_desc columns.
            this.eRP_ESTADO_PRESUPUESTOBindingSource.DataSource = this.estadoPedProveedorDS.Tables[0];
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // modo_nuevo set to true opens the edit form for a new state; ShowDialog does not
            // dispose the form, so it is disposed explicitly before the list is reloaded to show
            // the new row.
            frmEstadoPedProv frm = new frmEstadoPedProv();
            frm.modo_nuevo = true;

            frm.ShowDialog(this);
            frm.Dispose();

            this.CargaEstados();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbttExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportarExcel(this.eRP_PRESUPUESTODataGridView);
        }

        private void personalizarVistasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The column selector gets the DataSet, the grid, this form and the
            // ERP_ESTADO_PEDIDOS_PROVEEDOR table name to work on.
            galriVik.Genericas.frmSelectorColumnas frm = new galriVik.Genericas.frmSelectorColumnas(this.estadoPedProveedorDS, this.eRP_PRESUPUESTODataGridView, this, this.estadoPedProveedorDS.ERP_ESTADO_PEDIDOS_PROVEEDOR.TableName);
            frm.ShowDialog(this);
            frm.Dispose();

        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            guardaRegilla(this, this.eRP_PRESUPUESTODataGridView);

        }

        private void cargarVistasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Looks up the logged-in user's row by the login in EmpresaData.Usuario; Rows[0]
            // throws if the login matches no user.
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA sqlUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS DS_usuario = new TiendaDatos.UsuarioDS();
            sqlUsuario.FillByLogin(DS_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

            galriVik.Genericas.frmCargaConfiguracion CargaConfiguracion = new galriVik.Genericas.frmCargaConfiguracion(this, this.eRP_PRESUPUESTODataGridView, DS_usuario.ERP_USUARIO.Rows[0][DS_usuario.ERP_USUARIO.usuario_idColumn].ToString());
            // Only on OK is the chosen configuration fetched by its id and its stored XML bytes
            // applied to the grid through leeXML; the picker is disposed and the Vistas list
            // rebuilt whatever the result.
            if (CargaConfiguracion.ShowDialog() == DialogResult.OK)
            {
                TiendaDatos.ConfiguracionRejillaDS DS_ConfiguracionRejilla = new TiendaDatos.ConfiguracionRejillaDS();
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(DS_ConfiguracionRejilla, CargaConfiguracion.configuracion);
                TiendaComun.Funciones.leeXML(eRP_PRESUPUESTODataGridView, new DataGridViewTextBoxColumn(), (byte[])DS_ConfiguracionRejilla.ERP_CONFIGURACION_REJILLA.Rows[0][DS_ConfiguracionRejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
            }
            CargaConfiguracion.Dispose();
            this.rellenaListaConfiguraciones();
        }

        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            // An empty string from the input box, whether the user cancelled or left it blank,
            // takes the else branch and nothing is saved.
            string nombre = galriVik.Genericas.InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);

            if (nombre != "") // Rejilla nueva
            {

                TiendaDatos.ConfiguracionRejillaDS DS_ConfiguracionRejilla = new TiendaDatos.ConfiguracionRejillaDS();
                byte[] configuracion = TiendaComun.Funciones.escribeXML(dvl);

                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA sqlUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                TiendaDatos.UsuarioDS DS_usuario = new TiendaDatos.UsuarioDS();
                Boolean defecto = false;
                sqlUsuario.FillByLogin(DS_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                // Loads this user's existing layouts for the window and grid into the same
                // DataSet, so the new row is added beside them and the whole DataSet is passed to
                // guardarConfiguracion.
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(DS_ConfiguracionRejilla, ventana.Name, dvl.Name, DS_usuario.ERP_USUARIO.Rows[0][DS_usuario.ERP_USUARIO.usuario_idColumn].ToString());

                TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow regConfiguracion = DS_ConfiguracionRejilla.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                // A new layout is stored as not default; becoming default happens only through
                // establecerDefecto below, which reads ID_CONFIGURACION after guardarConfiguracion
                // has stored the row.
                regConfiguracion.configuracion_rejilla_defecto = defecto;
                regConfiguracion.configuracion_rejilla_nombre = nombre;
                regConfiguracion.configuracion_rejilla_rejilla = dvl.Name;
                regConfiguracion.configuracion_rejilla_usuario = DS_usuario.ERP_USUARIO[0].usuario_id;
                // The only caller passes this form as ventana, so this.Name and ventana.Name used
                // in the query are the same value.
                regConfiguracion.configuracion_rejilla_ventana = this.Name;
                regConfiguracion.configuracion_rejilla_xml = configuracion;

                DS_ConfiguracionRejilla.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(regConfiguracion);

                TiendaNegocio.ConfiguracionRejillaCN.guardarConfiguracion(DS_ConfiguracionRejilla);
                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    TiendaNegocio.ConfiguracionRejillaCN.establecerDefecto(DS_ConfiguracionRejilla, regConfiguracion.ID_CONFIGURACION);
                }

                this.rellenaListaConfiguraciones();

            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void rellenaListaConfiguraciones()
        {
            // Rebuilds the list from scratch on each call so saved or removed layouts do not leave
            // stale entries.
            listaConfiguraciones.DropDownItems.Clear();

            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA sqlUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS DS_usuario = new TiendaDatos.UsuarioDS();
            sqlUsuario.FillByLogin(DS_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

            TiendaDatos.ConfiguracionRejillaDS DS_ConfiguracionRejilla = new TiendaDatos.ConfiguracionRejillaDS();
            TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(DS_ConfiguracionRejilla, this.Name, this.eRP_PRESUPUESTODataGridView.Name, DS_usuario.ERP_USUARIO.Rows[0][DS_usuario.ERP_USUARIO.usuario_idColumn].ToString());

            // Each item shows the layout name, with " ( Predeterminada )" added for the default,
            // and keeps its id as a string in Tag; a default layout "Compacta" with id 7 becomes
            // the item "Compacta ( Predeterminada )" tagged "7".
            foreach (TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow regConfiguracion in DS_ConfiguracionRejilla.ERP_CONFIGURACION_REJILLA)
            {
                ToolStripItem itemLista;
                if (regConfiguracion.configuracion_rejilla_defecto) { itemLista = this.listaConfiguraciones.DropDownItems.Add(regConfiguracion.configuracion_rejilla_nombre + " ( Predeterminada )"); }
                else { itemLista = this.listaConfiguraciones.DropDownItems.Add(regConfiguracion.configuracion_rejilla_nombre); }
                itemLista.Tag = regConfiguracion.ID_CONFIGURACION.ToString();
                itemLista.Click += new EventHandler(listaConfiguraciones_Click_1);
            }


        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // Items made by DropDownItems.Add(text) on a menu drop-down are ToolStripMenuItem
            // instances, which this cast and the loop below depend on.
            ToolStripMenuItem elemento = (ToolStripMenuItem)sender;

            if (elemento.Tag != null)
            {
                // Unchecks every entry first so only the layout just applied shows a check mark.
                foreach (ToolStripMenuItem itemTool in this.listaConfiguraciones.DropDownItems)
                {
                    itemTool.Checked = false;
                }
                if (elemento.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA sqlUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS DS_usuario = new TiendaDatos.UsuarioDS();
                    sqlUsuario.FillByLogin(DS_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS DS_ConfiguracionRejilla = new TiendaDatos.ConfiguracionRejillaDS();
                    // The Tag holds the id written by rellenaListaConfiguraciones; int.Parse turns
                    // it back into the key for ObtenerConfiguracion, and the first returned row's
                    // XML is applied.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(DS_ConfiguracionRejilla, int.Parse(elemento.Tag.ToString()));
                    TiendaComun.Funciones.leeXML(eRP_PRESUPUESTODataGridView, new DataGridViewTextBoxColumn(), (byte[])DS_ConfiguracionRejilla.ERP_CONFIGURACION_REJILLA.Rows[0][DS_ConfiguracionRejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    elemento.Checked = true;

                }
            }
        }

        private void cargarCondefecto()
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA sqlUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS DS_usuario = new TiendaDatos.UsuarioDS();
            sqlUsuario.FillByLogin(DS_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
            TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow regConfiguracion = TiendaNegocio.ConfiguracionRejillaCN.obtenerDefecto(this.Name, this.eRP_PRESUPUESTODataGridView.Name, DS_usuario.ERP_USUARIO[0].usuario_id);
            if (regConfiguracion != null)
            {
                TiendaComun.Funciones.leeXML(eRP_PRESUPUESTODataGridView, new DataGridViewTextBoxColumn(), regConfiguracion.configuracion_rejilla_xml);
            }
        }

        private void frmListaEstadoPedProv_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form; the checks below still run in the same call.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // The new-item and export keys come from TiendaComun.KeyData rather than fixed values,
            // so they follow whatever keys that class defines.
            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                this.bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.texporta)
            {
                this.tsbttExcel_Click(sender, new EventArgs());
                e.Handled = true;
            }
            // Ctrl+P, Ctrl+G and Ctrl+C call the same handlers as the view menu entries.
            if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    this.personalizarVistasToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.G)
                {
                    this.guardarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.C)
                {
                    this.cargarVistasToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
            }
        }

        private void eRP_PRESUPUESTODataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the current state only when the binding source has a current row; the
            // key is marked handled either way.
            if (e.KeyCode == Keys.Return)
            {
                if (this.eRP_ESTADO_PRESUPUESTOBindingSource.Current != null)
                {
                    FichaEstado();
                }
                e.Handled = true;
            }
        }

        private void FichaEstado()
        {
            // Cells[0] is the estprov_id column, the first one added to the grid, so its value
            // parsed as int is the id of the state to open; modo_nuevo false opens it for editing,
            // and the list is reloaded after the dialog closes.
            frmEstadoPedProv frm = new frmEstadoPedProv(int.Parse(this.eRP_PRESUPUESTODataGridView.CurrentRow.Cells[0].Value.ToString()));
            frm.modo_nuevo = false;

            frm.ShowDialog(this);
            frm.Dispose();

            this.CargaEstados();
        }

        private void eRP_PRESUPUESTODataGridView_DoubleClick(object sender, EventArgs e)
        {
            // The Current check keeps a double-click on an empty grid from reaching FichaEstado,
            // which reads CurrentRow.
            if (this.eRP_ESTADO_PRESUPUESTOBindingSource.Current != null)
            {
                FichaEstado();
            }
        }
    }
}
