/*
 * A Windows Forms form lists customer orders from a data set, bound through a binding source and
 * shown in a grid view. RecargarPedidos reloads the search results and moves to the order whose id
 * is in _iPedidoSel, or to the first row. SeleccionaPedido and the toolbar's add-new handler both
 * open frmDatosPedido modally on one order row, then call RecargarPedidos so the grid shows the
 * result of the dialog. _iPedidoSel is the state these methods share: callers set it just before a
 * reload, and it goes back to -1 afterwards, so a later plain reload lands on the first row.
 */
using System.Windows.Forms;

namespace galriVik.PedCliente
{
    public partial class frmListPedClienteServir : ControlFormulario.FormBase
    {
        private System.Collections.Generic.Dictionary<string, string> datos_alb;
        /// <summary>
        /// Data set holding the order table; RecargarPedidos fills it and both order dialogs
        /// receive rows from it.
        /// </summary>
        private TiendaDatos.PedClienteDS pedClienteDS;
        /// <summary>
        /// Binding source over the order table; its Current item is the order that SeleccionaPedido
        /// opens, and its Find locates an order by id after a reload.
        /// </summary>
        private System.Windows.Forms.BindingSource eRP_PEDIDO_CLIENTEBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_PEDIDO_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton tsBttFiltrar;
        private System.Windows.Forms.ToolStripButton tsBttModificarRejilla;
        private System.Windows.Forms.ToolStripButton btnanularfiltro;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugPedidosClientes;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem prioridadAltaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prioridadNormalToolStripMenuItem;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private System.Windows.Forms.Timer timer1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Grid view over the orders; RecargarPedidos wraps the data reload in its BeginUpdate and
        /// EndUpdate calls and moves to the first row when no order is chosen.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private BusinessObjects.ErpPedidoClienteCollection erpPedidoClienteCollection1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteId;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteNum;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFCreacion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFMod;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteBaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClientePeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteRowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCligrupoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCliprovEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteEstadoDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteOperadorNombre;
        private DevExpress.XtraGrid.Columns.GridColumn Preparar;
        private DevExpress.XtraGrid.Columns.GridColumn Servir;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_prioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clitipoCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clitipoCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_userAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_presupuesto_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_userMod;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_RowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_observacion;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_operador_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_notaInterna;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_estado_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_envioPorAgencia;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_cliprovinciaFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clicalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clipaisFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clioLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clicodPostalEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clipaisEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_cligrupoIva;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clicondicionPago_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clilocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clioLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clilocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clicodPostalFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_cliaplicaRE;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clibancoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clibancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clibancoDC;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clibancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoCliente_clicalleEnv;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private DevExpress.XtraGrid.Columns.GridColumn FpagoWeb;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Env;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colnumdelega;
        private DevExpress.XtraGrid.Columns.GridColumn colnombredelega;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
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
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnPedProveedor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private DevExpress.XtraGrid.Columns.GridColumn colpedidoprov;
        private System.Windows.Forms.ToolStripButton btngeneraalb;
        private System.Windows.Forms.ToolStripButton btnCambioEstado;
        private System.Windows.Forms.ToolStripButton btnimprimir;
        private DevExpress.XtraGrid.Columns.GridColumn colpreparado;
        private DevExpress.XtraGrid.Columns.GridColumn coloperario;
        private DevExpress.XtraGrid.Columns.GridColumn colcodoperario;
        private System.Windows.Forms.ToolStripButton BtnRefrescar1;
        private DevExpress.XtraGrid.Columns.GridColumn colventaanticipada;
        private BusinessObjects.VistaVentasSemanaAnoCollection vistaVentasSemanaAnoCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaoperacion;
        private DevExpress.XtraGrid.Columns.GridColumn coltrasporte;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreprioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colpreferente;
        private DevExpress.XtraGrid.Columns.GridColumn colprioridadvalor;
        private DevExpress.XtraGrid.Columns.GridColumn colagente;
        private DevExpress.XtraGrid.Columns.GridColumn colnomagente;
        private DevExpress.XtraGrid.Columns.GridColumn colfecharuta;
        private DevExpress.XtraGrid.Columns.GridColumn colcodruta;
        private DevExpress.XtraGrid.Columns.GridColumn colnomruta;
        private DevExpress.XtraGrid.Columns.GridColumn colentragareal;
        private DevExpress.XtraGrid.Columns.GridColumn colprevinstalacion;
        private DevExpress.XtraGrid.Columns.GridColumn colinsta;
        private DevExpress.XtraGrid.Columns.GridColumn colnumobra;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreobra;

