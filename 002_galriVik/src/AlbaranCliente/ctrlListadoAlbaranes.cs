/*
 * Lists rows of albaranClienteDS in gridView1 and reports user actions to its host through three
 * events. The constructor fixes the load type. On Load the control sets up its buttons and calls
 * CargarAlbaran, which runs albaranClienteDS.CargarBusqueda in one of three ways: with a customer
 * filter, with date filtering turned off, or with an optional 1000-row cap. It then moves to a
 * preselected id or to the first row. That load reads CodCliente and _iAlbaranSelId, so the host
 * sets both before the control is loaded. Once parented, gridView1 gets a column rename menu entry
 * and filter editor operand icons, and Editor_Keyup works on a second grid, gridView2 over
 * bindingSource2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using Infragistics.Win.UltraWinTabbedMdi;
using TiendaDatos;

namespace galriVik.AlbaranCliente
{
    public partial class ctrlListadoAlbaranes : UserControl
    {
        private DevExpress.XtraGrid.Views.Grid.GridView vista_actual;
        /// <summary>
        /// Notifications for the host control. Each one is raised by its matching protected virtual
        /// on... method, with this control as sender.
        /// </summary>
        public event EventHandler CrearNuevoAlbaran;
        public event EventHandler AbrirDatosAlbaran;
        public event EventHandler CambiarVistaAlbaranes;
        Stream str = new MemoryStream();
        Stream str2 = new MemoryStream();
        bool carga = false;
        bool retal = false;
        public AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albaranSeleccionado;
        /// <summary>
        /// Customer code used as the search filter when _tipoCarga is Cliente. It can only be
        /// written, through CodCliente, and CargarAlbaran reads it, so it must be set before the
        /// control's Load runs.
        /// </summary>
        private String m_sCodCliente;
        /// <summary>
        /// Chooses the branch in CargarAlbaran. It is assigned only in the constructor, so a given
        /// instance always searches the same way.
        /// </summary>
        private TiendaComun.Enumerados.CargaAlbaranesClientes _tipoCarga;

        /// <summary>
        /// Id of the row to select after loading, with -1 meaning none. For example, with 42 set
        /// and the row with id 42 at index 5 of the binding source, the load moves to position 5
        /// and then puts -1 back, so a later reload starts at the first row.
        /// </summary>
        public int _iAlbaranSelId = -1;
        /// <summary>
        /// Becomes true after the first CargarAlbaran returns. This also happens when that load
        /// failed, because CargarAlbaran reports its own exceptions instead of throwing them.
        /// </summary>
        bool cargado = false;
        /// <summary>
        /// The null check skips raising the event when nobody has subscribed. Because the method is
        /// virtual, a derived control can intercept or replace the notification.
        /// </summary>
        protected virtual void onCrearNuevoAlbaran(EventArgs e)
        {
            if (CrearNuevoAlbaran != null) { CrearNuevoAlbaran(this, e); }
        }

        /// <summary>
        /// Same pattern as onCrearNuevoAlbaran: the event is raised only when at least one handler
        /// is attached.
        /// </summary>
        protected virtual void onAbrirDatosAlbaran(EventArgs e)
        {
            if (AbrirDatosAlbaran != null) { AbrirDatosAlbaran(this, e); }
        }

        /// <summary>
        /// Same pattern again. The host receives this control as sender and decides what changing
        /// the view means.
        /// </summary>
        protected virtual void onCambiarVistaAlbaranes(EventArgs e)
        {
            if (CambiarVistaAlbaranes != null) { CambiarVistaAlbaranes(this, e); }
        }

        /// <summary>
        /// The view toggle button passes no data of its own. It only forwards EventArgs.Empty
        /// through CambiarVistaAlbaranes.
        /// </summary>
        private void tsbttCbVista_Click(object sender, EventArgs e)
        {
            onCambiarVistaAlbaranes(EventArgs.Empty);
        }

        /// <summary>
        /// Once the control sits in a container, the grid's column header menu gets the rename entry
        /// and its filter editor the operand icons (attached once).
        /// </summary>
        private void OnParentChanged(object sender, EventArgs e)
        {
            // Removing each handler before adding it matters because ParentChanged fires on every
            // change of parent, including removal. Without the removal, each move would stack
            // another handler, and the header menu would show the rename entry once per handler.
            gridView1.PopupMenuShowing -= Mostrando_Menu;
            gridView1.PopupMenuShowing += Mostrando_Menu;
            gridView1.FilterEditorCreated -= evento_filtro;
            gridView1.FilterEditorCreated += evento_filtro;
        }

        /// <summary>
        /// The user's button rights apply to the navigator, then the notes load once; only then may
        /// the selection handlers act (cargado).
        /// </summary>
        private void ctrlListadoAlbaranes_Load(object sender, EventArgs e)
        {
            cargar_botones_habilitados();
            habilita_deshabilita_botonera();
            // The search runs after the buttons are prepared. It reads CodCliente and
            // _iAlbaranSelId at this point, so values set after Load have no effect until
            // something reloads.
            CargarAlbaran();
            cargado = true;
        }

        /// <summary>The column header menu's rename entry: the column takes the caption the user types.</summary>
        private void PulsaItem(object sender, EventArgs e)
        {
            // The as casts give null for any sender that is not a menu item carrying a
            // MenuColumnInfo tag. The next line then returns without doing anything.
            DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;
            MenuColumnInfo info = item == null ? null : item.Tag as MenuColumnInfo;
            if (info == null || info.Column == null) return;
            string c = galriVik.Genericas.InputBox.showInputBox("Cambiar Descripción", "Nueva Descripción:", info.Column.Caption);
            // A null or empty reply keeps the current caption, so the header can't be blanked this
            // way. A reply made only of spaces passes the check and becomes the caption.
            if (c != null && c != "") info.Column.Caption = c;
        }

        /// <summary>
        /// Write-only. The value is read only by the Cliente branch of CargarAlbaran.
        /// </summary>
        public String CodCliente
        {
            set { m_sCodCliente = value; }
        }
        public ctrlListadoAlbaranes(TiendaComun.Enumerados.CargaAlbaranesClientes tipoCarga)
        {
            // The controls used below are created by InitializeComponent, so it has to run before
            // they are touched.
            InitializeComponent();
            // The grid menu and filter editor hooks wait for OnParentChanged rather than being
            // attached here.
            this.ParentChanged += new EventHandler(OnParentChanged);
            // panelControl1 starts hidden whatever the designer settings say.
            panelControl1.Visible = false;
            _tipoCarga = tipoCarga;
            // Right-clicking in gridControl2 opens contextMenuStrip2.
            gridControl2.ContextMenuStrip = contextMenuStrip2;

        }

        /// <summary>
        /// On F1, when gridView2 has a selected row, the pending amount of the bindingSource2
        /// current item is copied into its assigned amount. Focus then moves to the next row, so
        /// pressing F1 repeatedly fills row after row. For example, a row with a pending amount of
        /// 150.00 ends with an assigned amount of 150.00. Any other key does nothing.
        /// </summary>
        private void Editor_Keyup(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (gridView2.SelectedRowsCount > 0)
                {
                    // Closing the editor first lets the cell being typed into settle before the
                    // value is overwritten. Otherwise the open editor could write its old text
                    // back over the copied amount.
                    gridView2.CloseEditor();
                    // The current item of bindingSource2 is cast directly to ErpAlbaranCliente, so
                    // the source is expected to hold objects of that type.
                    BusinessObjects.ErpAlbaranCliente c = (BusinessObjects.ErpAlbaranCliente)bindingSource2.Current;
                    c.AlbaranClienteImpAsig = c.AlbaranClientePendiente;
                    // Passing false tells the binding source that only values changed, not the
                    // schema, so the grid just refreshes the displayed amounts.
                    bindingSource2.ResetBindings(false);
                    // Reopens the editor and then steps to the next row, ready for the next F1.
                    gridView2.ShowEditor();
                    gridView2.MoveNext();
                }
            }
        }
        List<string> Lbotones = new List<string>();
        List<bool> bot_enabled = new List<bool>();
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            AgregarNuevoAlbaran();
        }

        /// <summary>
        /// Fills albaranClienteDS through CargarBusqueda with filters chosen by _tipoCarga, then
        /// positions the grid. Any exception along the way goes to ProcessUserException, so callers
        /// such as the Load handler always continue.
        /// </summary>
        private void CargarAlbaran()
        {
            try
            {
                // Suspends grid repainting while the data set is refilled. It is paired with
                // EndUpdate once the switch finishes.
                gridView1.BeginUpdate();
                switch (_tipoCarga)
                {
                    case TiendaComun.Enumerados.CargaAlbaranesClientes.Cliente:
                        // Switches on the customer filter with the stored code. If CodCliente was
                        // never set, null is passed on as the code.
                        albaranClienteDS.FiltroCliente = true;
                        albaranClienteDS.CodigoCliente = m_sCodCliente;
                        albaranClienteDS.CargarBusqueda();

                        break;

                    case TiendaComun.Enumerados.CargaAlbaranesClientes.General:
                        // Only the date filter is switched off here. Any other filter properties
                        // keep whatever values they already have on albaranClienteDS.
                        albaranClienteDS.FiltroFechas = false;
                        albaranClienteDS.CargarBusqueda();
                        break;
                    default:
                        // Any other load type is treated as a large search. The user is offered a
                        // 1000-row cap unless Soy_Syvavo is set, in which case no question is
                        // asked.
                        if (!TiendaComun.KeyData.Soy_Syvavo)
                        {
                            // Button1, Yes, is the default, so pressing Enter accepts the cap.
                            // Choosing No leaves limiteResultados as it was.
                            if (MessageBox.Show("Esta búsqueda devolverá muchos registros, deseas limitarla a los 1000 primeros resultados?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                albaranClienteDS.limiteResultados = 1000;
                            }
                        }
                        albaranClienteDS.CargarBusqueda();
                        break;
                }
                // Repaints the grid once with all the loaded rows.
                gridView1.EndUpdate();

                // A preselected id takes priority over the first row. If it is not found among the
                // loaded rows, the grid falls back to the first row just as if no id had been
                // given.
                if (_iAlbaranSelId != -1)
                {
                    // Looks the id up by the data column's name. The binding source returns -1
                    // when no row matches, which sends control to the MoveFirst fallback.
                    int iIdx = eRP_ALBARAN_CLIENTEBindingSource.Find(albaranClienteDS.ERP_ALBARAN_CLIENTE.albaranCliente_IdColumn.ColumnName, _iAlbaranSelId);
                    if (iIdx >= 0)
                    {
                        eRP_ALBARAN_CLIENTEBindingSource.Position = iIdx;
                    }
                    else
                        gridView1.MoveFirst();
                    // Cleared in both the found and not-found cases, so the preselection is used
                    // for one load only.
                    _iAlbaranSelId = -1;
                }
                else
                {
                    gridView1.MoveFirst();
                }

                // Runs after positioning, whichever branch was taken.
                FuncionesComponentes.Fuerza_Foco(gridView1);
            }
            catch (Exception ex)
            {
                // Failures from the search or from positioning end here and are not rethrown.
                TiendaComun.AppService.ProcessUserException(ex);
            }
        }


        /// <summary>
        /// Called each time gridView1 builds its filter editor, so the operand type icons are shown
        /// on every editor it opens.
        /// </summary>
        private void evento_filtro(object sender, DevExpress.XtraGrid.Views.Base.FilterControlEventArgs e)
        {
            e.FilterControl.ShowOperandTypeIcon = true;
        }

        /// <summary>
        /// Adds the rename entry only to column header menus. A header menu with no column under
        /// the pointer gets nothing.
        /// </summary>
        private void Mostrando_Menu(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                DevExpress.XtraGrid.Menu.GridViewColumnMenu menu = e.Menu as DevExpress.XtraGrid.Menu.GridViewColumnMenu;


                if (menu.Column != null)
                {
                    // Add custom items

                    menu.Items.Add(Crea_Item("Cambiar Descripción de Columna", menu.Column, null));
                }
            }
        }
        /// <summary>
        /// The column travels with the item in its Tag as a MenuColumnInfo. That is how PulsaItem
        /// finds which column to rename when the item is clicked.
        /// </summary>
        DevExpress.Utils.Menu.DXMenuItem Crea_Item(string caption, DevExpress.XtraGrid.Columns.GridColumn column, Image image)
        {
            DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem(caption, new EventHandler(PulsaItem));
            item.Tag = new MenuColumnInfo(column);

            return item;
        }

        /// <summary>
        /// The data set that CargarAlbaran configures and fills with CargarBusqueda.
        /// </summary>
        private TiendaDatos.AlbaranClienteDS albaranClienteDS;
        /// <summary>
        /// CargarAlbaran uses this binding source to find a preselected id and to set the current
        /// position.
        /// </summary>
        private System.Windows.Forms.BindingSource eRP_ALBARAN_CLIENTEBindingSource;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        /// <summary>
        /// Its click handler goes straight to AgregarNuevoAlbaran.
        /// </summary>
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        /// <summary>
        /// Its click raises CambiarVistaAlbaranes through tsbttCbVista_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbttCbVista;
        private System.Windows.Forms.BindingNavigator eRP_ALBARAN_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton tsBttFiltrar;
        private System.Windows.Forms.ContextMenuStrip ctxtAlbCliente;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem agregarNuevoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filtrarPorToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton bOpcVistas;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bImprimir;
        /// <summary>
        /// Public, like btnborradordecobros and toolStripButton7, so code outside the control can
        /// reach the button directly. The other members listed here are private.
        /// </summary>
        public System.Windows.Forms.ToolStripButton bExcel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem añadirIVAToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
        /// <summary>
        /// Hosts gridView1, the main list that CargarAlbaran fills and positions.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        /// <summary>
        /// Gets the column rename menu and the filter icons when the control is parented, and keeps
        /// repainting suspended during CargarAlbaran.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Num;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Serie;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_BaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_RE;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_serieFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numeroFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_FechaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_UserFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_FechaUserFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Ejercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Periodo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cligrupo_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitipoCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clilocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cliprovEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clipaisEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clilocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cliprovinciaFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clipaisFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicodPostalEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicodPostalFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitipoCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clioLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clioLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cligrupoIva;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicondicionPago_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clibancoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clibancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clibancoDC;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clibancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_falta;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_fmodifica;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_userAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_userMod;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_observacion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_notaInterna;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_documento;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Activo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_facturaEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_facturaPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cajeroAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_tipo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitelefonoFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_factCondPago_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_factura_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cliaplicaRE;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Caja;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Pendiente;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Agente_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_detallecaja_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_arqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_traspasado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numPresup;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_seriePresup;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_ejercicioPresup;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numObra;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_ejercicioObra;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_porcRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_importeRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_totalCobrar;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_statusFacturado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private DevExpress.XtraGrid.Columns.GridColumn FormaPagoWeb;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_fac;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_Env;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Env;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Fac;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private DevExpress.XtraGrid.Columns.GridColumn ColCodCli;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private DevExpress.XtraGrid.Columns.GridColumn colDelegacion;
        private DevExpress.XtraGrid.Columns.GridColumn ColNombreDelega;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreobra;
        private DevExpress.XtraGrid.Columns.GridColumn colnumobra;
        private System.Windows.Forms.ToolStripButton toolStripButtonticket;
        private DevExpress.XtraGrid.Columns.GridColumn CodDep;
        private DevExpress.XtraGrid.Columns.GridColumn NomDep;
        private DevExpress.XtraGrid.Columns.GridColumn colcodtras;
        private DevExpress.XtraGrid.Columns.GridColumn colnombretras;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrecamion;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrecond;
        private DevExpress.XtraGrid.Columns.GridColumn colcifcond;
        private DevExpress.XtraGrid.Columns.GridColumn coldirecciontrans;
        private DevExpress.XtraGrid.Columns.GridColumn colmatricula;
        private DevExpress.XtraGrid.Columns.GridColumn colremolque;
        private DevExpress.XtraGrid.Columns.GridColumn colfpago;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton btnretificar;
        private DevExpress.XtraGrid.Columns.GridColumn colgarantia;
        private DevExpress.XtraGrid.Columns.GridColumn coltotaliquido;
        private DevExpress.XtraGrid.Columns.GridColumn colimportegarantia;
        private DevExpress.XtraGrid.Columns.GridColumn coltitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colreferen;
        private DevExpress.XtraGrid.Columns.GridColumn collicita;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private DevExpress.XtraGrid.Columns.GridColumn coltipoenvio;
        private DevExpress.XtraGrid.Columns.GridColumn coltercero;
        private DevExpress.XtraGrid.Columns.GridColumn colnomtercero;
        private System.Windows.Forms.ToolStripMenuItem crearComisionDependienteDocumentosSeleccionadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem crearComisionTerceroDocumentosSelccionadosToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colcomisionter;
        private DevExpress.XtraGrid.Columns.GridColumn colcomisiondep;
        private DevExpress.XtraGrid.Columns.GridColumn colbase1;
        private DevExpress.XtraGrid.Columns.GridColumn colbase2;
        private DevExpress.XtraGrid.Columns.GridColumn colbase3;
        private DevExpress.XtraGrid.Columns.GridColumn coliva1;
        private DevExpress.XtraGrid.Columns.GridColumn coliva2;
        private DevExpress.XtraGrid.Columns.GridColumn coliva3;
        private DevExpress.XtraGrid.Columns.GridColumn colimporiva;
        private DevExpress.XtraGrid.Columns.GridColumn colimpoiva2;
        private DevExpress.XtraGrid.Columns.GridColumn colimpoiva3;
        private DevExpress.XtraGrid.Columns.GridColumn colidpedido;
        private DevExpress.XtraGrid.Columns.GridColumn docpedido;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaenvio;
        private DevExpress.XtraGrid.Columns.GridColumn colfecharecep;
        private System.Windows.Forms.ToolStripMenuItem transbasarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasarAlbaranesSeleccionadosASolicutudDeMercanciaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaentrega;
        private DevExpress.XtraGrid.Columns.GridColumn colhoraentrega;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private DevExpress.XtraGrid.Columns.GridColumn colnifrepresentantelegal;
        private DevExpress.XtraGrid.Columns.GridColumn colrepresentante;
        private System.Windows.Forms.ToolStripButton btnsaldos;
        private System.Windows.Forms.ToolStripButton BtnCambioCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colclienteorginal;
        private DevExpress.XtraGrid.Columns.GridColumn colrazonorginal;
        private DevExpress.XtraGrid.Columns.GridColumn colnomcomercial;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalseleccionado;
        private System.Windows.Forms.ToolStripButton btnexpsilicie;
        private DevExpress.XtraGrid.Columns.GridColumn colfirma;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colfechacarga;
        private DevExpress.XtraGrid.Columns.GridColumn Nombreruta;
        private DevExpress.XtraGrid.Columns.GridColumn colcodruta;
        private DevExpress.XtraGrid.Columns.GridColumn colbase4;
        private DevExpress.XtraGrid.Columns.GridColumn coliva4;
        private DevExpress.XtraGrid.Columns.GridColumn colimpiva4;
        private DevExpress.XtraGrid.Columns.GridColumn colbasexenta;
        private System.Windows.Forms.ToolStripMenuItem envioDePresupuestosAgrupadosPorEmailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem envioDePresupuestosAgrupadosPorEmailsinComprimirToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colliqtran;
        private DevExpress.XtraGrid.Columns.GridColumn colalbprov;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private System.Windows.Forms.ToolStripMenuItem crearComisionesDeTransportistasToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn Coduseralta;
        private DevExpress.XtraGrid.Columns.GridColumn colusermod;
        private DevExpress.XtraGrid.Columns.GridColumn COLNOMBREAGENTE;
        private DevExpress.XtraGrid.Columns.GridColumn colbase5;
        private DevExpress.XtraGrid.Columns.GridColumn coliva5;
        private DevExpress.XtraGrid.Columns.GridColumn colimportiva5;
        private System.Windows.Forms.ToolStripMenuItem copiarLíneasDeDocumentosSeleccionadosToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colpadretercero;
        private DevExpress.XtraGrid.Columns.GridColumn colpadretecnom;
        private System.Windows.Forms.ToolStripMenuItem asignarTransportistaALosAlbaranesSeleccionadosToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colTieneFirma;
        private System.Windows.Forms.ToolStripMenuItem restablecerFirmaDeLosAlbaranesSeleccionadosToolStripMenuItem;
        /// <summary>
        /// Hidden by the constructor as soon as the control is created.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.ToolStripMenuItem enviarSeleccionadosABorradorToolStripMenuItem;
        private BusinessObjects.ErpAlbaranClienteCollection erpAlbaranClienteCollection1;
        private BusinessObjects.ErpAlbaranClienteCollection erpAlbaranClienteCollection2;
        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager1;
        /// <summary>
        /// Its Current item is cast to ErpAlbaranCliente and updated by the F1 shortcut in
        /// Editor_Keyup.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource2;
        /// <summary>
        /// Assigned in the constructor as the right-click menu of gridControl2.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        /// <summary>
        /// The grid Editor_Keyup works on. It must have a selected row for F1 to act.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn coldocuemnto;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colrazon;
        private DevExpress.XtraGrid.Columns.GridColumn colpdte;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colfecha;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripMenuItem quitarAlbaránDeBorradorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private DevExpress.XtraGrid.Columns.GridColumn colnomcli;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem listaconfiguraciones2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteTotalCobrar;
        /// <summary>
        /// Public, so the host can reach this button directly.
        /// </summary>
        public System.Windows.Forms.ToolStripButton btnborradordecobros;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// Public as well, like bExcel and btnborradordecobros.
        /// </summary>
        public System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton importeRemesa;

    }
}
