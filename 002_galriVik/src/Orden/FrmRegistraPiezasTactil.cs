/*
 * Opens a touch-screen pieces form from a customer order line or a delivery note line (dataset row
 * or entity), together with a sub-order and its consumption. Each constructor copies the incoming
 * sub-order, consumption entries and, on the order-line path, consumption details, requests, work
 * order and processes into new objects owned by the form, so later edits act on these copies and
 * not on the caller's collections. The field modo records the entry path: 0 for an order line, 2
 * when a work order also arrives, and 1 for either delivery note line. Every constructor calls
 * InitializeComponent first; it builds a toolbar, a flow panel of fields and four stacked grids,
 * and wires control events to the form's handlers.
 */
#region Using directives
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Infragistics.Win;
using ControlFormulario;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using DevExpress.XtraEditors;
using TiendaComun;
using DevExpress.XtraRichEdit;
using BusinessObjects;
using DevExpress.XtraEditors.Repository;
using TiendaDatos;
using TiendaNegocio;
using DevExpress.Utils;
#endregion
namespace galriVik.Orden
{
	public partial class FrmRegistraPiezasTactil : ControlFormulario.FormBase
	{
		/// <summary>
		/// Bitmaps by name; each constructor stores the stop bitmap under the key "Elimina", while
		/// Img_Acepta is only loaded into its own field.
		/// </summary>
		private System.Collections.Hashtable Images = new System.Collections.Hashtable();
		private System.Drawing.Bitmap Img_Elimina = null;
		private System.Drawing.Bitmap Img_Acepta = null;
        /// <summary>
        /// Stays null unless the order-line constructor gets a work order; it then holds a copy
        /// with date, state, id, operator, priority, section and sub-order key.
        /// </summary>
        public ErpOrdenTrabajo orden;
        /// <summary>
        /// Stays null unless the order-line constructor gets processes; each entry is then copied
        /// into a new collection item.
        /// </summary>
        public ErpDetalleProcesosCollection procesos;
        public List<ErpPiezasRegularizacion> regularizaciones;
        private decimal multiplicador = 1;
		