        /// <summary>
        /// Id of the order to select after the next reload; -1 means none, and RecargarPedidos
        /// resets it to -1 once it has used it.
        /// </summary>
        int _iPedidoSel = -1;
        /// <summary>
        /// Set only by the constructor that takes a client code; the parameterless constructor
        /// leaves it as the empty string.
        /// </summary>
        string _sCodCliente = "";
        System.Drawing.Bitmap Img_Preparar = null;
        System.Drawing.Bitmap Img_Servir = null;

        System.Collections.Hashtable Images = new System.Collections.Hashtable();
        System.IO.Stream str = new System.IO.MemoryStream();
        System.Collections.Generic.List<int> albaranes = new System.Collections.Generic.List<int>();
        System.Collections.Generic.List<int> lista_ids = new System.Collections.Generic.List<int>();

        private int estado = -1;
        private string descrip_est = "";
        private bool manufactura = false;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Builds the list for one client code and stores that code after the designer components
        /// exist.
        /// </summary>
        public frmListPedClienteServir(string sCodCliente)
        {
            //obtengo los decimales de la contabilidad activa
            _decimales = TiendaComun.EmpresaData.DECIMALES;

            InitializeComponent();
            _sCodCliente = sCodCliente;

        }

        /// <summary>
        /// Builds the list without a client code, so _sCodCliente keeps its empty default.
        /// </summary>
        public frmListPedClienteServir()
        {
            //obtengo los decimales de la contabilidad activa
            _decimales = TiendaComun.EmpresaData.DECIMALES;

            InitializeComponent();
        }

        /// <summary>
        /// Sets toolbar availability from the current user's permissions.
        /// </summary>
        private void Permisos()
        {

			// The Excel export button is enabled only when the permission check for the current
			// user and the export right returns true; otherwise it is disabled.
			bExcel.Enabled					                  = BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");		
	}

        /// <summary>
        /// Reloads the orders, then restores the selection to the order named by _iPedidoSel when
        /// it is still in the list.
        /// </summary>
        private void RecargarPedidos()
        {

            // Grid updates are suspended while CargarBusqueda refills the table, so the view
            // redraws once instead of once per changed row.
            gridView1.BeginUpdate();
			pedClienteDS.CargarBusqueda();


            gridView1.EndUpdate();
			// With no order chosen the first row becomes current; this is the path for every
			// reload after _iPedidoSel has been reset.
			if (_iPedidoSel == -1)
				gridView1.MoveFirst();
			else
			{
				// Find searches the binding source on the order id column and returns the row's
				// index, or a negative value when no row has that id. For example, if _iPedidoSel
				// is 42 and that order is the eighth row, Find returns 7 and the grid moves there.
				int iRowInd = eRP_PEDIDO_CLIENTEBindingSource.Find(pedClienteDS.ERP_PEDIDO_CLIENTE.pedidoCliente_IdColumn.ColumnName, _iPedidoSel);
				// When the order is gone, for instance filtered out by the reloaded search, the
				// code falls back to the first row rather than leaving the position unchanged.
				if (iRowInd >= 0)
					eRP_PEDIDO_CLIENTEBindingSource.Position = iRowInd;
				else
					gridView1.MoveFirst();

				// Cleared so the chosen id applies to this one reload only.
				_iPedidoSel = -1;
			}
            // Runs last, after the current row has been settled.
            FuncionesComponentes.Fuerza_Foco(gridView1);
            
        }

