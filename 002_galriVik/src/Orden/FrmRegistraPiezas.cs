/*
 * Sets up the piece-registration form for a work sub-order from one of four kinds of source line:
 * a customer order row, a delivery note row, a delivery note line entity or a delivery document
 * view line. Each constructor calls InitializeComponent first. It then records the article and
 * warehouse codes, sets modo to show which kind of source was used, loads the delete and accept
 * icons, and builds the form's own sub-order and consumption objects by copying values from the
 * caller's. Only the order-row constructor also copies an existing work order, its processes,
 * per-consumption detail rows and piece requests.
 */
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace galriVik.Orden
{
    public partial class FrmRegistraPiezas : ControlFormulario.FormBase
    {
        private RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private BindingNavigator eRP_CLIENTEBindingNavigator;
        private ToolStripButton btnguardar;
        private ToolStripButton bSalir;
        private GroupControl groupControlalmacen;
        private GroupControl groupControl1;
        private Panel panel4;
        private Panel panel6;
        private GridControl gridControl2;
        private GridView gridView4;
        private GridView gridView1;
        private Label labelmm3;
        private Label labelmm2;
        private Label labelmm1;
        private TextEdit editfija1;
        private Label labelterceramadera;
        private Label labelsegundamadera;
        private TextEdit editfija2;
        private Label labelprimeramadera;
        private TextEdit editfija3;
        private BindingSource bindingSourceAlmacen;
        private GridColumn colpiezas;
        private GridColumn colvariable;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private TextEdit editcod;
        private TextEdit editdes;
        private Panel paneltotal;
        private Panel panelresultado;
        private GroupControl groupControl3;
        private Panel panel3;
        private Panel panelalmacen;
        private GridColumn colprontodisponible;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GridControl gridControl1;
        private GridView gridView2;
        private GridColumn colquitar;
        private GridColumn gridColumn2;
        private GridColumn colvariableseleccion;
        private GridView gridView3;
        private TabPage tabPage2;
        private GridColumn colreservado;
        private GridControl gridControl3;
        private GridView gridView5;
        private GridColumn gridColumn5;
        private GridColumn colvariableconsumo;
        private GridColumn colpaquete;
        private GridColumn coldestino;
        private GridView gridView6;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btneliminarorden;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btncrearorden;
        private ToolStripButton btnverorden;
        private Label labelordent;
        private GridColumn coldisponible;
        private ToolStrip toolStrip2;
        private ToolStripButton bNuevoDetalle;
        private ToolStripButton bModificarDetalle;
        private ToolStripButton btndepartamentoalb;
        private BindingSource bindingSourceSeleccionadas;
        private BindingSource bindingSourceConsumo;
        private ErpVistaAlmacenPiezasCollection erpVistaAlmacenPiezasCollection1;
        private ErpVistaSeleccionPiezasCollection erpVistaSeleccionPiezasCollection1;
        private ErpVistaDetalleConsumoCollection erpVistaDetalleConsumoCollection1;
        private ToolStrip toolStrip1;
        private ToolStripButton btnconsumo;
        private Label labelsolicitud;
        private TabPage tabPage3;
        private GridControl gridControl4;
        private GridView gridView7;
        private GridColumn colquitasolicitud;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridView gridView8;
        private ToolStrip btnasignasolicitud;
        private ToolStripButton btnasignacion;
        private BindingSource bindingSourceSolicitud;
        private ErpPiezasSolicitudCollection erpPiezasSolicitudCollection1;
        private ToolStripButton btnsolicitud;
        private ToolStripSeparator btnserparapaquete;
        private ToolStripButton btnabrirpaquete;
        private Panel panelaviso;
        private Label label4;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Image lookup keyed by name. Each constructor adds the "Elimina" bitmap exactly once, and
        /// Hashtable.Add throws on a duplicate key, so a second Add of that key on the same
        /// instance would fail.
        /// </summary>
        private Hashtable Images = new Hashtable();
        /// <summary>
        /// Delete and accept icons are built as new Bitmap objects from the embedded resources in
        /// every constructor; only the delete one is placed in Images here.
        /// </summary>
        private Bitmap Img_Elimina = null;
        private Bitmap Img_Acepta = null;
        /// <summary>
        /// Starts at 1, so a value scaled by it is unchanged until it is reassigned.
        /// </summary>
        private decimal multiplicador = 1;
        /// <summary>
        /// Source mode: 0 for a customer order line, 2 when that order line also comes with a work
        /// order, and 1 for any of the three delivery-note style constructors.
        /// </summary>
        private int modo = 0;
        private bool orden_finalizada = false;
        public bool modo_finalizada = false;
        public bool no_edicion = false;
        private bool control_paquete = false;
        public bool modo_seleccion_paquete = false;
        /// <summary>
        /// Id of the customer order that owns the order line; it stays 0 for the delivery note
        /// constructors or when the loaded order has no id.
        /// </summary>
        private int id_ped = 0;
        /// <summary>
        /// Set only by the order-row constructor; it stays null otherwise.
        /// </summary>
        private TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea_ped = null;
        /// <summary>
        /// Set only by the delivery note DataRow constructor; the entity and view-line constructors
        /// leave both this and linea_ped null.
        /// </summary>
        private TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea_alb = null;
        /// <summary>
        /// Article and warehouse codes from the source line, whichever constructor ran; they start
        /// as empty strings.
        /// </summary>
        private string codigo_art = "";
        private string codigo_almacen = "";
        private bool foco_pieza = false;

        /// <summary>
        /// Stays null unless the order-row constructor receives a work order; when it does, this
        /// holds a new object with the caller's values copied in.
        /// </summary>
        public ErpOrdenTrabajo orden;
        /// <summary>
        /// Always a new instance owned by the form, filled field by field from the sub-order passed
        /// in.
        /// </summary>
        public ErpSubOrdenTrabajo suborden = new ErpSubOrdenTrabajo();
        public ErpConsumoSubOrdenCollection consumo = new ErpConsumoSubOrdenCollection();
        /// <summary>
        /// Consumption details keyed by the form's own consumption objects (the copies in consumo),
        /// not the caller's; only the order-row constructor fills it.
        /// </summary>
        public Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
        private string labelcv = "";
        /// <summary>
        /// Null unless the order-row constructor receives processes, in which case each one is
        /// copied into a new collection.
        /// </summary>
        public ErpDetalleProcesosCollection procesos;
        public List<ErpPiezasRegularizacion> regularizaciones;
        public ErpPiezasSolicitudCollection solicitudes = new ErpPiezasSolicitudCollection();

        /// <summary>
        /// consumo_, detalle_consumo_ and solicitudes_ must not be null, since their Count is read
        /// directly; orden_ and procesos_ are optional.
        /// </summary>
        public FrmRegistraPiezas(TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow lineas, ErpSubOrdenTrabajo suborden_, ErpConsumoSubOrdenCollection consumo_, Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo_, ErpPiezasSolicitudCollection solicitudes_, ErpOrdenTrabajo orden_ = null, ErpDetalleProcesosCollection procesos_ = null)
        {
            // Runs before anything else so the designer-created controls and collections exist
            // before any field set below could touch them.
            InitializeComponent();
            linea_ped = lineas;
            codigo_art = lineas.PedCliLinea_CodArticulo;
            codigo_almacen = lineas.PedCliLinea_CodAlmacen;

            // Default mode for an order line; it changes to 2 further down if a work order is
            // supplied.
            modo = 0;

            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Img_Acepta = new Bitmap(Resource22.Doble_check__Aceptar___22x22);
            Images.Add("Elimina", Img_Elimina);

            // Loads the order header through the line's foreign key to obtain its id; if
            // PedidoClienteId is null afterwards, GetValueOrDefault leaves id_ped at 0.
            ErpPedidoCliente pedido = new ErpPedidoCliente();
            pedido.LoadByPrimaryKey(lineas.PedCliLinea_pedido_fk);
            id_ped = pedido.PedidoClienteId.GetValueOrDefault();
            suborden.IdSuborden = suborden_.IdSuborden;
            suborden.LineaDocFk = suborden_.LineaDocFk;
            // A null measure becomes the default value (0) on the form's copy instead of staying
            // null.
            suborden.Medida = suborden_.Medida.GetValueOrDefault();
            suborden.MovFk = suborden_.MovFk;
            suborden.Cantidad = suborden_.Cantidad;
            // A missing or zero quantity is turned into 1, so the sub-order always represents at
            // least one unit: null becomes 1, 0 becomes 1, 5 stays 5.
            if (suborden.Cantidad.GetValueOrDefault() == 0) suborden.Cantidad = 1;
            suborden.Tipo = suborden_.Tipo;

            // When a work order is given, its fields are copied into a new object and the mode
            // becomes 2, marking a line that already has an order.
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
                orden.IdVirtual = orden_.IdVirtual;
                modo = 2;
            }
            if (procesos_ != null)
            {
                // Builds a separate collection and adds a copy of each process, so the form's list
                // is not the caller's collection object.
                procesos = new ErpDetalleProcesosCollection();
                foreach (ErpDetalleProcesos p in procesos_)
                {
                    ErpDetalleProcesos p2 = procesos.AddNew();
                    p2.Descripcion = p.Descripcion;
                    p2.Estado = p.Estado;
                    p2.IdDetalle = p.IdDetalle;
                    p2.Operario = p.Operario;
                    p2.ProcesoFk = p.ProcesoFk;
                    p2.OrdenFk = p.OrdenFk;
                }
            }
            // Each consumption line is copied into a new entry of the form's own collection.
            if (consumo_.Count > 0)
            {
                foreach (ErpConsumoSubOrden c in consumo_)
                {
                    ErpConsumoSubOrden c2 = consumo.AddNew();
                    c2.Cantidad = c.Cantidad;
                    c2.CodAlmacen = c.CodAlmacen;
                    c2.CodArticulo = c.CodArticulo;
                    c2.ConsumoPieza = c.ConsumoPieza;
                    c2.MedidaPieza = c.MedidaPieza;
                    c2.PaqueteFk = c.PaqueteFk;
                    c2.PaqueteNombre = c.PaqueteNombre;
                    c2.SobrantePieza = c.SobrantePieza;
                    c2.TipoSobrante = c.TipoSobrante;
                    c2.SubOrdenFk = c.SubOrdenFk;
                    // A null "charged to warehouse" value becomes the type's default rather than
                    // null.
                    c2.SeCobraAlmacen = c.SeCobraAlmacen.GetValueOrDefault();
                    // Detail rows are looked up with the caller's object c as the key but stored
                    // under the new copy c2, so the form's dictionary matches its own consumo
                    // entries; a consumption line with no details gets no dictionary entry.
                    if(detalle_consumo_.Count > 0)
                    {
                        if (detalle_consumo_.ContainsKey(c))
                        {
                            ErpDetalleConsumoCollection dt_col = new ErpDetalleConsumoCollection();
                            foreach (ErpDetalleConsumo dt in detalle_consumo_[c])
                            {
                                // Only quantity and measure are carried over for each detail row.
                                ErpDetalleConsumo dt2 = dt_col.AddNew();
                                dt2.Cantidad = dt.Cantidad;
                                dt2.Medida = dt.Medida;
                            }
                            detalle_consumo.Add(c2, dt_col);
                        }
                    }                    
                }
            }
            // Piece requests are copied with just their requested quantity and measure.
            if (solicitudes_.Count > 0)
            {
                foreach (ErpPiezasSolicitud s in solicitudes_)
                {
                    ErpPiezasSolicitud s2 = solicitudes.AddNew();
                    s2.SolicitudCantidad = s.SolicitudCantidad;
                    s2.SolicitudMedida = s.SolicitudMedida;
                }
            }
        }

        /// <summary>
        /// Delivery note DataRow variant: mode 1, keeps the row in linea_alb and is the only
        /// constructor that also copies TipoDoc. No work order, processes, detail rows or requests
        /// are taken, and id_ped stays 0.
        /// </summary>
        public FrmRegistraPiezas(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineas, ErpSubOrdenTrabajo suborden_, ErpConsumoSubOrdenCollection consumo_)
        {
            InitializeComponent();

            modo = 1;
            codigo_art = lineas.AlbCliLinea_CodArticulo;
            codigo_almacen = lineas.AlbCliLinea_CodAlmacen;
            linea_alb = lineas;

            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Img_Acepta = new Bitmap(Resource22.Doble_check__Aceptar___22x22);
            Images.Add("Elimina", Img_Elimina);
            suborden.IdSuborden = suborden_.IdSuborden;
            suborden.LineaDocFk = suborden_.LineaDocFk;
            suborden.Medida = suborden_.Medida.GetValueOrDefault();
            suborden.MovFk = suborden_.MovFk;
            suborden.Cantidad = suborden_.Cantidad;
            // Same rule as the order-row constructor: a null or zero quantity becomes 1.
            if (suborden.Cantidad.GetValueOrDefault() == 0) suborden.Cantidad = 1;
            suborden.Tipo = suborden_.Tipo;
            suborden.TipoDoc = suborden_.TipoDoc;
            // Consumption lines are copied the same way as in the order-row constructor, but
            // without any detail rows.
            if (consumo_.Count > 0)
            {
                foreach (ErpConsumoSubOrden c in consumo_)
                {
                    ErpConsumoSubOrden c2 = consumo.AddNew();
                    c2.Cantidad = c.Cantidad;
                    c2.CodAlmacen = c.CodAlmacen;
                    c2.CodArticulo = c.CodArticulo;
                    c2.ConsumoPieza = c.ConsumoPieza;
                    c2.MedidaPieza = c.MedidaPieza;
                    c2.PaqueteFk = c.PaqueteFk;
                    c2.PaqueteNombre = c.PaqueteNombre;
                    c2.SobrantePieza = c.SobrantePieza;
                    c2.TipoSobrante = c.TipoSobrante;
                    c2.SubOrdenFk = c.SubOrdenFk;
                    c2.SeCobraAlmacen = c.SeCobraAlmacen.GetValueOrDefault();
                }
            }
        }
        /// <summary>
        /// Delivery note entity variant: mode 1, with article and warehouse codes read from the
        /// entity's properties. It keeps no reference to the line and does not copy TipoDoc.
        /// </summary>
        public FrmRegistraPiezas(ErpAlbaranClienteLineas lineas, ErpSubOrdenTrabajo suborden_, ErpConsumoSubOrdenCollection consumo_)
        {
            InitializeComponent();

            modo = 1;
            codigo_art = lineas.AlbCliLineaCodArticulo;
            codigo_almacen = lineas.AlbCliLineaCodAlmacen;

            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Img_Acepta = new Bitmap(Resource22.Doble_check__Aceptar___22x22);
            Images.Add("Elimina", Img_Elimina);
            suborden.IdSuborden = suborden_.IdSuborden;
            suborden.LineaDocFk = suborden_.LineaDocFk;
            suborden.Medida = suborden_.Medida.GetValueOrDefault();
            suborden.MovFk = suborden_.MovFk;
            suborden.Cantidad = suborden_.Cantidad;
            // A null or zero quantity becomes 1 here as well.
            if (suborden.Cantidad.GetValueOrDefault() == 0) suborden.Cantidad = 1;
            suborden.Tipo = suborden_.Tipo;
            // Consumption lines are copied as in the other delivery-note constructors.
            if (consumo_.Count > 0)
            {
                foreach (ErpConsumoSubOrden c in consumo_)
                {
                    ErpConsumoSubOrden c2 = consumo.AddNew();
                    c2.Cantidad = c.Cantidad;
                    c2.CodAlmacen = c.CodAlmacen;
                    c2.CodArticulo = c.CodArticulo;
                    c2.ConsumoPieza = c.ConsumoPieza;
                    c2.MedidaPieza = c.MedidaPieza;
                    c2.PaqueteFk = c.PaqueteFk;
                    c2.PaqueteNombre = c.PaqueteNombre;
                    c2.SobrantePieza = c.SobrantePieza;
                    c2.TipoSobrante = c.TipoSobrante;
                    c2.SubOrdenFk = c.SubOrdenFk;
                    c2.SeCobraAlmacen = c.SeCobraAlmacen.GetValueOrDefault();
                }
            }
        }

        /// <summary>
        /// Delivery document view variant: mode 1, with the article code taken from Codigo and the
        /// warehouse from Alm. Otherwise it behaves like the entity constructor: no stored line
        /// reference and no TipoDoc.
        /// </summary>
        public FrmRegistraPiezas(ErpVistaDocumentoEntregaLineas lineas, ErpSubOrdenTrabajo suborden_, ErpConsumoSubOrdenCollection consumo_)
        {
            InitializeComponent();

            modo = 1;
            codigo_art = lineas.Codigo;
            codigo_almacen = lineas.Alm;

            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);
            Img_Acepta = new Bitmap(Resource22.Doble_check__Aceptar___22x22);
            Images.Add("Elimina", Img_Elimina);
            suborden.IdSuborden = suborden_.IdSuborden;
            suborden.LineaDocFk = suborden_.LineaDocFk;
            suborden.Medida = suborden_.Medida.GetValueOrDefault();
            suborden.MovFk = suborden_.MovFk;
            suborden.Cantidad = suborden_.Cantidad;
            // A null or zero quantity becomes 1 here too.
            if (suborden.Cantidad.GetValueOrDefault() == 0) suborden.Cantidad = 1;
            suborden.Tipo = suborden_.Tipo;
            // Consumption lines are copied as in the other delivery-note constructors.
            if (consumo_.Count > 0)
            {
                foreach (ErpConsumoSubOrden c in consumo_)
                {
                    ErpConsumoSubOrden c2 = consumo.AddNew();
                    c2.Cantidad = c.Cantidad;
                    c2.CodAlmacen = c.CodAlmacen;
                    c2.CodArticulo = c.CodArticulo;
                    c2.ConsumoPieza = c.ConsumoPieza;
                    c2.MedidaPieza = c.MedidaPieza;
                    c2.PaqueteFk = c.PaqueteFk;
                    c2.PaqueteNombre = c.PaqueteNombre;
                    c2.SobrantePieza = c.SobrantePieza;
                    c2.TipoSobrante = c.TipoSobrante;
                    c2.SubOrdenFk = c.SubOrdenFk;
                    c2.SeCobraAlmacen = c.SeCobraAlmacen.GetValueOrDefault();
                }
            }
        }
    }
}