		//modo (si hay orden, 2; si nueva linea, 0)
		private int modo=0;
        /// <summary>
        /// determina si la orden estaba finalizada y hay que volver a la modificacion de tipo 1, solo al grabar una orden modificada
        /// </summary>
        private bool orden_finalizada=false;
        public bool modo_finalizada = false;
        public bool no_edicion = false;
		/// <summary>
		/// The controls below are created and placed by InitializeComponent; the toolbar buttons
		/// and separators all go into toolStrip2.
		/// </summary>
		private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
		private System.Windows.Forms.ToolStripButton btnguardar;
		private System.Windows.Forms.ToolStripButton bSalir;
		private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private DevExpress.XtraEditors.GroupControl groupControl1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel6;
		private DevExpress.XtraGrid.GridControl gridControl2;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
		private System.Windows.Forms.Label labelmm3;
		private System.Windows.Forms.Label labelmm2;
		private System.Windows.Forms.Label labelmm1;
		private DevExpress.XtraEditors.TextEdit editfija1;
		private System.Windows.Forms.Label labelterceramadera;
		private System.Windows.Forms.Label labelsegundamadera;
		private DevExpress.XtraEditors.TextEdit editfija2;
		private System.Windows.Forms.Label labelprimeramadera;
		private DevExpress.XtraEditors.TextEdit editfija3;
		private System.Windows.Forms.BindingSource bindingSourceAlmacen;
		private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
		private DevExpress.XtraGrid.Columns.GridColumn colvariable;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private DevExpress.XtraEditors.TextEdit editcod;
		private DevExpress.XtraEditors.TextEdit editdes;
		private System.Windows.Forms.Panel paneltotal;
		private System.Windows.Forms.Panel panelresultado;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panelalmacen;
		private DevExpress.XtraGrid.Columns.GridColumn colprontodisponible;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Columns.GridColumn colquitar;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn colvariableseleccion;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private System.Windows.Forms.TabPage tabPage2;
		private DevExpress.XtraGrid.Columns.GridColumn colreservado;
		private DevExpress.XtraGrid.GridControl gridControl3;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn colvariableconsumo;
		private DevExpress.XtraGrid.Columns.GridColumn colpaquete;
		private DevExpress.XtraGrid.Columns.GridColumn coldestino;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btneliminarorden;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton btncrearorden;
		private System.Windows.Forms.ToolStripButton btnverorden;
		private System.Windows.Forms.Label labelordent;
		private DevExpress.XtraGrid.Columns.GridColumn coldisponible;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton bNuevoDetalle;
		private System.Windows.Forms.ToolStripButton bModificarDetalle;
		private System.Windows.Forms.ToolStripButton btndepartamentoalb;
		private System.Windows.Forms.BindingSource bindingSourceSeleccionadas;
		private System.Windows.Forms.BindingSource bindingSourceConsumo;
		private ErpVistaAlmacenPiezasCollection erpVistaAlmacenPiezasCollection1;
		private ErpVistaSeleccionPiezasCollection erpVistaSeleccionPiezasCollection1;
		private ErpVistaDetalleConsumoCollection erpVistaDetalleConsumoCollection1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btnconsumo;
		private System.Windows.Forms.Label labelsolicitud;
		private System.Windows.Forms.TabPage tabPage3;
		private DevExpress.XtraGrid.GridControl gridControl4;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
		private DevExpress.XtraGrid.Columns.GridColumn colquitasolicitud;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
		private System.Windows.Forms.ToolStrip btnasignasolicitud;
		private System.Windows.Forms.ToolStripButton btnasignacion;
		private System.Windows.Forms.BindingSource bindingSourceSolicitud;
		private ErpPiezasSolicitudCollection erpPiezasSolicitudCollection1;
		private System.Windows.Forms.ToolStripButton btnsolicitud;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		/// <summary>
		/// Fresh sub-order filled field by field from the caller's one, so changes here do not
		/// touch the object passed in.
		/// </summary>
		public ErpSubOrdenTrabajo suborden=new ErpSubOrdenTrabajo();
		private System.Windows.Forms.ToolStripButton btneditarpaquetes;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		/// <summary>
		/// Copies of the caller's consumption entries, one new item per source entry, in the same
		/// order.
		/// </summary>
		public ErpConsumoSubOrdenCollection consumo = new ErpConsumoSubOrdenCollection();
		/// <summary>
		/// Keyed by the copied entries in consumo, not by the caller's objects, so lookups must use
		/// items taken from consumo; only the order-line constructor fills it.
		/// </summary>
		public Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
		private System.Windows.Forms.Panel panelaviso;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Variable para la que colocamos el nombre de "variable consumo"
		/// </summary>
		private string labelcv = "";
		/// <summary>
		/// Variable para colocar el modo. (la quitamos)
		/// </summary>
		private bool control_paquete=false;
		/// <summary>
		/// Colección de las solicitudes de esta pieza
		/// </summary>
		public ErpPiezasSolicitudCollection solicitudes=new ErpPiezasSolicitudCollection();
		/// <summary>
		/// variable para permitir que se guarde automaticamente o no
		/// </summary>
		public bool guardado_automatico = false;
		/// <summary>
		/// Id of the customer order behind linea_ped; it stays 0 on the delivery note paths and
		/// when the loaded id is null.
		/// </summary>
		private int id_ped=0;
        /// <summary>
        /// Linea desde el que se abre el detalle si es de pedido de cliente
        /// </summary>
		private PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea_ped=null;
        /// <summary>
        /// Linea desde el que se abre el detalle si es albaran de cliente
        /// </summary>
		private AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea_alb = null;
		/// <summary>
		/// Article code of whichever line opened the form, read from the dataset row or entity the
		/// chosen constructor received.
		/// </summary>
		private string codigo_art = "";
		/// <summary>
		/// Warehouse code of the opening line, set together with codigo_art by each constructor.
		/// </summary>
		private string codigo_almacen = "";
		private bool foco_pieza = false;
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// Constructor del Formulario, que recibe la línea de pedido y la suborden para cargarlos en el grid de consumo.
        /// Recibe el consumo y los detalles ya cargados del consumo.
        /// Recibe opcionalmente un detalle ordenTrabajo para cargar datos del mismo en la orden, tales como
        /// la fecha de finalizacion, operario y prioridad
        /// Recibe opcionalmente la coleccion procesos, siendo los procesos que estan en el detalle que llama al formulario
        /// </summary>
        /// <param name="lineas"></param>
        /// <param name="suborden_"></param>
        /// <param name="consumo_"></param>
        /// <param name="detalle_consumo_"></param>
        /// <param name="orden_"></param>
        /// <param name="procesos_"></param>
        public FrmRegistraPiezasTactil(PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow lineas, ErpSubOrdenTrabajo suborden_, ErpConsumoSubOrdenCollection consumo_, Dictionary<ErpConsumoSubOrden,ErpDetalleConsumoCollection> detalle_consumo_, ErpPiezasSolicitudCollection solicitudes_,ErpOrdenTrabajo orden_ = null, ErpDetalleProcesosCollection procesos_=null)
		{
			InitializeComponent();
			// Only this constructor keeps the order line; linea_alb stays null here.
			linea_ped = lineas;
			codigo_art = lineas.PedCliLinea_CodArticulo;
			codigo_almacen = lineas.PedCliLinea_CodAlmacen;
			// Starts as 0 for an order line and is raised to 2 below only when a work order is
			// passed.
			modo = 0;
			Img_Elimina = new System.Drawing.Bitmap(Resource22.SeñalStop__Cancelar__22x22);
			Img_Acepta = new System.Drawing.Bitmap(Resource22.Doble_check__Aceptar___22x22);
			Images.Add("Elimina",Img_Elimina);
			// The order is loaded through the line's foreign key just to read its id;
			// GetValueOrDefault turns a null id into 0.
			ErpPedidoCliente pedido = new ErpPedidoCliente();
			pedido.LoadByPrimaryKey(lineas.PedCliLinea_pedido_fk);
			id_ped = pedido.PedidoClienteId.GetValueOrDefault();
			// Copies the sub-order fields one by one; a null Medida becomes 0 through
			// GetValueOrDefault, so the copy always has a measure.
			suborden.IdSuborden = suborden_.IdSuborden;
			suborden.LineaDocFk = suborden_.LineaDocFk;
            suborden.Medida = suborden_.Medida.GetValueOrDefault();
            suborden.MovFk = suborden_.MovFk;
            suborden.Cantidad = suborden_.Cantidad;
            // A null or zero quantity is forced to 1, so a sub-order passed with Cantidad 0 is
            // edited as 1 piece, while 5 stays 5.
            if (suborden.Cantidad.GetValueOrDefault()==0) {
                suborden.Cantidad = 1;
            }
            
            suborden.Tipo = suborden_.Tipo;
			// Only seven work order fields are copied; any other field of orden_ is left at its
			// default in the copy.
			if (orden_ != null)
			{
				orden = new ErpOrdenTrabajo();
				orden.Fecha = orden_.Fecha;
				orden.Estado = orden_.Estado;
				orden.IdOrden = orden_.IdOrden;
				orden.Operario = orden_.Operario;
				orden.PrioridadFk = orden_.PrioridadFk;
				orden.SeccionFk = orden_.SeccionFk;
				orden.SubOrdenFk = orden_.SubOrdenFk;
				// Marks that a work order exists, which distinguishes this case from a bare order
				// line.
				modo = 2;
			}
			// Each process becomes a new item via AddNew, copying description, state, id,
			// operator, process key and order key.
			if (procesos_ != null)
			{
				procesos = new ErpDetalleProcesosCollection();
				foreach (ErpDetalleProcesos detalle in procesos_) {
					ErpDetalleProcesos newdetalle = procesos.AddNew();
					newdetalle.Descripcion = detalle.Descripcion;
					newdetalle.Estado = detalle.Estado;
					newdetalle.IdDetalle = detalle.IdDetalle;
					newdetalle.Operario = detalle.Operario;
					newdetalle.ProcesoFk = detalle.ProcesoFk;
					newdetalle.OrdenFk = detalle.OrdenFk;
				}
			}
            // Each consumption entry is duplicated; SeCobraAlmacen falls back to false when the
            // source value is null.
            if (consumo_.Count > 0)
            {
                foreach(ErpConsumoSubOrden con in consumo_) {
                    ErpConsumoSubOrden nuevo=consumo.AddNew();
                    nuevo.Cantidad = con.Cantidad;
                    nuevo.CodAlmacen = con.CodAlmacen;
                    nuevo.CodArticulo = con.CodArticulo;
                    nuevo.ConsumoPieza = con.ConsumoPieza;
                    nuevo.MedidaPieza = con.MedidaPieza;
                    nuevo.PaqueteFk = con.PaqueteFk;
                    nuevo.PaqueteNombre = con.PaqueteNombre;
                    nuevo.SobrantePieza = con.SobrantePieza;
                    nuevo.TipoSobrante = con.TipoSobrante;
                    nuevo.SubOrdenFk = con.SubOrdenFk;
                    nuevo.SeCobraAlmacen = con.SeCobraAlmacen.GetValueOrDefault();
                    // Details are re-keyed: a source entry found in detalle_consumo_ gets a new
                    // collection, stored under its copy nuevo, holding only Cantidad and Medida of
                    // each detail.
                    if (detalle_consumo_.Count > 0) {
                        // Entries with no details in the source dictionary get no key, so readers
                        // must check ContainsKey before indexing.
                        if (detalle_consumo_.ContainsKey(con)) {
                            ErpDetalleConsumoCollection detalle_con = new ErpDetalleConsumoCollection();
                            foreach(ErpDetalleConsumo det in detalle_consumo_[con]) {
                                ErpDetalleConsumo detnuevo=detalle_con.AddNew();
                                detnuevo.Cantidad = det.Cantidad;
                                detnuevo.Medida = det.Medida;
                            }
                            // The key is the new copy, so for a source with two entries where only
                            // the second has details, detalle_consumo ends with one key, the
                            // second copy.
                            detalle_consumo.Add(nuevo, detalle_con);
                        }
                    }
                }
            }
            // Only quantity and measure of each request are copied into solicitudes; other request
            // fields stay at their defaults.
            if (solicitudes_.Count > 0)
            {
                foreach (ErpPiezasSolicitud sol in solicitudes_)
                {
                    ErpPiezasSolicitud nuevo = solicitudes.AddNew();
                    nuevo.SolicitudCantidad = sol.SolicitudCantidad;
                    nuevo.SolicitudMedida = sol.SolicitudMedida;
                }
            }
            

		}
        /// <summary>
        /// Constructor del formulario que recibe el albaran de cliente, habiendo los datos  de la suborden, pues solo hay
        /// consumo en este caso
        /// </summary>
        /// <param name="lineas"></param>
        /// <param name="suborden_"></param>
        /// <param name="consumo_"></param>
        public FrmRegistraPiezasTactil(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineas, ErpSubOrdenTrabajo suborden_, ErpConsumoSubOrdenCollection consumo_)
        {
            InitializeComponent();
            // Delivery note row path: no work order, processes, consumption details or requests
            // are taken, id_ped stays 0 and linea_ped stays null.
            modo = 1;
            codigo_art = lineas.AlbCliLinea_CodArticulo;
            codigo_almacen = lineas.AlbCliLinea_CodAlmacen;
            // The row is kept in linea_alb, unlike the entity constructor, which keeps only the
            // codes.
            linea_alb = lineas;
            Img_Elimina = new System.Drawing.Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Img_Acepta = new System.Drawing.Bitmap(Resource22.Doble_check__Aceptar___22x22);
            Images.Add("Elimina", Img_Elimina);
            suborden.IdSuborden = suborden_.IdSuborden;
            suborden.LineaDocFk = suborden_.LineaDocFk;
            suborden.Medida = suborden_.Medida.GetValueOrDefault();
            suborden.MovFk = suborden_.MovFk;
            suborden.Cantidad = suborden_.Cantidad;
            if (suborden.Cantidad.GetValueOrDefault() == 0)
            {
                suborden.Cantidad = 1;
            }
            suborden.Tipo = suborden_.Tipo;
            // Only this constructor copies TipoDoc into the sub-order.
            suborden.TipoDoc = suborden_.TipoDoc;
            // Consumption entries are copied as in the order-line path, but without any detail
            // collections.
            if (consumo_.Count > 0)
            {
                foreach (ErpConsumoSubOrden con in consumo_)
                {
                    ErpConsumoSubOrden nuevo = consumo.AddNew();
                    nuevo.Cantidad = con.Cantidad;
                    nuevo.CodAlmacen = con.CodAlmacen;
                    nuevo.CodArticulo = con.CodArticulo;
                    nuevo.ConsumoPieza = con.ConsumoPieza;
                    nuevo.MedidaPieza = con.MedidaPieza;
                    nuevo.PaqueteFk = con.PaqueteFk;
                    nuevo.PaqueteNombre = con.PaqueteNombre;
                    nuevo.SobrantePieza = con.SobrantePieza;
                    nuevo.TipoSobrante = con.TipoSobrante;
                    nuevo.SubOrdenFk = con.SubOrdenFk;
                    nuevo.SeCobraAlmacen = con.SeCobraAlmacen.GetValueOrDefault();
                }
            }
        }
        /// <summary>
        /// Constructor del formulario que recibe la linea del albaran y la suborden para cargar el consumo de la misma. 
        /// </summary>
        /// <param name="lineas"></param>
        /// <param name="suborden_"></param>
        /// <param name="consumo_"></param>
        public FrmRegistraPiezasTactil(ErpAlbaranClienteLineas lineas, ErpSubOrdenTrabajo suborden_, ErpConsumoSubOrdenCollection consumo_)
        {
            InitializeComponent();
            // Entity path: same mode as the row constructor, but neither linea_ped nor linea_alb
            // is set, and TipoDoc is not copied.
            modo = 1;
            codigo_art = lineas.AlbCliLineaCodArticulo;
            codigo_almacen = lineas.AlbCliLineaCodAlmacen;
            Img_Elimina = new System.Drawing.Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Img_Acepta = new System.Drawing.Bitmap(Resource22.Doble_check__Aceptar___22x22);
            Images.Add("Elimina", Img_Elimina);
            suborden.IdSuborden = suborden_.IdSuborden;
            suborden.LineaDocFk = suborden_.LineaDocFk;
            suborden.Medida = suborden_.Medida.GetValueOrDefault();
            suborden.MovFk = suborden_.MovFk;
            suborden.Cantidad = suborden_.Cantidad;
            if (suborden.Cantidad.GetValueOrDefault() == 0)
            {
                suborden.Cantidad = 1;
            }
            suborden.Tipo = suborden_.Tipo;
            // Each consumption entry is copied field by field; a null SeCobraAlmacen becomes
            // false.
            if (consumo_.Count > 0)
            {
                foreach (ErpConsumoSubOrden con in consumo_)
                {
                    ErpConsumoSubOrden nuevo = consumo.AddNew();
                    nuevo.Cantidad = con.Cantidad;
                    nuevo.CodAlmacen = con.CodAlmacen;
                    nuevo.CodArticulo = con.CodArticulo;
                    nuevo.ConsumoPieza = con.ConsumoPieza;
                    nuevo.MedidaPieza = con.MedidaPieza;
                    nuevo.PaqueteFk = con.PaqueteFk;
                    nuevo.PaqueteNombre = con.PaqueteNombre;
                    nuevo.SobrantePieza = con.SobrantePieza;
                    nuevo.TipoSobrante = con.TipoSobrante;
                    nuevo.SubOrdenFk = con.SubOrdenFk;
                    nuevo.SeCobraAlmacen = con.SeCobraAlmacen.GetValueOrDefault();
                }
            }
            
            
        }
        #endregion

	}
}

