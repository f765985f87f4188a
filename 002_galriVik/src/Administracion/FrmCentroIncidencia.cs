/*
 * Shows support incidents in a DevExpress grid, filtered by area, subarea, classification and a
 * description text. On Load the form saves the grid's designer layout to a memory stream, fills
 * the saved-view menu and then fills the three combo boxes; changing the area reloads the subarea
 * list. The filter button, Enter in the description box or the KeyData search key all run one
 * query through the incident collection and rebind the grid. Double-clicking a row opens the
 * incident's detail form as a modal dialog. Cell drawing colours the priority and state columns
 * from per-row database lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using DevExpress.XtraGrid;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using System.Data.SqlClient;
using System.Data;
using TiendaComun;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Imaging;
using System.Drawing;
using ControlFormulario;
using KeyData = TiendaComun.KeyData;
using DevExpress.XtraGrid.Views.Base;  // Para usar CustomDrawEcventArgs

namespace galriVik.Administracion
{
    /// <summary>
    /// Searches incidents and manages grid views. Columns, events and the incident collection are
    /// wired in InitializeComponent, and members such as gradientPanel1, pannel3 and lblTitulo come
    /// from FormBase.
    /// </summary>
    public class FrmCentroIncidencia : FormBase 
    {
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox comboBoxservicio;
        private System.Windows.Forms.ComboBox comboBoxSubTipo;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.TextBox edidescrip;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewparte;
        private DevExpress.XtraGrid.Columns.GridColumn AsigAgenda;
        private DevExpress.XtraGrid.Columns.GridColumn ColAgenda;
        private DevExpress.XtraGrid.Columns.GridColumn colParteId;
        private DevExpress.XtraGrid.Columns.GridColumn colParteFechaalta;
        private DevExpress.XtraGrid.Columns.GridColumn colParteFechavisita;
        private DevExpress.XtraGrid.Columns.GridColumn colParteFechaprevista;
        private DevExpress.XtraGrid.Columns.GridColumn colParteUsuarioCrea;
        private DevExpress.XtraGrid.Columns.GridColumn colParteUsuarioRealiza;
        private DevExpress.XtraGrid.Columns.GridColumn colParteProblema;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colParteSolucion;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colParteTiempo;
        private DevExpress.XtraGrid.Columns.GridColumn colParteObraCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colParteDesplazamiento;
        private DevExpress.XtraGrid.Columns.GridColumn colParteMantenimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colParteClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colParteEstadoId;
        private DevExpress.XtraGrid.Columns.GridColumn colParteUsuarioCreaId;
        private DevExpress.XtraGrid.Columns.GridColumn colParteUsuarioRealizaId;
        private DevExpress.XtraGrid.Columns.GridColumn colParteClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colParteApartado;
        private DevExpress.XtraGrid.Columns.GridColumn colPartePersonaAvisa;
        private DevExpress.XtraGrid.Columns.GridColumn colParteAtendido;
        private DevExpress.XtraGrid.Columns.GridColumn colParteObraNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colParteLugar;
        private DevExpress.XtraGrid.Columns.GridColumn colParteGarantia;
        private DevExpress.XtraGrid.Columns.GridColumn colParteNombreApartado;
        private DevExpress.XtraGrid.Columns.GridColumn colParteFechaFin;
        private DevExpress.XtraGrid.Columns.GridColumn colfecharealizado;
        private DevExpress.XtraGrid.Columns.GridColumn colestadoparte;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto;
        private DevExpress.XtraGrid.Columns.GridColumn coltipoparte;
        private DevExpress.XtraGrid.Columns.GridColumn colnormaiso;
        private DevExpress.XtraGrid.Columns.GridColumn colprioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colidprioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colpartenota;
        private DevExpress.XtraGrid.Columns.GridColumn colcontrato;
        private DevExpress.XtraGrid.Columns.GridColumn colnece;
        private DevExpress.XtraGrid.Columns.GridColumn Colalbaranes;
        private DevExpress.XtraGrid.Columns.GridColumn coltitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colProvcltfac;
        private DevExpress.XtraGrid.Columns.GridColumn colProvcltenv;
        private DevExpress.XtraGrid.Columns.GridColumn colProvobrfac;
        private DevExpress.XtraGrid.Columns.GridColumn colProvobrenv;
        private DevExpress.XtraGrid.Columns.GridColumn colLoccltfac;
        private DevExpress.XtraGrid.Columns.GridColumn colLoccltenv;
        private DevExpress.XtraGrid.Columns.GridColumn colLocobrfac;
        private DevExpress.XtraGrid.Columns.GridColumn colLocobrenv;
        private DevExpress.XtraGrid.Columns.GridColumn colCpcltfac;
        private DevExpress.XtraGrid.Columns.GridColumn colCpcltenv;
        private DevExpress.XtraGrid.Columns.GridColumn colCpobrfac;
        private DevExpress.XtraGrid.Columns.GridColumn colCpobrenv;
        private DevExpress.XtraGrid.Columns.GridColumn colreferen;
        private DevExpress.XtraGrid.Columns.GridColumn colpartelugarnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colcliente_identificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1cliente_telefono1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1cliente_telefono2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1cliente_movil;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1cliente_email;
        private DevExpress.XtraGrid.Columns.GridColumn colparteconcepto;
        private DevExpress.XtraGrid.Columns.GridColumn collicitacion;
        private DevExpress.XtraGrid.Columns.GridColumn coldetalleaviso;
        private DevExpress.XtraGrid.Columns.GridColumn colviaaviso;
        private DevExpress.XtraGrid.Columns.GridColumn colcargo1;
        private DevExpress.XtraGrid.Columns.GridColumn colcargo2;
        private DevExpress.XtraGrid.Columns.GridColumn collocalidadparte;
        private DevExpress.XtraGrid.Columns.GridColumn colpartecp;
        private DevExpress.XtraGrid.Columns.GridColumn colprovpart;
        private DevExpress.XtraGrid.Columns.GridColumn colcontacto1;
        private DevExpress.XtraGrid.Columns.GridColumn colcontac2;
        private DevExpress.XtraGrid.Columns.GridColumn coldelega;
        private DevExpress.XtraGrid.Columns.GridColumn colnomdelega;
        private DevExpress.XtraGrid.Columns.GridColumn colpartedireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colnumincidencia;
        private DevExpress.XtraGrid.Columns.GridColumn colpartepais;
        private DevExpress.XtraGrid.Columns.GridColumn colclascod;
        private DevExpress.XtraGrid.Columns.GridColumn colclasnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colincidencia;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.BindingSource ERP_PARTESAVISO_BS_historial;
        private BusinessObjects.ErpPartesAvisoCollection erpPartesAvisoCollectionhistorial;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripParte;
        private System.Windows.Forms.ToolStripMenuItem exportarAExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItemMano;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItemMano;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguracionesParte;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItemMano;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem1;

        /// <summary>
        /// Set while the area and classification combos are being bound, so that
        /// SelectedIndexChanged events raised by assigning DataSource or SelectedValue do not
        /// reload the subarea list halfway through setup.
        /// </summary>
        private bool iniciando = false;
        /// <summary>
        /// Holds the grid layout exactly as designed, saved in Load before any stored configuration
        /// is applied; "Desactivar Vista" restores the grid from it.
        /// </summary>
        private Stream strparte = new MemoryStream();
        private System.ComponentModel.IContainer components = null;

        #region "Constructora"


        /// <summary>
        /// Only builds the controls; combos, layouts and data are loaded in
        /// FrmCentroIncidencia_Load.
        /// </summary>
        public FrmCentroIncidencia()
        {
            InitializeComponent();
           
        }

        #endregion
       
        /// <summary>
        /// Runs the incident search with the current filters and rebinds the grid; if the
        /// collection's load reports no result, the binding source is cleared and the grid shows no
        /// rows.
        /// </summary>
        private void CargaPartesAviso()
        {
            // Clears query state left from the previous search, so filters do not pile up across
            // repeated searches.
            erpPartesAvisoCollectionhistorial.QueryReset();
            // SelectedValue is cast straight to int, so all three combos must already be bound;
            // the "Sin ..." entries pass -1, and CustomCargarPartesAvisosSoporte decides what -1
            // means.
            if (erpPartesAvisoCollectionhistorial.CustomCargarPartesAvisosSoporte((int)comboBoxservicio.SelectedValue, (int)comboBoxSubTipo.SelectedValue, (int)comboBox2.SelectedValue, edidescrip.Text.Trim()))

                this.ERP_PARTESAVISO_BS_historial.DataSource = erpPartesAvisoCollectionhistorial;
            else
                this.ERP_PARTESAVISO_BS_historial.DataSource = null;
            
            // Passing false signals that only the values changed, not the column schema, so the
            // grid refreshes rows without rebuilding its columns.
            this.ERP_PARTESAVISO_BS_historial.ResetBindings(false);
        }
      
     
        /// <summary>
        /// The single search entry point; the Enter key in the description box and the form's
        /// search key both call it.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            CargaPartesAviso();
        }

       
      
            
     
        /// <summary>
        /// Order matters: the area combo must be bound and set to -1 first, because the subarea
        /// query reads its SelectedValue.
        /// </summary>
        private void carga_combos_inicio()
        {
            Inicializar_Combo_servicios();
            Inicializar_Combo_Subtipo();
            Inicializar_Combo_clasificacion();
        }

        /// <summary>
        /// Loads every classification, appends an in-memory "Sin Clasificacion" entry with Id -1
        /// and selects it, so the default search passes -1 for classification.
        /// </summary>
        private void Inicializar_Combo_clasificacion()
        {
            iniciando = true;
            ErpClasificacionCargosCollection clasi = new ErpClasificacionCargosCollection();
            clasi.LoadAll();

            // The sentinel row exists only in the bound collection; its Id of -1 is what makes
            // SelectedValue = -1 select it.
            ErpClasificacionCargos no_clasificacion = clasi.AddNew();
            no_clasificacion.Id = -1;
            no_clasificacion.Descripcion = "Sin Clasificacion";

            comboBox2.DataSource = clasi;
            comboBox2.DisplayMember = "Descripcion";
            comboBox2.ValueMember = "Id";
            this.comboBox2.SelectedValue = -1;

            iniciando = false;
        }

        /// <summary>
        /// Loads every area plus an in-memory "Sin Área" entry with Id -1, and selects that entry;
        /// iniciando suppresses the subarea reload that binding would otherwise trigger.
        /// </summary>
        private void Inicializar_Combo_servicios()
        {
            iniciando = true;
            ErpTipoServiciosCollection servi = new ErpTipoServiciosCollection();
            servi.LoadAll();

            ErpTipoServicios no_servicio = servi.AddNew();
            no_servicio.Id = -1;
            no_servicio.Nombre = "Sin Área";
            
            comboBoxservicio.DataSource = servi;
            comboBoxservicio.DisplayMember = "nombre";
            comboBoxservicio.ValueMember = "id";
            this.comboBoxservicio.SelectedValue = -1;

            iniciando = false;
        }

        /// <summary>
        /// Rebuilds the subarea list for the currently selected area: only subtypes whose
        /// TipoServicioFk equals that area's id are loaded, followed by a "Sin SubÁrea" entry with
        /// Id -1.
        /// </summary>
        private void Inicializar_Combo_Subtipo()
        {
            ErpSubtipoServiciosCollection subtipo = new ErpSubtipoServiciosCollection();
            subtipo.QueryReset();
            // At startup the area is -1, so this matches only subtypes stored with TipoServicioFk
            // = -1, and the list may hold just the sentinel.
            subtipo.Query.Where(subtipo.Query.TipoServicioFk.Equal(Convert.ToInt32(this.comboBoxservicio.SelectedValue)));
            subtipo.Query.Load();

            ErpSubtipoServicios no_subtipo = subtipo.AddNew();
            no_subtipo.Id = -1;
            no_subtipo.Nombre = "Sin SubÁrea";

            comboBoxSubTipo.DataSource = subtipo;
            comboBoxSubTipo.DisplayMember = "nombre";
            comboBoxSubTipo.ValueMember = "id";
            // Each rebuild replaces the data source and resets the selection to the sentinel, so a
            // subarea picked under the previous area never survives an area change.
            this.comboBoxSubTipo.SelectedValue = -1;
        }

        /// <summary>
        /// Reloads subareas only for changes made by the user; while iniciando is true the initial
        /// binding is ignored, and carga_combos_inicio loads subareas itself.
        /// </summary>
        private void comboBoxservicio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!iniciando)
            Inicializar_Combo_Subtipo();
        }



        /// <summary>
        /// Takes the layout snapshot first, then lets the shared helpers build the saved-view menu,
        /// then fills the combos.
        /// </summary>
        private void FrmCentroIncidencia_Load(object sender, EventArgs e)
        {
            gridViewparte.SaveLayoutToStream(strparte);
            // Rewinds the stream so the first RestoreLayoutFromStream reads from the start of the
            // saved layout.
            strparte.Seek(0, System.IO.SeekOrigin.Begin);

            // The same click handler is passed to both helpers, so every menu entry they build
            // loads its layout through listaConfiguraciones_Click_1.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridViewparte, listaConfiguracionesParte, new System.EventHandler(listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguracionesParte, new System.EventHandler(listaConfiguraciones_Click_1));

            
            carga_combos_inicio();
        }

        /// <summary>
        /// Enter in the description box runs the search; Handled stops other handlers from treating
        /// the key again.
        /// </summary>
        private void textBox2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.bBuscar_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// The KeyData search key runs the same search as the button, and Escape closes the form.
        /// </summary>
        private void FrmCentroIncidencia_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Opens the detail form for the focused row. Multi-select is on, so with several rows
        /// selected only the focused one is opened.
        /// </summary>
        private void gridViewparte_DoubleClick(object sender, EventArgs e)
        {
            if (gridViewparte.SelectedRowsCount > 0)
            {
                ErpPartesAviso partesaviso;
                partesaviso = (ErpPartesAviso)gridViewparte.GetFocusedRow();
               
                // The constructor receives the incident's ParteId and -1, and bNuevo = false opens
                // it as an existing record.
                galriVik.PartesAviso.frmFichaParteAviso ventanaparte = new galriVik.PartesAviso.frmFichaParteAviso((int)partesaviso.ParteId,-1);
                ventanaparte.bNuevo = false;
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // explicitly once the dialog returns.
                ventanaparte.ShowDialog(this);
                ventanaparte.Dispose();
            }
        }


        private void exportarAExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

      


        private void contraerTodoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            gridViewparte.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            gridViewparte.ExpandAllGroups();
        }

        /// <summary>
        /// Hands the menu and click handler to the shared helper, so a view saved from here is
        /// loaded by listaConfiguraciones_Click_1.
        /// </summary>
        private void guardarVistaToolStripMenuItemMano_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridViewparte, listaConfiguracionesParte, new System.EventHandler(listaConfiguraciones_Click_1), "");
        }

        /// <summary>
        /// Each saved-view menu item keeps its configuration id in Tag. A null Tag does nothing; an
        /// empty Tag clears every check mark and loads nothing; otherwise the stored layout bytes
        /// are read and applied, and only the clicked item is checked.
        /// </summary>
        void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem m = (ToolStripMenuItem)sender;
            if (m.Tag != null)
            {
                // Clears the checks first, so at most one view appears active after a successful
                // load.
                foreach (ToolStripMenuItem cf in listaConfiguracionesParte.DropDownItems)
                {
                    cf.Checked = false;
                }

                if (m.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS dsusuario = new TiendaDatos.UsuarioDS();
                    usuario.FillByLogin(dsusuario.ERP_USUARIO, EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS dscon = new TiendaDatos.ConfiguracionRejillaDS();
                    // Tag is parsed with int.Parse, so a non-numeric Tag throws here.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dscon, int.Parse(m.Tag.ToString()));

                    // Reads the first returned row's configuration column as the serialized grid
                    // layout; this needs the lookup to return at least one row.
                    MemoryStream stre = new MemoryStream((byte[])dscon.ERP_CONFIGURACION_REJILLA.Rows[0][dscon.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridViewparte.RestoreLayoutFromStream(stre);

                    m.Checked = true;

                }
            }
        }

        private void personalizarVistaToolStripMenuItemMano_Click(object sender, EventArgs e)
        {
            gridViewparte.ShowCustomization();
        }

        /// <summary>
        /// Restores the designer layout saved in Load while a progress window runs on a helper
        /// thread; FinalizarHilo is called on both the success and the error path so the window is
        /// always closed.
        /// </summary>
        private void desactivarVistaToolStripMenuItemMano_Click(object sender, EventArgs e)
        {

            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new  galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridViewparte.RestoreLayoutFromStream(strparte);
                // Rewinds after restoring so the next "Desactivar Vista" reads the full layout
                // again.
                strparte.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /* Método que pinta las columnas de prioridad y de estado con el color configurado para cada parte */
        private void gridViewparte_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {            
            // For every priority cell drawn, loads the incident by the row's ParteId, then its
            // priority record, and uses the stored integer as an ARGB colour. This makes two
            // database reads per drawn cell; any failure is swallowed and the cell keeps its
            // default colour.
            if (e.Column == colprioridad)
            {
                try
                {
                    int idParte = Convert.ToInt32(gridViewparte.GetRowCellValue(e.RowHandle, colParteId));
                    ErpPartesAviso parte = new ErpPartesAviso();
                    parte.LoadByPrimaryKey(idParte);
                    ErpPrioridadParte prioridadColor = new ErpPrioridadParte();
                    prioridadColor.LoadByPrimaryKey(parte.PartePrioridadFk.GetValueOrDefault());
                    // FromArgb(int) reads the value as 0xAARRGGBB; for example, -65536
                    // (0xFFFF0000) gives opaque red.
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(prioridadColor.PrioridadColor));
                    parte = null;
                    prioridadColor = null;
                }
                catch { }
            }
            // Colours the state cell from the estado_color column of ERP_ESTADO_PARTESAVISO for
            // the incident's ParteEstadoId; a missing incident state id becomes 0 through
            // GetValueOrDefault.
            if (e.Column == colestadoparte)
            {
                try
                {
                    int idParte = Convert.ToInt32(gridViewparte.GetRowCellValue(e.RowHandle, colParteId));
                    ErpPartesAviso parte = new ErpPartesAviso();
                    parte.LoadByPrimaryKey(idParte);
                    // cargo el color de Estado
                    String color = "";


                    Object valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_color", "estado_id=" + parte.ParteEstadoId.GetValueOrDefault().ToString());
                    try
                    {
                        // Only an Int32 result is used; DBNull or any other type falls back to
                        // "-1".
                        if (valor is Int32)
                        {
                            color = ((Int32)valor).ToString();
                        }
                        else
                            color = "-1";
                    }
                    catch
                    {
                        color = "-1";
                    }


                    // The fallback "-1" becomes 0xFFFFFFFF, which is opaque white.
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(color));
                    parte = null;
                }
                catch
                {
                }
            }
        }


        #region Methods

        /// <summary>
        /// Releases the designer component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and wires the event handlers used above. It also defines the unbound
        /// Boolean column AsigAgenda, which is true when Id_ParteAviso is non-null and non-zero,
        /// and makes the grid read-only with multi-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCentroIncidencia));
            this.panel3 = new System.Windows.Forms.Panel();
            this.edidescrip = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxservicio = new System.Windows.Forms.ComboBox();
            this.comboBoxSubTipo = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStripParte = new System.Windows.Forms.ContextMenuStrip();
            this.exportarAExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarVistaToolStripMenuItemMano = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItemMano = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguracionesParte = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItemMano = new System.Windows.Forms.ToolStripMenuItem();
            this.contraerTodoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirTodoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ERP_PARTESAVISO_BS_historial = new System.Windows.Forms.BindingSource();
            this.gridViewparte = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AsigAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteFechaalta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteFechavisita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteFechaprevista = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteUsuarioCrea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteUsuarioRealiza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteProblema = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.colParteSolucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.colParteTiempo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteObraCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteDesplazamiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteMantenimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteEstadoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteUsuarioCreaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteUsuarioRealizaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartePersonaAvisa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteAtendido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteObraNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteLugar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteGarantia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteNombreApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParteFechaFin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecharealizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestadoparte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipoparte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnormaiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colidprioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartenota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontrato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnece = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Colalbaranes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvcltfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvcltenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvobrfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvobrenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoccltfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoccltenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocobrfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocobrenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpcltfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpcltenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpobrfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpobrenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreferen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartelugarnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcliente_identificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1cliente_telefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1cliente_telefono2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1cliente_movil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1cliente_email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colparteconcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collicitacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldetalleaviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colviaaviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcargo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcargo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocalidadparte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartecp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovpart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontacto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontac2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomdelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartedireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumincidencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartepais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclascod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclasnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colincidencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.erpPartesAvisoCollectionhistorial = new BusinessObjects.ErpPartesAvisoCollection();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStripParte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BS_historial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewparte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(983, 518);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(983, 33);
            this.lblTitulo.Text = "Centro Incidencia y Soporte";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(983, 518);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(12, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(32, 13);
            label2.TabIndex = 104;
            label2.Text = "Área:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(233, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(51, 13);
            label1.TabIndex = 146;
            label1.Text = "SubÁrea:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(472, 21);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(69, 13);
            label4.TabIndex = 155;
            label4.Text = "Clasificación:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.edidescrip);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.comboBoxservicio);
            this.panel3.Controls.Add(label2);
            this.panel3.Controls.Add(this.comboBoxSubTipo);
            this.panel3.Controls.Add(label1);
            this.panel3.Controls.Add(label4);
            this.panel3.Controls.Add(this.comboBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(983, 77);
            this.panel3.TabIndex = 157;
            // 
            // edidescrip
            // 
            this.edidescrip.Location = new System.Drawing.Point(131, 45);
            this.edidescrip.Name = "edidescrip";
            this.edidescrip.Size = new System.Drawing.Size(839, 21);
            this.edidescrip.TabIndex = 191;
            this.edidescrip.Tag = "";
            this.edidescrip.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyUp);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(116, 13);
            this.label7.TabIndex = 190;
            this.label7.Text = "Descripcion Incidencia:";
            // 
            // comboBoxservicio
            // 
            this.comboBoxservicio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxservicio.FormattingEnabled = true;
            this.comboBoxservicio.Location = new System.Drawing.Point(51, 18);
            this.comboBoxservicio.Name = "comboBoxservicio";
            this.comboBoxservicio.Size = new System.Drawing.Size(176, 21);
            this.comboBoxservicio.TabIndex = 103;
            this.comboBoxservicio.TabStop = false;
            this.comboBoxservicio.SelectedIndexChanged += new System.EventHandler(this.comboBoxservicio_SelectedIndexChanged);
            // 
            // comboBoxSubTipo
            // 
            this.comboBoxSubTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSubTipo.FormattingEnabled = true;
            this.comboBoxSubTipo.Location = new System.Drawing.Point(290, 18);
            this.comboBoxSubTipo.Name = "comboBoxSubTipo";
            this.comboBoxSubTipo.Size = new System.Drawing.Size(176, 21);
            this.comboBoxSubTipo.TabIndex = 145;
            this.comboBoxSubTipo.TabStop = false;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(547, 18);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(423, 21);
            this.comboBox2.TabIndex = 154;
            this.comboBox2.TabStop = false;
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bBuscar});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 489);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(983, 29);
            this.ERP_MODULOS_NAV.TabIndex = 159;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.RightToLeftAutoMirrorImage = true;
            this.bBuscar.Size = new System.Drawing.Size(84, 26);
            this.bBuscar.Text = "F12 Filtrar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStripParte;
            this.gridControl1.DataSource = this.ERP_PARTESAVISO_BS_historial;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 110);
            this.gridControl1.MainView = this.gridViewparte;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemRichTextEdit2,
            this.repositoryItemRichTextEdit3});
            this.gridControl1.Size = new System.Drawing.Size(983, 379);
            this.gridControl1.TabIndex = 160;
            this.gridControl1.Tag = "C";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewparte});
            // 
            // contextMenuStripParte
            // 
            this.contextMenuStripParte.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportarAExcelToolStripMenuItem,
            this.toolStripMenuItem2,
            this.contraerTodoToolStripMenuItem1,
            this.expandirTodoToolStripMenuItem1});
            this.contextMenuStripParte.Name = "contextMenuStrip1";
            this.contextMenuStripParte.Size = new System.Drawing.Size(156, 114);
            // 
            // exportarAExcelToolStripMenuItem
            // 
            this.exportarAExcelToolStripMenuItem.Name = "exportarAExcelToolStripMenuItem";
            this.exportarAExcelToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.exportarAExcelToolStripMenuItem.Text = "Exportar a Excel";
            this.exportarAExcelToolStripMenuItem.Click += new System.EventHandler(this.exportarAExcelToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItemMano,
            this.personalizarVistaToolStripMenuItemMano,
            this.listaConfiguracionesParte,
            this.desactivarVistaToolStripMenuItemMano});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(155, 22);
            this.toolStripMenuItem2.Text = "Opciones Vista";
            // 
            // guardarVistaToolStripMenuItemMano
            // 
            this.guardarVistaToolStripMenuItemMano.Name = "guardarVistaToolStripMenuItemMano";
            this.guardarVistaToolStripMenuItemMano.Size = new System.Drawing.Size(186, 22);
            this.guardarVistaToolStripMenuItemMano.Text = "Guardar Vista";
            this.guardarVistaToolStripMenuItemMano.Click += new System.EventHandler(this.guardarVistaToolStripMenuItemMano_Click);
            // 
            // personalizarVistaToolStripMenuItemMano
            // 
            this.personalizarVistaToolStripMenuItemMano.Name = "personalizarVistaToolStripMenuItemMano";
            this.personalizarVistaToolStripMenuItemMano.Size = new System.Drawing.Size(186, 22);
            this.personalizarVistaToolStripMenuItemMano.Text = "Seleccionar Columna";
            this.personalizarVistaToolStripMenuItemMano.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItemMano_Click);
            // 
            // listaConfiguracionesParte
            // 
            this.listaConfiguracionesParte.Name = "listaConfiguracionesParte";
            this.listaConfiguracionesParte.Size = new System.Drawing.Size(186, 22);
            this.listaConfiguracionesParte.Text = "Cargar Vista";
            // 
            // desactivarVistaToolStripMenuItemMano
            // 
            this.desactivarVistaToolStripMenuItemMano.Name = "desactivarVistaToolStripMenuItemMano";
            this.desactivarVistaToolStripMenuItemMano.Size = new System.Drawing.Size(186, 22);
            this.desactivarVistaToolStripMenuItemMano.Text = "Desactivar Vista";
            this.desactivarVistaToolStripMenuItemMano.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItemMano_Click);
            // 
            // contraerTodoToolStripMenuItem1
            // 
            this.contraerTodoToolStripMenuItem1.Name = "contraerTodoToolStripMenuItem1";
            this.contraerTodoToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.contraerTodoToolStripMenuItem1.Text = "Contraer Todo";
            this.contraerTodoToolStripMenuItem1.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem1_Click);
            // 
            // expandirTodoToolStripMenuItem1
            // 
            this.expandirTodoToolStripMenuItem1.Name = "expandirTodoToolStripMenuItem1";
            this.expandirTodoToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.expandirTodoToolStripMenuItem1.Text = "Expandir Todo";
            this.expandirTodoToolStripMenuItem1.Click += new System.EventHandler(this.expandirTodoToolStripMenuItem1_Click);
            // 
            // gridViewparte
            // 
            this.gridViewparte.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AsigAgenda,
            this.ColAgenda,
            this.colParteId,
            this.colParteFechaalta,
            this.colParteFechavisita,
            this.colParteFechaprevista,
            this.colParteUsuarioCrea,
            this.colParteUsuarioRealiza,
            this.colParteProblema,
            this.colParteSolucion,
            this.colParteTiempo,
            this.colParteObraCodigo,
            this.colParteDesplazamiento,
            this.colParteMantenimiento,
            this.colParteClienteCodigo,
            this.colParteEstadoId,
            this.colParteUsuarioCreaId,
            this.colParteUsuarioRealizaId,
            this.colParteClienteNombre,
            this.colParteApartado,
            this.colPartePersonaAvisa,
            this.colParteAtendido,
            this.colParteObraNombre,
            this.colParteLugar,
            this.colParteGarantia,
            this.colParteNombreApartado,
            this.colParteFechaFin,
            this.colfecharealizado,
            this.colestadoparte,
            this.colpresupuesto,
            this.coltipoparte,
            this.colnormaiso,
            this.colprioridad,
            this.colidprioridad,
            this.colpartenota,
            this.colcontrato,
            this.colnece,
            this.Colalbaranes,
            this.coltitulo,
            this.colProvcltfac,
            this.colProvcltenv,
            this.colProvobrfac,
            this.colProvobrenv,
            this.colLoccltfac,
            this.colLoccltenv,
            this.colLocobrfac,
            this.colLocobrenv,
            this.colCpcltfac,
            this.colCpcltenv,
            this.colCpobrfac,
            this.colCpobrenv,
            this.colreferen,
            this.colpartelugarnombre,
            this.colcliente_identificacionFiscal,
            this.gridColumn1cliente_telefono1,
            this.gridColumn1cliente_telefono2,
            this.gridColumn1cliente_movil,
            this.gridColumn1cliente_email,
            this.colparteconcepto,
            this.collicitacion,
            this.coldetalleaviso,
            this.colviaaviso,
            this.colcargo1,
            this.colcargo2,
            this.collocalidadparte,
            this.colpartecp,
            this.colprovpart,
            this.colcontacto1,
            this.colcontac2,
            this.coldelega,
            this.colnomdelega,
            this.colpartedireccion,
            this.colnumincidencia,
            this.colpartepais,
            this.colclascod,
            this.colclasnombre,
            this.colincidencia});
            this.gridViewparte.GridControl = this.gridControl1;
            this.gridViewparte.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewparte.Name = "gridViewparte";
            this.gridViewparte.OptionsBehavior.Editable = false;
            this.gridViewparte.OptionsDetail.AllowZoomDetail = false;
            this.gridViewparte.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewparte.OptionsDetail.ShowDetailTabs = false;
            this.gridViewparte.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridViewparte.OptionsSelection.MultiSelect = true;
            this.gridViewparte.OptionsView.ColumnAutoWidth = false;
            this.gridViewparte.OptionsView.ShowAutoFilterRow = true;
            this.gridViewparte.OptionsView.ShowFooter = true;
            this.gridViewparte.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewparte_CustomDrawCell);
            this.gridViewparte.DoubleClick += new System.EventHandler(this.gridViewparte_DoubleClick);
            // 
            // AsigAgenda
            // 
            this.AsigAgenda.Caption = "Asignado Agenda";
            this.AsigAgenda.FieldName = "gridColumn1";
            this.AsigAgenda.Name = "AsigAgenda";
            this.AsigAgenda.UnboundExpression = "Not IsNull([Id_ParteAviso]) And  [Id_ParteAviso] !=0";
            this.AsigAgenda.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.AsigAgenda.Width = 100;
            // 
            // ColAgenda
            // 
            this.ColAgenda.Caption = "Enlace Agenda";
            this.ColAgenda.FieldName = "Id_ParteAviso";
            this.ColAgenda.Name = "ColAgenda";
            this.ColAgenda.Width = 100;
            // 
            // colParteId
            // 
            this.colParteId.FieldName = "ParteId";
            this.colParteId.Name = "colParteId";
            this.colParteId.Width = 100;
            // 
            // colParteFechaalta
            // 
            this.colParteFechaalta.Caption = "Fecha Alta";
            this.colParteFechaalta.FieldName = "ParteFechaalta";
            this.colParteFechaalta.Name = "colParteFechaalta";
            this.colParteFechaalta.Visible = true;
            this.colParteFechaalta.VisibleIndex = 0;
            this.colParteFechaalta.Width = 70;
            // 
            // colParteFechavisita
            // 
            this.colParteFechavisita.Caption = "F.  Prevista Fin";
            this.colParteFechavisita.FieldName = "ParteFechaPrevistaFin";
            this.colParteFechavisita.Name = "colParteFechavisita";
            this.colParteFechavisita.Visible = true;
            this.colParteFechavisita.VisibleIndex = 2;
            this.colParteFechavisita.Width = 88;
            // 
            // colParteFechaprevista
            // 
            this.colParteFechaprevista.Caption = "F. Prevista";
            this.colParteFechaprevista.FieldName = "ParteFechaprevista";
            this.colParteFechaprevista.Name = "colParteFechaprevista";
            this.colParteFechaprevista.Visible = true;
            this.colParteFechaprevista.VisibleIndex = 1;
            this.colParteFechaprevista.Width = 60;
            // 
            // colParteUsuarioCrea
            // 
            this.colParteUsuarioCrea.Caption = "Usuario Crea";
            this.colParteUsuarioCrea.FieldName = "Nombreusuariocrea";
            this.colParteUsuarioCrea.Name = "colParteUsuarioCrea";
            this.colParteUsuarioCrea.Width = 100;
            // 
            // colParteUsuarioRealiza
            // 
            this.colParteUsuarioRealiza.Caption = "Tecnico";
            this.colParteUsuarioRealiza.FieldName = "Nombreusuariorealiza";
            this.colParteUsuarioRealiza.Name = "colParteUsuarioRealiza";
            this.colParteUsuarioRealiza.Visible = true;
            this.colParteUsuarioRealiza.VisibleIndex = 5;
            this.colParteUsuarioRealiza.Width = 61;
            // 
            // colParteProblema
            // 
            this.colParteProblema.ColumnEdit = this.repositoryItemRichTextEdit3;
            this.colParteProblema.FieldName = "ParteProblema";
            this.colParteProblema.Name = "colParteProblema";
            this.colParteProblema.Width = 100;
            // 
            // repositoryItemRichTextEdit3
            // 
            this.repositoryItemRichTextEdit3.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit3.Name = "repositoryItemRichTextEdit3";
            this.repositoryItemRichTextEdit3.ShowCaretInReadOnly = false;
            // 
            // colParteSolucion
            // 
            this.colParteSolucion.ColumnEdit = this.repositoryItemRichTextEdit2;
            this.colParteSolucion.FieldName = "ParteSolucion";
            this.colParteSolucion.Name = "colParteSolucion";
            this.colParteSolucion.Width = 100;
            // 
            // repositoryItemRichTextEdit2
            // 
            this.repositoryItemRichTextEdit2.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
            this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
            // 
            // colParteTiempo
            // 
            this.colParteTiempo.FieldName = "ParteTiempo";
            this.colParteTiempo.Name = "colParteTiempo";
            this.colParteTiempo.Width = 100;
            // 
            // colParteObraCodigo
            // 
            this.colParteObraCodigo.Caption = "Núm. Obra";
            this.colParteObraCodigo.FieldName = "obra_numero";
            this.colParteObraCodigo.Name = "colParteObraCodigo";
            this.colParteObraCodigo.Width = 100;
            // 
            // colParteDesplazamiento
            // 
            this.colParteDesplazamiento.FieldName = "ParteDesplazamiento";
            this.colParteDesplazamiento.Name = "colParteDesplazamiento";
            this.colParteDesplazamiento.Width = 100;
            // 
            // colParteMantenimiento
            // 
            this.colParteMantenimiento.FieldName = "ParteMantenimiento";
            this.colParteMantenimiento.Name = "colParteMantenimiento";
            this.colParteMantenimiento.Width = 100;
            // 
            // colParteClienteCodigo
            // 
            this.colParteClienteCodigo.Caption = "Cód . Cliente";
            this.colParteClienteCodigo.FieldName = "ParteClienteCodigo";
            this.colParteClienteCodigo.Name = "colParteClienteCodigo";
            this.colParteClienteCodigo.Visible = true;
            this.colParteClienteCodigo.VisibleIndex = 6;
            this.colParteClienteCodigo.Width = 83;
            // 
            // colParteEstadoId
            // 
            this.colParteEstadoId.FieldName = "ParteEstadoId";
            this.colParteEstadoId.Name = "colParteEstadoId";
            this.colParteEstadoId.Width = 100;
            // 
            // colParteUsuarioCreaId
            // 
            this.colParteUsuarioCreaId.FieldName = "ParteUsuarioCreaId";
            this.colParteUsuarioCreaId.Name = "colParteUsuarioCreaId";
            this.colParteUsuarioCreaId.Width = 100;
            // 
            // colParteUsuarioRealizaId
            // 
            this.colParteUsuarioRealizaId.FieldName = "ParteUsuarioRealizaId";
            this.colParteUsuarioRealizaId.Name = "colParteUsuarioRealizaId";
            this.colParteUsuarioRealizaId.Width = 100;
            // 
            // colParteClienteNombre
            // 
            this.colParteClienteNombre.Caption = "Cli. Razón";
            this.colParteClienteNombre.FieldName = "cliente_razonSocial";
            this.colParteClienteNombre.Name = "colParteClienteNombre";
            this.colParteClienteNombre.Visible = true;
            this.colParteClienteNombre.VisibleIndex = 7;
            this.colParteClienteNombre.Width = 127;
            // 
            // colParteApartado
            // 
            this.colParteApartado.Caption = "Núm. Apartado";
            this.colParteApartado.FieldName = "obraFase_codigo";
            this.colParteApartado.Name = "colParteApartado";
            this.colParteApartado.Width = 100;
            // 
            // colPartePersonaAvisa
            // 
            this.colPartePersonaAvisa.Caption = "Persona Aviso";
            this.colPartePersonaAvisa.FieldName = "PartePersonaAvisa";
            this.colPartePersonaAvisa.Name = "colPartePersonaAvisa";
            this.colPartePersonaAvisa.Visible = true;
            this.colPartePersonaAvisa.VisibleIndex = 8;
            this.colPartePersonaAvisa.Width = 97;
            // 
            // colParteAtendido
            // 
            this.colParteAtendido.Caption = "Finalizado";
            this.colParteAtendido.FieldName = "ParteAtendido";
            this.colParteAtendido.Name = "colParteAtendido";
            this.colParteAtendido.Visible = true;
            this.colParteAtendido.VisibleIndex = 11;
            this.colParteAtendido.Width = 50;
            // 
            // colParteObraNombre
            // 
            this.colParteObraNombre.Caption = "Obra";
            this.colParteObraNombre.FieldName = "obra_nombre";
            this.colParteObraNombre.Name = "colParteObraNombre";
            this.colParteObraNombre.Visible = true;
            this.colParteObraNombre.VisibleIndex = 9;
            this.colParteObraNombre.Width = 46;
            // 
            // colParteLugar
            // 
            this.colParteLugar.FieldName = "ParteLugar";
            this.colParteLugar.Name = "colParteLugar";
            this.colParteLugar.Width = 100;
            // 
            // colParteGarantia
            // 
            this.colParteGarantia.FieldName = "ParteGarantia";
            this.colParteGarantia.Name = "colParteGarantia";
            this.colParteGarantia.Width = 100;
            // 
            // colParteNombreApartado
            // 
            this.colParteNombreApartado.Caption = "Apartado";
            this.colParteNombreApartado.FieldName = "obraFase_descripcion";
            this.colParteNombreApartado.Name = "colParteNombreApartado";
            this.colParteNombreApartado.Visible = true;
            this.colParteNombreApartado.VisibleIndex = 10;
            this.colParteNombreApartado.Width = 59;
            // 
            // colParteFechaFin
            // 
            this.colParteFechaFin.Caption = "F. Fin";
            this.colParteFechaFin.FieldName = "ParteFechaFin";
            this.colParteFechaFin.Name = "colParteFechaFin";
            this.colParteFechaFin.Visible = true;
            this.colParteFechaFin.VisibleIndex = 4;
            this.colParteFechaFin.Width = 71;
            // 
            // colfecharealizado
            // 
            this.colfecharealizado.Caption = "F. Inicio Realización";
            this.colfecharealizado.FieldName = "ParteFechavisita";
            this.colfecharealizado.Name = "colfecharealizado";
            this.colfecharealizado.Visible = true;
            this.colfecharealizado.VisibleIndex = 3;
            this.colfecharealizado.Width = 108;
            // 
            // colestadoparte
            // 
            this.colestadoparte.Caption = "Estado Parte";
            this.colestadoparte.FieldName = "Estadoparte";
            this.colestadoparte.Name = "colestadoparte";
            this.colestadoparte.Visible = true;
            this.colestadoparte.VisibleIndex = 12;
            this.colestadoparte.Width = 47;
            // 
            // colpresupuesto
            // 
            this.colpresupuesto.Caption = "Presupuesto";
            this.colpresupuesto.FieldName = "Presu";
            this.colpresupuesto.Name = "colpresupuesto";
            this.colpresupuesto.Visible = true;
            this.colpresupuesto.VisibleIndex = 13;
            this.colpresupuesto.Width = 52;
            // 
            // coltipoparte
            // 
            this.coltipoparte.Caption = "Tipo Parte";
            this.coltipoparte.FieldName = "tipo_parte_nombre";
            this.coltipoparte.Name = "coltipoparte";
            this.coltipoparte.Visible = true;
            this.coltipoparte.VisibleIndex = 14;
            this.coltipoparte.Width = 60;
            // 
            // colnormaiso
            // 
            this.colnormaiso.Caption = "Contempla ISO";
            this.colnormaiso.FieldName = "parte_control_calidad";
            this.colnormaiso.Name = "colnormaiso";
            this.colnormaiso.Visible = true;
            this.colnormaiso.VisibleIndex = 15;
            this.colnormaiso.Width = 63;
            // 
            // colprioridad
            // 
            this.colprioridad.Caption = "Prioridad";
            this.colprioridad.FieldName = "prioridad_nombre";
            this.colprioridad.Name = "colprioridad";
            this.colprioridad.Visible = true;
            this.colprioridad.VisibleIndex = 16;
            this.colprioridad.Width = 72;
            // 
            // colidprioridad
            // 
            this.colidprioridad.Caption = "Id Prioridad";
            this.colidprioridad.FieldName = "prioridad_id";
            this.colidprioridad.Name = "colidprioridad";
            this.colidprioridad.Width = 100;
            // 
            // colpartenota
            // 
            this.colpartenota.Caption = "Nota Interna";
            this.colpartenota.FieldName = "ParteNotaInterna";
            this.colpartenota.Name = "colpartenota";
            this.colpartenota.Visible = true;
            this.colpartenota.VisibleIndex = 17;
            this.colpartenota.Width = 78;
            // 
            // colcontrato
            // 
            this.colcontrato.Caption = "Contrato";
            this.colcontrato.FieldName = "ContratoFk";
            this.colcontrato.Name = "colcontrato";
            this.colcontrato.Visible = true;
            this.colcontrato.VisibleIndex = 19;
            this.colcontrato.Width = 92;
            // 
            // colnece
            // 
            this.colnece.Caption = "Necesita Presupuesto";
            this.colnece.FieldName = "ParteNecesitaPresupuesto";
            this.colnece.Name = "colnece";
            this.colnece.Visible = true;
            this.colnece.VisibleIndex = 18;
            this.colnece.Width = 85;
            // 
            // Colalbaranes
            // 
            this.Colalbaranes.Caption = "Albaranes";
            this.Colalbaranes.FieldName = "Albaranes";
            this.Colalbaranes.Name = "Colalbaranes";
            this.Colalbaranes.Visible = true;
            this.Colalbaranes.VisibleIndex = 20;
            this.Colalbaranes.Width = 100;
            // 
            // coltitulo
            // 
            this.coltitulo.Caption = "Título Presupuesto";
            this.coltitulo.FieldName = "presupuesto_titulo";
            this.coltitulo.Name = "coltitulo";
            // 
            // colProvcltfac
            // 
            this.colProvcltfac.Caption = "Provincia Clt. Fac";
            this.colProvcltfac.FieldName = "Provcltfac";
            this.colProvcltfac.Name = "colProvcltfac";
            // 
            // colProvcltenv
            // 
            this.colProvcltenv.Caption = "Provincia Parte";
            this.colProvcltenv.FieldName = "Provcltenv";
            this.colProvcltenv.Name = "colProvcltenv";
            // 
            // colProvobrfac
            // 
            this.colProvobrfac.Caption = "Provincia Obra. Fac";
            this.colProvobrfac.FieldName = "Provobrfac";
            this.colProvobrfac.Name = "colProvobrfac";
            // 
            // colProvobrenv
            // 
            this.colProvobrenv.Caption = "Provincia Obra. Env";
            this.colProvobrenv.FieldName = "Provobrenv";
            this.colProvobrenv.Name = "colProvobrenv";
            // 
            // colLoccltfac
            // 
            this.colLoccltfac.Caption = "Localidad Clt. Fac";
            this.colLoccltfac.FieldName = "Loccltfac";
            this.colLoccltfac.Name = "colLoccltfac";
            // 
            // colLoccltenv
            // 
            this.colLoccltenv.Caption = "Localidad Parte";
            this.colLoccltenv.FieldName = "Loccltenv";
            this.colLoccltenv.Name = "colLoccltenv";
            // 
            // colLocobrfac
            // 
            this.colLocobrfac.Caption = "Localidad Obra. Fac";
            this.colLocobrfac.FieldName = "Locobrfac";
            this.colLocobrfac.Name = "colLocobrfac";
            // 
            // colLocobrenv
            // 
            this.colLocobrenv.Caption = "Localidad Obra. Env";
            this.colLocobrenv.FieldName = "Locobrenv";
            this.colLocobrenv.Name = "colLocobrenv";
            // 
            // colCpcltfac
            // 
            this.colCpcltfac.Caption = "CP. Clt. Fac";
            this.colCpcltfac.FieldName = "Cpcltfac";
            this.colCpcltfac.Name = "colCpcltfac";
            // 
            // colCpcltenv
            // 
            this.colCpcltenv.Caption = "CP. Clt. Env";
            this.colCpcltenv.FieldName = "Cpcltenv";
            this.colCpcltenv.Name = "colCpcltenv";
            // 
            // colCpobrfac
            // 
            this.colCpobrfac.Caption = "CP. Obra. Fac";
            this.colCpobrfac.FieldName = "Cpobrfac";
            this.colCpobrfac.Name = "colCpobrfac";
            // 
            // colCpobrenv
            // 
            this.colCpobrenv.Caption = "CP. Obra. Env";
            this.colCpobrenv.FieldName = "Cpobrenv";
            this.colCpobrenv.Name = "colCpobrenv";
            // 
            // colreferen
            // 
            this.colreferen.Caption = "Expediente Presupuesto";
            this.colreferen.FieldName = "presupuesto_referencia";
            this.colreferen.Name = "colreferen";
            // 
            // colpartelugarnombre
            // 
            this.colpartelugarnombre.Caption = "Lugar Nombre";
            this.colpartelugarnombre.FieldName = "Partelugarnombre";
            this.colpartelugarnombre.Name = "colpartelugarnombre";
            // 
            // colcliente_identificacionFiscal
            // 
            this.colcliente_identificacionFiscal.Caption = "Identificación Fiscal";
            this.colcliente_identificacionFiscal.FieldName = "cliente_identificacionFiscal";
            this.colcliente_identificacionFiscal.Name = "colcliente_identificacionFiscal";
            // 
            // gridColumn1cliente_telefono1
            // 
            this.gridColumn1cliente_telefono1.Caption = "Teléfono 1";
            this.gridColumn1cliente_telefono1.FieldName = "cliente_telefono1";
            this.gridColumn1cliente_telefono1.Name = "gridColumn1cliente_telefono1";
            // 
            // gridColumn1cliente_telefono2
            // 
            this.gridColumn1cliente_telefono2.Caption = "Teléfono 2";
            this.gridColumn1cliente_telefono2.FieldName = "cliente_telefono2";
            this.gridColumn1cliente_telefono2.Name = "gridColumn1cliente_telefono2";
            // 
            // gridColumn1cliente_movil
            // 
            this.gridColumn1cliente_movil.Caption = "Movil";
            this.gridColumn1cliente_movil.FieldName = "cliente_movil";
            this.gridColumn1cliente_movil.Name = "gridColumn1cliente_movil";
            // 
            // gridColumn1cliente_email
            // 
            this.gridColumn1cliente_email.Caption = "Email";
            this.gridColumn1cliente_email.FieldName = "cliente_email";
            this.gridColumn1cliente_email.Name = "gridColumn1cliente_email";
            // 
            // colparteconcepto
            // 
            this.colparteconcepto.Caption = "Concepto";
            this.colparteconcepto.FieldName = "ParteConcepto";
            this.colparteconcepto.Name = "colparteconcepto";
            // 
            // collicitacion
            // 
            this.collicitacion.Caption = "Licitación Presupuesto";
            this.collicitacion.FieldName = "presupuesto_licitacion";
            this.collicitacion.Name = "collicitacion";
            // 
            // coldetalleaviso
            // 
            this.coldetalleaviso.Caption = "Detalle Aviso";
            this.coldetalleaviso.FieldName = "ParteDireccionAviso";
            this.coldetalleaviso.Name = "coldetalleaviso";
            // 
            // colviaaviso
            // 
            this.colviaaviso.Caption = "Vía Aviso";
            this.colviaaviso.FieldName = "ParteViaAviso";
            this.colviaaviso.Name = "colviaaviso";
            // 
            // colcargo1
            // 
            this.colcargo1.Caption = "Cargo 1";
            this.colcargo1.FieldName = "ParteCargo1";
            this.colcargo1.Name = "colcargo1";
            // 
            // colcargo2
            // 
            this.colcargo2.Caption = "Cargo 2";
            this.colcargo2.FieldName = "ParteCargo2";
            this.colcargo2.Name = "colcargo2";
            // 
            // collocalidadparte
            // 
            this.collocalidadparte.Caption = "Cod. Loc. Parte";
            this.collocalidadparte.FieldName = "ParteCodlocalidad";
            this.collocalidadparte.Name = "collocalidadparte";
            // 
            // colpartecp
            // 
            this.colpartecp.Caption = "CP. Parte";
            this.colpartecp.FieldName = "ParteCodpostal";
            this.colpartecp.Name = "colpartecp";
            // 
            // colprovpart
            // 
            this.colprovpart.Caption = "Cod. Prov. Parte";
            this.colprovpart.FieldName = "ParteCodprov";
            this.colprovpart.Name = "colprovpart";
            // 
            // colcontacto1
            // 
            this.colcontacto1.Caption = "Contacto 1";
            this.colcontacto1.FieldName = "ParteContacto1";
            this.colcontacto1.Name = "colcontacto1";
            // 
            // colcontac2
            // 
            this.colcontac2.Caption = "Contacto 2";
            this.colcontac2.FieldName = "ParteContacto2";
            this.colcontac2.Name = "colcontac2";
            // 
            // coldelega
            // 
            this.coldelega.Caption = "Núm. Delega";
            this.coldelega.FieldName = "delegacion";
            this.coldelega.Name = "coldelega";
            // 
            // colnomdelega
            // 
            this.colnomdelega.Caption = "Nom. Delega";
            this.colnomdelega.FieldName = "nombre";
            this.colnomdelega.Name = "colnomdelega";
            // 
            // colpartedireccion
            // 
            this.colpartedireccion.Caption = "Direcc. Parte";
            this.colpartedireccion.FieldName = "ParteDireccion";
            this.colpartedireccion.Name = "colpartedireccion";
            // 
            // colnumincidencia
            // 
            this.colnumincidencia.Caption = "Núm. Incidencia";
            this.colnumincidencia.FieldName = "ParteNumeroIncidencia";
            this.colnumincidencia.Name = "colnumincidencia";
            // 
            // colpartepais
            // 
            this.colpartepais.Caption = "Cód. Pais Parte";
            this.colpartepais.FieldName = "PartePais";
            this.colpartepais.Name = "colpartepais";
            // 
            // colclascod
            // 
            this.colclascod.Caption = "Clasif. Cod";
            this.colclascod.FieldName = "Clascod";
            this.colclascod.Name = "colclascod";
            // 
            // colclasnombre
            // 
            this.colclasnombre.Caption = "Clasf. Descrip";
            this.colclasnombre.FieldName = "Clasdescrip";
            this.colclasnombre.Name = "colclasnombre";
            // 
            // colincidencia
            // 
            this.colincidencia.Caption = "Incidencia";
            this.colincidencia.FieldName = "ParteDescripCorta";
            this.colincidencia.Name = "colincidencia";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // erpPartesAvisoCollectionhistorial
            // 
            this.erpPartesAvisoCollectionhistorial.AllowDelete = true;
            this.erpPartesAvisoCollectionhistorial.AllowEdit = true;
            this.erpPartesAvisoCollectionhistorial.AllowNew = true;
            this.erpPartesAvisoCollectionhistorial.EnableHierarchicalBinding = true;
            this.erpPartesAvisoCollectionhistorial.Filter = "";
            this.erpPartesAvisoCollectionhistorial.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPartesAvisoCollectionhistorial.Sort = "";
            // 
            // FrmCentroIncidencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 518);
            this.Name = "FrmCentroIncidencia";
            this.Text = "Centro Incidencia y Soporte";
            this.Titulo = "Centro Incidencia y Soporte";
            this.Load += new System.EventHandler(this.FrmCentroIncidencia_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCentroIncidencia_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStripParte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BS_historial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewparte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }

	
}
