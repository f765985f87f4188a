/*
 * Lists service tickets in a read-only, multi-select grid and runs the actions taken on them. At
 * Shown, a filter dialog fills the public filter fields; the dialog is skipped when a client code
 * was passed to the constructor. CargaPartesAviso then reloads the ticket collection using those
 * fields. Every other reload (toolbar, F-key, timer, return from a child form) also goes through
 * CargaPartesAviso, so the filter fields act as shared state. Actions read ticket ids from the
 * selected or focused rows, then open child forms or call business classes to delete tickets,
 * group them into a delivery note, invoice them or assign technicians. CustomDrawCell colours
 * several status columns using per-row database lookups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.AlbaranCliente;
using galriVik.Clientes;
using galriVik.Informes2;
using galriVik.Informes2.FacturaCliente;
using galriVik.Obras;
using galriVik.Oportunidad.PartesAviso;
using galriVik.Presupuestos;
using galriVik.Servicios;
using galriVik.Facturas.Vencimientos;
using SD = galriVik.Oportunidad.PartesAviso;
using galriVik.Genericas;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System.Data;
using KeyData = TiendaComun.KeyData;
using FrmObtenerDatosFactura = galriVik.Oportunidad.PartesAviso.FrmObtenerDatosFactura;

namespace galriVik.Administracion
{
    public partial class frmListadoTicket : FormBase
    {
        
        DevExpress.Utils.ToolTipController hint = new DevExpress.Utils.ToolTipController();
        /// <summary>
        /// Holds the grid layout captured in Load, before any saved view is applied;
        /// desactivarVistaToolStripMenuItem_Click restores it and rewinds it so it can be restored
        /// again.
        /// </summary>
        private Stream str = new MemoryStream();
        private bool bEsFiltrado = false;
        private string sFiltradoPartesAviso = "";


        /// <summary>
        /// Public filter state read by CargaPartesAviso. The defaults (unfinished tickets only, all
        /// clients, tipo_fecha 0) apply when the form loads without showing the filter dialog.
        /// </summary>
        public bool modo_nuevo = false;

        public bool Nofinalizados = true;
        public bool nonormaiso = false;
        public DateTime fecha_ini;
        public DateTime fecha_fin;
        public int tipo_fecha = 0;
        public string cliente_inicial = "";
        public string cliente_final = "";
        public bool todos_clientes = true;
        /// <summary>
        /// When true, FichaModulo does not reload the list after its child form closes.
        /// </summary>
        private bool conversion_trabajo =false;
        /// <summary>
        /// Set in Load from the presence of NoAutoRefrescarParte.cfg. When true, the automatic
        /// reloads after editing, grouping into a delivery note or invoicing are skipped, and the
        /// user refreshes by hand.
        /// </summary>
        private bool noautorefres = false;
        /// <summary>
        /// One filter dialog instance is kept for the life of the form, so its last settings are
        /// shown again each time it reopens. It is disposed in FormClosing because it is not added
        /// to components.
        /// </summary>
        private FrmFiltroParte filtro_parte = new FrmFiltroParte(true);

        /// <summary>
        /// Client code given to the constructor. An empty value makes Shown ask for a filter first;
        /// a non-empty value loads directly with the current field values.
        /// </summary>
        string parte_cliente = "";

        /// <summary>
        /// The optional clt argument only decides whether Shown opens the filter dialog.
        /// </summary>
        public frmListadoTicket(string clt="")
        {
            this.InitializeComponent();
            parte_cliente = clt;            
        }

        /// <summary>
        /// The centrado argument is not read here; every form passed in is centred on the screen.
        /// Callers still call ShowDialog themselves.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Shows the form modelessly. When centrado is true it is a free-standing window centred on
        /// the screen; otherwise it becomes a child of this form's MdiParent, so it opens inside
        /// the same MDI container.
        /// </summary>
        public void posicionForm2(object formu, bool centrado)
        {
            if (centrado)
            {
                ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
                ((Form)formu).Show();
            }
            else
            {
                ((Form)formu).MdiParent = this.MdiParent;
                ((Form)formu).Show();
            }
        }

        private void Permisos()
        {
            // Export is enabled only when the current user holds the "EXPORTAR A EXCEL"
            // permission. The F7 shortcut in KeyUp checks bExcel.Enabled, so it obeys the same
            // rule.
            bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
        }

        private void coger_activo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
        }
        private void frmListadoTicket_Load(object sender, EventArgs e)
        {
            // Only the existence of the config file matters, not its contents.
            noautorefres = FormBase.Existe_cfg("NoAutoRefrescarParte.cfg");

            // Saves the designer layout before any saved view is loaded, then rewinds the stream
            // so the first RestoreLayoutFromStream reads from its start.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            rellenaListaConfiguraciones();

            Permisos();
            // Forcing Checked to false and then running the toggle handler leaves the timer
            // disabled and the button reading "auto refrescar OFF" every time the form opens.
            bRefrescar.Checked = false;
            bRefrescar_Click_1(sender, new EventArgs());
        }
        /// <summary>
        /// Reloads the tickets using the current filter fields. QueryReset clears the previous
        /// query first, so conditions do not build up across reloads. When the custom load returns
        /// false, the grid is unbound and shows no rows instead of the previous data.
        /// ResetBindings(false) makes bound controls reread the list without reading its schema
        /// again.
        /// </summary>
        private void CargaPartesAviso()
        {
            erpPartesAvisoCollection1.QueryReset();
            if (erpPartesAvisoCollection1.CustomCargarPartesAvisosSinconversion(Nofinalizados, nonormaiso, tipo_fecha, fecha_ini, fecha_fin, todos_clientes, cliente_inicial, cliente_final))
            {
                ERP_PARTESAVISO_BS.DataSource = erpPartesAvisoCollection1;
            }
            else ERP_PARTESAVISO_BS.DataSource = null;
            ERP_PARTESAVISO_BS.ResetBindings(false);
        }
        /// <summary>
        /// Saves a DataGridView's layout as a named per-user configuration. An empty name from the
        /// input box stops the save and shows a message. The layout is serialised to XML bytes and
        /// stored with the login's user id, the window name and the grid name, and it is not the
        /// default at first. The user is then asked whether to make it the default, and the view
        /// list is refilled.
        /// </summary>
        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            string Nombre_Configuracion = InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);
            if (Nombre_Configuracion != "")
            {
                ConfiguracionRejillaDS dtConfigRejilla = new ConfiguracionRejillaDS();
                Byte[] xml_grid = Funciones.escribeXML(dvl);
                UsuarioDSTableAdapters.UsuarioDA usuarioData = new UsuarioDSTableAdapters.UsuarioDA();
                UsuarioDS usuarioDs = new UsuarioDS();
                bool bDefecto;
                usuarioData.FillByLogin(usuarioDs.ERP_USUARIO, EmpresaData.Usuario);
                // Reads the user's existing configurations for this window and grid into the
                // dataset, so the new row is added next to them before saving. This assumes the
                // login was found, since Rows[0] is read.
                ConfiguracionRejillaCN.ObtenerConfiguraciones(dtConfigRejilla, ventana.Name, dvl.Name, usuarioDs.ERP_USUARIO.Rows[0][usuarioDs.ERP_USUARIO.usuario_idColumn].ToString());
                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow rowConfigRejilla = dtConfigRejilla.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                rowConfigRejilla.configuracion_rejilla_defecto = bDefecto = false;
                rowConfigRejilla.configuracion_rejilla_nombre = Nombre_Configuracion;
                rowConfigRejilla.configuracion_rejilla_rejilla = dvl.Name;
                rowConfigRejilla.configuracion_rejilla_usuario = usuarioDs.ERP_USUARIO[0].usuario_id;
                rowConfigRejilla.configuracion_rejilla_ventana = this.Name;
                rowConfigRejilla.configuracion_rejilla_xml = xml_grid;

                dtConfigRejilla.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(rowConfigRejilla);
                ConfiguracionRejillaCN.guardarConfiguracion(dtConfigRejilla);

                //Preguntar si se quiere poner por defecto
                if (System.Windows.Forms.MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // ID_CONFIGURACION is read after guardarConfiguracion, so it depends on the
                    // save having filled in the new row's key.
                    ConfiguracionRejillaCN.establecerDefecto(dtConfigRejilla, rowConfigRejilla.ID_CONFIGURACION);
                }
                rellenaListaConfiguraciones();
            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void rellenaListaConfiguraciones()
        {
            
        }

        #region Configuraciones
        /// <summary>
        /// Loads a saved view chosen from the "Cargar vista" submenu. Each menu entry's Tag holds
        /// the configuration id. A null Tag does nothing. An empty Tag only clears the check marks.
        /// Any other value is parsed as an integer, so a non-numeric tag throws.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            

            ToolStripMenuItem itemseleccionado = (ToolStripMenuItem)sender;
            if (itemseleccionado.Tag != null)
            {
                
                // Clears every check mark first, so at most one entry ends up marked as the active
                // view.
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (itemseleccionado.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA usuarioData = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuarioDs = new UsuarioDS();         
                    usuarioData.FillByLogin(usuarioDs.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS configRejillaTempDs = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configRejillaTempDs, Int32.Parse(itemseleccionado.Tag.ToString()));
                    // The stored layout is the XML byte array from the first returned row. It is
                    // wrapped in a stream so the grid can restore columns, order and widths from
                    // it.
                    MemoryStream layout = new MemoryStream((Byte[])configRejillaTempDs.ERP_CONFIGURACION_REJILLA.Rows[0][configRejillaTempDs.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(layout);
                    ErpConfiguracionRejilla CF = new ErpConfiguracionRejilla();
                    // The same id is loaded through the business object to read an optional row
                    // height. When it has a value, it is applied to both the data rows and the
                    // footer panel. When it is null, the heights from the restored layout stay as
                    // they are.
                    if (CF.LoadByPrimaryKey(Int32.Parse(itemseleccionado.Tag.ToString())))
                    {
                        if(CF.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = CF.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = CF.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    

                    itemseleccionado.Checked = true;

                }

            }
        }
        private void cargarCondefecto()
        {
            
        }
        /// <summary>
        /// Fills a user dataset for the current login; no layout is loaded here. Ctrl+C in KeyUp
        /// calls this method.
        /// </summary>
        private void cargarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioData = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS usuarioDs = new TiendaDatos.UsuarioDS();

            usuarioData.FillByLogin(usuarioDs.ERP_USUARIO, EmpresaData.Usuario);
        }

        #endregion

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {



        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }
        

        private void btnexportar_Click(object sender, EventArgs e)
        {
            // Exports the grid through the shared helper; the export covers whatever the grid is
            // displaying.
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void dgListaProy_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Opens an empty ticket form; FichaModulo(true) handles the reload afterwards.
        /// </summary>
        private void bNuevo_Click(object sender, EventArgs e)
        {
            FichaModulo(true);
        }
        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            // primero is cleared before the dialog is shown from the toolbar. The first showing in
            // Shown leaves it as the constructor set it.
            filtro_parte.primero = false;
            // Cancelling keeps the previous filter fields and the rows already loaded. Only OK
            // copies the dialog's values and reloads.
            if (filtro_parte.ShowDialog() == DialogResult.OK)
            {
                Nofinalizados = filtro_parte.Nofinalizados;
                nonormaiso = filtro_parte.No_iso;
                fecha_ini = filtro_parte.fecha_ini;
                fecha_fin = filtro_parte.fecha_fin;
                tipo_fecha = filtro_parte.tipo;
                cliente_inicial = filtro_parte.cliente_ini;
                cliente_final = filtro_parte.cliente_fin;
                todos_clientes = filtro_parte.todos_clientes;
                CargaPartesAviso();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles the form's keyboard shortcuts. Each if is evaluated on its own. Escape closes
        /// the form. The other keys come from KeyData, so their bindings are defined outside this
        /// form. Export also requires bExcel to be enabled.
        /// </summary>
        private void frmListadoTicket_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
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
            if (e.KeyCode == KeyData.texporta && bExcel.Enabled)
            {
                btnexportar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.timprime)
            {
                bImprimir_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.trefrescar)
            {
                e.Handled = true;
                bRefrescar_Click(sender, e);
            }
            // Ctrl+P opens the column chooser, Ctrl+G goes to guardarVistaToolStripMenuItem_Click
            // and Ctrl+C to cargarVistaToolStripMenuItem_Click. The menu items declare the same
            // key combinations as ShortcutKeys in the designer.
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
        /// Opens the ticket form modally. With modo false it edits the focused row's ticket by its
        /// ParteId; with modo true it creates a new ticket, using -1 as the id. After the dialog
        /// closes, the list is reloaded unless conversion_trabajo or noautorefres is set, so edits
        /// appear without pressing F5.
        /// </summary>
        private void FichaModulo(bool modo)
        {
            if (modo == false)
            {

               
                    // Uses the focused row, not the whole selection. ParteId.Value throws if the
                    // ticket has no id.
                    ErpPartesAviso tempAviso = (ErpPartesAviso)gridView1.GetFocusedRow();
                    FrmTicket FI = new FrmTicket(tempAviso.ParteId.Value);
                    FI.bNuevo = false;
                    posicionForm(FI, true);
                    FI.ShowDialog(this);
                    FI.Dispose();
            }
            else
            {

                // -1 together with bNuevo = true opens the form for a new ticket. The dialog
                // result is not used, so the list reloads whether the user saved or cancelled.
                FrmTicket FINUEVO = new FrmTicket(-1);
                posicionForm(FINUEVO, true);
                FINUEVO.bNuevo = true;
                FINUEVO.ShowDialog(this);
                if (FINUEVO.DialogResult == DialogResult.Cancel)
                {
                }
                FINUEVO.Dispose();

            }
            if (!conversion_trabajo)
            {
                if (noautorefres == false) CargaPartesAviso();
            }
        }
        private void dgListaProy_DoubleClick(object sender, EventArgs e)
        {
        }

        private void dgListaProy_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void dgListaProy_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        
        }

        /// <summary>
        /// After confirmation, deletes only the focused ticket, even when several rows are
        /// selected, and then reloads. A ticket without an id is passed as 0.
        /// </summary>
        private void bBorrar_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount != 0)
                if (MessageBox.Show("¿Desea eliminar el Ticket ?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ErpPartesAviso parte = (ErpPartesAviso)gridView1.GetFocusedRow();
                    ObrasCN.Eliminar_Parte(parte.ParteId.GetValueOrDefault());
                    CargaPartesAviso();
                }
        }

        /// <summary>
        /// Double-clicking or pressing Return with a selection opens the focused ticket for
        /// editing. Return is always marked handled so the grid does not also move to the next row.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount != 0)
                FichaModulo(false);
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (gridView1.SelectedRowsCount != 0)
                    FichaModulo(false);
                e.Handled = true;
            }
        }
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            CargaPartesAviso();
        }

        private void personalizarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Opens the grid's column chooser, from which hidden columns can be dragged back into
            // view.
            this.gridView1.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Saving is delegated to the shared helper. It receives the "Cargar vista" menu and
            // the click handler so the new entry can be added to the menu with this form's handler
            // attached.
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1),"");
        }

        /// <summary>
        /// Puts back the layout captured in Load, which discards any saved view loaded since. A
        /// progress window runs on a separate loading thread during the restore and is closed on
        /// both success and failure. FinalizarHilo is given 5000 as its argument.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hiloCarga = new HiloNuevoCN();
            hiloCarga.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinds the stream so the next restore reads the layout from its start again.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hiloCarga.FinalizarHilo(5000);
            }
            catch
            {
                hiloCarga.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }

        }

        /// <summary>
        /// Extracts employee codes from a resource description and returns them one per line with
        /// their names. Each "Value=" is skipped together with its opening quote (index + 7), and
        /// the text up to the next quote is kept as a code. For example, a string containing
        /// Value="12" … Value="34" yields "12" and "34". Each code is then looked up in the
        /// employee master. Found codes become "12 - name"; codes not found stay bare. The result
        /// is joined with newlines.
        /// </summary>
        private string devuelve_empleados_agenda(string resources)
        {
            List<String> codigos_empleados = new List<String>();
            string lista_empleados = "";
            string temp2 = "";
            int index = resources.IndexOf("Value=");
            while(index!=-1)
            {
                temp2 = resources.Substring(index + 7, resources.Length - index - 7);
                resources = temp2;
                index = resources.IndexOf('"');                
                temp2 = resources.Substring(0, index);
                resources = resources.Substring(index + 1, resources.Length - index - 1);
                index = resources.IndexOf("Value=");
                codigos_empleados.Add(temp2);
            }

            ErpObrMaestroEmpleados emp = new ErpObrMaestroEmpleados();
            
            for(int i=0;i<codigos_empleados.Count();i++)
            {
                // QueryReset is called before each lookup so the previous code's condition is not
                // combined with the new one.
                emp.QueryReset();
                emp.Query.Where(emp.Query.Codigo == codigos_empleados[i]);
                if(emp.Query.Load())
                {
                    codigos_empleados[i] = codigos_empleados[i] + " - " + emp.Nombre;
                }
            }
            lista_empleados = string.Join(Environment.NewLine, codigos_empleados.ToArray());            

            return lista_empleados;
        }
        /// <summary>
        /// Runs after the form is visible. Without a client code, the filter dialog must be
        /// accepted to load tickets; cancelling closes the form. With a client code, tickets load
        /// at once with the default filter fields. After that the saved views menu is filled, and
        /// the user's default view, if any, is applied.
        /// </summary>
        private void frmListadoTicket_Shown(object sender, EventArgs e)
        {

            if (parte_cliente == "")
            {
                if (filtro_parte.ShowDialog() == DialogResult.OK)
                {
                    Nofinalizados = filtro_parte.Nofinalizados;
                    nonormaiso = filtro_parte.No_iso;
                    fecha_ini = filtro_parte.fecha_ini;
                    fecha_fin = filtro_parte.fecha_fin;
                    tipo_fecha = filtro_parte.tipo;
                    cliente_inicial = filtro_parte.cliente_ini;
                    cliente_final = filtro_parte.cliente_fin;
                    todos_clientes = filtro_parte.todos_clientes;
                    CargaPartesAviso();
                }
                else
                    Close();
            }
            else
            {
                CargaPartesAviso();
            }

            // Runs after the data is loaded, so a default view restored by cargarCondefecto
            // applies to the grid that is already filled.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1),"");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {
           
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every row, so the bulk actions below act on the whole filtered list.
            gridView1.SelectAll();
        }

        /// <summary>
        /// Prints a ticket report for the selected rows. It needs at least one data row and one
        /// selected row; otherwise it shows a message. Selected handles are passed through
        /// obtener_hijos_grid to get the handles whose ParteId display text is parsed into the id
        /// list. The collection then loads those tickets for the report.
        /// </summary>
        private void btnimp_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                List<int> partesID = new List<int>();
                int[] indices_fila = gridView1.GetSelectedRows();
                List<int> indicesfin_finales = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(indices_fila, ref gridView1, ref indicesfin_finales);
                for (int i = 0; i < indicesfin_finales.Count; i++)
                {
                    partesID.Add(int.Parse(gridView1.GetRowCellDisplayText(indicesfin_finales[i], colParteId)));
                }


                ErpPartesAvisoCollection partesAvisos = new ErpPartesAvisoCollection();
                partesAvisos.CustomImprimirParteAvisos(partesID);

                Informes2.Obras.Parte_Aviso informe = new Informes2.Obras.Parte_Aviso();
                informe.DataSource = partesAvisos;
                ImprimirInforme impreso = new ImprimirInforme(informe, "PartesAviso");
                impreso.ShowDialog();
                impreso.Dispose();
            
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        /// <summary>
        /// Colours the status cells while painting. For each coloured column, the row's ParteId is
        /// read, the ticket is loaded again by primary key, and the related record's stored colour
        /// integer is turned into a Color with FromArgb. Each block runs inside a try with an empty
        /// catch, so a failed lookup or conversion leaves the cell with its default look. This work
        /// repeats every time one of these cells is painted.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            
            if (e.Column == coldescripcalidad)
            {
                try
                {
                    int parteid = (int)gridView1.GetRowCellValue(e.RowHandle, colParteId);
                    ErpPartesAviso parte_temp = new ErpPartesAviso();
                    parte_temp.LoadByPrimaryKey(parteid);
                    ErpTicketCalidad tickcalidad= new ErpTicketCalidad();
                    tickcalidad.LoadByPrimaryKey(parte_temp.ParteCalidad.GetValueOrDefault());
                    // The quality record's colour becomes the back colour. Its Fuente flag chooses
                    // black text when true and white text when false or null.
                    e.Appearance.BackColor = Color.FromArgb(System.Convert.ToInt32(tickcalidad.Color.GetValueOrDefault()));
                    if (tickcalidad.Fuente.GetValueOrDefault())
                    e.Appearance.ForeColor = Color.Black;
                    else
                    e.Appearance.ForeColor = Color.White;
                    parte_temp = null;
                    tickcalidad = null;
                }
                catch
                {
                }

            }
            // Same pattern as the quality column, using the technical survey record linked by
            // ParteEncuesta.
            if (e.Column == coldescripencuenta)
            {
                try
                {
                    int parteid = (int)gridView1.GetRowCellValue(e.RowHandle, colParteId);
                    ErpPartesAviso parte_temp = new ErpPartesAviso();
                    parte_temp.LoadByPrimaryKey(parteid);
                    ErpTicketEncTec tickcalidad = new ErpTicketEncTec();
                    tickcalidad.LoadByPrimaryKey(parte_temp.ParteEncuesta.GetValueOrDefault());
                    e.Appearance.BackColor = Color.FromArgb(System.Convert.ToInt32(tickcalidad.Color.GetValueOrDefault()));
                    if (tickcalidad.Fuente.GetValueOrDefault())
                        e.Appearance.ForeColor = Color.Black;
                    else
                        e.Appearance.ForeColor = Color.White;
                    parte_temp = null;
                    tickcalidad = null;
                }
                catch
                {
                }

            }
            // Same pattern, using the personal survey record linked by ParteEncuestaPer.
            if (e.Column == colencper)
            {
                try
                {
                    int parteid = (int)gridView1.GetRowCellValue(e.RowHandle, colParteId);
                    ErpPartesAviso parte_temp = new ErpPartesAviso();
                    parte_temp.LoadByPrimaryKey(parteid);
                    ErpTicketEncPer tickcalidad = new ErpTicketEncPer();
                    tickcalidad.LoadByPrimaryKey(parte_temp.ParteEncuestaPer.GetValueOrDefault());
                    e.Appearance.BackColor = Color.FromArgb(System.Convert.ToInt32(tickcalidad.Color.GetValueOrDefault()));
                    if (tickcalidad.Fuente.GetValueOrDefault())
                        e.Appearance.ForeColor = Color.Black;
                    else
                        e.Appearance.ForeColor = Color.White;
                    parte_temp = null;
                    tickcalidad = null;
                }
                catch
                {
                }

            }
            // Only the back colour comes from the priority record; the text colour is left
            // unchanged.
            if (e.Column == colprioridad)
            {
                try
                {
                    int parteid = (int)gridView1.GetRowCellValue(e.RowHandle, colParteId);
                    ErpPartesAviso parte_temp = new ErpPartesAviso();
                    parte_temp.LoadByPrimaryKey(parteid);
                    ErpPrioridadParte prioridad = new ErpPrioridadParte();
                    prioridad.LoadByPrimaryKey(parte_temp.PartePrioridadFk.GetValueOrDefault());
                    e.Appearance.BackColor = Color.FromArgb(System.Convert.ToInt32(prioridad.PrioridadColor.GetValueOrDefault()));
                    parte_temp = null;
                    prioridad = null;
                }
                catch
                {
                }
            }

            // The status colour is read straight from the ERP_ESTADO_PARTESAVISO table for the
            // ticket's status id. Only an Int32 result is used. Any other type, including a
            // missing value, becomes "-1", and FromArgb(-1) is opaque white.
            if (e.Column == colestadoparte)
            {
                try
                {
                    int parteid = (int)gridView1.GetRowCellValue(e.RowHandle, colParteId);
                    ErpPartesAviso parte_temp = new ErpPartesAviso();
                    parte_temp.LoadByPrimaryKey(parteid);
                    string color_temp = "";
                    object oclr = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_color", "estado_id="+parte_temp.ParteEstadoId.GetValueOrDefault().ToString());
                    try
                    {
                        if (oclr is Int32)
                        {
                            color_temp = ((Int32)oclr).ToString();
                        }
                        else color_temp = "-1";
                    }
                    catch
                        {
                        color_temp = "-1";
                    }
                    e.Appearance.BackColor = Color.FromArgb(System.Convert.ToInt32(color_temp));
                    parte_temp = null;
                }
                catch
                {
                }
            }
            // Colours the service status cell only for tickets linked to a contract. The contract
            // and its status are loaded. With Soy_Extintor, the cell turns yellow when the
            // contract has expired (due date before today) and the status is activated. Otherwise
            // it turns yellow only when the contract has expired and the status is both activated
            // and under maintenance. In all other cases it uses the status colour. A null due date
            // or flag throws, and the empty catch keeps the default look.
            if(e.Column == colestado)
            {
                try
                {
                    int parteid = (int)gridView1.GetRowCellValue(e.RowHandle, colParteId);
                    ErpPartesAviso parte_temp = new ErpPartesAviso();
                    parte_temp.LoadByPrimaryKey(parteid);
                    if(parte_temp.ContratoFk.HasValue)
                    {
                        ErpServicios contrato = new ErpServicios();
                        contrato.LoadByPrimaryKey(parte_temp.ContratoFk.GetValueOrDefault());
                        ErpEstadoServicios estadoservicio = new ErpEstadoServicios();
                        estadoservicio.LoadByPrimaryKey(contrato.EstadoServiciosFk.Value);

                        if (KeyData.Soy_Extintor == true)
                        {
                            if (contrato.FechaVencimiento.Value >= System.DateTime.Today || estadoservicio.Activado.Value == false)
                                e.Appearance.BackColor = Color.FromArgb(System.Convert.ToInt32(estadoservicio.Color));
                            else
                                e.Appearance.BackColor = Color.Yellow;
                        }
                        else {
                            if (contrato.FechaVencimiento.Value >= System.DateTime.Today || (estadoservicio.Activado.Value == false || estadoservicio.Mantenimiento.Value ==false))
                                e.Appearance.BackColor = Color.FromArgb(System.Convert.ToInt32(estadoservicio.Color));
                            else
                                e.Appearance.BackColor = Color.Yellow;
                        }
                        contrato = null;
                        estadoservicio = null;

                    }
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Opens the work order linked to the focused ticket, or reports that it has none. The
        /// button is hidden in the designer.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount != 0)
            {
                ErpPartesAviso ticket_temp = (ErpPartesAviso)gridView1.GetFocusedRow();
                if (ticket_temp.ParteObraId.HasValue)
                {
                    galriVik.Obras.frmAdministracionObrasNew obra = new galriVik.Obras.frmAdministracionObrasNew(ticket_temp.ParteObraId.Value,"");
                    obra.ShowDialog();
                    obra.Dispose();
                }
                else MessageBox.Show("El Parte no tiene obra");
            }
        }

        /// <summary>
        /// Loads the focused ticket's linked budget into a dataset and opens its form on the first
        /// row. The ticket id is passed along through id_parte.
        /// </summary>
        private void btnverfactura_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount != 0)
            {
                ErpPartesAviso ticket_temp = (ErpPartesAviso)gridView1.GetFocusedRow();
                if (ticket_temp.PartePresupFk.HasValue)
                {
                    
                        
                        PresupuestoDS.ERP_PRESUPUESTORow temp;
                        PresupuestoDS pres_temp = new PresupuestoDS();
                        PresupuestoCN.CargarPresupuesto(pres_temp, ticket_temp.PartePresupFk.GetValueOrDefault());
                        temp = pres_temp.ERP_PRESUPUESTO[0];
                        frmDatosPresup pres = new frmDatosPresup(temp);
                        pres.id_parte = ticket_temp.ParteId.GetValueOrDefault();
                        pres.ShowDialog();
                        pres.Dispose();
                   
                   
                    
                }
                else MessageBox.Show("El Parte no tiene presupuesto");
            }
        }

        /// <summary>
        /// Opens the contract linked to the focused ticket. The button is hidden in the designer.
        /// </summary>
        private void btncontrato_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount != 0)
            {
                ErpPartesAviso ticket_temp = (ErpPartesAviso)gridView1.GetFocusedRow();
                if (ticket_temp.ContratoFk.HasValue)
                {
                    FrmContratos Fcontratos = new FrmContratos(ticket_temp.ContratoFk.Value, -1,false,0);
                                       
                    Fcontratos.ShowDialog();
                    Fcontratos.Dispose();
                }
                else MessageBox.Show("El Parte no tiene contratos");
            }
        }

        /// <summary>
        /// Looks up the delivery notes linked to the focused ticket. The note opens only when there
        /// is exactly one link. With more than one, the user is sent to the ticket form; with none,
        /// a message is shown.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount != 0)
            {
                ErpPartesAviso ticket_temp = (ErpPartesAviso)gridView1.GetFocusedRow();
                ErpParteAlbaranCollection albTemp = new ErpParteAlbaranCollection();
                albTemp.Query.Where(albTemp.Query.ParteFk.Equal(ticket_temp.ParteId.GetValueOrDefault()));
                if (albTemp.Query.Load())
                {
                    if (albTemp.Count == 1)
                    {
                       
                        frmDatosAlbaran albaran = new frmDatosAlbaran(albTemp[0].AlbaranFk.GetValueOrDefault());
                        albaran.ShowDialog();
                        albaran.Dispose();
                    }
                    else MessageBox.Show("El parte dispone de mas de un albarán, ingrese en la ficha del parte para ir a los albaranes");
                }
                else MessageBox.Show("El Parte no tiene albaranes");
            }
        }

        /// <summary>
        /// Opens the bulk-change form for every selected ticket, then clears the selection and
        /// reloads so the changes show. The ids are collected the same way as for printing. The
        /// button is hidden in the designer.
        /// </summary>
        private void btncambiosglobales_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                List<int> partesID = new List<int>();
                int[] indices_fila = gridView1.GetSelectedRows();
                List<int> indicesfin_finales = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(indices_fila, ref gridView1, ref indicesfin_finales);
                for (int i = 0; i < indicesfin_finales.Count; i++)
                {
                    partesID.Add(int.Parse(gridView1.GetRowCellDisplayText(indicesfin_finales[i], colParteId)));
                }
                FrmCambiosGlobalesParte frmcg = new FrmCambiosGlobalesParte(partesID);
                frmcg.ShowDialog();
                frmcg.Dispose();
                gridView1.ClearSelection();
                bRefrescar_Click(sender, new EventArgs());
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        /// <summary>
        /// Opens the ticket in the support form as a modeless MDI sibling through posicionForm2, so
        /// this list stays usable.
        /// </summary>
        private void cargarParteEnMóduloSoporteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(gridView1.SelectedRowsCount>0)
            {
                ErpPartesAviso ticket_temp = (ErpPartesAviso)gridView1.GetFocusedRow();
                FrmSoporte soporte = new FrmSoporte(ticket_temp.ParteId.Value);

                posicionForm2(soporte, false);
            }
        }

        /// <summary>
        /// Finds the client by the focused ticket's client code and opens its form. When no client
        /// matches, nothing happens.
        /// </summary>
        private void btnircliente_Click(object sender, EventArgs e)
        {
            if(gridView1.SelectedRowsCount>0)
            {
                ErpPartesAviso ticket_temp = (ErpPartesAviso)gridView1.GetFocusedRow();
                ErpCliente cl = new ErpCliente();
                cl.Query.Where(cl.Query.ClienteCodigo == ticket_temp.ParteClienteCodigo);
                if (cl.Query.Load())
                {
                    frmNuevoCliente2 cliente = new frmNuevoCliente2(cl.ClienteId.Value, true);
                cliente.ShowDialog();
                cliente.Dispose();
                }
            }
        }

        /// <summary>
        /// Copies the selected tickets into new ones with the date and employees entered in the
        /// copy dialog. The ids come straight from the selected row handles, without
        /// obtener_hijos_grid. Cancelling the dialog creates nothing; accepting creates the copies,
        /// clears the selection and reloads.
        /// </summary>
        private void crearPartesDeLíneasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
           if (gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                List<int> partesID = new List<int>();
                int[] indices_fila = gridView1.GetSelectedRows();
               
                for (int i = 0; i < indices_fila.Length; i++)
                {
                    partesID.Add(int.Parse(gridView1.GetRowCellDisplayText(indices_fila[i], colParteId)));
                }
                FrmDatosCopiaParte frmcg = new FrmDatosCopiaParte();

                if(frmcg.ShowDialog() == DialogResult.OK)
                {
                    
                    DateTime fecha = frmcg.fecha;
                    int emp_recoge = frmcg.emp_recoge;
                    int emp_realiza = frmcg.emp_realiza;
                    PartesAvisoCN.CraPartesdePartes(partesID, fecha, emp_recoge, emp_realiza);

                    gridView1.ClearSelection();
                    bRefrescar_Click(sender, new EventArgs());
                }
                frmcg.Dispose();
                
                
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            } 
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Groups the selected tickets into one delivery note. The first selected ticket sets the
        /// client, work order and budget that the others must share. The user enters the note
        /// options, then tickets with no pending charges for those options are listed apart. The
        /// note is created through AlbaranearPartes, and budget collections are carried over to it
        /// when the tickets have a budget.
        /// </summary>
        private void btnalbaran_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("Se Generará un Albarán de los Tickets Seleccionados. ¿ Deseas Continuar ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    int[] indices_fila = gridView1.GetSelectedRows();
                    List<int> indicesfin_finales = new List<int>();
                    Funciones_Estandar.obtener_hijos_grid(indices_fila, ref gridView1, ref indicesfin_finales);

                    // indicesfin_finales[0] is the reference ticket; its client is loaded by
                    // client code to get the id the data dialog needs.
                    int chp = int.Parse(gridView1.GetRowCellDisplayText(indicesfin_finales[0], colParteId));
                    ErpPartesAviso ticket_temp = new ErpPartesAviso();

                    ticket_temp.LoadByPrimaryKey(chp);

                    ErpCliente cl = new ErpCliente();
                    cl.Query.Where(cl.Query.ClienteCodigo == ticket_temp.ParteClienteCodigo);
                    cl.Query.Load();
                    List<int> partesID = new List<int>();

                    FrmObtenerDatosFactura frmdat = new FrmObtenerDatosFactura(cl.ClienteId.Value, "Introducir Datos Albarán", false);
                    frmdat.idparte = chp;
                    frmdat.ShowDialog();
                    frmdat.Dispose();
                    if (frmdat.DialogResult != System.Windows.Forms.DialogResult.OK)
                    {
                        MessageBox.Show("No se han rellenado correctamente los datos del albarán. Proceso cancelado");
                        frmdat.Dispose();
                        return;
                    }
                    else
                    {
                        // DatosFactura is a string dictionary from the dialog. The "Presupuesto"
                        // and "Resumen" options set to "1" are refused here because they are not
                        // offered for bulk grouping.
                        if (frmdat.DatosFactura["Presupuesto"] == "1" || frmdat.DatosFactura["Resumen"] == "1")
                        {
                            mbox.msgbox("Opciones de Presupuesto y De Resumen No Disponibles desde facturación Masiva", false);
                            return;
                        }
                        string cod_cliente_temp = cl.ClienteCodigo;
                        int id_obra_temp = (int)ticket_temp.ParteObraId.GetValueOrDefault();
                        int id_presup_temp = (int)ticket_temp.PartePresupFk.GetValueOrDefault();
                        string PartesNoFac = "";
                        // Sorts each selected ticket. Tickets with pending charges and the same
                        // client, work order and budget as the first one go into partesID. Tickets
                        // with pending charges that differ show a message and are left out, and
                        // the loop goes on. Tickets without pending charges are added to
                        // PartesNoFac. Example: selection 10, 11, 12 where 11 has no charges gives
                        // partesID [10, 12] and PartesNoFac "11".
                        for (int i = 0; i < indicesfin_finales.Count; i++)
                        {
                            int chp2 = int.Parse(gridView1.GetRowCellDisplayText(indicesfin_finales[i], colParteId));

                            if (CargoObraCN.ExisteNoFacturadosParte(chp2, frmdat.DatosFactura))
                            {
                                ErpPartesAviso partetemp = new ErpPartesAviso();
                                partetemp.LoadByPrimaryKey(chp2);
                                // The client is compared as text because ParteClienteCodigo's
                                // value is turned into a string before comparing. Missing work
                                // order or budget ids count as 0 on both sides.
                                if (cod_cliente_temp == partetemp.ParteClienteCodigo.GetValueOrDefault().ToString() && id_obra_temp == partetemp.ParteObraId.GetValueOrDefault() && id_presup_temp == partetemp.PartePresupFk.GetValueOrDefault())
                                {
                                    partesID.Add(chp2);
                                }
                                else
                                {
                                    mbox.msgbox("Imposible Realizar la Operación. Existen Tickets en la seleccion que no se pueden agrupar. Compruebe Cliente, Obra, Presupuesto.", false);
                                }
                            }
                            else {
                                PartesNoFac = PartesNoFac + chp2.ToString() +System.Environment.NewLine;
                            }


                        }
                        if (partesID.Count == 0)
                        {
                            mbox.msgbox("No existen cargos a facturar en la selección para las opciones definidas. Operación Cancelada.", false);
                        }
                        else {
                            // When some tickets were left out for having no charges, they are
                            // listed and the user can stop before anything is created.
                            if (PartesNoFac != "")
                            {
                                if (mbox.msgbox("Se han encontrado Tickets en la selección que no disponen de cargos a facturar para las opciones seleccionadas, ¿Deseas Continuar?. " + System.Environment.NewLine + "Partes encontrados: " + System.Environment.NewLine + System.Environment.NewLine + PartesNoFac, "Entrada Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                                {
                                    return;
                                }

                            }
                            // AlbaranearPartes returns the new note's id, with -1 meaning no note.
                            // Budget collections are moved only for a real note and only when the
                            // first grouped ticket has a budget.
                            int id_albaran = CargoObraCN.AlbaranearPartes(partesID, false, frmdat.DatosFactura, mainSGI.DependActual);

                            ErpPartesAviso ppp = new ErpPartesAviso();
                            ppp.LoadByPrimaryKey(partesID[0]);

                            if (id_albaran != -1)
                            {
                                
                                if (ppp.PartePresupFk.GetValueOrDefault()!=0)TiendaNegocio.MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(ppp.PartePresupFk.GetValueOrDefault(), id_albaran);
                            }
                            if (mbox.msgbox("¿ Deseas ver el albarán generado ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                            {
                                if (id_albaran != -1)
                                {
                                    frmDatosAlbaran albaranPresentacion = new frmDatosAlbaran(id_albaran);
                                    albaranPresentacion.ShowDialog();
                                    albaranPresentacion.Dispose();
                                }
                            }
                            if(noautorefres==false) CargaPartesAviso();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            } 
        }

        /// <summary>
        /// Invoices the selected tickets in one step. It groups them into a delivery note exactly
        /// as btnalbaran_Click does, invoices that note, generates due dates when the payment terms
        /// call for them, and offers to print. Non-cash clients need a tax id unless
        /// SinCifFactura.cfg exists. Unlike the delivery-note path, one ticket that cannot be
        /// grouped cancels the whole run before anything is created.
        /// </summary>
        private void btnfacturar_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("Se Generará una Factura de los Tickets Seleccionados. ¿ Deseas Continuar ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {

                    int[] indices_fila = gridView1.GetSelectedRows();
                    List<int> indicesfin_finales = new List<int>();
                    Funciones_Estandar.obtener_hijos_grid(indices_fila, ref gridView1, ref indicesfin_finales);

                    int chp = int.Parse(gridView1.GetRowCellDisplayText(indicesfin_finales[0], colParteId));
                    ErpPartesAviso ticket_temp = new ErpPartesAviso();

                    ticket_temp.LoadByPrimaryKey(chp);

                    ErpCliente cl = new ErpCliente();
                    cl.Query.Where(cl.Query.ClienteCodigo == ticket_temp.ParteClienteCodigo);
                    cl.Query.Load();
                    // The tax id check is skipped for cash clients. A null or blank identification
                    // stops the process before the data dialog opens.
                    if (!ClienteCN.Es_Contado(cl.ClienteCodigo)) { 
                    if (!Funciones_Estandar.existe_cfg("SinCifFactura.cfg") && (cl.ClienteIdentificacionFiscal == null || cl.ClienteIdentificacionFiscal.Trim() == ""))
                    {
                        MessageBox.Show("Imposible Realizar la Operación, Rellene el CIF del Cliente");
                        return;
                    }
                    }
                    List<int> partesID = new List<int>();

                    FrmObtenerDatosFactura frmdat = new FrmObtenerDatosFactura(cl.ClienteId.Value, "Introducir Datos Factura", true);
                    frmdat.idparte = chp;
                    frmdat.ShowDialog();
                    frmdat.Dispose();
                    if (frmdat.DialogResult != System.Windows.Forms.DialogResult.OK)
                    {
                        MessageBox.Show("No se han rellenado correctamente los datos de la  factura. Proceso cancelado");
                        frmdat.Dispose();
                        return;
                    }
                    else
                    {
                        if (frmdat.DatosFactura["Presupuesto"] == "1" || frmdat.DatosFactura["Resumen"] == "1")
                        {
                            mbox.msgbox("Opciones de Presupuesto y De Resumen No Disponibles desde facturación Masiva", false);
                            return;
                        }
                        string cod_cliente_temp = cl.ClienteCodigo;
                        int id_obra_temp = (int)ticket_temp.ParteObraId.GetValueOrDefault();
                        int id_presup_temp = (int)ticket_temp.PartePresupFk.GetValueOrDefault();
                        string PartesNoFac = "";
                        for (int i = 0; i < indicesfin_finales.Count; i++)
                        {
                            int chp2 = int.Parse(gridView1.GetRowCellDisplayText(indicesfin_finales[i], colParteId));
                            
                            if (CargoObraCN.ExisteNoFacturadosParte(chp2,frmdat.DatosFactura))
                            {
                                ErpPartesAviso partetemp = new ErpPartesAviso();
                                partetemp.LoadByPrimaryKey(chp2);
                                if (cod_cliente_temp == partetemp.ParteClienteCodigo.GetValueOrDefault().ToString() && id_obra_temp == partetemp.ParteObraId.GetValueOrDefault() && id_presup_temp == partetemp.PartePresupFk.GetValueOrDefault())
                                {
                                    partesID.Add(chp2);
                                }
                                else 
                                {
                                    mbox.msgbox("Imposible Realizar la Operación. Existen Tickets en la seleccion que no se pueden agrupar. Compruebe Cliente, Obra, Presupuesto.", false);
                                    return;
                                }
                            }
                            else {
                                PartesNoFac = PartesNoFac + chp2.ToString() +System.Environment.NewLine;
                            }


                        }
                        if (partesID.Count == 0)
                        {
                            mbox.msgbox("No existen cargos a facturar en la selección para las opciones definidas. Operación Cancelada.", false);
                        }
                        else
                        {
                            if (PartesNoFac != "")
                            {
                                if (mbox.msgbox("Se han encontrado Tickets en la selección que no disponen de cargos a facturar para las opciones seleccionadas, ¿Deseas Continuar?. " + System.Environment.NewLine + "Partes encontrados: " + System.Environment.NewLine + System.Environment.NewLine + PartesNoFac, "Entrada Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                                {
                                    return;
                                }

                            }

                            // The new note becomes the only entry in lista_albaranes, the list
                            // passed to the invoicing call.
                            int id_albaran = CargoObraCN.AlbaranearPartes(partesID, false, frmdat.DatosFactura,mainSGI.DependActual);
                            int[] lista_albaranes = new int[1];
                            lista_albaranes[0] = id_albaran;
                            int numero_fra = 0;
                            string serie_albaran_cliente = cl.ClienteCodigo;

                            ErpPartesAviso ppp = new ErpPartesAviso();
                            ppp.LoadByPrimaryKey(partesID[0]);
                            ErpAlbaranCliente alb_c = new ErpAlbaranCliente();
                            alb_c.LoadByPrimaryKey(id_albaran);
                            if (id_albaran != -1)
                            {                                
                                if (ppp.PartePresupFk.GetValueOrDefault() != 0) TiendaNegocio.MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(ppp.PartePresupFk.GetValueOrDefault(), id_albaran);
                            }
                            // FacturarAlbaranCliente fills numero_fra by reference. The invoice
                            // date, series and payment terms come from the delivery note just
                            // created.
                            TiendaNegocio.FacturasCN.FacturarAlbaranCliente(ref numero_fra, alb_c.AlbaranClienteFecha.Value, alb_c.AlbaranClienteSerie, ref serie_albaran_cliente, alb_c.AlbaranClienteClicondicionPagoFk, -1, lista_albaranes);
                            int id_factura = -1;
                            bool hay_vencimientos = false;
                            ErpFacturasEmitidas fac_em = new ErpFacturasEmitidas();
                            // The invoice id is found by number, series and the year of the note's
                            // date. id_factura stays -1 when no match is found.
                            fac_em.Query.Where(fac_em.Query.NumeroFactura == numero_fra &
                                fac_em.Query.SerieFactura == alb_c.AlbaranClienteSerie &
                                fac_em.Query.EjercicioFactura == alb_c.AlbaranClienteFecha.Value.Year.ToString());
                            if (fac_em.Query.Load())
                            {
                                id_factura = fac_em.IdFactura.Value;
                            }
                            // Due dates are generated only when the note's payment terms need
                            // them, with no bank selected. The due-date form then opens for the
                            // new invoice.
                            if (TiendaNegocio.AlbaranClienteCN.Debe_Generar_Vencimientos(alb_c.AlbaranClienteClicondicionPagoFk, "-1"))
                            {
                                TiendaNegocio.AlbaranClienteCN.VencimientosEmitidas(numero_fra, alb_c.AlbaranClienteSerie, alb_c.AlbaranClienteFecha.Value.Year.ToString(), TiendaNegocio.BancoCN.SeleccionBanco.Ninguno, -1);
                                hay_vencimientos = true;
                            }
                            if (hay_vencimientos)
                            {
                                List<int> facturas_vencimientos = new List<int>();
                                facturas_vencimientos.Add(id_factura);
                                frmVencimientosEmitidas vencimientos = new frmVencimientosEmitidas(facturas_vencimientos, 0);
                                vencimientos.ShowDialog();
                                vencimientos.Dispose();
                            }
                            if (mbox.msgbox("¿ Deseas imprimir la factura generada ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                            {
                                // Prints the invoice with its branch data only if the load by id
                                // succeeds; otherwise "No hay datos que listar" is shown. The id
                                // and client code lists are given to the print dialog along with
                                // the report.
                                ErpFacturasEmitidasCollection FEC = new ErpFacturasEmitidasCollection();
                                if (FEC.CustomCargaFactura_y_Delegaciones_por_id(id_factura))
                                {
                                    List<int> facturaID = new List<int>();
                                    List<string> cod_clientes = new List<string>();
                                    facturaID.Add(FEC[0].IdFactura.GetValueOrDefault());
                                    cod_clientes.Add(FEC[0].CodCliente.ToString());

                                    InformeFacturaCliente informeFactura = new InformeFacturaCliente();

                                    informeFactura.DataSource = FEC;
                                    informeFactura.RequestParameters = false;
                                    ImprimirInforme impreso = new ImprimirInforme(informeFactura, "FacturaCliente", TiendaNegocio.FacturasCN.copia_factura(EmpresaData.Empresa));
                                    impreso.ids_Docs = facturaID;
                                    impreso.Cod_clientes = cod_clientes;
                                    impreso.ShowDialog();
                                    impreso.Dispose();
                                }
                                else
                                    MessageBox.Show("No hay datos que listar");
                                
                            }
                            if (noautorefres == false) CargaPartesAviso();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            } 
        }

        /// <summary>
        /// Replaces the technicians on every selected ticket with those picked in the selection
        /// form. Nothing changes when none are picked. The notification rows and the agenda event
        /// are updated per ticket through Actualiza_Agenda, then the list reloads.
        /// </summary>
        private void asignarTécnicosATicketsSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                List<int> partesID = new List<int>();
                int[] indices_fila = gridView1.GetSelectedRows();
                List<int> indicesfin_finales = new List<int>();
                Funciones_Estandar.obtener_hijos_grid(indices_fila, ref gridView1, ref indicesfin_finales);
                for (int i = 0; i < indicesfin_finales.Count; i++)
                {
                    partesID.Add(int.Parse(gridView1.GetRowCellDisplayText(indicesfin_finales[i], colParteId)));
                }
                FrmSeleccionTecnico frmcg = new FrmSeleccionTecnico();
                frmcg.ShowDialog();
                frmcg.Dispose();
                if(frmcg.seleccionados.Count>0)
                {
                    foreach (var part in partesID)
                    {
                        Actualiza_Agenda(part, frmcg.seleccionados);
                    }
                    gridView1.ClearSelection();
                    bRefrescar_Click(sender, new EventArgs());
                }
                
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }
        /// <summary>
        /// Removes every existing notification row for the ticket and inserts one per technician,
        /// keeping code, name, order and the substitute flag. Codes are joined with "|" and the
        /// final separator is removed before the agenda event is updated. For example, codes "4"
        /// and "7" give "4|7". A non-numeric code throws at int.Parse. An empty list only deletes
        /// rows.
        /// </summary>
        private void Actualiza_Agenda(int id,List<ItemsChecked> lista)
        {
            string lista_empleados = "";

            ErpParteNotificacionCollection not_temp = new ErpParteNotificacionCollection();

            not_temp.Query.Where(not_temp.Query.NotificaParteFk == id);
            if(not_temp.Query.Load())
            {
                // The old rows are deleted and saved before the new ones are inserted, so a ticket
                // ends up with exactly the selected technicians.
                not_temp.MarkAllAsDeleted();
                not_temp.Save();
            }

            for(int i=0;i<lista.Count;i++)
            {
                ItemsChecked item = lista[i];
                lista_empleados = lista_empleados + item.codigo + "|";
                ErpParteNotificacion parte = new ErpParteNotificacion();
                parte.AddNew();
               parte.NotificaCodEmp =  int.Parse(item.codigo);
               parte.NotificaNomEmp = item.Nombre;
               parte.NotificaOrden = item.orden;
               parte.NotificaParteFk= id;
               parte.NotificaSuplente= item.Suplente;
               parte.Save();
            }
            if (lista_empleados.Length > 0)
            {
                lista_empleados = lista_empleados.Substring(0, lista_empleados.Length - 1);
                galriVik.Genericas.Funciones_Estandar.Actualiza_Evento_Agenda_Parte_Aviso(id, lista_empleados);
            }

        }
        /// <summary>
        /// Reloads while auto refresh is on; the designer sets the interval to 300000 ms, which is
        /// five minutes.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            CargaPartesAviso();
        }

        /// <summary>
        /// With CheckOnClick set in the designer, Checked has already changed when this runs.
        /// Turning it on starts the timer and reloads at once; turning it off only stops the timer.
        /// </summary>
        private void bRefrescar_Click_1(object sender, EventArgs e)
        {
            if(bRefrescar.Checked)
            {
                timer1.Enabled = true;
                bRefrescar.Text = "auto refrescar ON";
                CargaPartesAviso();
            }
            else
            {
                timer1.Enabled = false;
                bRefrescar.Text = "auto refrescar OFF";
            }
        }

        private void frmListadoTicket_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The filter dialog is a reused field rather than a component, so it is released here
            // when the list closes.
            filtro_parte.Dispose();
        }
    }
}
