/*
 * Declares the controls of a form derived from ControlFormulario.FormBase. It has a toolbar and a
 * context menu, and a TabControl whose pages TabMinimos, TabAvisos, tabcitas, tabPresupuesto and
 * TabVerifactu each carry a DevExpress grid. Each grid is made of a GridControl, a GridView and
 * its GridColumn fields, and takes rows through a WinForms BindingSource over either a
 * BusinessObjects collection or the TiendaDatos.PresupuestoDS typed dataset. Every field is a
 * reference type, so each starts as null and must be created before it is touched. All fields are
 * private except paginas and TabMinimos.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace galriVik.Administracion
{
    public partial class FrmListadoAlertas : ControlFormulario.FormBase
    {
        /// <summary>
        /// BindingNavigator is a ToolStrip that tracks the BindingSource assigned to its
        /// BindingSource property. Its position and count items move with that source's Position,
        /// so any code that changes the source's current row also changes what this bar shows.
        /// </summary>
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        /// <summary>
        /// bGuardar, bSalir and bExcel are plain ToolStripButton fields. Each one acts only through
        /// its Click handler, so renaming a field leaves its event wiring in place but breaks any
        /// code that refers to it by name.
        /// </summary>
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// ToolStripDropDownButton opens its DropDownItems as a menu. The four ToolStripMenuItem
        /// fields that follow are declared next to it, but the parent that owns each item is set
        /// when the items are added to a DropDownItems collection, not by the order they are
        /// declared in.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        /// <summary>
        /// A ToolStripMenuItem can itself hold DropDownItems, so listaConfiguraciones can carry a
        /// submenu whose entries are added at run time. Code that fills it more than once has to
        /// clear the old entries first, or duplicates pile up.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripButton bExcel;
        /// <summary>
        /// A ContextMenuStrip opens on right click over any control whose ContextMenuStrip property
        /// points to it. One strip can serve several grids, so a handler on one of its items has to
        /// work out which control opened the menu, for example through the strip's SourceControl,
        /// before acting on selected rows.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem añadirACestaDeCompraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirSeleccionadosToolStripMenuItem;
        /// <summary>
        /// paginas and TabMinimos are internal, so any type in the same assembly can read or switch
        /// the selected page. Renaming them, or changing their access or type, breaks those callers
        /// at compile time. Every other control here is reachable only from inside this class.
        /// </summary>
        internal System.Windows.Forms.TabControl paginas;
        internal System.Windows.Forms.TabPage TabMinimos;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// GridControl is the DevExpress grid host and GridView is its tabular view. Each
        /// GridColumn picks a property of the bound row by its FieldName, so a column whose
        /// FieldName matches no property stays blank rather than raising an error.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlminimos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colpedir;
        /// <summary>
        /// A repository item is an editor template that a column uses through its ColumnEdit
        /// property. One item can serve several columns, so a change to its mask or format applies
        /// to every column that refers to it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn coldes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colprov;
        private DevExpress.XtraGrid.Columns.GridColumn colsmax;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colstockreal;
        private DevExpress.XtraGrid.Columns.GridColumn colpenrecibir;
        private DevExpress.XtraGrid.Columns.GridColumn colcodclas;
        private DevExpress.XtraGrid.Columns.GridColumn colacum;
        private DevExpress.XtraGrid.Columns.GridColumn coltipart;
        /// <summary>
        /// colid is one GridColumn among many. A column holds a value and can still be hidden
        /// through its Visible property, so code can read a row's identifier through the view even
        /// when the user never sees it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        /// <summary>
        /// miniToolStrip has the same BindingNavigator type as ERP_MODULOS_NAV. Each navigator
        /// follows only the BindingSource assigned to it, so two navigators over different sources
        /// move on their own.
        /// </summary>
        private System.Windows.Forms.BindingNavigator miniToolStrip;
        /// <summary>
        /// A GridControl can hold more than one view: a MainView plus views registered for detail
        /// levels. A GridView field declared here becomes the visible one only once a grid uses it
        /// as its MainView or as a level view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// panelalmacen is a Panel that groups the two TextBox fields after it. Hiding the panel or
        /// disabling it applies to its child controls too, so the text boxes need no separate
        /// handling for that.
        /// </summary>
        private System.Windows.Forms.Panel panelalmacen;
        private System.Windows.Forms.TextBox edtinomalmor;
        private System.Windows.Forms.TextBox edtalmorigen;
        /// <summary>
        /// bindingSource1 sits between erpVistaProductoRapidaCollection1 and the grid it feeds.
        /// Position, Current, Filter and Sort are kept on the BindingSource, so code that reads the
        /// selected product should go through this source or the GridView rather than indexing the
        /// collection directly, since the collection's order can differ from what the grid shows.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpVistaProductoRapidaCollection erpVistaProductoRapidaCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colpresentacion;
        private DevExpress.XtraGrid.Columns.GridColumn colunidascaj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colprodmodelo;
        private DevExpress.XtraGrid.Columns.GridColumn colcantcesta;
        /// <summary>
        /// COLSTOCKVIRTUAL, coltotal, colups and colmodo are GridColumn fields like the others.
        /// Their spelling and case matter only to code that names the field; the data each one
        /// shows comes from its FieldName.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn COLSTOCKVIRTUAL;
        private DevExpress.XtraGrid.Columns.GridColumn coltotal;
        private DevExpress.XtraGrid.Columns.GridColumn colups;
        private DevExpress.XtraGrid.Columns.GridColumn colmodo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        /// <summary>
        /// btnproveedor, btnpacto and btnpedidos are ToolStripButton fields. They act only through
        /// their Click handlers and start with Enabled true unless it is set otherwise.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnproveedor;
        private System.Windows.Forms.ToolStripButton btnpacto;
        private System.Windows.Forms.ToolStripButton btnpedidos;
        /// <summary>
        /// cancelarDescancelarAlertasToolStripMenuItem is a ToolStripMenuItem, and its parent menu
        /// is set when it is added to a strip. Its handler applies to whichever rows are selected
        /// at the time it runs.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cancelarDescancelarAlertasToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colultimaventa;
        private DevExpress.XtraGrid.Columns.GridColumn colultimacompra;
        private System.Windows.Forms.TabPage TabAvisos;
        /// <summary>
        /// ERP_PARTESAVISO_BS_historial is the BindingSource for the rows held in
        /// erpPartesAvisoCollectionhistorial. Swapping in a different collection object means
        /// assigning it to this source's DataSource; a new collection instance that is never
        /// assigned leaves the grid on the old rows.
        /// </summary>
        private System.Windows.Forms.BindingSource ERP_PARTESAVISO_BS_historial;
        private BusinessObjects.ErpPartesAvisoCollection erpPartesAvisoCollectionhistorial;
        private DevExpress.XtraGrid.GridControl gridControlavisos;
        /// <summary>
        /// gridViewparte holds the widest set of columns on the TabAvisos side. Grid columns can be
        /// hidden and reordered by the user, so any code that finds a column by its visible index
        /// rather than through its field reference can pick the wrong one.
        /// </summary>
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
        /// <summary>
        /// RepositoryItemRichTextEdit shows a cell's value as formatted rich text instead of raw
        /// markup. colParteProblema and colParteSolucion sit next to the two rich text items, but
        /// which editor a column uses is set through ColumnEdit, not by where it is declared.
        /// </summary>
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
        /// <summary>
        /// RepositoryItemMemoEdit edits multi-line text inside a cell, and
        /// RepositoryItemPictureEdit draws an image from an Image value or a byte array. A column
        /// using the picture editor with a null value shows an empty cell.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.TabPage tabcitas;
        /// <summary>
        /// bindingcitas feeds the tabcitas grid from crmActividadesCollection1. Its current row
        /// follows the focused row of gridViewcitas only while the grid is bound to this source, so
        /// code that reads the current appointment should use this source or that view.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingcitas;
        private BusinessObjects.CrmActividadesCollection crmActividadesCollection1;
        private DevExpress.XtraGrid.GridControl gridcitas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewcitas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colActividad;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaIni;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFin;
        private DevExpress.XtraGrid.Columns.GridColumn colFPrevistaFin;
        private DevExpress.XtraGrid.Columns.GridColumn colFPrevistaInicio;
        private DevExpress.XtraGrid.Columns.GridColumn colIdEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTIpo;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPadre;
        private DevExpress.XtraGrid.Columns.GridColumn colDependiente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCli;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCli;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCreador;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioCrea;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaCrea;
        private DevExpress.XtraGrid.Columns.GridColumn colIdUbicacion;
        private DevExpress.XtraGrid.Columns.GridColumn colIdSector;
        private DevExpress.XtraGrid.Columns.GridColumn colIdRealiza;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colIdAgenda;
        private DevExpress.XtraGrid.Columns.GridColumn colnomestado;
        private DevExpress.XtraGrid.Columns.GridColumn colnomtipo;
        private DevExpress.XtraGrid.Columns.GridColumn colnomcli;
        private DevExpress.XtraGrid.Columns.GridColumn colcodcrea;
        private DevExpress.XtraGrid.Columns.GridColumn colnomcrea;
        private DevExpress.XtraGrid.Columns.GridColumn colnomubica;
        private DevExpress.XtraGrid.Columns.GridColumn colcodrealiza;
        private DevExpress.XtraGrid.Columns.GridColumn colnomreal;
        private DevExpress.XtraGrid.Columns.GridColumn colortipo;
        /// <summary>
        /// RepositoryItemColorEdit shows a bound value as a color swatch with a picker. Three color
        /// items are declared, and colortipo and colorestado are the two color-named columns; the
        /// editor each column uses is set through its ColumnEdit.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colorestado;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private System.Windows.Forms.TabPage tabPresupuesto;
        /// <summary>
        /// presupuestoDS is a typed DataSet. When a BindingSource is set over a DataSet, its
        /// DataMember picks which table the rows come from, so eRP_PRESUPUESTOBindingSource shows
        /// rows only once that member names a table of presupuestoDS.
        /// </summary>
        private TiendaDatos.PresupuestoDS presupuestoDS;
        private System.Windows.Forms.BindingSource eRP_PRESUPUESTOBindingSource;
        /// <summary>
        /// ugPresupuestos is the GridControl for tabPresupuesto and gridViewpresupuestos is its
        /// view. The colpresupuesto_ columns follow the column names of the budget row, so a rename
        /// in the typed dataset has to be matched in each column's FieldName.
        /// </summary>
        private DevExpress.XtraGrid.GridControl ugPresupuestos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewpresupuestos;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Num;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Serie;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Activo;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_BaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Ejercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Periodo;
        /// <summary>
        /// colpresupuesto_RowVersion is a GridColumn like its neighbours. It can be bound and
        /// hidden, so the value stays on the row even when the grid does not display it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_RowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_CodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clitipoCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clilocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cliprovEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clipaisEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clilocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cliprovinciaFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clipaisFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicodPostalEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicodPostalFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clitipoCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clioLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clioLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clibancoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clibancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clibancoDC;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clibancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_falta;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_fmodifica;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_userAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_userMod;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_observacion;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_notaInterna;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_documento;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cligrupoIva;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicondicionPago_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cligrupo_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cliaplicaRE;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_estado;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_obra;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_numobra;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_ejercicioobra;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_plazoentrega;
        /// <summary>
        /// Nombre_Provincia_fac, Nombre_Localidad_env, Ndelegacion, CodDep and NomDep are
        /// GridColumn fields whose names do not follow the col prefix. Code that looks columns up
        /// by name has to use these exact spellings.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_env;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_env;
        private DevExpress.XtraGrid.Columns.GridColumn Ndelegacion;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreobra;
        private DevExpress.XtraGrid.Columns.GridColumn colnumobra;
        private DevExpress.XtraGrid.Columns.GridColumn CodDep;
        private DevExpress.XtraGrid.Columns.GridColumn NomDep;
        private DevExpress.XtraGrid.Columns.GridColumn colporcejectudo;
        private DevExpress.XtraGrid.Columns.GridColumn colporcsinejecutar;
        private DevExpress.XtraGrid.Columns.GridColumn colsinejecutar;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalejecutado;
        private DevExpress.XtraGrid.Columns.GridColumn colcertificacion;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalliquido;
        private DevExpress.XtraGrid.Columns.GridColumn colgarantia;
        private DevExpress.XtraGrid.Columns.GridColumn colimpogarant;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colreferencia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colprefechaacepta;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaValidez;
        private DevExpress.XtraGrid.Columns.GridColumn colfechafinal;
        private DevExpress.XtraGrid.Columns.GridColumn colfechacancela;
        private DevExpress.XtraGrid.Columns.GridColumn colagenteacepta;
        private DevExpress.XtraGrid.Columns.GridColumn coldepcancel;
        private DevExpress.XtraGrid.Columns.GridColumn colfinaliza;
        private DevExpress.XtraGrid.Columns.GridColumn coltramitacion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn COLPREFECHAREVISA;
        private DevExpress.XtraGrid.Columns.GridColumn colagenterevisa;
        private DevExpress.XtraGrid.Columns.GridColumn colreco;
        private DevExpress.XtraGrid.Columns.GridColumn colentrega;
        private DevExpress.XtraGrid.Columns.GridColumn colSubestado;
        private DevExpress.XtraGrid.Columns.GridColumn COLpresupuesto_CodDep;
        private DevExpress.XtraGrid.Columns.GridColumn colcomercia;
        /// <summary>
        /// TabVerifactu is a TabPage. A page's controls are created along with the form, not when
        /// the page is first selected, so the grid on it has its data once its binding is set,
        /// whichever page the user is looking at.
        /// </summary>
        private System.Windows.Forms.TabPage TabVerifactu;
        /// <summary>
        /// gridControl1 and gridverifactu are both GridControl fields. Where each one appears is
        /// decided by the Controls collection it is added to, not by where it is declared, so the
        /// declaration order here says nothing about layout.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// bindingSourceFacturasVerifactu connects erpFacturasEmitidasCollection1 to the invoice
        /// grid viewed through gridViewVErifactu. Any code that filters or sorts the invoices
        /// should do so on this source or on the view so that the navigator and the grid stay in
        /// step.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceFacturasVerifactu;
        private BusinessObjects.ErpFacturasEmitidasCollection erpFacturasEmitidasCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVErifactu;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colSerieFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicioFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCliRazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colCliIdentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colCliCalleFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliLocalidadFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCLiNombreLocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colCliProvinciaFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombreProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colCliPaisFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombrePais;
        private DevExpress.XtraGrid.Columns.GridColumn colCliCodPostalFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliTipoCalleFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliOLocalidadFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colAgente;
        /// <summary>
        /// The tax columns come in numbered sets: Base, Iva, ImpIva, Rec and ImpRec for slots 1 to
        /// 5, which makes twenty-five columns. Bruto runs from 1 to 5 (five columns), and Garan
        /// runs from 0 to 5 (six columns). Adding a slot means adding one column to each of these
        /// groups.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBase1;
        private DevExpress.XtraGrid.Columns.GridColumn colIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colBase2;
        private DevExpress.XtraGrid.Columns.GridColumn colIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colBase3;
        private DevExpress.XtraGrid.Columns.GridColumn colIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colCecontaContab;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrado;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDelegacion;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCobrar;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaPago;
        private DevExpress.XtraGrid.Columns.GridColumn colPenalizacion;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaSalida;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaLlegada;
        private DevExpress.XtraGrid.Columns.GridColumn colCodPuerto;
        private DevExpress.XtraGrid.Columns.GridColumn colNomPuerto;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colBuquesNumPales;
        private DevExpress.XtraGrid.Columns.GridColumn colBuquesPesoPales;
        private DevExpress.XtraGrid.Columns.GridColumn colIdObra;
        private DevExpress.XtraGrid.Columns.GridColumn colImporAsig;
        /// <summary>
        /// colEnviadoSii, colFechaEnvioSii, colEnviadoCeGes and colFechaEnvioCeGes come in flag and
        /// date pairs for each target. Each pair is two separate columns, so hiding or filtering
        /// one does not affect the other.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colEnviadoSii;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEnvioSii;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDepartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colEnviadoCeGes;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEnvioCeGes;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCeGes;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcGarantia;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalLiquido1;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaLicitacion;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoOpera;
        private DevExpress.XtraGrid.Columns.GridColumn colIdLiquidacion;
        private DevExpress.XtraGrid.Columns.GridColumn colRangoIni;
        private DevExpress.XtraGrid.Columns.GridColumn colRangoFin;
        private DevExpress.XtraGrid.Columns.GridColumn colCliPrefijo;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaAcuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaRecepcion;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEnvioCliente;
        /// <summary>
        /// colSilicie and colFechaEnvSilicie follow the same flag and date pattern. colRectificaFk,
        /// colTipoRectifica and colRectificaTotal are separate columns with nothing linking them to
        /// each other.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSilicie;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEnvSilicie;
        private DevExpress.XtraGrid.Columns.GridColumn colRectificaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colIdResumenFac;
        private DevExpress.XtraGrid.Columns.GridColumn colBase4;
        private DevExpress.XtraGrid.Columns.GridColumn colIva4;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva4;
        private DevExpress.XtraGrid.Columns.GridColumn colRec4;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec4;
        private DevExpress.XtraGrid.Columns.GridColumn colBase5;
        private DevExpress.XtraGrid.Columns.GridColumn colIva5;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva5;
        private DevExpress.XtraGrid.Columns.GridColumn colRec5;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec5;
        private DevExpress.XtraGrid.Columns.GridColumn colRazonLegal;
        private DevExpress.XtraGrid.Columns.GridColumn colImpFinanciero;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcFinanciero;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseExenta;
        private DevExpress.XtraGrid.Columns.GridColumn colBrutoExento;
        private DevExpress.XtraGrid.Columns.GridColumn colBruto1;
        private DevExpress.XtraGrid.Columns.GridColumn colBruto2;
        private DevExpress.XtraGrid.Columns.GridColumn colBruto3;
        private DevExpress.XtraGrid.Columns.GridColumn colBruto4;
        private DevExpress.XtraGrid.Columns.GridColumn colBruto5;
        private DevExpress.XtraGrid.Columns.GridColumn colGaran0;
        private DevExpress.XtraGrid.Columns.GridColumn colGaran1;
        private DevExpress.XtraGrid.Columns.GridColumn colGaran2;
        private DevExpress.XtraGrid.Columns.GridColumn colGaran3;
        private DevExpress.XtraGrid.Columns.GridColumn colGaran4;
        private DevExpress.XtraGrid.Columns.GridColumn colGaran5;
        /// <summary>
        /// The colVerifactu columns show the submission fields of each invoice row: date, status,
        /// Csv, Huella and Error. They are plain GridColumn fields, so any coloring by status would
        /// have to come from view events or format rules rather than from these declarations.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colVerifactuFechaPresenta;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifactuEstadoPresenta;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifactuCsv;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifactuHuella;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifactuError;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoRectifica;
        private DevExpress.XtraGrid.Columns.GridColumn colRectificaTotal;
        /// <summary>
        /// gridverifactu is the last control field declared. Like every other field here it stays
        /// null until it is assigned, so any method that runs before the controls are created must
        /// not touch it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridverifactu;
    }
}
