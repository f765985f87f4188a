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
		/// Only "Elimina" is registered here by the constructors shown; Img_Acepta is built but
		/// never added to this table.
		/// </summary>
		private System.Collections.Hashtable Images = new System.Collections.Hashtable();
		private System.Drawing.Bitmap Img_Elimina = null;
		private System.Drawing.Bitmap Img_Acepta = null;
        public ErpOrdenTrabajo orden;
        public ErpDetalleProcesosCollection procesos;
        public List<ErpPiezasRegularizacion> regularizaciones;
        /// <summary>
        /// Starts at 1 so that anything scaled by it is left unchanged until it is set to another
        /// value.
        /// </summary>
        private decimal multiplicador = 1;
		
		//modo (si hay orden, 2; si nueva linea, 0)
		private int modo=0;
        /// <summary>
        /// determina si la orden estaba finalizada y hay que volver a la modificacion de tipo 1, solo al grabar una orden modificada
        /// </summary>
        private bool orden_finalizada=false;
        /// <summary>
        /// Public flag the caller can set; the constructors shown never assign it, so it keeps
        /// false unless set from outside.
        /// </summary>
        public bool modo_finalizada = false;
        public bool no_edicion = false;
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
		/// Owned copy of the sub-order passed in. Each constructor copies fields into it one by
		/// one, so edits on this form do not touch the caller's entity until they are written back.
		/// </summary>
		public ErpSubOrdenTrabajo suborden=new ErpSubOrdenTrabajo();
		private System.Windows.Forms.ToolStripButton btneditarpaquetes;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		/// <summary>
		/// Owned copies of the caller's consumption rows. The detail dictionary below is keyed by
		/// these copies, never by the caller's originals.
		/// </summary>
		public ErpConsumoSubOrdenCollection consumo = new ErpConsumoSubOrdenCollection();
		/// <summary>
		/// Reference-keyed map from each copied consumption row to its copied details. Only the
		/// order-line constructor fills it; rows with no entry in the source have no key here.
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
		/// Stays 0 unless the form is opened from a customer order line.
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
		/// Article and warehouse codes taken from the source line, whichever constructor was used.
		/// </summary>
		private string codigo_art = "";
		private string codigo_almacen = "";
		/// <summary>
		/// Starts false in every constructor shown.
		/// </summary>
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
			// Must run first: the fields below and Images are used after the designer has built
			// the controls.
			InitializeComponent();
			linea_ped = lineas;
			codigo_art = lineas.PedCliLinea_CodArticulo;
			codigo_almacen = lineas.PedCliLinea_CodAlmacen;
			modo = 0;
			Img_Elimina = new System.Drawing.Bitmap(Resource22.SeñalStop__Cancelar__22x22);
			Img_Acepta = new System.Drawing.Bitmap(Resource22.Doble_check__Aceptar___22x22);
			Images.Add("Elimina",Img_Elimina);
			// Loads the parent order only to keep its id. If the key is not found,
			// GetValueOrDefault leaves id_ped at 0 instead of throwing.
			ErpPedidoCliente pedido = new ErpPedidoCliente();
			pedido.LoadByPrimaryKey(lineas.PedCliLinea_pedido_fk);
			id_ped = pedido.PedidoClienteId.GetValueOrDefault();
			// Field-by-field copy of the sub-order. TipoDoc is not copied on this path, unlike in
			// the delivery-note row constructor.
			suborden.IdSuborden = suborden_.IdSuborden;
			suborden.LineaDocFk = suborden_.LineaDocFk;
            // A null Medida becomes 0 in the copy.
            suborden.Medida = suborden_.Medida.GetValueOrDefault();
            suborden.MovFk = suborden_.MovFk;
            suborden.Cantidad = suborden_.Cantidad;
            // A null or zero quantity becomes 1, so the copy always carries a positive-or-set
            // quantity even when the source had none.
            if (suborden.Cantidad.GetValueOrDefault()==0) {
                suborden.Cantidad = 1;
            }
            
            suborden.Tipo = suborden_.Tipo;
			// When a work order is passed, the mode rises from 0 to 2, and the order is copied
			// field by field instead of sharing the caller's instance.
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
				modo = 2;
			}
			// Copying the processes keeps their ids and foreign keys, so the copies still point at
			// the same order and process records as the originals.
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
            // The Count check only skips the loop; an empty collection gives the same result. A
            // null collection would throw here, so callers must pass one, even if it is empty.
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
                    // A null SeCobraAlmacen becomes the type's default in the copy, so the copy
                    // never holds null there.
                    nuevo.SeCobraAlmacen = con.SeCobraAlmacen.GetValueOrDefault();
                    if (detalle_consumo_.Count > 0) {
                        // The lookup uses the caller's entity as key, so it only matches if the
                        // dictionary was built on the same instances as consumo_. A consumption
                        // row with no details gets no entry, not an empty collection.
                        if (detalle_consumo_.ContainsKey(con)) {
                            ErpDetalleConsumoCollection detalle_con = new ErpDetalleConsumoCollection();
                            // Only Cantidad and Medida are copied into each detail. Ids and
                            // foreign keys stay unset, so the details are tied to their row only
                            // through the dictionary key.
                            foreach(ErpDetalleConsumo det in detalle_consumo_[con]) {
                                ErpDetalleConsumo detnuevo=detalle_con.AddNew();
                                detnuevo.Cantidad = det.Cantidad;
                                detnuevo.Medida = det.Medida;
                            }
                            // The key is the new copy, so later lookups must use entries from
                            // consumo, not from the collection that was passed in.
                            detalle_consumo.Add(nuevo, detalle_con);
                        }
                    }
                }
            }
            // Only quantity and size of each piece request are copied; identifiers are not carried
            // over. As with consumo_, a null collection throws here.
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
            // Mode 1 marks a delivery-note source. No work order, processes, consumption details
            // or piece requests are taken on this path.
            modo = 1;
            codigo_art = lineas.AlbCliLinea_CodArticulo;
            codigo_almacen = lineas.AlbCliLinea_CodAlmacen;
            // Keeps the delivery-note row for later use; linea_ped stays null and id_ped stays 0.
            linea_alb = lineas;
            Img_Elimina = new System.Drawing.Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Img_Acepta = new System.Drawing.Bitmap(Resource22.Doble_check__Aceptar___22x22);
            Images.Add("Elimina", Img_Elimina);
            suborden.IdSuborden = suborden_.IdSuborden;
            suborden.LineaDocFk = suborden_.LineaDocFk;
            suborden.Medida = suborden_.Medida.GetValueOrDefault();
            suborden.MovFk = suborden_.MovFk;
            suborden.Cantidad = suborden_.Cantidad;
            // Same rule as the order-line path: a null or zero quantity becomes 1.
            if (suborden.Cantidad.GetValueOrDefault() == 0)
            {
                suborden.Cantidad = 1;
            }
            suborden.Tipo = suborden_.Tipo;
            // Only this constructor copies TipoDoc.
            suborden.TipoDoc = suborden_.TipoDoc;
            // Copies consumption rows without details, so detalle_consumo stays empty in this
            // mode.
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
            // Also mode 1, but from an entity line rather than a dataset row. Neither linea_alb
            // nor linea_ped is set, so code that needs the source line finds both null here.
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
            // Same field copy as the other constructors; TipoDoc is not copied on this path.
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