namespace galriVik.Orden
{
    partial class FrmRegistraPiezasTactil
    {
        /// <summary>
        /// Builds every control, puts all buttons and separators on toolStrip2 and gives each
        /// column to gridView4. gridControl3 shows gridView2 and gridControl4 shows gridView3,
        /// while gridViews 5 to 8 are also attached to gridControl4. It then hooks form, grid,
        /// panel and button events, fills panelCampos with the fields, stacks the four grids in
        /// panelRejillas and sets a 1000 by 600 client size.
        /// </summary>
        private void InitializeComponent()
        {
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnguardar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.labelmm3 = new System.Windows.Forms.Label();
            this.labelmm2 = new System.Windows.Forms.Label();
            this.labelmm1 = new System.Windows.Forms.Label();
            this.editfija1 = new DevExpress.XtraEditors.TextEdit();
            this.labelterceramadera = new System.Windows.Forms.Label();
            this.labelsegundamadera = new System.Windows.Forms.Label();
            this.editfija2 = new DevExpress.XtraEditors.TextEdit();
            this.labelprimeramadera = new System.Windows.Forms.Label();
            this.editfija3 = new DevExpress.XtraEditors.TextEdit();
            this.bindingSourceAlmacen = new System.Windows.Forms.BindingSource();
            this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvariable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.editdes = new DevExpress.XtraEditors.TextEdit();
            this.paneltotal = new System.Windows.Forms.Panel();
            this.panelresultado = new System.Windows.Forms.Panel();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelalmacen = new System.Windows.Forms.Panel();
            this.colprontodisponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colquitar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvariableseleccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.colreservado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvariableconsumo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminarorden = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btncrearorden = new System.Windows.Forms.ToolStripButton();
            this.btnverorden = new System.Windows.Forms.ToolStripButton();
            this.labelordent = new System.Windows.Forms.Label();
            this.coldisponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            this.bModificarDetalle = new System.Windows.Forms.ToolStripButton();
            this.btndepartamentoalb = new System.Windows.Forms.ToolStripButton();
            this.bindingSourceSeleccionadas = new System.Windows.Forms.BindingSource();
            this.bindingSourceConsumo = new System.Windows.Forms.BindingSource();
            this.erpVistaAlmacenPiezasCollection1 = new ErpVistaAlmacenPiezasCollection();
            this.erpVistaSeleccionPiezasCollection1 = new ErpVistaSeleccionPiezasCollection();
            this.erpVistaDetalleConsumoCollection1 = new ErpVistaDetalleConsumoCollection();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnconsumo = new System.Windows.Forms.ToolStripButton();
            this.labelsolicitud = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colquitasolicitud = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnasignasolicitud = new System.Windows.Forms.ToolStrip();
            this.btnasignacion = new System.Windows.Forms.ToolStripButton();
            this.bindingSourceSolicitud = new System.Windows.Forms.BindingSource();
            this.erpPiezasSolicitudCollection1 = new ErpPiezasSolicitudCollection();
            this.btnsolicitud = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btneditarpaquetes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.panelaviso = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnguardar.Text = "Btnguardar";
            this.toolStrip2.Items.Add(this.btnguardar);
            this.bSalir.Text = "Salir";
            this.toolStrip2.Items.Add(this.bSalir);
            this.toolStrip2.Items.Add(this.toolStripSeparator1);
            this.btneliminarorden.Text = "Btneliminarorden";
            this.toolStrip2.Items.Add(this.btneliminarorden);
            this.toolStrip2.Items.Add(this.toolStripSeparator2);
            this.btncrearorden.Text = "Btncrearorden";
            this.toolStrip2.Items.Add(this.btncrearorden);
            this.btnverorden.Text = "Btnverorden";
            this.toolStrip2.Items.Add(this.btnverorden);
            this.bNuevoDetalle.Text = "Nuevo Detalle";
            this.toolStrip2.Items.Add(this.bNuevoDetalle);
            this.bModificarDetalle.Text = "Modificar Detalle";
            this.toolStrip2.Items.Add(this.bModificarDetalle);
            this.btndepartamentoalb.Text = "Btndepartamentoalb";
            this.toolStrip2.Items.Add(this.btndepartamentoalb);
            this.btnconsumo.Text = "Btnconsumo";
            this.toolStrip2.Items.Add(this.btnconsumo);
            this.btnasignacion.Text = "Btnasignacion";
            this.toolStrip2.Items.Add(this.btnasignacion);
            this.btnsolicitud.Text = "Btnsolicitud";
            this.toolStrip2.Items.Add(this.btnsolicitud);
            this.toolStrip2.Items.Add(this.toolStripSeparator7);
            this.toolStrip2.Items.Add(this.toolStripSeparator8);
            this.toolStrip2.Items.Add(this.toolStripSeparator3);
            this.toolStrip2.Items.Add(this.toolStripSeparator5);
            this.toolStrip2.Items.Add(this.toolStripSeparator4);
            this.toolStrip2.Items.Add(this.toolStripSeparator6);
            this.btneditarpaquetes.Text = "Btneditarpaquetes";
            this.toolStrip2.Items.Add(this.btneditarpaquetes);
            this.toolStrip2.Items.Add(this.toolStripSeparator9);
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.gridView4;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.MainView = this.gridView2;
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.MainView = this.gridView3;
            this.gridView4.GridControl = this.gridControl2;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView2.GridControl = this.gridControl3;
            this.gridView3.GridControl = this.gridControl4;
            this.gridView5.GridControl = this.gridControl4;
            this.gridView6.GridControl = this.gridControl4;
            this.gridView7.GridControl = this.gridControl4;
            this.gridView8.GridControl = this.gridControl4;
            this.colpiezas.FieldName = "piezas";
            this.colpiezas.Caption = "piezas";
            this.colpiezas.Name = "colpiezas";
            this.colpiezas.Visible = true;
            this.gridView4.Columns.Add(this.colpiezas);
            this.colvariable.FieldName = "variable";
            this.colvariable.Caption = "variable";
            this.colvariable.Name = "colvariable";
            this.colvariable.Visible = true;
            this.gridView4.Columns.Add(this.colvariable);
            this.colprontodisponible.FieldName = "prontodisponible";
            this.colprontodisponible.Caption = "prontodisponible";
            this.colprontodisponible.Name = "colprontodisponible";
            this.colprontodisponible.Visible = true;
            this.gridView4.Columns.Add(this.colprontodisponible);
            this.colquitar.FieldName = "quitar";
            this.colquitar.Caption = "quitar";
            this.colquitar.Name = "colquitar";
            this.colquitar.Visible = true;
            this.gridView4.Columns.Add(this.colquitar);
            this.gridColumn2.FieldName = "gridColumn2";
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridView4.Columns.Add(this.gridColumn2);
            this.colvariableseleccion.FieldName = "variableseleccion";
            this.colvariableseleccion.Caption = "variableseleccion";
            this.colvariableseleccion.Name = "colvariableseleccion";
            this.colvariableseleccion.Visible = true;
            this.gridView4.Columns.Add(this.colvariableseleccion);
            this.colreservado.FieldName = "reservado";
            this.colreservado.Caption = "reservado";
            this.colreservado.Name = "colreservado";
            this.colreservado.Visible = true;
            this.gridView4.Columns.Add(this.colreservado);
            this.gridColumn5.FieldName = "gridColumn5";
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridView4.Columns.Add(this.gridColumn5);
            this.colvariableconsumo.FieldName = "variableconsumo";
            this.colvariableconsumo.Caption = "variableconsumo";
            this.colvariableconsumo.Name = "colvariableconsumo";
            this.colvariableconsumo.Visible = true;
            this.gridView4.Columns.Add(this.colvariableconsumo);
            this.colpaquete.FieldName = "paquete";
            this.colpaquete.Caption = "paquete";
            this.colpaquete.Name = "colpaquete";
            this.colpaquete.Visible = true;
            this.gridView4.Columns.Add(this.colpaquete);
            this.coldestino.FieldName = "destino";
            this.coldestino.Caption = "destino";
            this.coldestino.Name = "coldestino";
            this.coldestino.Visible = true;
            this.gridView4.Columns.Add(this.coldestino);
            this.coldisponible.FieldName = "disponible";
            this.coldisponible.Caption = "disponible";
            this.coldisponible.Name = "coldisponible";
            this.coldisponible.Visible = true;
            this.gridView4.Columns.Add(this.coldisponible);
            this.colquitasolicitud.FieldName = "quitasolicitud";
            this.colquitasolicitud.Caption = "quitasolicitud";
            this.colquitasolicitud.Name = "colquitasolicitud";
            this.colquitasolicitud.Visible = true;
            this.gridView4.Columns.Add(this.colquitasolicitud);
            this.gridColumn3.FieldName = "gridColumn3";
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridView4.Columns.Add(this.gridColumn3);
            this.gridColumn4.FieldName = "gridColumn4";
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridView4.Columns.Add(this.gridColumn4);
            this.Load += this.FrmRegistraPiezasTactil_Load;
            this.bSalir.Click += this.bSalir_Click;
            this.KeyUp += this.FrmRegistraPiezasTactil_KeyUp;
            this.gridView4.CustomUnboundColumnData += this.gridView4_CustomUnboundColumnData;
            this.gridView4.Click += this.gridView4_Click;
            this.Shown += this.FrmRegistraPiezasTactil_Shown;
            this.paneltotal.Paint += this.paneltotal_Paint;
            this.tabPage1.Click += this.tabPage1_Click;
            this.groupControl3.Paint += this.groupControl3_Paint;
            this.gridView2.CustomUnboundColumnData += this.gridView2_CustomUnboundColumnData;
            this.gridControl1.Click += this.gridControl1_Click;
            this.groupControl1.Paint += this.groupControl1_Paint;
            this.btnconsumo.Click += this.btnconsumo_Click;
            this.toolStrip1.ItemClicked += this.toolStrip1_ItemClicked;
            this.bNuevoDetalle.Click += this.bNuevoDetalle_Click;
            this.gridControl2.Click += this.gridControl2_Click;
            this.gridView4.DoubleClick += this.gridView4_DoubleClick;
            this.toolStrip2.ItemClicked += this.toolStrip2_ItemClicked;
            this.gridView2.Click += this.gridView2_Click;
            this.btncrearorden.Click += this.btncrearorden_Click;
            this.btnverorden.Click += this.btnverorden_Click;
            this.btneliminarorden.Click += this.btneliminarorden_Click;
            this.bModificarDetalle.Click += this.bModificarDetalle_Click;
            this.btndepartamentoalb.Click += this.btndepartamentoalb_Click;
            this.btnsolicitud.Click += this.btnsolicitud_Click;
            this.gridView7.Click += this.gridView7_Click;
            this.gridView7.CustomUnboundColumnData += this.gridView7_CustomUnboundColumnData;
            this.panelCampos = new System.Windows.Forms.FlowLayoutPanel();
            this.panelCampos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCampos.AutoSize = true;
            this.panelCampos.Controls.Add(this.groupControlalmacen);
            this.panelCampos.Controls.Add(this.groupControl1);
            this.panelCampos.Controls.Add(this.panel4);
            this.panelCampos.Controls.Add(this.panel6);
            this.panelCampos.Controls.Add(this.labelmm3);
            this.panelCampos.Controls.Add(this.labelmm2);
            this.panelCampos.Controls.Add(this.labelmm1);
            this.panelCampos.Controls.Add(this.editfija1);
            this.panelCampos.Controls.Add(this.labelterceramadera);
            this.panelCampos.Controls.Add(this.labelsegundamadera);
            this.panelCampos.Controls.Add(this.editfija2);
            this.panelCampos.Controls.Add(this.labelprimeramadera);
            this.panelCampos.Controls.Add(this.editfija3);
            this.panelCampos.Controls.Add(this.editcod);
            this.panelCampos.Controls.Add(this.editdes);
            this.panelCampos.Controls.Add(this.paneltotal);
            this.panelCampos.Controls.Add(this.panelresultado);
            this.panelCampos.Controls.Add(this.groupControl3);
            this.panelCampos.Controls.Add(this.panel3);
            this.panelCampos.Controls.Add(this.panelalmacen);
            this.panelCampos.Controls.Add(this.tabControl1);
            this.panelCampos.Controls.Add(this.tabPage1);
            this.panelCampos.Controls.Add(this.tabPage2);
            this.panelCampos.Controls.Add(this.labelordent);
            this.panelCampos.Controls.Add(this.labelsolicitud);
            this.panelCampos.Controls.Add(this.tabPage3);
            this.panelCampos.Controls.Add(this.panelaviso);
            this.panelCampos.Controls.Add(this.label4);
            this.panelRejillas = new System.Windows.Forms.TableLayoutPanel();
            this.panelRejillas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRejillas.ColumnCount = 1;
            this.panelRejillas.RowCount = 4;
            this.panelRejillas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.panelRejillas.Controls.Add(this.gridControl2, 0, 0);
            this.panelRejillas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.panelRejillas.Controls.Add(this.gridControl1, 0, 1);
            this.panelRejillas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.panelRejillas.Controls.Add(this.gridControl3, 0, 2);
            this.panelRejillas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.panelRejillas.Controls.Add(this.gridControl4, 0, 3);
            this.gradientPanel1.Controls.Add(this.panelRejillas);
            this.gradientPanel1.Controls.Add(this.panelCampos);
            this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Controls.Add(this.toolStrip2);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.btnasignasolicitud);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "FrmRegistraPiezasTactil";
        }

        /// <summary>
        /// Flow panel docked at the top with AutoSize, so its height follows the fields it holds.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel panelCampos;
        /// <summary>
        /// One column and four rows at 25 percent each, so in a 400 pixel tall area each of
        /// gridControl2, gridControl1, gridControl3 and gridControl4 gets 100 pixels, top to
        /// bottom.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel panelRejillas;
    }
}