        /// <summary>
        /// Opens the current order in the detail dialog, then reloads so the grid shows any changes
        /// with that same order still selected.
        /// </summary>
        private void SeleccionaPedido()
        {
            TiendaComun.EmpresaData empresaData;
            // The current item is cast to a DataRowView and then to a typed order row. With an
            // empty list, Current is null and reading its Row throws.
            TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow row = ((TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow)((System.Data.DataRowView)(eRP_PEDIDO_CLIENTEBindingSource.Current)).Row);
			// The id is saved before the dialog opens, so the reload that follows can find this
			// order again even though the table is refilled.
			_iPedidoSel = row.pedidoCliente_Id;

			// The row's modifying user is set to the logged-in user before the dialog opens, so an
			// edit saved from it carries that user.
			empresaData = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as TiendaComun.EmpresaData;			row.pedidoCliente_userMod = TiendaComun.EmpresaData.Usuario;
			frmDatosPedido f = new frmDatosPedido(row);
			// ShowDialog blocks until the dialog closes; the form is disposed right after, because
			// a modal form is not disposed when it is closed.
			f.ShowDialog();
			f.Dispose();

			// RecargarPedidos uses the saved id to reselect this order and then clears it.
			RecargarPedidos();

			_iPedidoSel = -1;
		}

        #region EVENTOS DE LA BARRA

        /// <summary>
        /// Creates a new order row with defaults, adds it to the table, opens it in the detail
        /// dialog, and reloads to show the saved order.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, System.EventArgs e)
        {
			// Any edit still pending in the binding source is committed before the table gets a
			// new row.
			eRP_PEDIDO_CLIENTEBindingSource.EndEdit();

            TiendaComun.EmpresaData empresaData;
            // Defaults for the new row: active flag 1, and creation, order and modification dates
            // set to the same current moment so they match exactly.
            TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow row = pedClienteDS.ERP_PEDIDO_CLIENTE.NewERP_PEDIDO_CLIENTERow();
			row.pedidoCliente_Activo = 1;
			System.DateTime ahora = System.DateTime.Now;
			row.pedidoCliente_Ejercicio = ahora.Year.ToString();
			row.pedidoCliente_FCreacion = ahora;
			row.pedidoCliente_Fecha = ahora;
			row.pedidoCliente_FMod = ahora;
			row.pedidoCliente_Ejercicio = ahora.Year.ToString();
			// When the working year differs from the clock's year, the order date becomes 31
			// December of the working year and the fiscal year becomes the working year, so the
			// order falls inside the period being worked on. int.Parse throws if the working year
			// is not a number.
			if (System.DateTime.Now.Year.ToString() != TiendaComun.Funciones.WorkYear)
			{
				row.pedidoCliente_Fecha = new System.DateTime(int.Parse(TiendaComun.Funciones.WorkYear),12,31);
				row.pedidoCliente_Ejercicio = TiendaComun.Funciones.WorkYear;
			}


			//solo se puede crear el pedido en estado pendiente
			row.pedidoCliente_estado_fk = 1;

			// The same logged-in user is stored as both creator and last modifier of the new
			// order.
			empresaData = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as TiendaComun.EmpresaData;			row.pedidoCliente_userAlta = TiendaComun.EmpresaData.Usuario;
			row.pedidoCliente_userMod = TiendaComun.EmpresaData.Usuario;
			// The row is added to the table before the dialog opens, so the dialog works on a row
			// that already belongs to the data set.
			pedClienteDS.ERP_PEDIDO_CLIENTE.AddERP_PEDIDO_CLIENTERow(row);

			frmDatosPedido f = new frmDatosPedido(row);
			f.ShowDialog();
			f.Dispose();

			// The id the dialog reports becomes the order to select, so the reload that follows
			// lands on the new order. If that id is not in the reloaded list, RecargarPedidos
			// moves to the first row.
			_iPedidoSel = f.id_ped;
			RecargarPedidos();

			// Reset so later reloads do not reselect the new order.
			_iPedidoSel = -1;
		}



        #endregion


    }
}
