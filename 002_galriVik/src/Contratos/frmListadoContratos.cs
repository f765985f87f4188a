/*
 * Lists client contracts and drives the actions taken on them. CargarContratos fills contratosDS1
 * with either every contract or a filtered set, and the designer binds that dataset through
 * ERP_PROYECTOS_BS to a read-only grid. FichaPlantilla opens frmDatosContrato on a new or an
 * existing row and reloads the list when the dialog closes. Saved grid layouts are kept per
 * window, grid and user, and are listed under the Vistas menu. bFacturar_Click turns pending
 * contract periods into albaranes and, optionally, invoices. GeneraRecibos then creates the
 * payment receipts and looks the contract up in the already loaded contratosDS1, so it depends on
 * CargarContratos having run.
 */
using ControlFormulario;
using System;
using System.Windows.Forms;
using System.Data;
using TiendaComun;
using EntitySpaces.Interfaces;
using TiendaNegocio;
using BusinessObjects;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Contratos
{
    public partial class frmListadoContratos : FormBase
    {
        /// <summary>
        /// Raised by onCrearNuevoContrato once AgregarNuevoContrato has added a blank row to the
        /// table, which happens before the detail dialog opens.
        /// </summary>
        public event EventHandler CrearNuevoContrato;
        /// <summary>
        /// True exactly when the last filter text was not empty; CargarContratos reads it to choose
        /// between the filtered query and the full query.
        /// </summary>
        private bool bEsFiltrado = false;
        /// <summary>
        /// Last filter text; it is passed to ObtenerContratosFiltro and also pre-fills the next
        /// filter prompt.
        /// </summary>
        private string sFiltradoContratos = "";
        public bool modo_nuevo = false;
        /// <summary>
        /// Client code written through CodCliente; AgregarNuevoContrato reads it only when
        /// _tipoCarga is tContratosCliente.
        /// </summary>
        private string m_sCodCliente = "";
        /// <summary>
        /// Starts as tTodosContratos, which routes AgregarNuevoContrato to the
        /// FiltroCliente/CodigoCliente branch instead of m_sCodCliente.
        /// </summary>
        private TiendaComun.Enumerados.CargaContratosClientes _tipoCarga = TiendaComun.Enumerados.CargaContratosClientes.tTodosContratos;

        /// <summary>
        /// Write-only; it must be set before a new contract is created for the client data to be
        /// copied from it.
        /// </summary>
        public string CodCliente
        {
            set { m_sCodCliente = value; }
        }

        public frmListadoContratos()
        {
            InitializeComponent();
            // With auto-generation off, only the columns built by the designer appear when
            // ERP_PROYECTOS_BS supplies data, whatever other columns the table holds.
            dgListaProy.AutoGenerateColumns = false;
        }

        /// <summary>
        /// The centrado argument is ignored, and every form passed in is centred on screen; an
        /// argument that is not a Form throws on the cast.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// The order matters: rows are loaded first, then the Vistas menu is built, then the user's
        /// default layout is applied over the populated grid, and only then are permissions
        /// applied.
        /// </summary>
        private void frmListadoContratos_Load(object sender, EventArgs e)
        {
            dgListaProy.AutoGenerateColumns = false;
            CargarContratos();
            rellenaListaConfiguraciones();
            cargarCondefecto();
            Permisos();
        }

        private void Permisos()
        {
            // The F7-style shortcut in frmListadoContratos_KeyUp also checks bExcel.Enabled, so
            // this one permission controls both the button and the key.
            bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
        }

        private void CargarContratos()
        {
            // Clearing every table first means each load starts from an empty dataset, so rows
            // from the previous query never mix with the new result.
            contratosDS1.Clear();
            Cursor = Cursors.WaitCursor;
            if (bEsFiltrado)
            {
                // The filter button's checked state shows whether the visible list is filtered.
                tsbFiltro.Checked = true;
                TiendaNegocio.ContratosCN.ObtenerContratosFiltro(contratosDS1, sFiltradoContratos);
            }
            else
            {
                tsbFiltro.Checked = false;
                TiendaNegocio.ContratosCN.ObtenerTodosContratos(contratosDS1);
            }
            Cursor = Cursors.Default;
            dgListaProy.Focus();
        }

        /// <summary>
        /// Asks for a name and, when it is empty, saves nothing and explains why. Otherwise it
        /// serialises the grid layout to XML, adds it as a new non-default configuration for the
        /// current user, optionally makes it the default, and rebuilds the Vistas menu so the new
        /// entry appears.
        /// </summary>
        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            string nombre = galriVik.Genericas.InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "");
            if (nombre != "")
            {
                TiendaDatos.ConfiguracionRejillaDS configuraciones = new TiendaDatos.ConfiguracionRejillaDS();
                var xml = TiendaComun.Funciones.escribeXML(dvl);
                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
                bool defecto = false;
                // Looks up the logged-in user by login; the Rows[0] reads below require this
                // lookup to return at least one row.
                da.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                // The existing configurations for this window, grid and user are loaded into the
                // same dataset that the new row joins. That dataset is what guardarConfiguracion
                // and establecerDefecto receive.
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(configuraciones, ventana.Name, dvl.Name, ds.ERP_USUARIO.Rows[0][ds.ERP_USUARIO.usuario_idColumn].ToString());
                var configuracion = configuraciones.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                configuracion.configuracion_rejilla_defecto = defecto;
                configuracion.configuracion_rejilla_nombre = nombre;
                configuracion.configuracion_rejilla_rejilla = dvl.Name;
                configuracion.configuracion_rejilla_usuario = ds.ERP_USUARIO[0].usuario_id;
                // The window name comes from base.Name, while the lookup above used ventana.Name;
                // with the only caller passing this, both are the same value.
                configuracion.configuracion_rejilla_ventana = base.Name;
                configuracion.configuracion_rejilla_xml = xml;
                configuraciones.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(configuracion);
                TiendaNegocio.ConfiguracionRejillaCN.guardarConfiguracion(configuraciones);
                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Uses the ID_CONFIGURACION of the new row as it stands after
                    // guardarConfiguracion has run.
                    TiendaNegocio.ConfiguracionRejillaCN.establecerDefecto(configuraciones, configuracion.ID_CONFIGURACION);
                }
                this.rellenaListaConfiguraciones();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Rebuilds the Vistas dropdown from scratch on every call, so items and their Click
        /// handlers from earlier calls are discarded rather than piling up. Each item keeps its
        /// configuration id as a string in Tag, and the user's default gets the " ( Predeterminada
        /// )" suffix.
        /// </summary>
        private void rellenaListaConfiguraciones()
        {
            listaConfiguraciones.DropDownItems.Clear();
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
            da.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
            TiendaDatos.ConfiguracionRejillaDS configuraciones = new TiendaDatos.ConfiguracionRejillaDS();
            TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(configuraciones, this.Name, dgListaProy.Name, ds.ERP_USUARIO.Rows[0][ds.ERP_USUARIO.usuario_idColumn].ToString());
            foreach (TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow fila in configuraciones.ERP_CONFIGURACION_REJILLA)
            {
                ToolStripItem item;
                if (fila.configuracion_rejilla_defecto == true)
                {
                    item = listaConfiguraciones.DropDownItems.Add(fila.configuracion_rejilla_nombre + " ( Predeterminada )");
                }
                else
                {
                    item = listaConfiguraciones.DropDownItems.Add(fila.configuracion_rejilla_nombre);
                }
                item.Tag = fila.ID_CONFIGURACION.ToString();
                // Every configuration item shares the same handler, which reads the chosen id back
                // from Tag.
                item.Click += new EventHandler(listaConfiguraciones_Click_1);
            }
        }

        /// <summary>
        /// Applies the layout stored under the clicked item's Tag id to the grid. Clearing every
        /// check mark first and then checking the clicked item leaves at most one view marked as
        /// active.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = ((ToolStripMenuItem)sender);
            if (item.Tag != null)
            {
                // Casting each entry to ToolStripMenuItem works because Add(string) on this
                // dropdown creates menu items.
                foreach (ToolStripMenuItem menu in listaConfiguraciones.DropDownItems)
                {
                    menu.Checked = false;
                }
                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
                    da.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS configuraciones = new TiendaDatos.ConfiguracionRejillaDS();
                    // The Tag text is parsed with int.Parse, so it must be the numeric id written
                    // by rellenaListaConfiguraciones.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuraciones, int.Parse(item.Tag.ToString()));
                    // Reads the stored layout bytes from the first returned row and hands them to
                    // leeXML, together with a fresh text-box column for it to use.
                    TiendaComun.Funciones.leeXML(dgListaProy, new System.Windows.Forms.DataGridViewTextBoxColumn(), (byte[])configuraciones.ERP_CONFIGURACION_REJILLA.Rows[0][configuraciones.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    item.Checked = true;
                }
            }
        }

        /// <summary>
        /// Applies the user's default layout for this grid when one exists; when obtenerDefecto
        /// returns null, the grid keeps the designer layout.
        /// </summary>
        private void cargarCondefecto()
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
            da.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
            var configuracion = TiendaNegocio.ConfiguracionRejillaCN.obtenerDefecto(this.Name, dgListaProy.Name, ds.ERP_USUARIO[0].usuario_id);
            if (configuracion != null)
            {
                TiendaComun.Funciones.leeXML(dgListaProy, new System.Windows.Forms.DataGridViewTextBoxColumn(), configuracion.configuracion_rejilla_xml);
            }
        }

        private void cargarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS ds = new TiendaDatos.UsuarioDS();
            da.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
            // The picker receives this form, the grid and the user id as text, so it can list that
            // user's configurations for this grid.
            galriVik.Genericas.frmCargaConfiguracion config = new galriVik.Genericas.frmCargaConfiguracion(this, dgListaProy, ds.ERP_USUARIO.Rows[0][ds.ERP_USUARIO.usuario_idColumn].ToString());
            if (config.ShowDialog() == DialogResult.OK)
            {
                TiendaDatos.ConfiguracionRejillaDS configuraciones = new TiendaDatos.ConfiguracionRejillaDS();
                // config.configuracion holds the id chosen in the dialog once it returns OK.
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuraciones, config.configuracion);
                TiendaComun.Funciones.leeXML(dgListaProy, new System.Windows.Forms.DataGridViewTextBoxColumn(), (byte[])configuraciones.ERP_CONFIGURACION_REJILLA.Rows[0][configuraciones.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
            }
            config.Dispose();
            // The menu is rebuilt whether or not a layout was loaded.
            this.rellenaListaConfiguraciones();
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the column chooser modally over the grid; it receives the dataset and the
            // ERP_CONTRATO_CLIENTE table name.
            galriVik.Genericas.frmSelectorColumnas frmSelectorForm = new galriVik.Genericas.frmSelectorColumnas(contratosDS1, dgListaProy, this, contratosDS1.ERP_CONTRATO_CLIENTE.TableName);
            frmSelectorForm.ShowDialog(this);
            frmSelectorForm.Dispose();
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
            // true tells FichaPlantilla to create a new contract rather than edit the current one.
            FichaPlantilla(true);
        }

        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            // The prompt is pre-filled with the previous filter, so the user can refine it. Empty
            // text turns filtering off and the full list is reloaded.
            sFiltradoContratos = galriVik.Genericas.InputBox.showInputBox("Búsqueda de contratos", "Especifique el criterio de búsqueda:", sFiltradoContratos);
            if (sFiltradoContratos != "")
                bEsFiltrado = true;
            else
                bEsFiltrado = false;
            CargarContratos();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each key is tested in its own if rather than an else-if chain, so after Escape calls
        /// Close the remaining checks still run. The Ctrl+P/G/C branches call the same handlers as
        /// the view menu items.
        /// </summary>
        private void frmListadoContratos_KeyUp(object sender, KeyEventArgs e)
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
            // Export runs from the keyboard only when the permission check in Permisos enabled the
            // button.
            if (e.KeyCode == KeyData.texporta && bExcel.Enabled)
            {
                btnexportar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.timprime)
            {
                bImprimir_Click(sender,new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.telimina)
            {
                // The delete handler checks for a current row itself, so the key is safe to route
                // there even on an empty list.
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.P) //Persnalizar vista
                {
                    personalizarVistaToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.G) //Guardar vista
                {
                    guardarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.C) //Cargar Vista
                {
                    cargarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
            }
        }

        private void bImprimir_Click(object sender, EventArgs e)
        {
        }

        protected virtual void onCrearNuevoContrato(EventArgs e)
        {
            // With no subscribers the event is null and nothing is raised.
            if (CrearNuevoContrato != null)
                CrearNuevoContrato(this, e);
        }

        /// <summary>
        /// Creates a new row and, when client data is available, copies it in. With
        /// tContratosCliente it always copies from m_sCodCliente. Otherwise it copies only when the
        /// dataset has FiltroCliente set, a non-empty CodigoCliente and a matching client record,
        /// and the user then answers Yes. The row is added to contratosDS1 here and is not saved
        /// from this method.
        /// </summary>
        private void AgregarNuevoContrato()
        {
            contratoSeleccionado = contratosDS1.ERP_CONTRATO_CLIENTE.NewERP_CONTRATO_CLIENTERow();
            if (_tipoCarga == TiendaComun.Enumerados.CargaContratosClientes.tContratosCliente)
            {
                TiendaNegocio.ClienteCN.InsertarDatosClienteContrato(m_sCodCliente, contratoSeleccionado);
            }
            else
            {
                if (contratosDS1.FiltroCliente && contratosDS1.CodigoCliente != "")
                {
                    var Datos = new TiendaDatos.ClienteDS();
                    TiendaNegocio.ClienteCN.CargarCliente(Datos, contratosDS1.CodigoCliente);
                    if (Datos.ERP_CLIENTE.Count > 0)
                    {
                        var cadena = "¿Desea añadir los datos del cliente: {0}?";
                        cadena = string.Format(cadena, Datos.ERP_CLIENTE[0].cliente_razonSocial);
                        if (MessageBox.Show(cadena, "Gestor Albaranes Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            TiendaNegocio.ClienteCN.InsertarDatosClienteContrato(contratosDS1.CodigoCliente, contratoSeleccionado);
                        }
                    }
                }
            }
            contratosDS1.ERP_CONTRATO_CLIENTE.AddERP_CONTRATO_CLIENTERow(contratoSeleccionado);
            onCrearNuevoContrato(new System.EventArgs());
        }

        /// <summary>
        /// false edits the row behind ERP_PROYECTOS_BS.Current, and true first builds a new row
        /// with AgregarNuevoContrato. Either way frmDatosContrato runs modally and the list is then
        /// reloaded, which clears contratosDS1 and refills it from the query.
        /// </summary>
        private void FichaPlantilla(bool modo)
        {
            if (modo == false)
            {
                // The callers check Current for null first; the cast assumes the binding source
                // exposes DataRowView items from ERP_CONTRATO_CLIENTE.
                var row = (TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTERow)((System.Data.DataRowView)(ERP_PROYECTOS_BS.Current)).Row;
                frmDatosContrato frmContrato = new frmDatosContrato(row);
                posicionForm(frmContrato, true);
                frmContrato.ShowDialog(this);
                frmContrato.Dispose();
            }
            else
            {
                AgregarNuevoContrato();
                frmDatosContrato frmContrato = new frmDatosContrato(contratoSeleccionado);
                posicionForm(frmContrato, true);
                frmContrato.ShowDialog(this);
                frmContrato.Dispose();
            }
            this.CargarContratos();
        }

        private void dgListaProy_DoubleClick(object sender, EventArgs e)
        {
            if (this.ERP_PROYECTOS_BS.Current != null)
            {
                FichaPlantilla(false);
            }
        }

        private void dgListaProy_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is marked handled even when nothing is selected, so the grid does not also
            // apply its default Enter behaviour of moving down a row.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (this.ERP_PROYECTOS_BS.Current != null)
                {
                    FichaPlantilla(false);
                }
                e.Handled = true;
            }
        }

        private void dgListaProy_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Deletes the current contract unless ExistenPlazosCobrados reports related documents. The
        /// order is: the contract's periods are deleted through BorrarPeriodos, then the row is
        /// removed from the binding source, the dataset change is written with ActualizarDatos, and
        /// the list is reloaded.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (this.ERP_PROYECTOS_BS.Current != null)
            {
                string strMensaje = "";
                TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTERow row = (TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTERow)((System.Data.DataRowView)(ERP_PROYECTOS_BS.Current)).Row;
                {
                    strMensaje = "Se eliminará el contrato seleccionado,¿Desea Continuar?";
                    // Any count above zero blocks the deletion outright, without asking the user.
                    if (TiendaNegocio.ContratosCN.ExistenPlazosCobrados(row.contratoCliente_Id) > 0)
                    {
                        MessageBox.Show("El contrato no puede eliminarse ya que existen documentos relacionados");
                    }
                    else
                    {
                        if (MessageBox.Show(strMensaje, "Contrato Cliente", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            TiendaNegocio.ContratosCN.BorrarPeriodos(row.contratoCliente_Id);
                            // RemoveCurrent deletes the underlying DataRow, so the following
                            // ActualizarDatos sees it as a deletion to write.
                            ERP_PROYECTOS_BS.RemoveCurrent();
                            TiendaNegocio.ContratosCN.ActualizarDatos(contratosDS1);
                            contratosDS1.Clear();
                            CargarContratos();
                        }
                    }
                }
            }
        }

        private void bFacturar_Click(object sender, EventArgs e)
        {
            frmFacturar ventana = new frmFacturar();
            ventana.ShowDialog(this);
            if (ventana.DialogResult == DialogResult.OK)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    TiendaDatos.ContratosDS datos = new TiendaDatos.ContratosDS();
                    // Builds the date text as WorkDay, then the month padded to two digits (month
                    // 3 becomes "03"), then the four-digit year, and parses it with
                    // DateTime.Parse. A WorkDay past the end of the month makes the parse throw,
                    // and the catch below reports it.
                    TiendaNegocio.ContratosCN.ObtenerPendientes(datos, DateTime.Parse(Funciones.WorkDay + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000")));
                    if (datos.ERP_CONTRATO_PERIODOS.Count == 0)
                    {
                        MessageBox.Show("No hay nada pendiente de facturar a dia de hoy");
                        // This early return disposes the dialog itself, because the Dispose call
                        // at the end is skipped; the finally block still restores the cursor.
                        ventana.Dispose();
                        return;
                    }
                    string sError = "";
                    int iUltimoNumero = 0;
                    foreach (TiendaDatos.ContratosDS.ERP_CONTRATO_PERIODOSRow fila in datos.ERP_CONTRATO_PERIODOS)
                    {
                        TiendaDatos.AlbaranClienteDS albaran = new TiendaDatos.AlbaranClienteDS();
                        albaran = TiendaNegocio.AlbaranClienteCN.GeneraDatosContrato(fila.contfact_contrato_fk);
                        // Each albarán is saved as soon as it is generated, under the current
                        // mainSGI.DependActual.
                        TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaran, mainSGI.DependActual);
                        fila.contfact_albarannum = albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num;
                        fila.contfact_albaranserie = albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie;
                        fila.contfact_albaranejercicio = albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio;
                        if (ventana.todo == true)
                        {
                            // Gets the next invoice number for the albarán's year and series.
                            // FacturarAlbaranCliente takes that number by ref, and whatever value
                            // it leaves behind is stored on the period.
                            iUltimoNumero = TiendaNegocio.FacturasCN.SiguienteNumFactura(fila.contfact_albaranejercicio, fila.contfact_albaranserie);
                            // The id array handed over starts with -1, followed by the single
                            // albarán id.
                            TiendaNegocio.FacturasCN.FacturarAlbaranCliente(ref iUltimoNumero, fila.contfact_fecha, fila.contfact_albaranserie, ref sError, new int[] { -1, albaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id });
                            fila.contfact_factnum = iUltimoNumero;
                            fila.contfact_factserie = fila.contfact_albaranserie;
                            fila.contfact_factejercicio = fila.contfact_albaranejercicio;
                            // Receipts need the invoice number, series and year just written to
                            // fila, so this call has to follow those assignments.
                            GeneraRecibos(fila.contfact_contrato_fk, fila);
                        }
                    }
                    // The period rows, carrying the new document numbers, are written only here
                    // after the whole loop, while the albaranes and invoices were saved one by one
                    // inside it. If an exception occurs partway, the documents already created
                    // exist but the period rows are not updated.
                    TiendaNegocio.ContratosCN.ActualizarDatos(datos);
                    MessageBox.Show("Documentos generados correctamente");
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("Error al generar los documentos: " + ex.ToString());
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
            ventana.Dispose();
        }

        /// <summary>
        /// Splits the contract total into equal receipts following its payment condition, saves
        /// them, then links every receipt now stored for the invoice to that invoice through
        /// ERP_FACTURA_RECIBO.
        /// </summary>
        private void GeneraRecibos(int idContrato, TiendaDatos.ContratosDS.ERP_CONTRATO_PERIODOSRow fila)
        {
            // The contract is found in contratosDS1, so it has to be among the currently loaded
            // rows; if a filter left it out, contrato is null and the next lines throw.
            TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTERow contrato = contratosDS1.ERP_CONTRATO_CLIENTE.FindBycontratoCliente_Id(idContrato);
            TiendaDatos.CondPagoDS.ERP_CONDICION_PLAZORow cond = null;
            TiendaDatos.CondPagoDS cp = new TiendaDatos.CondPagoDS();
            TiendaNegocio.CondPagoCN.CargarCondicionPago(cp, contrato.contratoCliente_condicionpago_fk);
            // Only the first plazo row of the payment condition is used; it supplies the number of
            // instalments and the day offsets.
            cond = cp.ERP_CONDICION_PLAZO[0];
            int formaPago = contrato.contratoCliente_formapago_fk;
            TiendaDatos.ReciboDS recibos = new TiendaDatos.ReciboDS();
            TiendaDatos.ContratosDS Datos = new TiendaDatos.ContratosDS();
            TiendaNegocio.ContratosCN.CargarContrato(Datos, contrato.contratoCliente_Id);
            DataSet dsLineas = new DataSet();
            decimal BaseImp, BaseReq;
            BaseImp = 0;
            BaseReq = 0;
            // BaseImp and BaseReq come back by ref as totals worked out from the contract lines.
            dsLineas = TiendaNegocio.ContratosCN.ObtenerDesgloseIva(Datos.ERP_CONTRATO_CLIENTE_LINEAS, ref BaseImp, ref BaseReq);
            // Each receipt gets the same share with no rounding: for example, 1000 plus 52 over 3
            // instalments gives 350.666… each. A condition with zero instalments throws
            // DivideByZeroException.
            decimal dCantidadPorPlazo = (BaseImp + BaseReq) / cond.condicion_numeroplazos;
            TiendaDatos.ReciboDS.ERP_RECIBORow reciborow;

            DateTime femision;
            DateTime fCreacion = DateTime.Now;
            Boolean pagado = false;
            pagado = false;
            fCreacion = fila.contfact_fecha;
            // The first due date is the period date plus diasPrimerPlazo; each later one adds
            // diasEntrePlazo. With 30 and 30 over 3 instalments the receipts fall 30, 60 and 90
            // days after the period date.
            femision = fCreacion.AddDays((double)cond.condicion_diasPrimerPlazo);//añadimos a la fecha su primer plazo
            TiendaDatos.FacturaReciboDS frecibos = new TiendaDatos.FacturaReciboDS();
            //Generando recibos
            for (int plazos = 1; plazos <= cond.condicion_numeroplazos; plazos++)
            {
                reciborow = recibos.ERP_RECIBO.NewERP_RECIBORow();
                reciborow.recibo_cantidad = dCantidadPorPlazo;
                reciborow.recibo_contabilizado = false;
                reciborow.recibo_facturaEjercicio = fila.contfact_factejercicio;
                reciborow.recibo_facturaNumero = fila.contfact_factnum;
                reciborow.recibo_facturaSerie = fila.contfact_factserie;
                reciborow.recibo_fCreacion = fCreacion;
                reciborow.recibo_femision = femision;
                reciborow.recibo_fModificacion = DateTime.Now;
                reciborow.recibo_pagado = pagado;
                reciborow.recibo_userCrea = TiendaComun.EmpresaData.Usuario;
                // The client name is the company name when present, otherwise the personal name;
                // if both are null, recibo_cliente is left unset.
                if (!contrato.IscontratoCliente_clirazonSocialNull())
                    reciborow.recibo_cliente = contrato.contratoCliente_clirazonSocial;
                else
                    if (!contrato.IscontratoCliente_clinombreNull())
                    reciborow.recibo_cliente = contrato.contratoCliente_clinombre;
                reciborow.recibo_userModifica = TiendaComun.EmpresaData.Usuario;
                reciborow.recibo_formapago_fk = formaPago;
                reciborow.recibo_estado = TiendaComun.EmpresaData.ESTADORECIBODEFECTO;
                // Index 3 of imgmarcas is the image keyed SinMarca.gif in the designer.
                reciborow.recibo_marca1 = TiendaComun.Funciones.ImageToByte(imgmarcas.Images[3]);

                TiendaDatos.EstadoReciboDS datos = new TiendaDatos.EstadoReciboDS();
                // A default receipt state of zero or less, or one that cannot be loaded, stops the
                // method before anything is saved, so no receipts are written for this invoice.
                // The caller's loop still carries on with the next period.
                if (TiendaComun.EmpresaData.ESTADORECIBODEFECTO > 0)
                    TiendaNegocio.EstadoRecibosCN.cargarEstado(datos, TiendaComun.EmpresaData.ESTADORECIBODEFECTO);
                else
                {
                    MessageBox.Show("Atención, no existen estados de recibos. Agrege nuevos estados de recibos en el menú Tablas Auxiliares y seleccione el estado de recibo por defecto para la empresa actual. El proceso de generar recibos no puede continuar");
                    return;
                }

                if (datos.ERP_ESTADO_RECIBO.Count > 0)
                    reciborow.recibo_estado_nombre = datos.ERP_ESTADO_RECIBO[0].estado_nombre;
                else
                {
                    MessageBox.Show("Atención, no existen estados de recibos. Agrege nuevos estados de recibos en el menú Tablas Auxiliares y seleccione el estado de recibo por defecto para la empresa actual. El proceso de generar recibos no puede continuar");
                    return;
                }

                recibos.ERP_RECIBO.AddERP_RECIBORow(reciborow);
                femision = femision.AddDays((double)cond.condicion_diasEntrePlazo);//añadimos los dias del plazo
            }
            // Receipts are saved with the contract's client code.
            TiendaNegocio.ReciboCN.ActualizarDatos(recibos, contrato.contratoCliente_CodCliente);
            TiendaDatos.ReciboDS Recibord = new TiendaDatos.ReciboDS();
            // Reloads the receipts by invoice so that their stored recibo_id values can be used
            // for the links; every receipt saved under this invoice is linked, not only the ones
            // created just now.
            TiendaNegocio.ReciboCN.CargarRecibosFactura(Recibord, fila.contfact_factnum, fila.contfact_factserie, fila.contfact_factejercicio);

            foreach (TiendaDatos.ReciboDS.ERP_RECIBORow fila2 in Recibord.ERP_RECIBO)
            {
                TiendaDatos.FacturaReciboDS.ERP_FACTURA_RECIBORow frrow = frecibos.ERP_FACTURA_RECIBO.NewERP_FACTURA_RECIBORow();
                // The invoice key is written as number/series/year, for example 12/A/ followed by
                // the year.
                frrow.ERP_facturaRecibo_factura = fila.contfact_factnum.ToString() + "/" + fila.contfact_factserie + "/" + fila.contfact_factejercicio;
                frrow.ERP_facturaRecibo_observaciones = "NADA";
                frrow.ERP_facturaRecibo_recibo = fila2.recibo_id;
                frecibos.ERP_FACTURA_RECIBO.AddERP_FACTURA_RECIBORow(frrow);
            }
            TiendaNegocio.FacturaReciboCN.ActualizarDatos(frecibos);
        }
    }
}
