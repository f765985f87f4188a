/*
 * Edits a work order and its list of process steps in one of two modes. Built from an order id, it
 * loads the stored order, its process rows and, through the suborder and order line, the customer
 * order id, and then saves every change directly. Built from objects, it copies them and works in
 * memory (modo_nuevo), handing the result back through the public orden and procesos fields with
 * DialogResult.OK. On Load the header controls are filled from the order or from defaults, buttons
 * are enabled by mode and state, and the grid is rebuilt from procesos into view rows that carry
 * process names and summed minutes. Saving a stored order as finished (state index 2) also closes
 * the suborder, registers its consumption again and may mark the customer order as prepared.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using galriVik.Genericas;

using BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using TiendaNegocio;
using TiendaComun;

namespace galriVik.Orden 
{
    public partial class FrmNuevaOrden : ControlFormulario.FormBase 
    {
        #region Variables globales
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Panel paneldatos;
        /// <summary>
        /// Set only while Inicializar_Combo_Seccion binds the section combo, so
        /// comboBoxseccion_SelectedIndexChanged ignores the events that binding fires and does not
        /// overwrite the operator fields.
        /// </summary>
        private bool iniciando = false;
        private TextEdit editcod;
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private ToolStripButton btnguardar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnconsumo;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bSalir;
        private ToolStripButton btnbuscar;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView2;
        private GridView gridView3;
        private ComboBox comboBoxseccion;
        private ComboBox comboBoxPrioridad;
        private TextBox nomoperario;
        private TextBox edtoperario;
        private ComboBox comboBoxestado;
        private System.Windows.Forms.BindingSource bindingSourceDetalleconsumo;
        private ErpVistaDetalleProcesosCollection erpVistaDetalleProcesosCollection1;
        private GridColumn colIdDetalle;
        private GridColumn colProcesoFk;
        private GridColumn colOrdenFk;
        private GridColumn colDescripcion;
        private GridColumn colOperario;
        private GridColumn colEstado;
        private GridColumn colNombre;
        private GridColumn colTiempo;
        private GridColumn colestadonombre;
        /// <summary>
        /// True only when the second constructor is used: detail edits then stay in
        /// erpVistaDetalleProcesosCollection1, and saving fills orden and procesos without writing
        /// to the database.
        /// </summary>
        private bool modo_nuevo = false;
        /// <summary>
        /// Set by the second constructor when an order object was passed in, so Load fills the
        /// header from that copy instead of from defaults and automatic processes.
        /// </summary>
        private bool asinada = false;
        /// <summary>
        /// Raised only when saving a finished order also marks the customer order as prepared, so
        /// the caller can read it after the form closes.
        /// </summary>
        public bool cambia_estado = false;
        private LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit edtfecha;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private ToolStripButton bNuevoDetalle;
        private ToolStripButton bModificarDetalle;
        private ToolStripButton bEliminarDetalle;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton bregistro;
        /// <summary>
        /// Stays -1 under the second constructor, so new in-memory detail rows get OrdenFk -1 until
        /// the caller stores them.
        /// </summary>
        private int id_orden = -1;
        /// <summary>
        /// Customer order id used to show the order number, pick the start date and, on finishing,
        /// to check whether the order can be marked prepared.
        /// </summary>
        private int ped = -1;
        private TextEdit editped;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton BtnImprimir;
        /// <summary>
        /// Public switch set by the caller before showing the form; Load and modo_finalizado use it
        /// to keep the state combo, save, time, print and consumption buttons disabled.
        /// </summary>
        public bool modo_pedido = false;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btngestiondocumental;

        /// <summary>
        /// The form's own order entity; both constructors fill it, and the caller reads it back
        /// after a new-mode save.
        /// </summary>
        public ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
        /// <summary>
        /// Stored process rows for the order; recarga_detalle and reinicia_detalle turn them into
        /// grid rows, and a new-mode save rebuilds it from the grid.
        /// </summary>
        public ErpDetalleProcesosCollection procesos = new ErpDetalleProcesosCollection();
        #endregion

        #region Constructor
        /// <summary>
        /// Opens an existing order: the combos are bound before the order is loaded so that Load
        /// can select values in them.
        /// </summary>
        public FrmNuevaOrden(int id_orden_)
        {
            InitializeComponent();
            Inicializar_Combo_Prioridad();
            Inicializar_Combo_Seccion();
            id_orden = id_orden_; 

            orden.LoadByPrimaryKey(id_orden_);
            // Only the process rows whose OrdenFk matches this order are loaded.
            procesos.Query.Where(procesos.Query.OrdenFk == id_orden);
            procesos.Query.Load();

            // Follows order → suborder → customer order line to reach the customer order id; when
            // a link is missing, GetValueOrDefault looks up key 0 and ped normally ends as 0.
            ErpSubOrdenTrabajo subord = new ErpSubOrdenTrabajo();
            subord.LoadByPrimaryKey(orden.SubOrdenFk.GetValueOrDefault());            
            ErpPedidoClienteLineas lin = new ErpPedidoClienteLineas();
            lin.LoadByPrimaryKey(subord.LineaDocFk.GetValueOrDefault());            
            ped = lin.PedCliLineaPedidoFk.GetValueOrDefault();

        }
        /// <summary>
        /// Creates the form in memory mode; ped is supplied directly because there may be no stored
        /// suborder chain to follow.
        /// </summary>
        public FrmNuevaOrden(ErpOrdenTrabajo orden_, ErpDetalleProcesosCollection procesos_,int ped_)
        {
            InitializeComponent();
            Inicializar_Combo_Prioridad();
            Inicializar_Combo_Seccion();
            ped = ped_;

            // Field-by-field copy into the form's own entity, so edits made here do not change the
            // caller's object until it reads orden back.
            if (orden_ != null)
            {
                orden.Fecha = orden_.Fecha;
                orden.Estado = orden_.Estado;
                orden.IdOrden = orden_.IdOrden;
                orden.Operario = orden_.Operario;
                orden.PrioridadFk = orden_.PrioridadFk;
                orden.SeccionFk = orden_.SeccionFk;
                orden.SubOrdenFk = orden_.SubOrdenFk;
                orden.IdVirtual = orden_.IdVirtual;
                asinada = true;
            }
            if (procesos_ != null)
            {
                // Each process is copied into a new row of the form's own collection; Nombre and
                // Tiempo are not copied because recarga_detalle looks them up again.
                foreach (ErpDetalleProcesos pro in procesos_)
                {
                    ErpDetalleProcesos nuevo = procesos.AddNew();
                    nuevo.Descripcion = pro.Descripcion;
                    nuevo.Estado = pro.Estado;
                    nuevo.IdDetalle = pro.IdDetalle;
                    nuevo.Operario = pro.Operario;
                    nuevo.ProcesoFk = pro.ProcesoFk;
                    nuevo.OrdenFk = pro.OrdenFk;
                }
            }
                       
            // Set whether or not any objects were passed in; with both null the form starts a
            // fresh order.
            modo_nuevo = true;
        }
        #endregion

        #region Inicialización
        /// <summary>
        /// Binds the priority combo to every priority row, showing PrioridadNombre and storing
        /// PrioridadId, and selects the first row when the list is not empty.
        /// </summary>
        private void Inicializar_Combo_Prioridad() 
        {
            ErpPrioridadParteCollection lista = new ErpPrioridadParteCollection();
            lista.LoadAll();
            this.comboBoxPrioridad.DataSource = lista;
            this.comboBoxPrioridad.DisplayMember = "PrioridadNombre";
            this.comboBoxPrioridad.ValueMember = "PrioridadId";
            if (lista.Count > 0) comboBoxPrioridad.SelectedIndex = 0;
        }       
        private void Inicializar_Combo_Seccion()
        {
            // Binding the DataSource and setting SelectedIndex both raise SelectedIndexChanged;
            // the flag makes the handler skip the operator lookup during this setup.
            iniciando = true;
            ErpSeccionesOtCollection lista = new ErpSeccionesOtCollection();
            lista.LoadAll();
            this.comboBoxseccion.DataSource = lista;
            this.comboBoxseccion.DisplayMember = "Nombre";
            this.comboBoxseccion.ValueMember = "Id";
            if (lista.Count > 0) comboBoxseccion.SelectedIndex = 0;
            iniciando = false;
        } 
        #endregion

        #region Eventos
        /// <summary>
        /// Handler of the Consumo button: loads the suborder, its consumption rows and their
        /// details, lets FrmRegistraPiezas edit them, then writes the result back through OrdenCN.
        /// </summary>
        private void btncrearorden_Click(object sender, EventArgs e) 
        {
            //cojo la suborden asociada a la orden 
            ErpSubOrdenTrabajo sub = new ErpSubOrdenTrabajo();
            sub.LoadByPrimaryKey(orden.SubOrdenFk.GetValueOrDefault());
            //cojo el consumo
            ErpConsumoSubOrdenCollection consumo = new ErpConsumoSubOrdenCollection();
            consumo.Query.Where(consumo.Query.SubOrdenFk == sub.IdSuborden.GetValueOrDefault());
            consumo.Query.Load();

            //cojo el detalle del consumo
            System.Collections.Generic.Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
            // A consumption row enters the dictionary only when at least one detail row loads for
            // it, so rows with no details have no key.
            foreach (ErpConsumoSubOrden con in consumo) 
            {
                ErpDetalleConsumoCollection aux = new ErpDetalleConsumoCollection();
                aux.Query.Where(aux.Query.ConsumoSubOrdenFk == con.IdConsumo.GetValueOrDefault());
                if (aux.Query.Load()) 
                {
                    detalle_consumo.Add(con,aux);
                }
            }


            // Combo index of the state: 0 No Iniciada, 1 En Proceso, 2 Finalizada, the same values
            // that saving writes to Estado.
            int estado_anterior = comboBoxestado.SelectedIndex;
           
            // The list is shared with the dialog, which can add regularizations to it; if the
            // dialog is cancelled, this code uses the list to delete them.
            List<ErpPiezasRegularizacion> prs = new List<ErpPiezasRegularizacion>();
            FrmRegistraPiezas frm = new FrmRegistraPiezas(orden, sub, consumo, detalle_consumo);
            frm.regularizaciones = prs;
            // Finished-mode piece registration is requested only when the combo shows Finalizada
            // but the stored state is not yet 2, for example combo 2 with stored 1.
            if (estado_anterior == 2 && orden.Estado.GetValueOrDefault() != 2) frm.modo_finalizada = true;
                      

            if(frm.ShowDialog() == DialogResult.OK)
            {
                sub.Cantidad = frm.suborden.Cantidad;
                sub.Medida = frm.suborden.Medida;
                // This path writes Tipo 0, while the finishing path in btnguardar_Click writes
                // Tipo 1.
                sub.Tipo = 0;
                consumo = frm.consumo;
                detalle_consumo = frm.detalle_consumo;
                ErpPiezasSolicitudCollection temp_psc = new ErpPiezasSolicitudCollection();
                OrdenCN.Restablece_sub_orden(sub, consumo, detalle_consumo,temp_psc);
            }
            else //cancelamos registro --> eliminamos las regularizaciones
            {                
                // Only reached when the dialog returns anything other than OK; with no
                // regularizations recorded nothing is called.
                if (prs.Count > 0) 
                OrdenCN.elimina_regularizaciones(prs);
            }
                        
            frm.Dispose();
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
        
        #region EventosDetalleConsumo
        /// <summary>
        /// Prepares a new detail with state 0, an empty description and the current operator, then
        /// lets FrmAddDetalleProceso fill it before storing it according to the mode.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            ErpVistaDetalleProcesos nuevaentrada = new ErpVistaDetalleProcesos();
            nuevaentrada.Estado = 0;
            nuevaentrada.Descripcion = "";
            nuevaentrada.OrdenFk = id_orden;
            // The operator code typed in the header is looked up by Codigo; when it is empty or
            // not found the new detail keeps no operator.
            if (edtoperario.Text.Trim() != "") 
            {
                ErpObrMaestroEmpleados em = new ErpObrMaestroEmpleados();
                em.Query.Where(em.Query.Codigo == edtoperario.Text.Trim());
                if (em.Query.Load()) 
                {                    
                    nuevaentrada.Operario = em.Id.GetValueOrDefault();
                }
            }
            FrmAddDetalleProceso frm = new FrmAddDetalleProceso(nuevaentrada);
            if (frm.ShowDialog() == DialogResult.OK)
            {                
                // In memory mode the row goes only into the grid collection with zero minutes; it
                // reaches procesos when the order is saved.
                if (modo_nuevo)
                {
                    ErpVistaDetalleProcesos men = erpVistaDetalleProcesosCollection1.AddNew();
                    men.ProcesoFk = nuevaentrada.ProcesoFk;
                    men.Nombre = nuevaentrada.Nombre;
                    men.Estado = nuevaentrada.Estado;
                    men.Descripcion = nuevaentrada.Descripcion;
                    men.Operario = nuevaentrada.Operario;
                    men.Tiempo = 0;
                    bindingSourceDetalleconsumo.ResetBindings(false);
                }
                else 
                {
                    // In stored mode the detail is saved at once under id_orden; reinicia_detalle
                    // then reloads the grid, which also picks up the process name from
                    // ErpProcesosOt.
                    ErpDetalleProcesos men = new ErpDetalleProcesos();
                    men.AddNew();                    
                    men.ProcesoFk = nuevaentrada.ProcesoFk;                    
                    men.Estado = nuevaentrada.Estado;
                    men.Descripcion = nuevaentrada.Descripcion;
                    men.Operario = nuevaentrada.Operario;
                    men.OrdenFk = id_orden;
                    men.Save();
                    reinicia_detalle();
                }


            }
            frm.Dispose();

        }
        /// <summary>
        /// Adds one grid row for every process marked CrearAuto, using the process name as both
        /// name and description; it is called from Load only for a fresh order, after the default
        /// section has filled the operator box.
        /// </summary>
        private void crea_procesos_automaticos() 
        {
            ErpProcesosOtCollection lista = new ErpProcesosOtCollection();
            // Rows with a null CrearAuto are excluded as well as those that are false.
            lista.Query.Where(lista.Query.CrearAuto.IsNotNull() & lista.Query.CrearAuto == true);
            if (lista.Query.Load()) 
            {
                foreach (ErpProcesosOt proc in lista) 
                {
                    ErpVistaDetalleProcesos nuevaentrada = new ErpVistaDetalleProcesos();
                    nuevaentrada.Estado = 0;
                    nuevaentrada.Descripcion = "";
                    nuevaentrada.OrdenFk = id_orden;
                    // The operator lookup is repeated for each process; every row gets the same
                    // operator id, or none when the code is empty or unknown.
                    if (edtoperario.Text.Trim() != "")
                    {
                        ErpObrMaestroEmpleados em = new ErpObrMaestroEmpleados();
                        em.Query.Where(em.Query.Codigo == edtoperario.Text.Trim());
                        if (em.Query.Load())
                        {
                            nuevaentrada.Operario = em.Id.GetValueOrDefault();
                        }
                    }


                    ErpVistaDetalleProcesos men = erpVistaDetalleProcesosCollection1.AddNew();
                    men.ProcesoFk = proc.Id.GetValueOrDefault();
                    men.Nombre = proc.Nombre;
                    men.Estado = nuevaentrada.Estado;
                    men.Descripcion = proc.Nombre;
                    men.Operario = nuevaentrada.Operario;
                    men.Tiempo = 0;
                }
                // Reset only when at least one automatic process loaded, so the grid shows the
                // rows just added.
                bindingSourceDetalleconsumo.ResetBindings(false);
            }
        }
            
        private void bindingSourceordentrabajo_CurrentChanged(object sender, EventArgs e)
        {

        }
        #endregion
#endregion
        #region Esotibelementos
        /// <summary>
        /// Fills the header, enables controls by mode and state, then builds the grid; the steps
        /// run in this order so that later steps override earlier ones.
        /// </summary>
        private void FrmNuevaOrden_Load(object sender, EventArgs e)
        {

            ErpPedidoCliente p = new ErpPedidoCliente();
            p.LoadByPrimaryKey(ped);
            // Shown as series - number / year of the customer order, for example "A - 15 / 2023"
            // when those are the stored values.
            editped.Text = p.PedidoClienteSerie + " - " + p.PedidoClienteNum.ToString() + " / " + p.PedidoClienteEjercicio.ToString();
            // Start date defaults to today and is replaced by the planned delivery date when the
            // order uses transport, otherwise by the planned pickup date, always without the time
            // part.
            DateTime finicio = DateTime.Now.Date;
            int prioridad = p.PedidoclientePrioridadFk.GetValueOrDefault();
            if (p.PedidoclienteTrasporte.GetValueOrDefault())
            {
                if (p.PedidoClienteFprevEntrega.HasValue)
                {
                    finicio = p.PedidoClienteFprevEntrega.GetValueOrDefault().Date;
                }

            }
            else
            {
                if (p.PedidoClienteFprevRecogida.HasValue)
                {
                    finicio = p.PedidoClienteFprevRecogida.GetValueOrDefault().Date;
                }

            }

            if (modo_nuevo)
            {
                if (!asinada)
                {
                    // A text id built from the current time to the millisecond plus DependActual;
                    // the document form uses it for an order that has no stored number yet.
                    orden.IdVirtual = "orden" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "-" + mainSGI.DependActual.ToString();
                    // The code shown is the stored maximum plus one, for example 41 gives 42; with
                    // no orders it is 1 whether the query loads nothing or a null maximum. It is
                    // only displayed and is not assigned to orden.
                    int numerorden = 1;
                    ErpOrdenTrabajo maximo = new ErpOrdenTrabajo();
                    maximo.Query.es.Top = 1;
                    maximo.Query.Select(maximo.Query.IdOrden.Max());

                    if (maximo.Query.Load())
                    {
                        numerorden = maximo.IdOrden.GetValueOrDefault() + 1;
                    }
                    editcod.Text = numerorden.ToString();
                    edtfecha.EditValue = finicio;
                    // A priority of 0 means the customer order has none, so the combo keeps its
                    // first row.
                    if (prioridad != 0) comboBoxPrioridad.SelectedValue = prioridad;
                    ErpSeccionesOt seccion = new ErpSeccionesOt();
                    seccion.Query.es.Top = 1;
                    // The first section flagged Defecto is selected; selecting it also runs the
                    // section handler, and its operator is then written into both operator boxes.
                    seccion.Query.Where(seccion.Query.Defecto == true);
                    if (seccion.Query.Load())
                    {
                        comboBoxseccion.SelectedValue = seccion.Id.GetValueOrDefault();
                        if (seccion.Operario.HasValue)
                        {
                            ErpObrMaestroEmpleados o = new ErpObrMaestroEmpleados();
                            if (o.LoadByPrimaryKey(seccion.Operario.GetValueOrDefault()))
                            {
                                edtoperario.Text = o.Codigo.ToString();
                                nomoperario.Text = o.Nombre;
                            }
                        }
                    }
                    // A fresh order always starts as No Iniciada.
                    comboBoxestado.SelectedIndex = 0;
                    // Runs after the section and operator are set, so the automatic rows take the
                    // section's default operator.
                    crea_procesos_automaticos();
                }
                else
                {
                    int numerorden = 1;
                    ErpOrdenTrabajo maximo = new ErpOrdenTrabajo();
                    maximo.Query.es.Top = 1;
                    maximo.Query.Select(maximo.Query.IdOrden.Max());

                    if (maximo.Query.Load())
                    {
                        numerorden = maximo.IdOrden.GetValueOrDefault() + 1;
                    }
                    editcod.Text = numerorden.ToString();
                    edtfecha.EditValue = orden.Fecha;
                    // Setting the section raises its handler, which may write the section's
                    // operator; the order's own operator, when it has one, is written afterwards
                    // and wins.
                    comboBoxseccion.SelectedValue = orden.SeccionFk;
                    comboBoxPrioridad.SelectedValue = orden.PrioridadFk;
                    comboBoxestado.SelectedIndex = orden.Estado.GetValueOrDefault();
                    if (orden.Operario.HasValue)
                    {
                        ErpObrMaestroEmpleados o = new ErpObrMaestroEmpleados();
                        o.LoadByPrimaryKey(orden.Operario.GetValueOrDefault());
                        edtoperario.Text = o.Codigo.ToString();
                        nomoperario.Text = o.Nombre;
                    }
                }
                // A new order cannot yet log time, print, change state or register consumption,
                // because these act on stored rows.
                bregistro.Enabled = false;
                BtnImprimir.Enabled = false;
                comboBoxestado.Enabled = false;
                btnconsumo.Enabled = false;
            }
            else
            {
                // Stored order: the real IdOrden is shown instead of a computed next number.
                editcod.Text = orden.IdOrden.ToString(); 
                edtfecha.EditValue = orden.Fecha;
                comboBoxseccion.SelectedValue = orden.SeccionFk;
                comboBoxPrioridad.SelectedValue = orden.PrioridadFk;
                comboBoxestado.SelectedIndex = orden.Estado.GetValueOrDefault();
                if (orden.Operario.HasValue)
                {
                    ErpObrMaestroEmpleados o = new ErpObrMaestroEmpleados();
                    o.LoadByPrimaryKey(orden.Operario.GetValueOrDefault());
                    edtoperario.Text = o.Codigo.ToString();
                    nomoperario.Text = o.Nombre;
                }
            }            

            // Applied after the mode settings, so an order opened from a customer order always has
            // these four controls disabled.
            if (modo_pedido) 
            {
                bregistro.Enabled = false;
                BtnImprimir.Enabled = false;
                comboBoxestado.Enabled = false;
                btnconsumo.Enabled = false;
            }
            // A stored state of 2 (Finalizada) locks the header and the detail buttons.
            if (orden.Estado.GetValueOrDefault() == 2)
            {
                modo_finalizado(true);
            }
            else modo_finalizado(false);

            // The grid is built last, from procesos, whatever the mode.
            recarga_detalle();
        }
        
        /// <summary>
        /// Locks or unlocks editing. When unlocking, the state combo comes back only for stored
        /// orders outside modo_pedido, and save only outside modo_pedido; date, section, priority,
        /// operator and the detail buttons are always unlocked.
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
                    if (!modo_nuevo) comboBoxestado.Enabled = true;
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
        /// Appends a grid row for each row in procesos, adding the process name and the total
        /// logged minutes; it does not read procesos from the database again.
        /// </summary>
        private void recarga_detalle() 
        {            
            erpVistaDetalleProcesosCollection1.QueryReset();
            foreach (ErpDetalleProcesos det in procesos) 
            {
                ErpVistaDetalleProcesos nuevo = erpVistaDetalleProcesosCollection1.AddNew();
                nuevo.IdDetalle = det.IdDetalle;
                ErpProcesosOt proc = new ErpProcesosOt();
                // One process lookup per row; when the process is not found the name is whatever
                // the empty entity returns.
                proc.LoadByPrimaryKey(det.ProcesoFk.GetValueOrDefault());
                nuevo.Nombre = proc.Nombre;
                nuevo.ProcesoFk = det.ProcesoFk;
                nuevo.Operario = det.Operario;
                nuevo.Descripcion = det.Descripcion;
                nuevo.OrdenFk = id_orden;
                // Minutes are summed from ErpProcesosTiempo, for example entries of 15 and 30 give
                // 45; rows without IdDetalle, such as in-memory ones, stay at 0.
                nuevo.Tiempo = 0;
                nuevo.Estado = det.Estado;
                if (det.IdDetalle.HasValue)
                {
                    ErpProcesosTiempoCollection lista = new ErpProcesosTiempoCollection();
                    lista.Query.Where(lista.Query.DetalleProcesoFk == det.IdDetalle.GetValueOrDefault());
                    if (lista.Query.Load()) 
                    {
                        foreach (ErpProcesosTiempo pro in lista) 
                        {
                            nuevo.Tiempo += pro.Minutos.GetValueOrDefault();
                        }                    
                    }
                }                
            }
            // Tells the grid to redraw from the refilled collection.
            bindingSourceDetalleconsumo.ResetBindings(false);
        }
        /// <summary>
        /// Stored-mode refresh: reloads procesos for id_orden and rebuilds the grid from a new view
        /// collection, so every change saved by the detail buttons becomes visible.
        /// </summary>
        private void reinicia_detalle() 
        {
            procesos = new ErpDetalleProcesosCollection();
            procesos.Query.Where(procesos.Query.OrdenFk == id_orden);
            procesos.Query.Load();
            // The designer-created collection is replaced, so the binding source must be pointed
            // at the new one before rows are added.
            erpVistaDetalleProcesosCollection1 = new ErpVistaDetalleProcesosCollection();
            bindingSourceDetalleconsumo.DataSource = erpVistaDetalleProcesosCollection1;
            foreach (ErpDetalleProcesos det in procesos)
            {
                ErpVistaDetalleProcesos nuevo = erpVistaDetalleProcesosCollection1.AddNew();
                nuevo.IdDetalle = det.IdDetalle;
                ErpProcesosOt proc = new ErpProcesosOt();
                proc.LoadByPrimaryKey(det.ProcesoFk.GetValueOrDefault());
                nuevo.Nombre = proc.Nombre;
                nuevo.ProcesoFk = det.ProcesoFk;
                nuevo.Operario = det.Operario;
                nuevo.OrdenFk = id_orden;
                nuevo.Tiempo = 0;
                nuevo.Estado = det.Estado;
                nuevo.Descripcion = det.Descripcion;
                if (det.IdDetalle.HasValue)
                {
                    ErpProcesosTiempoCollection lista = new ErpProcesosTiempoCollection();
                    lista.Query.Where(lista.Query.DetalleProcesoFk == det.IdDetalle.GetValueOrDefault());
                    if (lista.Query.Load())
                    {
                        foreach (ErpProcesosTiempo pro in lista)
                        {
                            nuevo.Tiempo += pro.Minutos.GetValueOrDefault();
                        }
                    }
                }
            }
            bindingSourceDetalleconsumo.ResetBindings(false);

        }
        private void comboBoxPrioridad_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the user picks a section that has a default operator, that operator is written into
        /// the operator boxes, and in memory mode into every grid row.
        /// </summary>
        private void comboBoxseccion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while the combo is being bound.
            if (!iniciando) 
            {
                ErpSeccionesOt seccion = new ErpSeccionesOt();
                seccion.Query.es.Top = 1;
                if (seccion.LoadByPrimaryKey((int)comboBoxseccion.SelectedValue))
                {
                    if (seccion.Operario.HasValue)
                    {
                        ErpObrMaestroEmpleados o = new ErpObrMaestroEmpleados();
                        if (o.LoadByPrimaryKey(seccion.Operario.GetValueOrDefault()))
                        {
                            edtoperario.Text = o.Codigo.ToString();
                            nomoperario.Text = o.Nombre;
                            // Stored rows are not changed here; in stored mode the operator of
                            // each detail changes only through the modify dialog.
                            if (modo_nuevo)
                            {
                                if (erpVistaDetalleProcesosCollection1.Count > 0)
                                {
                                    foreach (ErpVistaDetalleProcesos con in erpVistaDetalleProcesosCollection1)
                                    {
                                        con.Operario = o.Id.GetValueOrDefault();
                                    }
                                    bindingSourceDetalleconsumo.ResetBindings(false);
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
        #endregion
        #region eventosotrbaoton
        private void labelControl4_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Closes without saving; in memory mode DialogResult stays as it was, so the caller sees
        /// no OK.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {            
            this.Close();
        }

        #region Guardar
        /// <summary>
        /// Saves the header according to the mode; in stored mode, choosing Finalizada first checks
        /// the processes through OrdenCN and may also close the suborder and the customer order.
        /// </summary>
        private void btnguardar_Click(object sender, EventArgs e)
        {
            // Runs validation on the focused control, including edtoperario_Validating; a
            // cancelled validation stops the save.
            if (!Validate()) return;
            try
            {
                // The date is parsed again from the editor text; text that cannot be converted
                // shows a message and nothing is saved.
                orden.Fecha = Convert.ToDateTime(edtfecha.Text.Trim()).Date;
            }
            catch
            {
                mbox.msgbox("Fecha Incorrecta", false);
                return;
            }

            if (modo_nuevo)
            {
                orden.SeccionFk = (int)comboBoxseccion.SelectedValue;
                orden.Estado = comboBoxestado.SelectedIndex;
                // The operator is set only when the code is non-empty and found; an empty box
                // leaves orden.Operario as it was.
                if (edtoperario.Text.Trim() != "")
                {
                    ErpObrMaestroEmpleados o = new ErpObrMaestroEmpleados();
                    o.Query.Where(o.Query.Codigo == edtoperario.Text.Trim());
                    if (o.Query.Load())
                    {
                        orden.Operario = o.Id.GetValueOrDefault();
                    }
                }

                orden.PrioridadFk = (int)comboBoxPrioridad.SelectedValue;


                // procesos is rebuilt from the grid rows, so the caller gets the final list;
                // Nombre and Tiempo are not carried over.
                procesos = new ErpDetalleProcesosCollection();
                foreach (ErpVistaDetalleProcesos men in erpVistaDetalleProcesosCollection1)
                {

                    ErpDetalleProcesos deta = procesos.AddNew();
                    deta.ProcesoFk = men.ProcesoFk;
                    deta.Estado = men.Estado;
                    deta.Descripcion = men.Descripcion;
                    deta.Operario = men.Operario;
                }             


                // Nothing is written to the database here; setting DialogResult closes the modal
                // form and the caller reads orden and procesos.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                //comprobar si se ha establecido estado finalizada si es asi comprobamos que esten finalizados todos los procesos
                int val_estado = comboBoxestado.SelectedIndex;

                // Any state other than Finalizada is simply saved and the form closes.
                if (val_estado != 2)
                {

                    orden.SeccionFk = (int)comboBoxseccion.SelectedValue;
                    orden.Estado = comboBoxestado.SelectedIndex;
                    if (edtoperario.Text.Trim() != "")
                    {
                        ErpObrMaestroEmpleados o = new ErpObrMaestroEmpleados();
                        o.Query.Where(o.Query.Codigo == edtoperario.Text.Trim());
                        if (o.Query.Load())
                        {
                            orden.Operario = o.Id.GetValueOrDefault();
                        }
                    }

                    orden.PrioridadFk = (int)comboBoxPrioridad.SelectedValue;
                    orden.Save();
                    this.Close();
                }
                else
                {
                    string answer = null;
                    // Returns true when the order may be finished as it stands; otherwise answer
                    // holds the question put to the user.
                    if (OrdenCN.Comprueba_Orden_Finalizada(orden.IdOrden.GetValueOrDefault(), ref answer))
                    {
                        //cojo la suborden asociada a la orden 
                        ErpSubOrdenTrabajo sub = new ErpSubOrdenTrabajo();
                        sub.LoadByPrimaryKey(orden.SubOrdenFk.GetValueOrDefault());
                        //cojo el consumo
                        ErpConsumoSubOrdenCollection consumo = new ErpConsumoSubOrdenCollection();
                        consumo.Query.Where(consumo.Query.SubOrdenFk == sub.IdSuborden.GetValueOrDefault());
                        consumo.Query.Load();

                        //cojo el detalle del consumo
                        System.Collections.Generic.Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
                        // Same consumption loading as in btncrearorden_Click, needed again for
                        // Restablece_sub_orden.
                        foreach (ErpConsumoSubOrden con in consumo)
                        {
                            ErpDetalleConsumoCollection aux = new ErpDetalleConsumoCollection();
                            aux.Query.Where(aux.Query.ConsumoSubOrdenFk == con.IdConsumo.GetValueOrDefault());
                            if (aux.Query.Load())
                            {
                                detalle_consumo.Add(con, aux);
                            }
                        }

                        orden.SeccionFk = (int)comboBoxseccion.SelectedValue;
                        orden.Estado = comboBoxestado.SelectedIndex;
                        if (edtoperario.Text.Trim() != "")
                        {
                            ErpObrMaestroEmpleados o = new ErpObrMaestroEmpleados();
                            o.Query.Where(o.Query.Codigo == edtoperario.Text.Trim());
                            if (o.Query.Load())
                            {
                                orden.Operario = o.Id.GetValueOrDefault();
                            }
                        }
                        orden.PrioridadFk = (int)comboBoxPrioridad.SelectedValue;
                        orden.Save();
                        // Saving with Tipo 1 happens before Restablece_sub_orden is called with
                        // the suborder.
                        sub.Tipo = 1;
                        sub.Save();
                        ErpPiezasSolicitudCollection psc = new ErpPiezasSolicitudCollection();
                        OrdenCN.Restablece_sub_orden(sub, consumo, detalle_consumo, psc);

                        ErpPedidoCliente pedido = new ErpPedidoCliente();
                        pedido.LoadByPrimaryKey(ped);
                        // The customer order is only checked when it is not already marked
                        // prepared.
                        if (!pedido.PedidoclientePreparado.GetValueOrDefault())
                        {
                            int linea_elim = sub.LineaDocFk.GetValueOrDefault();
                            bool todas_servidas = true;
                            ErpPedidoClienteLineasCollection lineas = new ErpPedidoClienteLineasCollection();
                            // Examines every other line of the customer order, leaving out this
                            // suborder's line.
                            lineas.Query.Where(lineas.Query.PedCliLineaPedidoFk == ped & lineas.Query.PedCliLineaId != linea_elim);
                            if (lineas.Query.Load()) 
                            {
                                foreach (ErpPedidoClienteLineas lin in lineas) 
                                {
                                    ErpProducto prod = new ErpProducto();
                                    prod.Query.Where(prod.Query.ProductoCodigo == lin.PedCliLineaCodArticulo);
                                    if (prod.Query.Load())
                                    {
                                        // A line whose product type is "M" in any case keeps the
                                        // order unprepared; lines whose product is not found, or
                                        // has no type, do not count. Example: two other lines with
                                        // types "m" and "P" leave todas_servidas false.
                                        if (prod.ProductoCodTipo != null && prod.ProductoCodTipo.ToUpper() == "M") todas_servidas = false;
                                    }
                                }                            
                            }
                            
                            if (todas_servidas) 
                            {
                                ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                                // The operator fields are filled only when an employee with code
                                // DependActual exists.
                                empleado.Query.Where(empleado.Query.Codigo == mainSGI.DependActual);
                                if (empleado.Query.Load()) 
                                {
                                    pedido.PedidoClienteOperadorFk = mainSGI.DependActual;
                                    pedido.PedidoClienteOperadorNombre = empleado.Nombre;                                
                                }
                                // -1 means no prepared state was found, and the state fields then
                                // stay unchanged.
                                int soy_estado = EstadoPedClienteCN.CargarEstadoPreparado();
                                if (soy_estado != -1)
                                {
                                    pedido.PedidoClienteEstadoFk = soy_estado;
                                    pedido.PedidoClienteEstadoDesc = EstadoPedClienteCN.EstadoToString(soy_estado);
                                }
                                // Setting the flag and cambia_estado happens even when no prepared
                                // state was found.
                                pedido.PedidoclientePreparado = true;
                                cambia_estado = true;
                                pedido.Save();
                            }
                        }
                                               
                        this.Close();
                    }
                    else
                    {
                        // When the check fails the user is asked with its message; only Yes goes
                        // on to register pieces, and No leaves everything unsaved with the form
                        // open.
                        if (mbox.msgbox(answer, "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == DialogResult.Yes)
                        {
                            //cojo la suborden asociada a la orden 
                            ErpSubOrdenTrabajo sub = new ErpSubOrdenTrabajo();
                            sub.LoadByPrimaryKey(orden.SubOrdenFk.GetValueOrDefault());
                            //cojo el consumo
                            ErpConsumoSubOrdenCollection consumo = new ErpConsumoSubOrdenCollection();
                            consumo.Query.Where(consumo.Query.SubOrdenFk == sub.IdSuborden.GetValueOrDefault());
                            consumo.Query.Load();

                            //cojo el detalle del consumo
                            System.Collections.Generic.Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
                            foreach (ErpConsumoSubOrden con in consumo)
                            {
                                ErpDetalleConsumoCollection aux = new ErpDetalleConsumoCollection();
                                aux.Query.Where(aux.Query.ConsumoSubOrdenFk == con.IdConsumo.GetValueOrDefault());
                                if (aux.Query.Load())
                                {
                                    detalle_consumo.Add(con, aux);
                                }
                            }

                            // In this branch the combo already shows 2, so the finished-mode flag
                            // below depends only on whether the stored state is not 2; stored 1,
                            // for example, sets it.
                            int estado_anterior = comboBoxestado.SelectedIndex;

                            List<ErpPiezasRegularizacion> prs = new List<ErpPiezasRegularizacion>();
                            FrmRegistraPiezas frm = new FrmRegistraPiezas(orden, sub, consumo, detalle_consumo);
                            frm.regularizaciones = prs;
                            if (estado_anterior == 2 && orden.Estado.GetValueOrDefault() != 2) frm.modo_finalizada = true;


                            // On OK the order, the suborder with the dialog's quantity and
                            // measure, the consumption and possibly the customer order are saved
                            // in that order, and the form closes.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                //primero la orden
                                orden.SeccionFk = (int)comboBoxseccion.SelectedValue;
                                orden.Estado = comboBoxestado.SelectedIndex;
                                if (edtoperario.Text.Trim() != "")
                                {
                                    ErpObrMaestroEmpleados o = new ErpObrMaestroEmpleados();
                                    o.Query.Where(o.Query.Codigo == edtoperario.Text.Trim());
                                    if (o.Query.Load())
                                    {
                                        orden.Operario = o.Id.GetValueOrDefault();
                                    }
                                }

                                orden.PrioridadFk = (int)comboBoxPrioridad.SelectedValue;
                                orden.Save();


                                //luego la suborden                                
                                sub.Cantidad = frm.suborden.Cantidad;
                                // The dialog's suborder supplies the edited values; they are
                                // copied into sub, which is the entity that gets saved.
                                sub.Medida = frm.suborden.Medida;
                                sub.Tipo = 1;
                                consumo = frm.consumo;
                                detalle_consumo = frm.detalle_consumo;
                                sub.Save();


                                ErpPiezasSolicitudCollection psc = new ErpPiezasSolicitudCollection();
                                OrdenCN.Restablece_sub_orden(sub, consumo, detalle_consumo, psc);

                                ErpPedidoCliente pedido = new ErpPedidoCliente();
                                pedido.LoadByPrimaryKey(ped);
                                // Same prepared-order check as in the branch above.
                                if (!pedido.PedidoclientePreparado.GetValueOrDefault())
                                {
                                    int linea_elim = sub.LineaDocFk.GetValueOrDefault();


                                    bool todas_servidas = true;
                                    ErpPedidoClienteLineasCollection lineas = new ErpPedidoClienteLineasCollection();
                                    lineas.Query.Where(lineas.Query.PedCliLineaPedidoFk == ped & lineas.Query.PedCliLineaId != linea_elim);
                                    if (lineas.Query.Load())
                                    {
                                        foreach (ErpPedidoClienteLineas lin in lineas)
                                        {
                                            ErpProducto prod = new ErpProducto();
                                            prod.Query.Where(prod.Query.ProductoCodigo == lin.PedCliLineaCodArticulo);
                                            if (prod.Query.Load())
                                            {
                                                if (prod.ProductoCodTipo != null && prod.ProductoCodTipo.ToUpper() == "M") todas_servidas = false;
                                            }
                                        }
                                    }

                                    if (todas_servidas)
                                    {
                                        ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                                        empleado.Query.Where(empleado.Query.Codigo == mainSGI.DependActual);
                                        if (empleado.Query.Load())
                                        {
                                            pedido.PedidoClienteOperadorFk = mainSGI.DependActual;
                                            pedido.PedidoClienteOperadorNombre = empleado.Nombre;
                                        }
                                        int soy_estado = EstadoPedClienteCN.CargarEstadoPreparado();
                                        if (soy_estado != -1)
                                        {
                                            pedido.PedidoClienteEstadoFk = soy_estado;
                                            pedido.PedidoClienteEstadoDesc = EstadoPedClienteCN.EstadoToString(soy_estado);
                                        }
                                        pedido.PedidoclientePreparado = true;
                                        cambia_estado = true;
                                        pedido.Save();
                                    }
                                }

                                this.Close();
                            }
                            else //cancelamos registro --> eliminamos las regularizaciones
                            {
                                // On cancel the order is not saved, and any regularizations the
                                // dialog recorded are deleted.
                                if (prs.Count > 0)
                                    OrdenCN.elimina_regularizaciones(prs);
                            }
                            frm.Dispose();
                        }
                    }


                }

            }
        }

        #endregion
        #region EventosPrioridad
        /// <summary>
        /// Checks the typed operator code: it must parse as an integer and belong to an existing
        /// employee; otherwise the user is told and focus stays here. An empty box just clears both
        /// fields.
        /// </summary>
        private void edtoperario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtoperario.Text != "")
            {
                try
                {
                    // Parsed only to reject non-numeric text such as "12a"; the value is parsed
                    // again below.
                    int num = int.Parse(edtoperario.Text);
                }
                catch
                {
                    MessageBox.Show("El código de empleado introducido es incorrecto");
                    e.Cancel = true;
                    return;
                }
                if (EmpleadosCN.existe_empleado(int.Parse(edtoperario.Text)))
                {
                    nomoperario.Text = EmpleadosCN.Empleado_toString(int.Parse(edtoperario.Text));
                    // In memory mode a valid operator is copied to every grid row; stored rows
                    // keep their own operator.
                    if (modo_nuevo)
                    {
                        if (erpVistaDetalleProcesosCollection1.Count > 0)
                        {
                            foreach (ErpVistaDetalleProcesos con in erpVistaDetalleProcesosCollection1)
                            {
                                ErpObrMaestroEmpleados emple = new ErpObrMaestroEmpleados();
                                // The employee is looked up again for each row by the trimmed
                                // code, giving each row the same id.
                                emple.Query.Where(emple.Query.Codigo == edtoperario.Text.Trim());
                                if (emple.Query.Load())
                                {
                                    con.Operario = emple.Id.GetValueOrDefault();
                                }

                            }
                            bindingSourceDetalleconsumo.ResetBindings(false);
                        }
                    }
                }
                else
                {
                    // An unknown code clears both boxes before cancelling, so the user starts
                    // again from empty.
                    mbox.msgbox("El código de Empleado indicado no existe", false);
                    edtoperario.Text = "";
                    nomoperario.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                edtoperario.Text = "";
                nomoperario.Text = "";
            }
        }

        private void edtoperario_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// The search button is shown only while the operator box has focus, which also limits its
        /// shortcut in FrmNuevaOrden_KeyUp.
        /// </summary>
        private void edtoperario_Enter(object sender, EventArgs e)
        {
            btnbuscar.Visible = true;
        }

        private void edtoperario_Leave(object sender, EventArgs e)
        {
            btnbuscar.Visible = false;
        }

        /// <summary>
        /// Fills the operator box from the employee selector and validates at once; the Cancel
        /// value of the fresh event args is not read, so an invalid pick only shows a message and
        /// clears the boxes.
        /// </summary>
        private void btnbuscar_Click(object sender, EventArgs e)
        {
            edtoperario.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados, true, false);
            edtoperario_Validating(sender, new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// Keyboard shortcuts for the form. Each check is independent, and each action fires only
        /// while its button is enabled (or visible for search), so keys stay inert when
        /// modo_finalizado or modo_pedido has disabled the button.
        /// </summary>
        private void FrmNuevaOrden_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter and Down pass 1 to mcontrol, Up passes -1.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);

            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

            // The key constants come from KeyData.
            if (e.KeyCode == KeyData.tbusca && btnbuscar.Visible)
            {
                e.Handled = true;
                btnbuscar_Click(sender, new EventArgs());
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }

            if(e.KeyCode == KeyData.tnuevo && bNuevoDetalle.Enabled)
            {
                e.Handled = true;
                bNuevoDetalle_Click(sender, new EventArgs());
            }

            if(e.KeyCode == KeyData.ttarifa && bModificarDetalle.Enabled)
            {
                e.Handled = true;
                bModificarDetalle_Click(sender, new EventArgs());
            }

            if(e.KeyCode == KeyData.telimina && bEliminarDetalle.Enabled)
            {
                e.Handled = true;
                bEliminarDetalle_Click(sender, new EventArgs());
            }

            // Save is skipped when Control is held with the save key.
            if(e.KeyCode == KeyData.tguarda && btnguardar.Enabled && !e.Control)
            {
                e.Handled = true;
                btnguardar_Click(sender, new EventArgs());
            }

            if (e.KeyCode == Keys.F2 && bregistro.Enabled)
            {
                e.Handled = true;
                bregistro_Click(sender, new EventArgs());
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Edits the selected detail through a copy, so cancelling the dialog leaves the grid row
        /// untouched; on OK the copy is applied to the grid in memory mode or saved to the database
        /// in stored mode.
        /// </summary>
        private void bModificarDetalle_Click(object sender, EventArgs e)
        {
            
            // With no selected row nothing happens; the edited row is the binding source's
            // Current.
            if (gridView2.SelectedRowsCount > 0)
            {
                ErpVistaDetalleProcesos det = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumo.Current;
                ErpVistaDetalleProcesos nuevaentrada = new ErpVistaDetalleProcesos();
                nuevaentrada.IdDetalle = det.IdDetalle;
                nuevaentrada.OrdenFk = det.OrdenFk;
                nuevaentrada.Estado = det.Estado;                
                nuevaentrada.Descripcion = det.Descripcion;
                nuevaentrada.Operario = det.Operario;                
                nuevaentrada.ProcesoFk = det.ProcesoFk;
                FrmAddDetalleProceso frm = new FrmAddDetalleProceso(nuevaentrada);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Memory mode writes the dialog's values back into the grid row and resets its
                    // minutes to 0.
                    if (modo_nuevo)
                    {
                        det.ProcesoFk = nuevaentrada.ProcesoFk;
                        det.Nombre = nuevaentrada.Nombre;
                        det.Estado = nuevaentrada.Estado;
                        det.Descripcion = nuevaentrada.Descripcion;
                        det.Operario = nuevaentrada.Operario;
                        det.Tiempo = 0;
                        bindingSourceDetalleconsumo.ResetBindings(false);
                        
                    }
                    else 
                    {
                        // Stored mode loads the detail by IdDetalle, saves the new values and
                        // reloads the grid, which recomputes the minutes.
                        ErpDetalleProcesos men = new ErpDetalleProcesos();
                        men.LoadByPrimaryKey(det.IdDetalle.GetValueOrDefault());                        
                        men.ProcesoFk = nuevaentrada.ProcesoFk;                        
                        men.Estado = nuevaentrada.Estado;
                        men.Descripcion = nuevaentrada.Descripcion;                        
                        men.Operario = nuevaentrada.Operario;
                        men.OrdenFk = id_orden ;
                        men.Save();
                        reinicia_detalle();
                    }
                    
                }
                frm.Dispose();
               
            }        
        }

        /// <summary>
        /// Deletes the selected detail after confirmation; in memory mode only the grid row is
        /// marked deleted, in stored mode the database rows go.
        /// </summary>
        private void bEliminarDetalle_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0) 
            {
                //preguntar si se segur ro no para borrar
                if (mbox.msgbox("Se Eliminará el Detalle de Proceso Establecido, ¿ Deseas Continuar ?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    ErpVistaDetalleProcesos det = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumo.Current;
                    if (modo_nuevo)
                    {
                        det.MarkAsDeleted();
                        bindingSourceDetalleconsumo.ResetBindings(false);
                    }
                    else 
                    {
                        ErpDetalleProcesos det2 = new ErpDetalleProcesos();
                        det2.LoadByPrimaryKey(det.IdDetalle.GetValueOrDefault());                        
                        // The detail's time entries are deleted and saved before the detail
                        // itself, so no time rows are left pointing at a removed detail.
                        ErpProcesosTiempoCollection tie = new ErpProcesosTiempoCollection();
                        tie.Query.Where(tie.Query.DetalleProcesoFk == det2.IdDetalle.GetValueOrDefault() );
                        if (tie.Query.Load()) 
                        {
                            tie.MarkAllAsDeleted();
                            tie.Save();
                        }
                        det2.MarkAsDeleted();
                        det2.Save();                        
                        reinicia_detalle();
                    }
                    
                }
            
            
            }        
        }

        /// <summary>
        /// Opens time logging for the selected detail by its IdDetalle, then reloads the grid so
        /// the summed minutes include the new entries.
        /// </summary>
        private void bregistro_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0) 
            {
                ErpVistaDetalleProcesos proc = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumo.Current;
                FrmRegistraTiempos frm = new FrmRegistraTiempos(proc.IdDetalle.GetValueOrDefault());
                frm.ShowDialog();
                frm.Dispose();
                // Reloads after the dialog whatever its result, since times may have been saved
                // inside it.
                reinicia_detalle();

            }
        }

        /// <summary>
        /// Prints only this order: a one-id list is passed to CustomCargarOrdenes and, when it
        /// loads, the report is shown in the print preview.
        /// </summary>
        private void BtnImprimir_Click(object sender, EventArgs e)
        {
            galriVik.Informes2.Ditas.Ditas rpt = new galriVik.Informes2.Ditas.Ditas();




            List<int> idordenes = new List<int>();
            idordenes.Add(orden.IdOrden.GetValueOrDefault());
            ErpOrdenTrabajoCollection ordenes = new ErpOrdenTrabajoCollection();
            // When nothing loads for the id, a message is shown instead of the report.
            if (ordenes.CustomCargarOrdenes(idordenes))
            {
                rpt.DataSource = ordenes;
                galriVik.Informes2.ImprimirInforme ip = new galriVik.Informes2.ImprimirInforme(rpt, "Orden");
                ip.ShowDialog();
                ip.Dispose();
            }
            else
                System.Windows.Forms.MessageBox.Show("No hay registros a imprimir");

        }

        /// <summary>
        /// Opens the document manager for the order, with arguments chosen by mode.
        /// </summary>
        private void btngestiondocumental_Click(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                // A new order passes its IdVirtual as the second argument, because its number has
                // not yet been assigned.
                frmGestionDocumental frm0 = new frmGestionDocumental("Documentos de la Orden.", orden.IdVirtual, orden.IdOrden.GetValueOrDefault());
                frm0.ShowDialog();
                frm0.Dispose();
            }
            else 
            {
                // A stored order passes the literal "Orden" with its IdOrden, and the title
                // includes the number.
                frmGestionDocumental frm0 = new frmGestionDocumental("Documentos de la Orden. :" + orden.IdOrden.GetValueOrDefault().ToString(), "Orden", orden.IdOrden.GetValueOrDefault());
                frm0.ShowDialog();
                frm0.Dispose();
            }       
        }
    }
}
