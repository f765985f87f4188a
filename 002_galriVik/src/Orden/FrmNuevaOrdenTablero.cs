/*
 * Edits a work order tied to one line of a customer order, in two modes. The constructor taking an
 * id loads a stored order and its process details, saves each detail change to the database at
 * once, and saves the header on save. The other two constructors take values passed in and set
 * modo_nuevo; they keep all changes in memory until save copies them into the public orden and
 * procesos fields and sets DialogResult.OK. In both modes the grid shows
 * erpVistaDetalleProcesosCollection1, a display collection built from procesos by recarga_detalle
 * on load and rebuilt from the database by reinicia_detalle after each stored change. The Load
 * handler fills the header from orden and from the customer order in ped, applies the read-only
 * state through modo_finalizado, and only then fills the grid.
 */
using ControlFormulario;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using galriVik.Genericas;
using TiendaNegocio;
using TiendaComun;
using TiendaNegocioAlmacen;
using BusinessObjects;
using galriVik.Properties;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace galriVik.Orden
{
    public partial class FrmNuevaOrdenTablero : FormBase
    {

        /// <summary>
        /// Set only while Inicializar_Combo_Seccion binds the section list, so
        /// comboBoxseccion_SelectedIndexChanged skips its operator lookup for the index changes
        /// that binding fires.
        /// </summary>
        private bool iniciando = false;
        /// <summary>
        /// True for both constructors that take values passed in. It decides whether detail edits
        /// stay in memory or are saved at once, and whether save returns OK or stores the order
        /// itself.
        /// </summary>
        private bool modo_nuevo = false;
        /// <summary>
        /// True when a previous order was passed to a new-mode constructor. Load then shows that
        /// order's values instead of defaults and does not create automatic processes.
        /// </summary>
        private bool asinada = false;
        /// <summary>
        /// Stays -1 in new mode, so new rows carry OrdenFk -1. Only the id constructor sets a real
        /// id, which reinicia_detalle uses to reload details.
        /// </summary>
        private int id_orden = -1;
        /// <summary>
        /// Key of the customer order. Load reads it for the header text, date and priority, and
        /// save uses it to check and update that order's prepared state.
        /// </summary>
        private int ped = -1;
        /// <summary>
        /// Becomes true only when saving a finished order also marks the customer order as
        /// prepared, so the code that opened the form can tell.
        /// </summary>
        public bool cambia_estado = false;
        /// <summary>
        /// Set by the caller before showing. It disables time registration, printing and the state
        /// combo, and it keeps modo_finalizado from enabling the state combo and the save button.
        /// </summary>
        public bool modo_pedido = false;
        /// <summary>
        /// In new mode this holds the copied and entered values, which the caller reads after OK.
        /// In edit mode it is the loaded row that save stores.
        /// </summary>
        public ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
        /// <summary>
        /// Loaded by order id in edit mode and copied from the caller's list in new mode. On a
        /// new-mode save it is rebuilt from the grid rows.
        /// </summary>
        public ErpDetalleProcesosCollection procesos = new ErpDetalleProcesosCollection();
        /// <summary>
        /// Edit mode. Loads the order and its details by id, then fills the read-only article,
        /// description and quantity boxes from the order line the order points to. The customer
        /// order key also comes from that line.
        /// </summary>
        public FrmNuevaOrdenTablero(int id_orden_)
        {
            InitializeComponent();
            Inicializar_Combo_Prioridad();
            Inicializar_Combo_Seccion();
            //Recupero los datos de la Orden de Trabajo que será editado
            id_orden = id_orden_;
            orden.LoadByPrimaryKey(id_orden_);
            procesos.Query.Where(procesos.Query.OrdenFk == id_orden);
            procesos.Query.Load();

            //Recupero info de la línea
            ErpPedidoClienteLineas lin = new ErpPedidoClienteLineas();
            // A missing PedLineaTableroFk becomes key 0 through GetValueOrDefault.
            lin.LoadByPrimaryKey(orden.PedLineaTableroFk.GetValueOrDefault());
            ped = lin.PedCliLineaPedidoFk.GetValueOrDefault();
            this.editcodart.Text = lin.PedCliLineaCodArticulo;
            this.edtdescrip.Text = lin.PedCliLineaProdDescripcion;
            // Format n0 drops decimals and adds group separators, so 1500 shows as 1,500 in an
            // English culture.
            this.editcantidad.Text = lin.PedCliLineaCantidad.GetValueOrDefault().ToString("n0");

        }
        /// <summary>
        /// New mode, with the order line given as a typed dataset row. Copies the previous order,
        /// if any, into the form's own orden and points it at this line, then copies the given
        /// details into procesos.
        /// </summary>
        public FrmNuevaOrdenTablero(ErpOrdenTrabajo orden_, 
            ErpDetalleProcesosCollection procesos_,
            int ped_,
            TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow  linea)
        {
            InitializeComponent();

            //Rellena combo
            Inicializar_Combo_Prioridad();
            Inicializar_Combo_Seccion();
            ped = ped_;
            
            this.editcodart.Text = linea.PedCliLinea_CodArticulo;
            this.edtdescrip.Text = linea.PedCliLinea_prodDescripcion;
            this.editcantidad.Text = linea.PedCliLinea_Cantidad.ToString("n0");
            //Apunto en el orden_ la línea
            if (orden_ != null)
            {
                //Asigno la orden previa a la que fue escogida del pedido
                orden.Fecha = orden_.Fecha;
                // Values are set on the form's own entity, so later edits go there rather than to
                // orden_. This constructor does not copy IdVirtual, and Load generates one only
                // when asinada is false.
                orden.Estado = orden_.Estado;
                orden.IdOrden = orden_.IdOrden;
                orden.Operario = orden_.Operario;
                orden.PrioridadFk = orden_.PrioridadFk;
                orden.SeccionFk = orden_.SeccionFk;
                orden.SubOrdenFk = orden_.SubOrdenFk;
                orden.PedLineaTableroFk = linea.PedCliLinea_Id; 
                asinada = true;
            }

            //Asigna procesos si los tuviera
            if (procesos_ != null)
            {
                // Each passed detail is copied with its IdDetalle and OrdenFk. Load then shows
                // these through recarga_detalle.
                foreach (ErpDetalleProcesos d in procesos_)
                {
                    ErpDetalleProcesos n = procesos.AddNew();
                    n.Descripcion = d.Descripcion;
                    n.Estado = d.Estado;
                    n.IdDetalle = d.IdDetalle;
                    n.Operario = d.Operario;
                    n.ProcesoFk = d.ProcesoFk;
                    n.OrdenFk = d.OrdenFk;
                }
            }

            modo_nuevo = true;
        }
        /// <summary>
        /// Recurre los procesos automático y los habilita
        /// </summary>
        private void crea_procesos_automaticos()
        {
            // Adds one grid row for each process type whose CrearAuto flag is true. Each row is
            // not started, uses the type's name as both Nombre and Descripcion, and has zero time.
            // Load runs this only for a new order without a previous one.
            ErpProcesosOtCollection procesos = new ErpProcesosOtCollection();
            procesos.Query.Where(procesos.Query.CrearAuto.IsNotNull() & procesos.Query.CrearAuto.Equal(true));
            if (procesos.Query.Load())
            {
                foreach (ErpProcesosOt p in procesos)
                {
                    ErpVistaDetalleProcesos proceso_nuevo = new ErpVistaDetalleProcesos();
                    proceso_nuevo.Estado = 0;
                    proceso_nuevo.Descripcion = "";
                    proceso_nuevo.OrdenFk = id_orden;
                    // The typed operator code is resolved to the employee Id once for each
                    // process. With an empty box or no matching employee, Operario stays unset.
                    if (edtoperario.Text.Trim() != "")
                    {
                        ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                        empleado.Query.Where(empleado.Query.Codigo== edtoperario.Text.Trim());
                        if (empleado.Query.Load())
                        {
                            proceso_nuevo.Operario = empleado.Id.GetValueOrDefault();
                        }
                    }
                    //Crea proceso
                    ErpVistaDetalleProcesos n = erpVistaDetalleProcesosCollection1.AddNew();
                    n.ProcesoFk = p.Id.GetValueOrDefault();
                    n.Nombre = p.Nombre;
                    n.Estado = proceso_nuevo.Estado;
                    n.Descripcion = p.Nombre;
                    n.Operario = proceso_nuevo.Operario;
                    n.Tiempo = decimal.Zero;
                }
                // The grid is refreshed once, after all rows are added.
                this.bindingSourceDetalleconsumo.ResetBindings(false);
            }
        }
        /// <summary>
        /// Same as the other new-mode constructor, but the line is a business object whose missing
        /// quantity shows as 0. This one also copies IdVirtual, which btngestiondocumental uses as
        /// the document key in new mode.
        /// </summary>
        public FrmNuevaOrdenTablero(ErpOrdenTrabajo orden_, ErpDetalleProcesosCollection procesos_, int ped_,ErpPedidoClienteLineas linea)
        {
            InitializeComponent();

            //Rellena combo
            Inicializar_Combo_Prioridad();
            Inicializar_Combo_Seccion();
            ped = ped_;

            this.editcodart.Text = linea.PedCliLineaCodArticulo;
            this.edtdescrip.Text = linea.PedCliLineaProdDescripcion;
            this.editcantidad.Text = linea.PedCliLineaCantidad.GetValueOrDefault().ToString("n0");
            //Apunto en el orden_ la línea
            if (orden_ != null)
            {
                //Asigno la orden previa a la que fue escogida del pedido
                orden.Fecha = orden_.Fecha;
                orden.Estado = orden_.Estado;
                orden.IdOrden = orden_.IdOrden;
                orden.Operario = orden_.Operario;
                orden.PrioridadFk = orden_.PrioridadFk;
                orden.SeccionFk = orden_.SeccionFk;
                orden.SubOrdenFk = orden_.SubOrdenFk;
                orden.PedLineaTableroFk = linea.PedCliLineaId;
                orden.IdVirtual = orden_.IdVirtual;
                asinada = true;
            }

            //Asigna procesos si los tuviera
            if (procesos_ != null)
            {
                foreach (ErpDetalleProcesos d in procesos_)
                {
                    ErpDetalleProcesos n = procesos.AddNew();
                    n.Descripcion = d.Descripcion;
                    n.Estado = d.Estado;
                    n.IdDetalle = d.IdDetalle;
                    n.Operario = d.Operario;
                    n.ProcesoFk = d.ProcesoFk;
                    n.OrdenFk = d.OrdenFk;
                }
            }

            modo_nuevo = true;
        }
        /// <summary>
        /// Binds every priority by PrioridadId and selects the first one if any exist. Load may
        /// then replace it with the customer order's priority.
        /// </summary>
        private void Inicializar_Combo_Prioridad()
        {
            ErpPrioridadParteCollection pr = new ErpPrioridadParteCollection();
            pr.LoadAll();
            comboBoxPrioridad.DataSource = pr;
            comboBoxPrioridad.DisplayMember = "PrioridadNombre";
            comboBoxPrioridad.ValueMember = "PrioridadId";
            if (pr.Count > 0) comboBoxPrioridad.SelectedIndex = 0;
        }
        /// <summary>
        /// The binding is wrapped in iniciando so the section handler does not fill the operator
        /// while the list is bound and the first entry is selected.
        /// </summary>
        private void Inicializar_Combo_Seccion()
        {
            iniciando = true;
            ErpSeccionesOtCollection se = new ErpSeccionesOtCollection();
            se.LoadAll();
            comboBoxseccion.DataSource = se;
            comboBoxseccion.DisplayMember = "Nombre";
            comboBoxseccion.ValueMember = "Id"; 
            if (se.Count > 0) comboBoxseccion.SelectedIndex = 0;
            iniciando = false;
        }
        private void btncrearorden_Click(object sender, EventArgs e)
        {
            //Recupero suborden
            ErpSubOrdenTrabajo s = new ErpSubOrdenTrabajo();
            // A missing SubOrdenFk loads key 0.
            s.LoadByPrimaryKey(orden.SubOrdenFk.GetValueOrDefault());

            //Recupero el consumo y detalle
            //Recupero Consumo
            ErpConsumoSubOrdenCollection cons = new ErpConsumoSubOrdenCollection();
            cons.Query.Where(cons.Query.SubOrdenFk == s.IdSuborden.GetValueOrDefault());
            cons.Query.Load();

            // Only consumptions that have detail lines get an entry in this dictionary.
            Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
            foreach (ErpConsumoSubOrden cs in cons)
            {
                ErpDetalleConsumoCollection dc = new ErpDetalleConsumoCollection();
                dc.Query.Where(dc.Query.ConsumoSubOrdenFk == cs.IdConsumo.GetValueOrDefault());
                if (dc.Query.Load())
                {
                    detalle.Add(cs, dc);
                }
            }

            //Abre Editor
            int estado = this.comboBoxestado.SelectedIndex;
            // The list is handed to the dialog by reference, so any regularizations the dialog
            // records are seen here and can be removed on cancel.
            List<ErpPiezasRegularizacion> regularizaciones = new List<ErpPiezasRegularizacion>();
            FrmRegistraPiezas frmrp = new FrmRegistraPiezas(orden, s, cons, detalle);
            frmrp.regularizaciones = regularizaciones;
            // Finished mode applies only when the combo shows Finalizada (index 2) and the stored
            // state is not yet 2. For example, combo 2 with a stored state of 1 qualifies, while a
            // stored state of 2 does not.
            if (estado == 2 &&   orden.Estado.GetValueOrDefault() != 2) 
                frmrp.modo_finalizada = true; 
            if (frmrp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // On OK the sub-order takes the dialog's quantity and measure and Tipo 0. The
                // dialog's consumption and detail replace the loaded ones before
                // Restablece_sub_orden runs with an empty piece-request collection.
                s.Cantidad = frmrp.suborden.Cantidad;
                s.Medida = frmrp.suborden.Medida;
                s.Tipo = 0;
                cons = frmrp.consumo;
                detalle = frmrp.detalle_consumo;
                ErpPiezasSolicitudCollection sol_pieza = new ErpPiezasSolicitudCollection();
                TiendaNegocio.OrdenCN.Restablece_sub_orden(s, cons, detalle, sol_pieza, null, null);
            }
            else
            {
                //Eliminar las regularizaciones creadas
                //Borrado de regularizaciones
                if (regularizaciones.Count > 0)
                {
                    OrdenCN.elimina_regularizaciones(regularizaciones);
                }
            }
            // The dialog is disposed on both outcomes.
            frmrp.Dispose();

        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        private void btnconsumo_Click(object sender, EventArgs e)
        {

        }

        private void editcod_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)    
        {

        }

        private void edtcodrecogido_TextChanged(object sender, EventArgs e)
        {

        }

        private void nomrecogido_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prepares a not-started row with the current operator and lets FrmAddDetalleProceso
        /// complete it. In new mode the row is appended to the grid with zero time. In edit mode a
        /// detail for id_orden is saved at once and the grid is reloaded from the database.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            ErpVistaDetalleProcesos tmp = new ErpVistaDetalleProcesos();
            tmp.Estado = 0;
            tmp.Descripcion = "";
            tmp.OrdenFk = id_orden;
            if (edtoperario.Text.Trim() != "")
            {
                ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                empleado.Query.Where(empleado.Query.Codigo == edtoperario.Text.Trim());
                if (empleado.Query.Load())
                {
                    tmp.Operario = empleado.Id.GetValueOrDefault();
                }
            }
            FrmAddDetalleProceso s = new FrmAddDetalleProceso(tmp);
            // Cancel leaves the grid and the database unchanged.
            if (s.ShowDialog() != DialogResult.OK)
            { }
            else
            {
                if (modo_nuevo)
                {
                    ErpVistaDetalleProcesos n = erpVistaDetalleProcesosCollection1.AddNew();
                    n.ProcesoFk = tmp.ProcesoFk;
                    n.Nombre = tmp.Nombre;
                    n.Estado = tmp.Estado;
                    n.Descripcion = tmp.Descripcion;
                    n.Operario = tmp.Operario;
                    n.Tiempo = decimal.Zero;
                    this.bindingSourceDetalleconsumo.ResetBindings(false);
                }
                else
                {
                    ErpDetalleProcesos d = new ErpDetalleProcesos();
                    // AddNew on the single entity starts a new record, so Save inserts it rather
                    // than updating an existing one.
                    d.AddNew();
                    d.ProcesoFk = tmp.ProcesoFk;
                    d.Estado = tmp.Estado;
                    d.Descripcion = tmp.Descripcion;
                    d.Operario = tmp.Operario;
                    d.OrdenFk = id_orden;
                    d.Save();
                    reinicia_detalle();
                }
            }
            s.Dispose();
        }

        private void bindingSourceordentrabajo_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void FrmNuevaOrdenTablero_Load(object sender, EventArgs e)
        {
            //Rellena comentarios y descripción
            ErpPedidoCliente ped_ = new ErpPedidoCliente();
            // In new mode ped is the value passed to the constructor. In edit mode it comes from
            // the order line.
            ped_.LoadByPrimaryKey(ped);
            // Header text has the form series - number / year.
            this.editped.Text = ped_.PedidoClienteSerie + " - " + ped_.PedidoClienteNum.ToString() + " / " + ped_.PedidoClienteEjercicio.ToString();
            // The default date is today. With transport it becomes the expected delivery date, and
            // without transport the expected pickup date, each only when that date is set.
            DateTime fecha_busca = DateTime.Now.Date; 
            int prioridad = ped_.PedidoclientePrioridadFk.GetValueOrDefault();
            if (ped_.PedidoclienteTrasporte.GetValueOrDefault())
            {
                if (ped_.PedidoClienteFprevEntrega.HasValue)
                {
                    fecha_busca = ped_.PedidoClienteFprevEntrega.GetValueOrDefault().Date;
                }
            }
            else
            {
                if (ped_.PedidoClienteFprevRecogida.HasValue)
                {
                    fecha_busca = ped_.PedidoClienteFprevRecogida.GetValueOrDefault().Date;
                }
            }
            if (modo_nuevo)
            {
                if (!asinada)
                {
                    // A text key made from the current time to the millisecond plus
                    // mainSGI.DependActual. It lets documents be attached before the order has a
                    // database id.
                    orden.IdVirtual = "orden" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "-" + mainSGI.DependActual;

                    // Shows the highest IdOrden plus 1, or 1 when the query loads nothing. For
                    // example, a highest id of 41 shows 42. The number is only displayed;
                    // orden.IdOrden is not set from it.
                    int id = 1;
                    ErpOrdenTrabajo o = new ErpOrdenTrabajo();
                    o.Query.es.Top = 1;
                    o.Query.Select(o.Query.IdOrden.Max());
                    if (o.Query.Load())
                    {
                        id = o.IdOrden.GetValueOrDefault() + 1;
                    }
                    this.editcod.Text = id.ToString();
                    this.edtfecha.EditValue = fecha_busca;
                    // Priority 0 means the customer order has none, so the first priority stays
                    // selected.
                    if (prioridad != 0) this.comboBoxPrioridad.SelectedValue = prioridad;
                    // Picks the first section flagged Defecto and fills the operator boxes from
                    // that section's operator, if it has one and the employee exists.
                    ErpSeccionesOt se = new ErpSeccionesOt();
                    se.Query.es.Top = 1;
                    se.Query.Where(se.Query.Defecto == true);
                    if (se.Query.Load())
                    {
                        comboBoxseccion.SelectedValue = se.Id.GetValueOrDefault();
                        if (se.Operario.HasValue)
                        {
                            ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                            if (empleado.LoadByPrimaryKey(se.Operario.GetValueOrDefault()))
                            {
                                this.edtoperario.Text = empleado.Codigo.ToString();
                                this.nomoperario.Text = empleado.Nombre;

                            }
                        }
                    }
                    // Orders without a previous one always start as No Iniciada (index 0).
                    this.comboBoxestado.SelectedIndex = 0;
                    crea_procesos_automaticos();
                }
                else
                {
                    //Se asigna el valor de la orden de Trabajo que se pasó en creación

                    int id = 1;
                    // Same preview as above. The previous order's IdOrden stays in orden, while
                    // editcod shows the next free number.
                    ErpOrdenTrabajo o = new ErpOrdenTrabajo();
                    o.Query.es.Top = 1;
                    o.Query.Select(o.Query.IdOrden.Max());
                    if (o.Query.Load())
                    {
                        id = o.IdOrden.GetValueOrDefault() + 1;
                    }
                    this.editcod.Text = id.ToString();
                    this.edtfecha.EditValue = orden.Fecha;
                    this.comboBoxseccion.SelectedValue = orden.SeccionFk;
                    this.comboBoxPrioridad.SelectedValue = orden.PrioridadFk;
                    // Estado is used directly as the combo index: 0, 1 and 2 mean not started, in
                    // progress and finished. A missing value shows 0.
                    this.comboBoxestado.SelectedIndex = orden.Estado.GetValueOrDefault();
                    if (orden.Operario.HasValue)
                    {
                        ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                        empleado.LoadByPrimaryKey(orden.Operario.GetValueOrDefault());
                        this.edtoperario.Text = empleado.Codigo.ToString();
                        this.nomoperario.Text = empleado.Nombre;
                    }
                }

                // Printing loads the order by IdOrden and time registration works on stored detail
                // ids, so in new mode these and state changes are disabled.
                bregistro.Enabled = false;
                BtnImprimir.Enabled = false;
                comboBoxestado.Enabled = false;
            }
            else
            {
                // Edit mode shows the loaded order as stored.
                this.editcod.Text = this.orden.IdOrden.ToString();
                this.edtfecha.EditValue = this.orden.Fecha;
                this.comboBoxseccion.SelectedValue = this.orden.SeccionFk;
                this.comboBoxPrioridad.SelectedValue = this.orden.PrioridadFk;
                this.comboBoxestado.SelectedIndex = this.orden.Estado.GetValueOrDefault();
                if (this.orden.Operario.HasValue)
                {
                    ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                    empleado.LoadByPrimaryKey(this.orden.Operario.GetValueOrDefault());
                    this.edtoperario.Text = empleado.Codigo.ToString();
                    this.nomoperario.Text = empleado.Nombre;
                }
            }
            // modo_pedido applies in both modes and after them, so its disabling is not undone
            // here.
            if (modo_pedido)
            {
                bregistro.Enabled = false;
                BtnImprimir.Enabled = false;
                comboBoxestado.Enabled = false;
            }
            // Finished orders (Estado 2) open read-only. This runs after the mode checks, and
            // unlocking re-enables controls only as modo_pedido and modo_nuevo allow.
            if (orden.Estado.GetValueOrDefault() == 2)
            {
                modo_finalizado(true);
            }
            else modo_finalizado(false);
            // The grid is filled last, from procesos.
            recarga_detalle();
        }
        /// <summary>
        /// Locks or unlocks header and detail editing. Unlocking never enables save under
        /// modo_pedido, and enables the state combo only in edit mode without modo_pedido.
        /// </summary>
        private void modo_finalizado(bool finaliza)
        {
            if (finaliza)
            {
                comboBoxestado.Enabled = false;
                btnguardar.Enabled = false; 
                edtfecha.Enabled = false;
                comboBoxseccion.Enabled = false;
                comboBoxPrioridad.Enabled = false;
                edtoperario.Enabled = false;
                bNuevoDetalle.Enabled = false;
                bModificarDetalle.Enabled = false;
                bEliminarDetalle.Enabled = false;
            }
            else
            {
                if (!modo_pedido)
                {
                    if (!modo_nuevo) comboBoxestado.Enabled =true;
                    btnguardar.Enabled = true;
                }
                edtfecha.Enabled = true;
                comboBoxseccion.Enabled = true;
                comboBoxPrioridad.Enabled = true;
                edtoperario.Enabled = true;
                bNuevoDetalle.Enabled = true;   
                bModificarDetalle.Enabled = true;
                bEliminarDetalle.Enabled = true;
            }
        }

        /// <summary>
        /// Builds one grid row for each entry in procesos, looking up the process name by ProcesoFk
        /// and summing its recorded minutes. For example, time records of 15 and 30 give Tiempo 45,
        /// and a detail without IdDetalle shows 0.
        /// </summary>
        private void recarga_detalle()
        {
            //recargar desde procesos_ la tabla
            erpVistaDetalleProcesosCollection1.QueryReset();

            foreach (ErpDetalleProcesos p in procesos)
            {
                ErpVistaDetalleProcesos n = erpVistaDetalleProcesosCollection1.AddNew();
                n.IdDetalle = p.IdDetalle;

                ErpProcesosOt o = new ErpProcesosOt();
                o.LoadByPrimaryKey(p.ProcesoFk.GetValueOrDefault());
                n.Nombre = o.Nombre;
                n.ProcesoFk = p.ProcesoFk;
                n.Operario = p.Operario;
                n.Descripcion = p.Descripcion;
                // Rows take id_orden rather than the detail's own OrdenFk, so in new mode they
                // show -1.
                n.OrdenFk = id_orden;
                n.Tiempo = decimal.Zero;
                n.Estado = p.Estado;
                if (p.IdDetalle.HasValue)
                {
                    ErpProcesosTiempoCollection tiemp = new ErpProcesosTiempoCollection();
                    tiemp.Query.Where(tiemp.Query.DetalleProcesoFk == p.IdDetalle.GetValueOrDefault());
                    if (tiemp.Query.Load())
                    {
                        foreach (ErpProcesosTiempo t in tiemp)
                        {
                            // A time record with no minutes counts as 0.
                            n.Tiempo += (decimal)(t.Minutos.GetValueOrDefault());
                        }
                    }
                }
            }
            // A single refresh pushes all rebuilt rows to the grid.
            this.bindingSourceDetalleconsumo.ResetBindings(false);
        }
        /// <summary>
        /// Used after each stored detail change. It reloads procesos from the database for id_orden
        /// and builds rows exactly as recarga_detalle does, but into a new collection.
        /// </summary>
        private void reinicia_detalle()
        {
            this.procesos = new ErpDetalleProcesosCollection();
            procesos.Query.Where(procesos.Query.OrdenFk == id_orden);
            procesos.Query.Load();

            erpVistaDetalleProcesosCollection1 = new ErpVistaDetalleProcesosCollection();
            // The binding source must point at the new collection, or the grid would keep showing
            // the old one.
            this.bindingSourceDetalleconsumo.DataSource = erpVistaDetalleProcesosCollection1;

            foreach (ErpDetalleProcesos p in procesos)
            {
                ErpVistaDetalleProcesos n = erpVistaDetalleProcesosCollection1.AddNew();
                n.IdDetalle = p.IdDetalle;
                

                ErpProcesosOt o = new ErpProcesosOt();
                o.LoadByPrimaryKey(p.ProcesoFk.GetValueOrDefault());
                n.Nombre = o.Nombre;
                n.ProcesoFk = p.ProcesoFk;
                n.Operario = p.Operario;
                n.OrdenFk = id_orden;
                n.Tiempo = decimal.Zero;
                n.Estado = p.Estado;
                n.Descripcion = p.Descripcion;
                if (p.IdDetalle.HasValue)
                {
                    ErpProcesosTiempoCollection tiemp = new ErpProcesosTiempoCollection();
                    tiemp.Query.Where(tiemp.Query.DetalleProcesoFk == p.IdDetalle.GetValueOrDefault());
                    if (tiemp.Query.Load())
                    {
                        foreach (ErpProcesosTiempo t in tiemp)
                        {
                            n.Tiempo += (decimal)(t.Minutos.GetValueOrDefault());
                        }
                    }
                }

            }
            this.bindingSourceDetalleconsumo.ResetBindings(false);
        }

        private void comboBoxPrioridad_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Choosing a section loads it and fills the operator code and name from its operator, if
        /// it has one and that employee exists. In new mode every grid row also takes that
        /// operator, while stored details keep theirs.
        /// </summary>
        private void comboBoxseccion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!iniciando)
            {
                ErpSeccionesOt or = new ErpSeccionesOt();
                or.Query.es.Top = 1;



                // SelectedValue is cast to int, which matches the Id value member set in
                // Inicializar_Combo_Seccion.
                if ( or.LoadByPrimaryKey((int)this.comboBoxseccion.SelectedValue))
                {
                    if (or.Operario.HasValue)
                    {
                        ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                        if (empleado.LoadByPrimaryKey(or.Operario.GetValueOrDefault()))
                        {
                            this.edtoperario.Text = empleado.Codigo.ToString();
                            this.nomoperario.Text = empleado.Nombre;
                            if (modo_nuevo)
                            {
                                if (this.erpVistaDetalleProcesosCollection1.Count > 0)
                                {
                                    foreach (ErpVistaDetalleProcesos vd in erpVistaDetalleProcesosCollection1)
                                    {
                                        vd.Operario = empleado.Id.GetValueOrDefault();
                                    }
                                    this.bindingSourceDetalleconsumo.ResetBindings(false);
                                }
                            }
                        }
                    }
                }
            }

        }

        private void comboBoxestado_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void labelControl4_Click(object sender, EventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {

            // Validate runs pending Validating handlers, such as the operator check, and save
            // stops if one cancels.
            if (!Validate()) return;
            // Text that cannot be converted to a date shows a message and stops before anything
            // else changes. Only the date part is kept.
            try
            {
                //fecha comprueba que es fecha
                orden.Fecha = Convert.ToDateTime(this.edtfecha.Text.Trim()).Date;

            }
            catch
            {
                mbox.msgbox("Fecha Incorrecta", false);
                return;
            }
            // New mode stores nothing itself. It fills orden, rebuilds procesos from the grid rows
            // and returns OK, leaving both for the code that opened the form.
            if (modo_nuevo)
            {
                //Campos
                orden.SeccionFk = (int)comboBoxseccion.SelectedValue;
                orden.Estado = comboBoxestado.SelectedIndex;
                // An empty or unknown operator code leaves orden.Operario as it was.
                if (edtoperario.Text.Trim() != "")
                {
                    ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                    empleado.Query.Where(empleado.Query.Codigo == edtoperario.Text.Trim());
                    if (empleado.Query.Load())
                    {
                        orden.Operario = empleado.Id.GetValueOrDefault();
                    }
                }
                orden.PrioridadFk = (int)comboBoxPrioridad.SelectedValue;

                // A fresh collection replaces the details copied in by the constructor. Each grid
                // row becomes one new detail without an IdDetalle or OrdenFk.
                procesos = new ErpDetalleProcesosCollection();
                //Crea los detalles
                foreach (ErpVistaDetalleProcesos vt in erpVistaDetalleProcesosCollection1)
                {
                    ErpDetalleProcesos n = procesos.AddNew();
                    n.ProcesoFk = vt.ProcesoFk;
                    n.Estado = vt.Estado;
                    n.Descripcion = vt.Descripcion;
                    n.Operario = vt.Operario;
                    
                }


                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Holds the state just chosen, which decides the customer order check after the
                // save.
                int ant_estado = comboBoxestado.SelectedIndex;
                orden.SeccionFk = (int)comboBoxseccion.SelectedValue;
                orden.Estado = comboBoxestado.SelectedIndex;
                if (edtoperario.Text.Trim() != "")
                {
                    ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                    empleado.Query.Where(empleado.Query.Codigo == edtoperario.Text.Trim());
                    if (empleado.Query.Load())
                    {
                        orden.Operario = empleado.Id.GetValueOrDefault();
                    }
                }
                orden.PrioridadFk = (int)comboBoxPrioridad.SelectedValue;
                // The order is saved before the customer order check, so its new state is stored
                // even when the customer order is left unchanged.
                orden.Save();
                //Si puso como finalizada la orden hago chequeo de estado de pedido
                if (ant_estado == 2)
                {
                    // For a finished order, the customer order is marked prepared unless it
                    // already is, or unless any other line of it has a product whose type code is
                    // M in either case.
                    ErpPedidoCliente ped_ = new ErpPedidoCliente();
                    ped_.LoadByPrimaryKey(ped);

                    if (!ped_.PedidoclientePreparado.GetValueOrDefault())
                    {
                        int actcodigo = orden.PedLineaTableroFk.GetValueOrDefault();
                        bool todos_finalizados_mecanizados = true;
                        //Busco si hay alguna completa
                        ErpPedidoClienteLineasCollection ll = new ErpPedidoClienteLineasCollection();
                        // The current line is excluded by its id, so only the other lines decide.
                        // A customer order with no other lines is marked prepared.
                        ll.Query.Where(ll.Query.PedCliLineaPedidoFk == ped &
                            ll.Query.PedCliLineaId != actcodigo);
                        if (ll.Query.Load())
                        {
                            //recorro y miro cada una si su actcodigo está en una falso
                            foreach (ErpPedidoClienteLineas ll_ in ll)
                            {
                                ErpProducto art = new ErpProducto();
                                art.Query.Where(art.Query.ProductoCodigo == ll_.PedCliLineaCodArticulo);
                                if (art.Query.Load())
                                {
                                    if (art.ProductoCodTipo != null && art.ProductoCodTipo.ToUpper() == "M") todos_finalizados_mecanizados = false;
                                }
                            }
                        }
                        if (todos_finalizados_mecanizados)
                        {
                            ErpObrMaestroEmpleados empleado_ = new ErpObrMaestroEmpleados();
                            // The customer order's operator becomes mainSGI.DependActual only when
                            // an employee has that code.
                            empleado_.Query.Where(empleado_.Query.Codigo == mainSGI.DependActual);
                            if (empleado_.Query.Load())
                            {
                                ped_.PedidoClienteOperadorFk = mainSGI.DependActual;
                                ped_.PedidoClienteOperadorNombre = empleado_.Nombre;
                            }
                            // A result of -1 means there is no prepared state. The state code and
                            // text then stay as they were, but the prepared flag is still set.
                            int eprepcodigo = EstadoPedClienteCN.CargarEstadoPreparado();
                            if (eprepcodigo!= -1)
                            {
                                ped_.PedidoClienteEstadoFk = eprepcodigo;
                                ped_.PedidoClienteEstadoDesc = EstadoPedClienteCN.EstadoToString(eprepcodigo);
                            }
                            
                            ped_.PedidoclientePreparado = true;
                            cambia_estado = true;
                            ped_.Save();
                        }

                    }
                }
                // Edit mode closes after saving without setting DialogResult.
                this.Close();

            }
        }

        /// <summary>
        /// Accepts an empty box, which clears both boxes, or the numeric code of an existing
        /// employee, whose name then fills nomoperario. Anything else shows a message and cancels,
        /// keeping focus in the box.
        /// </summary>
        private void edtoperario_Validating(object sender, CancelEventArgs e)
        {
            if (edtoperario.Text != "")
            {
                //comprobar que es numérico
                try
                {
                    // int.Parse throws on text such as 12a or on values beyond the int range, and
                    // the catch turns that into a rejection.
                    int.Parse(edtoperario.Text);

                }
                catch
                {
                    MessageBox.Show("El código de empleado introducido es incorrecto");
                    e.Cancel = true;
                    return;
                }
                //comprobar que existe
                if (EmpleadosCN.existe_empleado(int.Parse(edtoperario.Text)))
                {
                    this.nomoperario.Text = EmpleadosCN.Empleado_toString(int.Parse(edtoperario.Text));
                    //Asigna a todas las líneas el operario pertinente
                    if (modo_nuevo)
                    {
                        // In new mode every grid row takes the new operator. The employee is
                        // queried again for each row.
                        if (this.erpVistaDetalleProcesosCollection1.Count > 0)
                        {
                            foreach (ErpVistaDetalleProcesos vd in erpVistaDetalleProcesosCollection1)
                            {
                                ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                                empleado.Query.Where(empleado.Query.Codigo == edtoperario.Text.Trim());
                                if (empleado.Query.Load())
                                {
                                    vd.Operario = empleado.Id.GetValueOrDefault();
                                }
                            }
                            this.bindingSourceDetalleconsumo.ResetBindings(false);
                        }
                    }
                }
                else
                {
                    // For an unknown code, both boxes are cleared and the cancel keeps focus in
                    // the box.
                    mbox.msgbox("El código de Empleado indicado no existe", false);
                    edtoperario.Text = "";
                    this.nomoperario.Text = "";
                    e.Cancel = true;
                }

            }
            else
            {
                edtoperario.Text = "";
                this.nomoperario.Text = "";
            }
           
        }

        private void edtoperario_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        private void edtoperario_Enter(object sender, EventArgs e)
        {
            // The search button shows only while the operator box has focus. The search shortcut
            // in FrmNuevaOrdenTablero_KeyUp depends on this visibility.
            btnbuscar.Visible = true;
        }

        private void edtoperario_Leave(object sender, EventArgs e)
        {
            btnbuscar.Visible = false;
        }

        private void btnbuscar_Click(object sender, EventArgs e)
        {
            // The chosen code is checked at once through the validation handler. Its Cancel result
            // is not examined here.
            edtoperario.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados, true, false);
            edtoperario_Validating(sender, new CancelEventArgs());
        }

        private void FrmNuevaOrdenTablero_KeyUp(object sender, KeyEventArgs e)
        {
            //Avanzar tabular
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                // Each key is tested on its own. Action shortcuts call a button handler only when
                // that button is enabled or visible, so read-only orders ignore them too.
                e.Handled = true;
                mcontrol(1);
            }
            //Retrocede tabular
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            //Busca op
            if (e.KeyCode == TiendaComun.KeyData.tbusca && this.btnbuscar.Visible)
            {
                e.Handled = true;
                btnbuscar_Click(sender, new EventArgs());
            }
            //Salir
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            //Nuevo Detalle
            if (e.KeyCode == TiendaComun.KeyData.tnuevo && this.bNuevoDetalle.Enabled)
            {
                e.Handled = true;
                bNuevoDetalle_Click(sender, new EventArgs());
            }
            //Modificar Detalles
            if (e.KeyCode == TiendaComun.KeyData.ttarifa && this.bModificarDetalle.Enabled)
            {
                e.Handled = true;
                bModificarDetalle_Click(sender, new EventArgs());
            }
            //Eliminar Detalle
            if (e.KeyCode == TiendaComun.KeyData.telimina && this.bEliminarDetalle.Enabled)
            {
                e.Handled = true;
                bEliminarDetalle_Click(sender, new EventArgs());
            }
            //Guarada orden
            if (e.KeyCode == TiendaComun.KeyData.tguarda && this.btnguardar.Enabled && !e.Control)
            {
                // Holding Control suppresses the save shortcut.
                e.Handled = true;
                btnguardar_Click(sender, new EventArgs());
            }
            //Guardar Tiempos
            if (e.KeyCode == Keys.F2 && this.bregistro.Enabled)
            {
                e.Handled = true;
                bregistro_Click(sender, new EventArgs());
            }

        }

        private void bModificarDetalle_Click(object sender, EventArgs e)
        {
            // Acts only when the grid has a selected row, using the binding source's current row.
            if (gridView2.SelectedRowsCount > 0)
            {
                ErpVistaDetalleProcesos v = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumo.Current;
                ErpVistaDetalleProcesos tmp = new ErpVistaDetalleProcesos();
                tmp.IdDetalle = v.IdDetalle;
                tmp.OrdenFk = v.OrdenFk;
                tmp.Estado = v.Estado;
                tmp.Descripcion = v.Descripcion;
                tmp.Operario = v.Operario;
                tmp.ProcesoFk = v.ProcesoFk;
                // The dialog edits a copy, so cancel leaves the row untouched. On OK, new mode
                // writes the copy back and resets Tiempo to 0, while edit mode updates the stored
                // detail by IdDetalle and reloads the grid.
                FrmAddDetalleProceso s = new FrmAddDetalleProceso(tmp);
                if (s.ShowDialog() == DialogResult.OK)
                {
                    if (modo_nuevo)
                    {
                        v.ProcesoFk = tmp.ProcesoFk;
                        v.Nombre = tmp.Nombre;
                        v.Estado = tmp.Estado;
                        v.Descripcion = tmp.Descripcion;
                        v.Operario = tmp.Operario;
                        v.Tiempo = decimal.Zero;
                        this.bindingSourceDetalleconsumo.ResetBindings(false);
                    }
                    else
                    {
                        ErpDetalleProcesos d = new ErpDetalleProcesos();
                        d.LoadByPrimaryKey(v.IdDetalle.GetValueOrDefault());
                        d.ProcesoFk = tmp.ProcesoFk;
                        d.Estado = tmp.Estado;
                        d.Descripcion = tmp.Descripcion;
                        d.Operario = tmp.Operario;
                        d.OrdenFk = id_orden;
                        d.Save();
                        reinicia_detalle();
                    }
                }
                s.Dispose();
            }
            
        }

        private void bEliminarDetalle_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {
                // Nothing is deleted unless the user answers Yes.
                if (mbox.msgbox("Se Eliminará el Detalle de Proceso Establecido, ¿ Deseas Continuar ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    ErpVistaDetalleProcesos v = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumo.Current;
                    if (modo_nuevo)
                    {
                        // In new mode only the in-memory row is marked deleted.
                        v.MarkAsDeleted();
                        this.bindingSourceDetalleconsumo.ResetBindings(false);
                    }
                    else
                    {
                        ErpDetalleProcesos d = new ErpDetalleProcesos();
                        d.LoadByPrimaryKey(v.IdDetalle.GetValueOrDefault());
                        //Eliminar los tiempos de producción
                        ErpProcesosTiempoCollection tpd = new ErpProcesosTiempoCollection();
                        tpd.Query.Where(tpd.Query.DetalleProcesoFk == d.IdDetalle.GetValueOrDefault());
                        if (tpd.Query.Load())
                        {
                            tpd.MarkAllAsDeleted();
                            tpd.Save();
                        }
                        d.MarkAsDeleted();
                        d.Save();
                        reinicia_detalle();
                    }
                }
            }
        }

        private void bregistro_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount>0)
            {
                // Opens time registration for the current detail. The grid is reloaded whatever
                // the dialog returns, so the summed Tiempo column includes new records.
                ErpVistaDetalleProcesos v = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumo.Current;
                FrmRegistraTiempos frmt = new FrmRegistraTiempos(v.IdDetalle.GetValueOrDefault());
                frmt.ShowDialog();
                frmt.Dispose();
                reinicia_detalle();
            }
        }

        private void BtnImprimir_Click(object sender, EventArgs e)
        {
            galriVik.Informes2.Ditas.Ditas dit = new galriVik.Informes2.Ditas.Ditas();
            List<int> ordenes = new List<int>();
            // The single order id goes into a one-item list. CustomCargarOrdenes loads it, and the
            // report is shown through ImprimirInforme; if nothing loads, a message is shown.
            ordenes.Add(orden.IdOrden.GetValueOrDefault());
            BusinessObjects.ErpOrdenTrabajoCollection lordenes = new ErpOrdenTrabajoCollection();
            if (lordenes.CustomCargarOrdenes(ordenes))
            {
                dit.DataSource = lordenes;
                galriVik.Informes2.ImprimirInforme imp = new galriVik.Informes2.ImprimirInforme(dit, "Orden");
                imp.ShowDialog();
                imp.Dispose();
            }
            else MessageBox.Show("No hay registros a imprimir");

        }

        private void label25_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void btneliminarorden_Click(object sender, EventArgs e)
        {
            if (!Validate())
            {
            }
            else
            {
                
                // Validate must pass first. A stored order not marked Finalizada in the combo
                // loses its details and then the order itself, and the form returns Abort. An
                // order without IdOrden returns Abort with nothing deleted, and a finished one is
                // refused with a message.
                if (orden.IdOrden.HasValue && comboBoxestado.SelectedIndex != 2)
                {
                    procesos.MarkAllAsDeleted();
                    procesos.Save();
                    orden.MarkAsDeleted();
                    orden.Save();
                    this.DialogResult = DialogResult.Abort;

                }
                else
                {
                    if (orden.IdOrden.HasValue)
                    {
                        mbox.msgbox("No se Puede Eliminar una Orden Finalizada, restablece la orden o modifica el estado", false);
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Abort;
                    }
                }
            }
        }

        private void btngestiondocumental_Click(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                // In new mode documents are keyed by IdVirtual, since the order may have no stored
                // id yet. Stored orders use the key Orden together with IdOrden.
                frmGestionDocumental giS = new frmGestionDocumental("Documentos de la Orden.", orden.IdVirtual,orden.IdOrden.GetValueOrDefault());
                giS.ShowDialog();
                giS.Dispose();
            }
            else
            {
                frmGestionDocumental giS = new frmGestionDocumental("Documentos de la Orden. :" + orden.IdOrden.GetValueOrDefault().ToString(), "Orden", orden.IdOrden.GetValueOrDefault());
                giS.ShowDialog();
                giS.Dispose();
            }
        }
    }
}
