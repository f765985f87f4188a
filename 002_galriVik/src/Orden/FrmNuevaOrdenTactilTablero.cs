/*
 * Shows and edits one work order tied to a customer-order line, with a header and a grid of
 * process details whose minutes are summed from time records. One constructor loads an existing
 * order by key and works in saved mode: every detail add, edit, delete, start or finish is written
 * at once, and reinicia_detalle rebuilds the grid. The other two constructors copy a caller's
 * order, details and line into the form's own orden and procesos and set modo_nuevo. In that mode
 * edits stay in the grid's view collection, and Save copies them back into orden and procesos,
 * then returns DialogResult.OK so the caller can read the public fields. The Load handler fills
 * the header, picks the order number, date and defaults, and locks controls by state. Estado
 * values 0, 1 and 2 mean not started, in progress and finished throughout, and saving a finished
 * order can also mark the customer order as prepared.
 */
using mboxTactil = ControlFormulario.mboxTactil;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using galriVik.Informes2.Ditas;
using galriVik.TPV;
using TiendaNegocioAlmacen;
using Ionic.Zip;
using galriVik.Orden;
using galriVik.Genericas;
namespace galriVik.Orden
{
    /// <summary>
    /// The form's state is shared by all handlers: the orden and procesos entities, the id_orden
    /// and ped keys, and the modo_nuevo, asinada and modo_pedido flags that pick between in-memory
    /// editing and immediate saving.
    /// </summary>
    public class FrmNuevaOrdenTactilTablero : ControlFormulario.FormBase
    {

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel paneldatos;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnguardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnbuscar;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.ComboBox comboBoxseccion;
        private System.Windows.Forms.ComboBox comboBoxPrioridad;
        private System.Windows.Forms.TextBox nomoperario;
        private System.Windows.Forms.TextBox edtoperario;
        private System.Windows.Forms.BindingSource bindingSourceDetalleconsumo;
        private BusinessObjects.ErpVistaDetalleProcesosCollection erpVistaDetalleProcesosCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDetalle;
        private DevExpress.XtraGrid.Columns.GridColumn colProcesoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenFk;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colOperario;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colTiempo;
        private DevExpress.XtraGrid.Columns.GridColumn colestadonombre;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit edtfecha;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton bNuevoDetalle;
        private System.Windows.Forms.ToolStripButton bModificarDetalle;
        private System.Windows.Forms.ToolStripButton bEliminarDetalle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bregistro;
        private DevExpress.XtraEditors.TextEdit editped;
        private System.Windows.Forms.ToolStripButton BtnImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxestado;
        private ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnfinalizar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private DevExpress.XtraEditors.TextEdit editcantidad;
        private DevExpress.XtraEditors.TextEdit edtdescrip;
        private DevExpress.XtraEditors.TextEdit editcodart;
        private System.Windows.Forms.ToolStripButton btniniciar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton btngestiondocumental;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton btndetalle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton btninicioautomatico;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton btnfinalizacionautomatico;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        /// <summary>
        /// Set to true only while Inicializar_Combo_Seccion binds and preselects the section combo,
        /// so that comboBoxseccion_SelectedIndexChanged does not look up a section and overwrite
        /// the operator fields during setup.
        /// </summary>
        bool iniciando = false;

        /// <summary>
        /// Set to true by the two copying constructors. When true, detail changes live only in
        /// erpVistaDetalleProcesosCollection1 and Save hands the result back through
        /// DialogResult.OK. When false, each change is saved to the database straight away.
        /// </summary>
        private bool modo_nuevo = false;
        /// <summary>
        /// Set to true when a non-null order object was passed in. In new mode the Load handler
        /// then takes the date, section, priority, state and operator from that copy instead of
        /// from defaults.
        /// </summary>
        private bool asinada = false;
        /// <summary>
        /// Key passed to the loading constructor; it stays -1 in the copying constructors. It is
        /// used as OrdenFk for new details, as the filter in reinicia_detalle, and as OrdenFk on
        /// every grid row.
        /// </summary>
        int id_orden = -1;

        /// <summary>
        /// Customer-order key. It is read from the line's PedCliLineaPedidoFk or passed in by the
        /// caller. Load uses it for the header text and default date, and Save uses it for the
        /// prepared check.
        /// </summary>
        int ped = -1;
        /// <summary>
        /// Set to true only when saving a finished order marks the customer order as prepared; it
        /// is public so the caller can test it after the form closes.
        /// </summary>
        public bool cambia_estado = false;
        /// <summary>
        /// Set by the caller before showing the form. When true, Load disables time registration,
        /// printing, the state combo, and the start and finish order buttons. It also keeps
        /// modo_finalizado(false) from re-enabling save and the per-process start and finish
        /// buttons.
        /// </summary>
        public bool modo_pedido = false;

        /// <summary>
        /// Work-order header. In saved mode it is loaded by key and saved in place. In new mode it
        /// is filled from the controls on Save but not saved here, so the caller must persist it.
        /// </summary>
        public ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
        /// <summary>
        /// Process details used as the source for recarga_detalle. reinicia_detalle reloads it from
        /// the database. In new mode Save replaces it with rows rebuilt from the grid.
        /// </summary>
        public ErpDetalleProcesosCollection procesos = new ErpDetalleProcesosCollection();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens an existing order in saved mode. It loads the header, all details whose OrdenFk
        /// equals the key, and the customer-order line referenced by PedLineaTableroFk. A null
        /// reference makes GetValueOrDefault load key 0. The combos are bound first so that Load
        /// can select values in them.
        /// </summary>
        public FrmNuevaOrdenTactilTablero(int id_orden_)
        {
            InitializeComponent();

            Inicializar_Combo_Prioridad();
            Inicializar_Combo_Seccion();

            id_orden = id_orden_;
            orden.LoadByPrimaryKey(id_orden_);
            procesos.Query.Where(procesos.Query.OrdenFk == id_orden);
            procesos.Query.Load();

            ErpPedidoClienteLineas linea = new ErpPedidoClienteLineas();
            linea.LoadByPrimaryKey(orden.PedLineaTableroFk.GetValueOrDefault());
            ped = linea.PedCliLineaPedidoFk.GetValueOrDefault();

            editcodart.Text = linea.PedCliLineaCodArticulo;
            edtdescrip.Text = linea.PedCliLineaProdDescripcion;
            // The "n0" format prints the quantity with group separators and no decimals, for
            // example 1234 shown as "1,234" under a culture that groups with commas. A null
            // quantity shows as "0".
            editcantidad.Text = linea.PedCliLineaCantidad.GetValueOrDefault().ToString("n0");

        }

        /// <summary>
        /// Opens a new order from in-memory objects. The field values are copied into the form's
        /// own orden and procesos, so editing here does not modify the objects passed in. A null
        /// order or detail collection leaves the matching defaults empty, and modo_nuevo is set
        /// either way.
        /// </summary>
        public FrmNuevaOrdenTactilTablero(ErpOrdenTrabajo orden_, ErpDetalleProcesosCollection procesos_, int ped_, ErpPedidoClienteLineas linea)
        {
            InitializeComponent();


            Inicializar_Combo_Prioridad();
            Inicializar_Combo_Seccion();

            ped = ped_;
          
            editcodart.Text = linea.PedCliLineaCodArticulo;
            edtdescrip.Text = linea.PedCliLineaProdDescripcion;
            editcantidad.Text = linea.PedCliLineaCantidad.GetValueOrDefault().ToString("n0");

            if (orden_ != null)
            {
                orden.Fecha = orden_.Fecha;
                orden.Estado = orden_.Estado;
                orden.IdOrden = orden_.IdOrden;
                orden.Operario = orden_.Operario;
                orden.PrioridadFk = orden_.PrioridadFk;
                orden.SeccionFk = orden_.SeccionFk;
                orden.SubOrdenFk = orden_.SubOrdenFk;
                // The link to the line comes from the line argument, not from orden_, so the order
                // always points at the line this form shows.
                orden.PedLineaTableroFk = linea.PedCliLineaId;
                asinada = true;
            }
            if (procesos_ != null)
            {
                // Each detail is copied field by field, including IdDetalle and OrdenFk, so that
                // details already saved keep their keys and their time totals in recarga_detalle.
                foreach (ErpDetalleProcesos p in procesos_)
                {
                    ErpDetalleProcesos detalle = procesos.AddNew();
                    detalle.Descripcion = p.Descripcion;
                    detalle.Estado = p.Estado;
                    detalle.IdDetalle = p.IdDetalle;
                    detalle.Operario = p.Operario;
                    detalle.ProcesoFk = p.ProcesoFk;
                    detalle.OrdenFk = p.OrdenFk;

                }
            }


            modo_nuevo = true;


        }
        /// <summary>
        /// Same as the previous constructor, but the line is a typed DataSet row. Its quantity is
        /// read directly because the row column is not nullable here.
        /// </summary>
        public FrmNuevaOrdenTactilTablero(ErpOrdenTrabajo orden_, ErpDetalleProcesosCollection procesos_, int ped_, TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow linea)
        {
            InitializeComponent();


            Inicializar_Combo_Prioridad();
            Inicializar_Combo_Seccion();

            ped = ped_;

            editcodart.Text = linea.PedCliLinea_CodArticulo;
            edtdescrip.Text = linea.PedCliLinea_prodDescripcion;
            editcantidad.Text = linea.PedCliLinea_Cantidad.ToString("n0");

            if (orden_ != null)
            {
                orden.Fecha = orden_.Fecha;
                orden.Estado = orden_.Estado;
                orden.IdOrden = orden_.IdOrden;
                orden.Operario = orden_.Operario;
                orden.PrioridadFk = orden_.PrioridadFk;
                orden.SeccionFk = orden_.SeccionFk;
                orden.SubOrdenFk = orden_.SubOrdenFk;
                orden.PedLineaTableroFk =linea.PedCliLinea_Id;
                asinada = true;
            }
            if (procesos_ != null)
            {
                foreach (ErpDetalleProcesos p in procesos_)
                {
                    ErpDetalleProcesos detalle = procesos.AddNew();
                    detalle.Descripcion = p.Descripcion;
                    detalle.Estado = p.Estado;
                    detalle.IdDetalle = p.IdDetalle;
                    detalle.Operario = p.Operario;
                    detalle.ProcesoFk = p.ProcesoFk;
                    detalle.OrdenFk = p.OrdenFk;

                }
            }


            modo_nuevo = true;
        }



        /// <summary>
        /// Binds every priority row, showing PrioridadNombre and returning PrioridadId as
        /// SelectedValue. The first item is preselected only when the list is not empty, and Load
        /// may later replace the selection with the customer order's priority.
        /// </summary>
        private void Inicializar_Combo_Prioridad()
        {
            ErpPrioridadParteCollection col = new ErpPrioridadParteCollection();
            col.LoadAll();
            comboBoxPrioridad.DataSource = col;
            comboBoxPrioridad.DisplayMember = "PrioridadNombre";
            comboBoxPrioridad.ValueMember = "PrioridadId";
            if (col.Count > 0) comboBoxPrioridad.SelectedIndex = 0;
        }
        /// <summary>
        /// Binds every section with Nombre shown and Id as SelectedValue. Binding and setting
        /// SelectedIndex both raise SelectedIndexChanged, which is why the iniciando guard wraps
        /// the whole block.
        /// </summary>
        private void Inicializar_Combo_Seccion()
        {
            iniciando = true;
            ErpSeccionesOtCollection col = new ErpSeccionesOtCollection();
            col.LoadAll();
            comboBoxseccion.DataSource = col;
            comboBoxseccion.DisplayMember = "Nombre";
            comboBoxseccion.ValueMember = "Id";
            if (col.Count > 0) comboBoxseccion.SelectedIndex = 0;
            iniciando = false;
        }

        /// <summary>
        /// Loads the sub-order named by orden.SubOrdenFk and its consumptions. Only consumptions
        /// that have at least one detail row are put in the dictionary. All of this is passed to
        /// the piece-registration dialog. On OK it copies back quantity and measure, forces Tipo to
        /// 0, and calls OrdenCN.Restablece_sub_orden. On cancel it deletes any regularizations the
        /// dialog recorded.
        /// </summary>
        private void btncrearorden_Click(object sender, EventArgs e)
        {
            ErpSubOrdenTrabajo suborden = new ErpSubOrdenTrabajo();
            suborden.LoadByPrimaryKey(orden.SubOrdenFk.GetValueOrDefault());
            ErpConsumoSubOrdenCollection consumo = new ErpConsumoSubOrdenCollection();
            consumo.Query.Where(consumo.Query.SubOrdenFk == suborden.IdSuborden.GetValueOrDefault());
            consumo.Query.Load();
            Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
            foreach (ErpConsumoSubOrden con in consumo)
            {
                ErpDetalleConsumoCollection col = new ErpDetalleConsumoCollection();
                col.Query.Where(col.Query.ConsumoSubOrdenFk == con.IdConsumo.GetValueOrDefault());
                if (col.Query.Load())
                {
                    detalle_consumo.Add(con, col);
                }
            }
            int estado_ant = comboBoxestado.SelectedIndex;

            List<ErpPiezasRegularizacion> col_reg = new List<ErpPiezasRegularizacion>();
            FrmRegistraPiezasTactil reg = new FrmRegistraPiezasTactil(orden, suborden, consumo, detalle_consumo);
            // The list is shared with the dialog through reg.regularizaciones, so entries the
            // dialog adds are visible here for the cancel cleanup.
            reg.regularizaciones = col_reg;
            // Finalized mode is set when the state combo shows index 2 (Finalizada) while the
            // stored order is not yet state 2, for example during a finish that has not been
            // saved.
            if (estado_ant == 2 && orden.Estado.GetValueOrDefault() != 2) reg.modo_finalizada = true;
            if (reg.ShowDialog() == DialogResult.OK)
            {
                suborden.Cantidad = reg.suborden.Cantidad;
                suborden.Medida = reg.suborden.Medida;
                suborden.Tipo = 0;
                consumo = reg.consumo;
                detalle_consumo = reg.detalle_consumo;

                ErpPiezasSolicitudCollection nuevas_piezas = new ErpPiezasSolicitudCollection();

                OrdenCN.Restablece_sub_orden(suborden, consumo, detalle_consumo, nuevas_piezas);

            }
            else
            {

                if (col_reg.Count > 0)
                {
                    OrdenCN.elimina_regularizaciones(col_reg);
                }
            }
            reg.Dispose();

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
        /// Builds a template detail with Estado 0, an empty description and this order's key, then
        /// lets FrmAddDetalleProcesoTactil fill it. In new mode the result is appended to the grid
        /// collection with Tiempo 0 and is not written to the database. In saved mode a detail row
        /// is saved and the grid is reloaded from the database.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {

            ErpVistaDetalleProcesos detalle = new ErpVistaDetalleProcesos();
            detalle.Estado = 0;
            detalle.Descripcion = "";
            detalle.OrdenFk = id_orden;

            // The default operator is the employee whose Codigo matches the text in edtoperario.
            // With no match, or with an empty box, Operario stays unset.
            if (edtoperario.Text.Trim() != "")
            {
                ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                empleado.Query.Where(empleado.Query.Codigo == edtoperario.Text.Trim());
                if (empleado.Query.Load())
                {
                    detalle.Operario = empleado.Id;
                }
            }


            FrmAddDetalleProcesoTactil frm = new FrmAddDetalleProcesoTactil(detalle);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (modo_nuevo)
                {
                    ErpVistaDetalleProcesos det = erpVistaDetalleProcesosCollection1.AddNew();
                    det.ProcesoFk = detalle.ProcesoFk;
                    det.Nombre = detalle.Nombre;
                    det.Estado = detalle.Estado;
                    det.Descripcion = detalle.Descripcion;
                    det.Operario = detalle.Operario;
                    det.Tiempo = 0;
                    // ResetBindings(false) makes the grid re-read the list contents without
                    // re-reading its column schema.
                    bindingSourceDetalleconsumo.ResetBindings(false);


                }
                else
                {
                    ErpDetalleProcesos det = new ErpDetalleProcesos();
                    det.AddNew();
                    det.ProcesoFk = detalle.ProcesoFk;
                    det.Estado = detalle.Estado;
                    det.Descripcion = detalle.Descripcion;
                    det.Operario = detalle.Operario;
                    det.OrdenFk = id_orden;
                    det.Save();
                    reinicia_detalle();
                }
            }
            frm.Dispose();
        }

        private void bindingSourceordentrabajo_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the header from the customer order, with the number shown as "serie - number /
        /// ejercicio", for example "A - 15 / 9". The default date is today. When the transport flag
        /// is set it becomes the expected delivery date, and otherwise the expected pickup date,
        /// each only if that date has a value.
        /// </summary>
        private void FrmNuevaOrdenTactilTablero_Load(object sender, EventArgs e)
        {
            ErpPedidoCliente pedido = new ErpPedidoCliente();
            pedido.LoadByPrimaryKey( ped);
            editped.Text = pedido.PedidoClienteSerie + " - " + pedido.PedidoClienteNum.ToString() + " / " + pedido.PedidoClienteEjercicio.ToString();
            DateTime fecha = DateTime.Now.Date;
            // A null priority becomes 0, and 0 means the combo keeps its first-item default.
            int id_prioridad= pedido.PedidoclientePrioridadFk.GetValueOrDefault();
            if (pedido.PedidoclienteTrasporte.GetValueOrDefault())
            {
                if (pedido.PedidoClienteFprevEntrega.HasValue)
                {
                    fecha = pedido.PedidoClienteFprevEntrega.GetValueOrDefault().Date;
                }
            }
            else
            {
                if (pedido.PedidoClienteFprevRecogida.HasValue)
                {
                    fecha = pedido.PedidoClienteFprevRecogida.GetValueOrDefault().Date;
                }
            }



            // New mode: a number is shown for the order and the header is filled either from
            // defaults or from the copied order.
            if (modo_nuevo)
            {
                if (!asinada)
                {
                    //Damos un número a la orden nueva
                    int id_orden = 1;
                    ErpOrdenTrabajo o_1 = new ErpOrdenTrabajo();
                    o_1.Query.es.Top = 1;
                    o_1.Query.Select(o_1.Query.IdOrden.Max());

                    if (o_1.Query.Load())
                    {
                        id_orden = o_1.IdOrden.GetValueOrDefault() + 1;
                    }
                    editcod.Text = id_orden.ToString();
                    edtfecha.EditValue = fecha;
                    if (id_prioridad != 0)
                        comboBoxPrioridad.SelectedValue = id_prioridad;
                  
                 
                    // Picks the first section flagged Defecto. Selecting it fires
                    // comboBoxseccion_SelectedIndexChanged, and then the section's operator is
                    // written to the operator boxes again here if the employee exists.
                    ErpSeccionesOt seccion_act = new ErpSeccionesOt();
                    seccion_act.Query.es.Top = 1;
                    seccion_act.Query.Where(seccion_act.Query.Defecto == true );
                    if (seccion_act.Query.Load())
                    {

                        comboBoxseccion.SelectedValue = seccion_act.Id.GetValueOrDefault();
                        if (seccion_act.Operario != null)
                        {
                            ErpObrMaestroEmpleados operario = new ErpObrMaestroEmpleados();
                            if (operario.LoadByPrimaryKey(seccion_act.Operario.GetValueOrDefault()))
                            {
                                edtoperario.Text = operario.Codigo.ToString();
                                nomoperario.Text = operario.Nombre;
                              
                            }
                        }
                    }

                    // Index 0 is "No Iniciada", the starting state of a new order.
                    comboBoxestado.SelectedIndex = 0;

                }
                else
                {
                    //Damos un número a la orden nueva
                    int id_orden = 1;
                    ErpOrdenTrabajo o_1 = new ErpOrdenTrabajo();
                    o_1.Query.es.Top = 1;
                    o_1.Query.Select(o_1.Query.IdOrden.Max());

                    if (o_1.Query.Load())
                    {
                        id_orden = o_1.IdOrden.GetValueOrDefault() + 1;
                    }
                    editcod.Text = id_orden.ToString();
                    edtfecha.EditValue = orden.Fecha;

                    comboBoxseccion.SelectedValue = orden.SeccionFk;
                    comboBoxPrioridad.SelectedValue = orden.PrioridadFk;
                    // The stored Estado is used directly as the combo index, so it must stay
                    // within 0 to 2; null becomes 0.
                    comboBoxestado.SelectedIndex = orden.Estado.GetValueOrDefault();

                    if (orden.Operario != null)
                    {
                        ErpObrMaestroEmpleados operario = new ErpObrMaestroEmpleados();
                        operario.LoadByPrimaryKey(orden.Operario.GetValueOrDefault());
                        edtoperario.Text = operario.Codigo.ToString();
                        nomoperario.Text = operario.Nombre;

                    }

                }
                // In new mode time registration, printing and manual state changes are turned off.
                bregistro.Enabled = false;
                BtnImprimir.Enabled = false;
                comboBoxestado.Enabled = false;

            }
            else
            {
                // Saved mode: the header comes from the loaded order. Setting the section fires
                // SelectedIndexChanged with iniciando false, which fills the operator with the
                // section's default operator. The order's own operator then replaces it only when
                // orden.Operario is not null.
                editcod.Text = orden.IdOrden.ToString();
                edtfecha.EditValue = orden.Fecha;

                comboBoxseccion.SelectedValue = orden.SeccionFk;
                comboBoxPrioridad.SelectedValue = orden.PrioridadFk;
                comboBoxestado.SelectedIndex = orden.Estado.GetValueOrDefault();

                if (orden.Operario != null)
                {
                    ErpObrMaestroEmpleados operario = new ErpObrMaestroEmpleados();
                    operario.LoadByPrimaryKey(orden.Operario.GetValueOrDefault());
                    edtoperario.Text = operario.Codigo.ToString();
                    nomoperario.Text = operario.Nombre;

                }


            }

            // Runs after the mode branches so that the order-view restrictions apply in both new
            // and saved mode.
            if (modo_pedido)
            {
                bregistro.Enabled = false;
                BtnImprimir.Enabled = false;
                comboBoxestado.Enabled = false;
                btnfinalizar.Enabled = false;
                btniniciar.Enabled = false;
            }


            // A stored state of 2 locks the whole form; any other state gets the editable layout
            // from modo_finalizado(false).
            if (orden.Estado.GetValueOrDefault() == 2)
            {
                modo_finalizado(true);



            }
            else
                modo_finalizado(false);



            // Builds the grid from procesos as loaded or copied by the constructor, without
            // querying the details again.
            recarga_detalle();
        }

        /// <summary>
        /// With true, disables every editor and every action except print, documents, detail view,
        /// time registration, search and exit. With false, re-enables the detail buttons and the
        /// header editors. It enables save and the per-process start and finish buttons only
        /// outside modo_pedido, and the state combo only in saved mode.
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
                btnfinalizar.Enabled = false;
                btniniciar.Enabled =false;
                btninicioautomatico.Enabled = false;
                btnfinalizacionautomatico.Enabled = false;
              

            }
            else
            {
                // The state combo stays disabled in new mode because the state is fixed at 0 or
                // taken from the copied order.
                if (!modo_pedido)
                {
                    if (!modo_nuevo)
                        comboBoxestado.Enabled = true;
                    btnguardar.Enabled = true;
                    btninicioautomatico.Enabled = true;
                   btnfinalizacionautomatico.Enabled = true;
                }
                    edtfecha.Enabled = true;
              
                    comboBoxseccion.Enabled = true;
                    comboBoxPrioridad.Enabled = true;
                    edtoperario.Enabled = true;
                    bNuevoDetalle.Enabled = true;
                    bModificarDetalle.Enabled = true;
                    bEliminarDetalle.Enabled = true;
                



            }
            // These lines run after either branch, so date, section, priority and operator always
            // end up disabled, even after the false branch enabled them.
            edtfecha.Enabled = false;
            comboBoxseccion.Enabled = false;
            comboBoxPrioridad.Enabled = false;
            edtoperario.Enabled = false;
        }

        /// <summary>
        /// For each detail in procesos it adds a grid row with the process name loaded by
        /// ProcesoFk. Tiempo is the sum of Minutos over all time records of that detail, for
        /// example records of 30, 45 and null minutes give 75. Details without IdDetalle, such as
        /// ones copied in but never saved, show 0.
        /// </summary>
        private void recarga_detalle()
        {

            erpVistaDetalleProcesosCollection1.QueryReset();
            foreach (ErpDetalleProcesos det in procesos)
            {
                ErpVistaDetalleProcesos vista = erpVistaDetalleProcesosCollection1.AddNew();
                vista.IdDetalle = det.IdDetalle;
                ErpProcesosOt proc = new ErpProcesosOt();
                proc.LoadByPrimaryKey(det.ProcesoFk.GetValueOrDefault());
                vista.Nombre = proc.Nombre;
                vista.ProcesoFk = det.ProcesoFk;
                vista.Operario = det.Operario;
                vista.Descripcion = det.Descripcion;
                // The row's OrdenFk comes from the id_orden field, not from the detail, so in new
                // mode it is -1.
                vista.OrdenFk = id_orden;
                vista.Tiempo = 0;
                vista.Estado = det.Estado;


                if (det.IdDetalle != null)
                {
                    ErpProcesosTiempoCollection tiempos = new ErpProcesosTiempoCollection();
                    tiempos.Query.Where(tiempos.Query.DetalleProcesoFk == det.IdDetalle.GetValueOrDefault());
                    if (tiempos.Query.Load())
                    {
                        foreach (ErpProcesosTiempo time in tiempos)
                        {
                            vista.Tiempo += time.Minutos.GetValueOrDefault();
                        }
                    }
                }
            }
            bindingSourceDetalleconsumo.ResetBindings(false);
        }

        /// <summary>
        /// Reloads procesos from the database for id_orden. It then replaces the grid collection
        /// with a fresh one and rebinds the binding source, and fills it as recarga_detalle does.
        /// The saved-mode handlers call it after each database change so that names, states and
        /// minute totals match the stored data.
        /// </summary>
        private void reinicia_detalle()
        {

            procesos = new ErpDetalleProcesosCollection();
            procesos.Query.Where(procesos.Query.OrdenFk == id_orden);
            procesos.Query.Load();


            erpVistaDetalleProcesosCollection1 = new ErpVistaDetalleProcesosCollection();
            // The grid is bound through bindingSourceDetalleconsumo, so the new collection must be
            // assigned here or the grid would keep showing the old one.
            bindingSourceDetalleconsumo.DataSource = erpVistaDetalleProcesosCollection1;

            foreach (ErpDetalleProcesos det in procesos)
            {
                ErpVistaDetalleProcesos vista = erpVistaDetalleProcesosCollection1.AddNew();
                vista.IdDetalle = det.IdDetalle;
                ErpProcesosOt proc = new ErpProcesosOt();
                proc.LoadByPrimaryKey(det.ProcesoFk.GetValueOrDefault());
                vista.Nombre = proc.Nombre;
                vista.ProcesoFk = det.ProcesoFk;
                vista.Operario = det.Operario;
                vista.OrdenFk = id_orden;
                vista.Tiempo = 0;
                vista.Estado = det.Estado;
                vista.Descripcion = det.Descripcion;
                if (det.IdDetalle != null)
                {
                    ErpProcesosTiempoCollection tiempos = new ErpProcesosTiempoCollection();
                    tiempos.Query.Where(tiempos.Query.DetalleProcesoFk == det.IdDetalle.GetValueOrDefault());
                    if (tiempos.Query.Load())
                    {
                        foreach (ErpProcesosTiempo time in tiempos)
                        {
                            vista.Tiempo += time.Minutos.GetValueOrDefault();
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
        /// When the user picks a section, its default operator, if it has one and the employee
        /// exists, replaces the operator code and name. If the section has no operator, the current
        /// operator is left as it is. The cast requires SelectedValue to be an int, which the Id
        /// value member provides.
        /// </summary>
        private void comboBoxseccion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!iniciando)
            {
                ErpSeccionesOt seccion = new ErpSeccionesOt();
                seccion.Query.es.Top = 1;

                if (seccion.LoadByPrimaryKey((int)comboBoxseccion.SelectedValue))
                {
                    if (seccion.Operario != null)
                    {
                        ErpObrMaestroEmpleados operario = new ErpObrMaestroEmpleados();
                        if (operario.LoadByPrimaryKey(seccion.Operario.GetValueOrDefault()))
                        {
                            edtoperario.Text = operario.Codigo.ToString();
                            nomoperario.Text = operario.Nombre;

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
            this.Close();
        }



        /// <summary>
        /// Validate() first runs the focused control's Validating handler, so an unknown operator
        /// code stops the save. The date is parsed from the editor text with the current culture,
        /// and only the date part is kept; a parse failure shows a message and aborts.
        /// </summary>
        private void btnguardar_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            try
            {
                orden.Fecha = Convert.ToDateTime(edtfecha.Text.Trim()).Date;
            }
            catch
            {
                mboxTactil.msgbox("Fecha Incorrecta", false);
                return;
            }
            // New mode: the header fields go into orden, and procesos is rebuilt from the grid
            // rows with ProcesoFk, Estado, Descripcion and Operario only. Setting DialogResult
            // closes the modal form with OK, and nothing is saved here.
            if (modo_nuevo)
            {

                orden.SeccionFk = (int)comboBoxseccion.SelectedValue;
                orden.Estado = comboBoxestado.SelectedIndex;
                if (edtoperario.Text.Trim() != "")
                {
                    ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                    empleado.Query.Where(empleado.Query.Codigo == edtoperario.Text.Trim());
                    if (empleado.Query.Load())
                    {
                        orden.Operario = empleado.Id;
                    }
                }
                orden.PrioridadFk = (int)comboBoxPrioridad.SelectedValue;

                procesos = new ErpDetalleProcesosCollection();
                foreach (ErpVistaDetalleProcesos det in erpVistaDetalleProcesosCollection1)
                {
                    ErpDetalleProcesos det_ = procesos.AddNew();
                    det_.ProcesoFk = det.ProcesoFk;
                    det_.Estado = det.Estado;
                    det_.Descripcion = det.Descripcion;
                    det_.Operario = det.Operario;

                }

              

                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                // Saved mode: the state index is read once and reused both for the finish checks
                // before saving and for the prepared check after saving.
                int estado = comboBoxestado.SelectedIndex;
                if (estado == 2)//Estado Finalizar
                {
                    ErpDetalleProcesosCollection proces = new ErpDetalleProcesosCollection();
                    // Loads the details of this order that are not in state 2. When none exist,
                    // Load returns false and the order is finished without the time dialog.
                    proces.Query.Where(proces.Query.OrdenFk == orden.IdOrden.GetValueOrDefault() && proces.Query.Estado != 2);
                    if (proces.Query.Load())
                    {
                        // The warning appears only for two or more unfinished processes. With
                        // exactly one, the time dialog still opens, but without the warning.
                        if (proces.Count > 1)
                        {
                            if (mboxTactil.msgbox("Existen Varios Procesos que no están finalizados, Sí Continua se Marcarán Todos los Registros de Tiempos no Finalizados a la Misma Fecha de Finalización.", "Finalizar Orden Trabajo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        // Opens the totals dialog with 1 and -1 for the whole order, as the
                        // per-process finish passes 1 with a detail key and the start buttons pass
                        // 0. Anything but OK aborts the save, and the order keeps its stored
                        // state.
                        FrmRegistraTiemposTotalesTactil reg = new FrmRegistraTiemposTotalesTactil(orden.IdOrden.GetValueOrDefault(), 1, -1);
                        if (reg.ShowDialog() != DialogResult.OK)
                        {
                            reg.Dispose();
                     
                            mboxTactil.msgbox("Imposible Finalizar la Orden, Existen procesos que no están marcados como Finalizado", false);
                            //Si no lo finalizo correctamente no finalizara la orden
                       
                          return;
                        }
                        reg.Dispose();
                    }

                }
                // The header fields are copied from the controls and saved in one step; an
                // operator code with no matching employee leaves the stored operator unchanged.
                orden.SeccionFk = (int)comboBoxseccion.SelectedValue;
                orden.Estado = comboBoxestado.SelectedIndex;
                if (edtoperario.Text.Trim() != "")
                {
                    ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                    empleado.Query.Where(empleado.Query.Codigo == edtoperario.Text.Trim());
                    if (empleado.Query.Load())
                    {
                        orden.Operario = empleado.Id;
                    }
                }
                orden.PrioridadFk = (int)comboBoxPrioridad.SelectedValue;

                orden.Save();

                // Marks the customer order prepared only when it is not already prepared and none
                // of its other lines is for a product whose ProductoCodTipo is "M", compared
                // case-insensitively. For example, other lines with product types "m" and "P" keep
                // it unprepared. Lines whose code matches no product do not block it.
                if (estado == 2)
                {
                    //si el pedido no tiene todas las lineas sin tablero comprobamos su orden se puede marcar como preparado
                    ErpPedidoCliente pedido = new ErpPedidoCliente();
                    pedido.LoadByPrimaryKey(ped);
                    if (!pedido.PedidoclientePreparado.GetValueOrDefault())
                    {
                        int tablero = orden.PedLineaTableroFk.GetValueOrDefault();
                        bool cambia = true;
                        ErpPedidoClienteLineasCollection lienas = new ErpPedidoClienteLineasCollection();
                        // This order's own line is excluded by its id, so only the customer
                        // order's other lines are checked.
                        lienas.Query.Where(lienas.Query.PedCliLineaPedidoFk == ped && lienas.Query.PedCliLineaId != tablero);
                        if (lienas.Query.Load())
                        {
                            foreach (ErpPedidoClienteLineas lin in lienas)
                            {
                                ErpProducto producto = new ErpProducto();
                                producto.Query.Where(producto.Query.ProductoCodigo == lin.PedCliLineaCodArticulo);
                                if (producto.Query.Load())
                                {
                                    if (producto.ProductoCodTipo != null)
                                        if (producto.ProductoCodTipo.ToUpper() == "M")
                                            cambia = false;

                                }
                            }
                        }
                        if (cambia)
                        {
                            // The operator is recorded only when an employee whose Codigo equals
                            // mainSGI.DependActual exists. The state is changed only when
                            // CargarEstadoPreparado returns a value other than -1. The Preparado
                            // flag and cambia_estado are set either way.
                            ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                            empleado.Query.Where(empleado.Query.Codigo == mainSGI.DependActual);
                            if (empleado.Query.Load())
                            {
                                pedido.PedidoClienteOperadorFk = mainSGI.DependActual;
                                pedido.PedidoClienteOperadorNombre = empleado.Nombre;
                            }
                            int estado_p = EstadoPedClienteCN.CargarEstadoPreparado();
                            if (estado_p != -1)
                            {
                                pedido.PedidoClienteEstadoFk = estado_p;
                                pedido.PedidoClienteEstadoDesc = EstadoPedClienteCN.EstadoToString(estado_p);
                            }

                            pedido.PedidoclientePreparado = true;
                            cambia_estado = true;
                            pedido.Save();
                        }
                    }
                    // fin preparado;
                }



                // In saved mode the form closes without setting DialogResult.
                Close();
            }
        }


        /// <summary>
        /// Runs when the operator box loses focus. A non-empty value must parse as an int, so "12a"
        /// is rejected with Cancel set and focus kept. A number with no employee clears both boxes
        /// and also cancels. A valid code fills the name, and an empty box clears the name.
        /// </summary>
        private void edtoperario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtoperario.Text != "")
            {
                try
                {
                    int temp = int.Parse(edtoperario.Text);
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
                }
                else
                {

                    mboxTactil.msgbox("El código de Empleado indicado no existe", false);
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
        /// The search button is shown only while the operator box has focus, and the key handler
        /// uses that visibility as the gate for the search shortcut.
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
        /// Writes the code chosen in the selector and runs the operator validation with a fresh
        /// CancelEventArgs whose Cancel result is ignored. An unknown code therefore clears the
        /// boxes without holding focus.
        /// </summary>
        private void btnbuscar_Click(object sender, EventArgs e)
        {
            edtoperario.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados);
            edtoperario_Validating(sender, new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// Return or Down calls mcontrol(1) and Up calls mcontrol(-1). The KeyData shortcuts run
        /// their handler only while the matching button is enabled, so the keyboard follows the
        /// same locks as modo_finalizado. The save key is ignored while Ctrl is held. The checks
        /// are separate ifs, so one key may match more than one of them.
        /// </summary>
        private void FrmNuevaOrdenTactilTablero_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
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
            if (e.KeyCode == KeyData.tnuevo && bNuevoDetalle.Enabled)
            {
                e.Handled = true;
                bNuevoDetalle_Click(sender, new EventArgs());
            }
            if (e.KeyCode == KeyData.tedita && bModificarDetalle.Enabled)
            {
                e.Handled = true;
                bModificarDetalle_Click(sender, new EventArgs());
            }
            if (e.KeyCode == KeyData.telimina && bEliminarDetalle.Enabled)
            {
                e.Handled = true;
                bEliminarDetalle_Click(sender, new EventArgs());
            }
            if (e.KeyCode == KeyData.tguarda && btnguardar.Enabled && !e.Control)
            {
                e.Handled = true;
                btnguardar_Click(sender, new EventArgs());
            }
            if (e.KeyCode == Keys.F2 && bregistro.Enabled)
            {
                e.Handled = true;
                bregistro_Click( sender, new EventArgs());

            }
        }

        /// <summary>
        /// Copies the current grid row into a separate object for the dialog, so a cancel leaves
        /// the row unchanged. In new mode the changes go back into the row, with Tiempo reset to 0.
        /// In saved mode the detail is loaded by IdDetalle, updated and saved, and the grid is
        /// reloaded.
        /// </summary>
        private void bModificarDetalle_Click(object sender, EventArgs e)
        {

            if (gridView2.SelectedRowsCount > 0)
            {
                ErpVistaDetalleProcesos act = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumo.Current;
                ErpVistaDetalleProcesos edit = new ErpVistaDetalleProcesos();
                edit.IdDetalle = act.IdDetalle;
                edit.OrdenFk = act.OrdenFk;
                edit.Estado = act.Estado;
                edit.Descripcion = act.Descripcion;
                edit.Operario = act.Operario;
                edit.ProcesoFk = act.ProcesoFk;

                FrmAddDetalleProcesoTactil frm = new FrmAddDetalleProcesoTactil(edit);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (modo_nuevo)
                    {
                        act.ProcesoFk = edit.ProcesoFk;
                        act.Nombre = edit.Nombre;
                        act.Estado = edit.Estado;
                        act.Descripcion = edit.Descripcion;
                        act.Operario = edit.Operario;
                        act.Tiempo = 0;
                        bindingSourceDetalleconsumo.ResetBindings(false);
                    }
                    else
                    {
                        ErpDetalleProcesos det = new ErpDetalleProcesos();
                        det.LoadByPrimaryKey(act.IdDetalle.GetValueOrDefault());
                        det.ProcesoFk = edit.ProcesoFk;
                        det.Estado = edit.Estado;
                        det.Descripcion = edit.Descripcion;
                        det.Operario = edit.Operario;
                        det.OrdenFk = id_orden;
                        det.Save();
                        reinicia_detalle();
                    }
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// After confirmation, new mode only marks the grid row as deleted. In saved mode the
        /// detail's time records are deleted and saved first, then the detail itself, so no time
        /// rows are left pointing at it through DetalleProcesoFk, and then the grid is reloaded.
        /// </summary>
        private void bEliminarDetalle_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {

                if (mboxTactil.msgbox("Se Eliminará el Detalle de Proceso Establecido, ¿ Deseas Continuar ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {

                    ErpVistaDetalleProcesos det = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumo.Current;
                    if (modo_nuevo)
                    {
                        det.MarkAsDeleted();
                        bindingSourceDetalleconsumo.ResetBindings(false);

                    }
                    else
                    {
                        ErpDetalleProcesos proces = new ErpDetalleProcesos();
                        proces.LoadByPrimaryKey(det.IdDetalle.GetValueOrDefault());
                        ErpProcesosTiempoCollection tiempo = new ErpProcesosTiempoCollection();
                        tiempo.Query.Where(tiempo.Query.DetalleProcesoFk == proces.IdDetalle.GetValueOrDefault());
                        if (tiempo.Query.Load())
                        {
                            tiempo.MarkAllAsDeleted();
                            tiempo.Save();
                        }
                        proces.MarkAsDeleted();
                        proces.Save();

                        reinicia_detalle();
                    }



                }

            }
        }

        /// <summary>
        /// Opens time registration for the selected detail's key and reloads the grid whatever the
        /// dialog returns, so the minute totals refresh after any change.
        /// </summary>
        private void bregistro_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {
                ErpVistaDetalleProcesos ctrl = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumo.Current;

                FrmRegistraTiemposTactil frm = new FrmRegistraTiemposTactil(ctrl.IdDetalle.GetValueOrDefault());
                frm.ShowDialog();
                frm.Dispose();
                reinicia_detalle();
            }
        }

        /// <summary>
        /// Loads this order into a collection through CustomCargarOrdenes, with a one-element id
        /// list, and shows the report in the print dialog. If that load fails, a message is shown
        /// instead.
        /// </summary>
        private void BtnImprimir_Click(object sender, EventArgs e)
        {
            galriVik.Informes2.Ditas.Ditas inf = new galriVik.Informes2.Ditas.Ditas();
            List<int> reg = new List<int>();
            reg.Add(orden.IdOrden.GetValueOrDefault());

            ErpOrdenTrabajoCollection col = new ErpOrdenTrabajoCollection();
            if (col.CustomCargarOrdenes(reg))
            {
                inf.DataSource = col;
                ImprimirInformeTactil frm = new ImprimirInformeTactil(inf, "Orden");
                frm.ShowDialog();
                frm.Dispose();

            }
            else
                MessageBox.Show("No hay registros a imprimir");
        }

        /// <summary>
        /// Sets the state combo to index 2 (Finalizada) and then runs Save, so the
        /// unfinished-process check, the totals dialog and the prepared check all run for the whole
        /// order.
        /// </summary>
        private void btnfinalizar_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            comboBoxestado.SelectedIndex = 2;
            btnguardar_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Refuses when any detail of this order already has a time record, and the message points
        /// the user to time registration. Otherwise it opens the totals dialog in mode 0 for the
        /// whole order. On OK the order moves to state 1 (En Proceso), the header is saved and the
        /// grid is reloaded.
        /// </summary>
        private void btniniciar_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            //comprobamos primero si ya contiene algun proceso iniciado para pedir al iniciar los tiempos manualmente
            ErpDetalleProcesosCollection detalle = new ErpDetalleProcesosCollection();
            detalle.Query.Where(detalle.Query.OrdenFk == orden.IdOrden.GetValueOrDefault());
            if (detalle.Query.Load())
            {
                foreach (ErpDetalleProcesos pro in detalle)
                {
                    ErpProcesosTiempoCollection tiempo = new ErpProcesosTiempoCollection();
                    tiempo.Query.Where(tiempo.Query.DetalleProcesoFk == pro.IdDetalle.GetValueOrDefault());
                    if (tiempo.Query.Load())
                    {
                        mboxTactil.msgbox("Ya Existen Procesos Iniciados, Registre los Tiempos desde el Botón Registrar Tiempos ", false);
                        return;
                    }
                }
            }

            FrmRegistraTiemposTotalesTactil frm = new FrmRegistraTiemposTotalesTactil(orden.IdOrden.GetValueOrDefault(), 0, -1);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                comboBoxestado.SelectedIndex = 1;
                orden.SeccionFk = (int)comboBoxseccion.SelectedValue;
                orden.Estado = comboBoxestado.SelectedIndex;
                if (edtoperario.Text.Trim() != "")
                {
                    ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                    empleado.Query.Where(empleado.Query.Codigo == edtoperario.Text.Trim());
                    if (empleado.Query.Load())
                    {
                        orden.Operario = empleado.Id;
                    }
                }
                orden.PrioridadFk = (int)comboBoxPrioridad.SelectedValue;

                orden.Save();

                reinicia_detalle();
               

            }
            frm.Dispose();
        }

        /// <summary>
        /// Opens the document manager with the type key "Orden" and this order's id, which also
        /// appears in the caption.
        /// </summary>
        private void btngestiondocumental_Click(object sender, EventArgs e)
        {
            frmGestionDocumental frm = new frmGestionDocumental("Documentos de la Orden. :" + orden.IdOrden.GetValueOrDefault().ToString(),"Orden", orden.IdOrden.GetValueOrDefault());
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Shows the full description of the selected process row in its own window; nothing is
        /// changed.
        /// </summary>
        private void btndetalle_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {

                ErpVistaDetalleProcesos ctrl = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumo.Current;

                Frmdetalleproceso frm = new Frmdetalleproceso(ctrl.Descripcion);
                frm.ShowDialog();
                frm.Dispose();


            }
        }

        /// <summary>
        /// Starts one selected process. A process already in state 1 is refused, and one in state 2
        /// asks for confirmation before a new time record is added. On OK the whole order is set to
        /// state 1 and saved with the header fields, and the grid is reloaded.
        /// </summary>
        private void btninicioautomatico_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {
                ErpVistaDetalleProcesos ctrl = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumo.Current;
                if (ctrl.Estado == 1)
                {
                    mboxTactil.msgbox("Proceso ya Iniciado, si desea añadir nuevos registros de tiempos, pulse el botón 'Registro Tiempos'", false);
                    return;
                }
                else if (ctrl.Estado == 2)
                {
                    if (mboxTactil.msgbox("El Proceso ya esta finalizado, si continua se añadira un nuevo registro de tiempo, ¿Deseas Continuar?", "Iniciar Proceso", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                    {
                        return;
                    }
                }

                FrmRegistraTiemposTotalesTactil frm = new FrmRegistraTiemposTotalesTactil(orden.IdOrden.GetValueOrDefault(), 0, ctrl.IdDetalle.GetValueOrDefault());
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    comboBoxestado.SelectedIndex = 1;
                    orden.SeccionFk = (int)comboBoxseccion.SelectedValue;
                    orden.Estado = comboBoxestado.SelectedIndex;
                    if (edtoperario.Text.Trim() != "")
                    {
                        ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                        empleado.Query.Where(empleado.Query.Codigo == edtoperario.Text.Trim());
                        if (empleado.Query.Load())
                        {
                            orden.Operario = empleado.Id;
                        }
                    }
                    orden.PrioridadFk = (int)comboBoxPrioridad.SelectedValue;

                    orden.Save();

                    reinicia_detalle();


                }
                frm.Dispose();


            }

        }

        /// <summary>
        /// Finishes one selected process only when the grid has more than one row. With a single
        /// row it runs the order finish instead, so the last process and the order finish together.
        /// A row already in state 2 is refused. On OK only the grid is reloaded, and the order's
        /// state is left unchanged.
        /// </summary>
        private void btnfinalizacionautomatico_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {
                if (erpVistaDetalleProcesosCollection1.Count > 1)
                {

                    ErpVistaDetalleProcesos ctrl = (ErpVistaDetalleProcesos)bindingSourceDetalleconsumo.Current;
                    if (ctrl.Estado == 2)
                    {
                        mbox.msgbox("Proceso Ya Finalizado", false);
                        return;
                    }
                    FrmRegistraTiemposTotalesTactil frm = new FrmRegistraTiemposTotalesTactil(orden.IdOrden.GetValueOrDefault(), 1, ctrl.IdDetalle.GetValueOrDefault());
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        reinicia_detalle();
                    }
                    frm.Dispose();
                }
                else
                {
                    btnfinalizar_Click(sender, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Disposes the container that owns the binding source and navigator created in
        /// InitializeComponent, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a header panel, a process grid bound through
        /// bindingSourceDetalleconsumo to erpVistaDetalleProcesosCollection1, and two button
        /// strips. The state combo items, in order No Iniciada, En Proceso and Finalizada, are
        /// indexed 0 to 2 to match Estado. The grid's colestadonombre maps the same numbers to text
        /// with an unbound expression. Date, section, priority and operator editors start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevaOrdenTactilTablero));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.paneldatos = new System.Windows.Forms.Panel();
            this.editcantidad = new DevExpress.XtraEditors.TextEdit();
            this.edtdescrip = new DevExpress.XtraEditors.TextEdit();
            this.editcodart = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxestado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.editped = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtfecha = new DevExpress.XtraEditors.DateEdit();
            this.nomoperario = new System.Windows.Forms.TextBox();
            this.edtoperario = new System.Windows.Forms.TextBox();
            this.comboBoxseccion = new System.Windows.Forms.ComboBox();
            this.comboBoxPrioridad = new System.Windows.Forms.ComboBox();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.bindingSourceDetalleconsumo = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaDetalleProcesosCollection1 = new BusinessObjects.ErpVistaDetalleProcesosCollection();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnguardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btniniciar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnfinalizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnImprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btngestiondocumental = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.btnbuscar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcesoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdenFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTiempo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestadonombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btninicioautomatico = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnfinalizacionautomatico = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btndetalle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bModificarDetalle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.bEliminarDetalle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bregistro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.Label producto_codigoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label25 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.paneldatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdescrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxestado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editped.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDetalleconsumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl7);
            this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(858, 681);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(858, 33);
            this.lblTitulo.Text = "Orden de Trabajo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(858, 681);
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            producto_codigoLabel.Location = new System.Drawing.Point(18, 14);
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size(44, 13);
            producto_codigoLabel.TabIndex = 143;
            producto_codigoLabel.Text = "Código:";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label25.ForeColor = System.Drawing.SystemColors.ControlText;
            label25.Location = new System.Drawing.Point(247, 68);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(53, 13);
            label25.TabIndex = 159;
            label25.Text = "Prioridad:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(14, 69);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 13);
            label1.TabIndex = 161;
            label1.Text = "Sección:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(401, 66);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 13);
            label2.TabIndex = 164;
            label2.Text = "Operario:";
            label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(20, 106);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(44, 13);
            label3.TabIndex = 166;
            label3.Text = "Estado:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(301, 14);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(43, 13);
            label4.TabIndex = 169;
            label4.Text = "Pedido:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(503, 42);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(38, 13);
            label6.TabIndex = 187;
            label6.Text = "Cant.:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(11, 40);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(52, 13);
            label5.TabIndex = 185;
            label5.Text = "Cód. Art:";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.paneldatos);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(858, 168);
            this.groupControl1.TabIndex = 29;
            this.groupControl1.Text = "Datos Orden de Trabajo";
            // 
            // paneldatos
            // 
            this.paneldatos.BackColor = System.Drawing.Color.White;
            this.paneldatos.Controls.Add(this.editcantidad);
            this.paneldatos.Controls.Add(label6);
            this.paneldatos.Controls.Add(this.edtdescrip);
            this.paneldatos.Controls.Add(label5);
            this.paneldatos.Controls.Add(this.editcodart);
            this.paneldatos.Controls.Add(this.comboBoxestado);
            this.paneldatos.Controls.Add(this.editped);
            this.paneldatos.Controls.Add(label4);
            this.paneldatos.Controls.Add(this.labelControl4);
            this.paneldatos.Controls.Add(this.edtfecha);
            this.paneldatos.Controls.Add(label3);
            this.paneldatos.Controls.Add(label2);
            this.paneldatos.Controls.Add(this.nomoperario);
            this.paneldatos.Controls.Add(this.edtoperario);
            this.paneldatos.Controls.Add(this.comboBoxseccion);
            this.paneldatos.Controls.Add(label1);
            this.paneldatos.Controls.Add(this.comboBoxPrioridad);
            this.paneldatos.Controls.Add(label25);
            this.paneldatos.Controls.Add(this.editcod);
            this.paneldatos.Controls.Add(producto_codigoLabel);
            this.paneldatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneldatos.Location = new System.Drawing.Point(2, 22);
            this.paneldatos.Name = "paneldatos";
            this.paneldatos.Size = new System.Drawing.Size(854, 144);
            this.paneldatos.TabIndex = 140;
            this.paneldatos.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // editcantidad
            // 
            this.editcantidad.Location = new System.Drawing.Point(544, 37);
            this.editcantidad.Name = "editcantidad";
            this.editcantidad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcantidad.Properties.Appearance.Options.UseFont = true;
            this.editcantidad.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcantidad.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcantidad.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcantidad.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcantidad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editcantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcantidad.Properties.ReadOnly = true;
            this.editcantidad.Size = new System.Drawing.Size(75, 20);
            this.editcantidad.TabIndex = 188;
            this.editcantidad.TabStop = false;
            // 
            // edtdescrip
            // 
            this.edtdescrip.Location = new System.Drawing.Point(180, 37);
            this.edtdescrip.Name = "edtdescrip";
            this.edtdescrip.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtdescrip.Properties.Appearance.Options.UseFont = true;
            this.edtdescrip.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdescrip.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtdescrip.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtdescrip.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtdescrip.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtdescrip.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtdescrip.Properties.ReadOnly = true;
            this.edtdescrip.Size = new System.Drawing.Size(317, 20);
            this.edtdescrip.TabIndex = 186;
            this.edtdescrip.TabStop = false;
            // 
            // editcodart
            // 
            this.editcodart.Location = new System.Drawing.Point(69, 37);
            this.editcodart.Name = "editcodart";
            this.editcodart.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcodart.Properties.Appearance.Options.UseFont = true;
            this.editcodart.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcodart.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcodart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcodart.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcodart.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editcodart.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcodart.Properties.ReadOnly = true;
            this.editcodart.Size = new System.Drawing.Size(105, 20);
            this.editcodart.TabIndex = 184;
            this.editcodart.TabStop = false;
            // 
            // comboBoxestado
            // 
            this.comboBoxestado.Location = new System.Drawing.Point(69, 96);
            this.comboBoxestado.Name = "comboBoxestado";
            this.comboBoxestado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxestado.Properties.Appearance.Options.UseFont = true;
            this.comboBoxestado.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxestado.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxestado.Properties.AutoHeight = false;
            this.comboBoxestado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxestado.Properties.DropDownItemHeight = 54;
            this.comboBoxestado.Properties.DropDownRows = 15;
            this.comboBoxestado.Properties.Items.AddRange(new object[] {
            "No Iniciada",
            "En Proceso",
            "Finalizada"});
            this.comboBoxestado.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.comboBoxestado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxestado.Size = new System.Drawing.Size(233, 33);
            this.comboBoxestado.TabIndex = 183;
            this.comboBoxestado.SelectedIndexChanged += new System.EventHandler(this.comboBoxestado_SelectedIndexChanged);
            // 
            // editped
            // 
            this.editped.Location = new System.Drawing.Point(350, 11);
            this.editped.Name = "editped";
            this.editped.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editped.Properties.Appearance.Options.UseFont = true;
            this.editped.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editped.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editped.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editped.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editped.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editped.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editped.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editped.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editped.Properties.ReadOnly = true;
            this.editped.Size = new System.Drawing.Size(363, 20);
            this.editped.TabIndex = 170;
            this.editped.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(156, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(44, 13);
            this.labelControl4.TabIndex = 167;
            this.labelControl4.Text = "Fecha : ";
            this.labelControl4.Click += new System.EventHandler(this.labelControl4_Click);
            // 
            // edtfecha
            // 
            this.edtfecha.EditValue = null;
            this.edtfecha.Enabled = false;
            this.edtfecha.Location = new System.Drawing.Point(206, 11);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfecha.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtfecha.Size = new System.Drawing.Size(88, 20);
            this.edtfecha.TabIndex = 1;
            // 
            // nomoperario
            // 
            this.nomoperario.BackColor = System.Drawing.Color.LemonChiffon;
            this.nomoperario.Cursor = System.Windows.Forms.Cursors.Default;
            this.nomoperario.Enabled = false;
            this.nomoperario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomoperario.ForeColor = System.Drawing.Color.Gray;
            this.nomoperario.Location = new System.Drawing.Point(522, 63);
            this.nomoperario.Name = "nomoperario";
            this.nomoperario.Size = new System.Drawing.Size(191, 21);
            this.nomoperario.TabIndex = 163;
            this.nomoperario.Tag = "I";
            this.nomoperario.TextChanged += new System.EventHandler(this.nomrecogido_TextChanged);
            // 
            // edtoperario
            // 
            this.edtoperario.Enabled = false;
            this.edtoperario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtoperario.Location = new System.Drawing.Point(458, 63);
            this.edtoperario.Name = "edtoperario";
            this.edtoperario.Size = new System.Drawing.Size(58, 21);
            this.edtoperario.TabIndex = 5;
            this.edtoperario.Tag = "B";
            this.edtoperario.TextChanged += new System.EventHandler(this.edtcodrecogido_TextChanged);
            this.edtoperario.Enter += new System.EventHandler(this.edtoperario_Enter);
            this.edtoperario.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtoperario_KeyUp);
            this.edtoperario.Leave += new System.EventHandler(this.edtoperario_Leave);
            this.edtoperario.Validating += new System.ComponentModel.CancelEventHandler(this.edtoperario_Validating);
            // 
            // comboBoxseccion
            // 
            this.comboBoxseccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxseccion.Enabled = false;
            this.comboBoxseccion.FormattingEnabled = true;
            this.comboBoxseccion.Location = new System.Drawing.Point(69, 66);
            this.comboBoxseccion.Name = "comboBoxseccion";
            this.comboBoxseccion.Size = new System.Drawing.Size(172, 21);
            this.comboBoxseccion.TabIndex = 2;
            this.comboBoxseccion.SelectedIndexChanged += new System.EventHandler(this.comboBoxseccion_SelectedIndexChanged);
            // 
            // comboBoxPrioridad
            // 
            this.comboBoxPrioridad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrioridad.Enabled = false;
            this.comboBoxPrioridad.FormattingEnabled = true;
            this.comboBoxPrioridad.Location = new System.Drawing.Point(304, 63);
            this.comboBoxPrioridad.Name = "comboBoxPrioridad";
            this.comboBoxPrioridad.Size = new System.Drawing.Size(88, 21);
            this.comboBoxPrioridad.TabIndex = 3;
            this.comboBoxPrioridad.SelectedIndexChanged += new System.EventHandler(this.comboBoxPrioridad_SelectedIndexChanged);
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(69, 10);
            this.editcod.Name = "editcod";
            this.editcod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcod.Properties.Appearance.Options.UseFont = true;
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(81, 20);
            this.editcod.TabIndex = 157;
            this.editcod.TabStop = false;
            this.editcod.EditValueChanged += new System.EventHandler(this.editcod_EditValueChanged);
            // 
            // bindingSourceDetalleconsumo
            // 
            this.bindingSourceDetalleconsumo.DataSource = this.erpVistaDetalleProcesosCollection1;
            // 
            // erpVistaDetalleProcesosCollection1
            // 
            this.erpVistaDetalleProcesosCollection1.AllowDelete = true;
            this.erpVistaDetalleProcesosCollection1.AllowEdit = true;
            this.erpVistaDetalleProcesosCollection1.AllowNew = true;
            this.erpVistaDetalleProcesosCollection1.EnableHierarchicalBinding = true;
            this.erpVistaDetalleProcesosCollection1.Filter = "";
            this.erpVistaDetalleProcesosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaDetalleProcesosCollection1.Sort = "";
            // 
            // eRP_CLIENTEBindingNavigator
            // 
            this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguardar,
            this.toolStripSeparator1,
            this.btniniciar,
            this.toolStripSeparator14,
            this.btnfinalizar,
            this.toolStripSeparator9,
            this.BtnImprimir,
            this.toolStripSeparator8,
            this.btngestiondocumental,
            this.toolStripSeparator15,
            this.btnbuscar,
            this.bSalir,
            this.toolStripSeparator2});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 628);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(858, 53);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 146;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnguardar
            // 
            this.btnguardar.AutoSize = false;
            this.btnguardar.Image = Resource32.media_floppy_guardar_;
            this.btnguardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(110, 50);
            this.btnguardar.Text = "Guardar";
            this.btnguardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnguardar.ToolTipText = "F3";
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 53);
            // 
            // btniniciar
            // 
            this.btniniciar.AutoSize = false;
            this.btniniciar.Image = Resource32.go_bottom_iniciar_proceso_;
            this.btniniciar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btniniciar.Name = "btniniciar";
            this.btniniciar.Size = new System.Drawing.Size(110, 50);
            this.btniniciar.Text = "Iniciar OT";
            this.btniniciar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btniniciar.Click += new System.EventHandler(this.btniniciar_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 53);
            // 
            // btnfinalizar
            // 
            this.btnfinalizar.AutoSize = false;
            this.btnfinalizar.Image = Resource32.gantt_reiniciar_Proceso_;
            this.btnfinalizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfinalizar.Name = "btnfinalizar";
            this.btnfinalizar.Size = new System.Drawing.Size(110, 50);
            this.btnfinalizar.Text = "Finalizar OT";
            this.btnfinalizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnfinalizar.Click += new System.EventHandler(this.btnfinalizar_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 53);
            // 
            // BtnImprimir
            // 
            this.BtnImprimir.AutoSize = false;
            this.BtnImprimir.Image = Resource32.document_print_Imprimir_Factura_;
            this.BtnImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnImprimir.Name = "BtnImprimir";
            this.BtnImprimir.Size = new System.Drawing.Size(110, 50);
            this.BtnImprimir.Text = "Imprimir";
            this.BtnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtnImprimir.Click += new System.EventHandler(this.BtnImprimir_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 53);
            // 
            // btngestiondocumental
            // 
            this.btngestiondocumental.AutoSize = false;
            this.btngestiondocumental.Image = Resource32.document_open_ultimas_ventas_1;
            this.btngestiondocumental.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btngestiondocumental.Name = "btngestiondocumental";
            this.btngestiondocumental.Size = new System.Drawing.Size(110, 50);
            this.btngestiondocumental.Text = "Gest. Documental";
            this.btngestiondocumental.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btngestiondocumental.Click += new System.EventHandler(this.btngestiondocumental_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 53);
            // 
            // btnbuscar
            // 
            this.btnbuscar.AutoSize = false;
            this.btnbuscar.Image = Resource32.system_search_buscar_;
            this.btnbuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnbuscar.Name = "btnbuscar";
            this.btnbuscar.Size = new System.Drawing.Size(110, 50);
            this.btnbuscar.Text = "F12 Buscar";
            this.btnbuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnbuscar.Visible = false;
            this.btnbuscar.Click += new System.EventHandler(this.btnbuscar_Click);
            // 
            // bSalir
            // 
            this.bSalir.AutoSize = false;
            this.bSalir.Image = Resource32.system_log_out1_salir_;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(110, 50);
            this.bSalir.Text = "Salir";
            this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 53);
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 201);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(858, 427);
            this.groupControl7.TabIndex = 149;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Detalle Procesos";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.gridControl1);
            this.panel6.Controls.Add(this.toolStrip2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(834, 388);
            this.panel6.TabIndex = 141;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSourceDetalleconsumo;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 54);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(834, 334);
            this.gridControl1.TabIndex = 149;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2,
            this.gridView3});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView2.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView2.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView2.ColumnPanelRowHeight = 30;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdDetalle,
            this.colProcesoFk,
            this.colOrdenFk,
            this.colDescripcion,
            this.colOperario,
            this.colEstado,
            this.colNombre,
            this.colTiempo,
            this.colestadonombre});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView2.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 45;
            // 
            // colIdDetalle
            // 
            this.colIdDetalle.FieldName = "IdDetalle";
            this.colIdDetalle.Name = "colIdDetalle";
            // 
            // colProcesoFk
            // 
            this.colProcesoFk.FieldName = "ProcesoFk";
            this.colProcesoFk.Name = "colProcesoFk";
            // 
            // colOrdenFk
            // 
            this.colOrdenFk.FieldName = "OrdenFk";
            this.colOrdenFk.Name = "colOrdenFk";
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 439;
            // 
            // colOperario
            // 
            this.colOperario.FieldName = "Operario";
            this.colOperario.Name = "colOperario";
            // 
            // colEstado
            // 
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Proceso";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            this.colNombre.Width = 119;
            // 
            // colTiempo
            // 
            this.colTiempo.Caption = "Tiempo (Min.)";
            this.colTiempo.FieldName = "Tiempo";
            this.colTiempo.Name = "colTiempo";
            this.colTiempo.Visible = true;
            this.colTiempo.VisibleIndex = 2;
            this.colTiempo.Width = 115;
            // 
            // colestadonombre
            // 
            this.colestadonombre.Caption = "Estado";
            this.colestadonombre.FieldName = "colestadonombre";
            this.colestadonombre.Name = "colestadonombre";
            this.colestadonombre.UnboundExpression = "Iif([Estado] == 0,'No Iniciado'  ,Iif([Estado]  == 1,'En Proceso'  ,'Finalizado' ) )";
            this.colestadonombre.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colestadonombre.Visible = true;
            this.colestadonombre.VisibleIndex = 3;
            this.colestadonombre.Width = 97;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btninicioautomatico,
            this.toolStripSeparator10,
            this.btnfinalizacionautomatico,
            this.toolStripSeparator3,
            this.btndetalle,
            this.toolStripSeparator16,
            this.bNuevoDetalle,
            this.toolStripSeparator5,
            this.bModificarDetalle,
            this.toolStripSeparator6,
            this.bEliminarDetalle,
            this.toolStripSeparator4,
            this.bregistro,
            this.toolStripSeparator7});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.ShowItemToolTips = false;
            this.toolStrip2.Size = new System.Drawing.Size(834, 54);
            this.toolStrip2.TabIndex = 151;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btninicioautomatico
            // 
            this.btninicioautomatico.AutoSize = false;
            this.btninicioautomatico.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.btninicioautomatico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btninicioautomatico.Image = Resource32.go_bottom_iniciar_proceso_;
            this.btninicioautomatico.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btninicioautomatico.Name = "btninicioautomatico";
            this.btninicioautomatico.Size = new System.Drawing.Size(110, 50);
            this.btninicioautomatico.Tag = 256;
            this.btninicioautomatico.Text = "Iniciar Proceso";
            this.btninicioautomatico.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btninicioautomatico.Click += new System.EventHandler(this.btninicioautomatico_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 54);
            this.toolStripSeparator10.Tag = 256;
            // 
            // btnfinalizacionautomatico
            // 
            this.btnfinalizacionautomatico.AutoSize = false;
            this.btnfinalizacionautomatico.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.btnfinalizacionautomatico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnfinalizacionautomatico.Image = Resource32.gantt_reiniciar_Proceso_;
            this.btnfinalizacionautomatico.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfinalizacionautomatico.Name = "btnfinalizacionautomatico";
            this.btnfinalizacionautomatico.Size = new System.Drawing.Size(110, 50);
            this.btnfinalizacionautomatico.Tag = 256;
            this.btnfinalizacionautomatico.Text = "Finalizar Proceso";
            this.btnfinalizacionautomatico.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnfinalizacionautomatico.Click += new System.EventHandler(this.btnfinalizacionautomatico_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 54);
            this.toolStripSeparator3.Tag = 256;
            // 
            // btndetalle
            // 
            this.btndetalle.AutoSize = false;
            this.btndetalle.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.btndetalle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btndetalle.Image = Resource32.system_search_buscar_;
            this.btndetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btndetalle.Name = "btndetalle";
            this.btndetalle.RightToLeftAutoMirrorImage = true;
            this.btndetalle.Size = new System.Drawing.Size(100, 50);
            this.btndetalle.Tag = 256;
            this.btndetalle.Text = "Detalle";
            this.btndetalle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btndetalle.Click += new System.EventHandler(this.btndetalle_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 54);
            this.toolStripSeparator16.Tag = 256;
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.AutoSize = false;
            this.bNuevoDetalle.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.bNuevoDetalle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bNuevoDetalle.Image = Resource32.list_add_seleccionar_Elemento_;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(110, 50);
            this.bNuevoDetalle.Tag = 256;
            this.bNuevoDetalle.Text = "Nuevo";
            this.bNuevoDetalle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 54);
            this.toolStripSeparator5.Tag = 256;
            // 
            // bModificarDetalle
            // 
            this.bModificarDetalle.AutoSize = false;
            this.bModificarDetalle.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.bModificarDetalle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bModificarDetalle.Image = Resource32.edit_find_replace_Ver_y_Modificar_;
            this.bModificarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bModificarDetalle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bModificarDetalle.Name = "bModificarDetalle";
            this.bModificarDetalle.Size = new System.Drawing.Size(110, 50);
            this.bModificarDetalle.Tag = 256;
            this.bModificarDetalle.Text = "Modificar";
            this.bModificarDetalle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bModificarDetalle.Click += new System.EventHandler(this.bModificarDetalle_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 54);
            this.toolStripSeparator6.Tag = 256;
            // 
            // bEliminarDetalle
            // 
            this.bEliminarDetalle.AutoSize = false;
            this.bEliminarDetalle.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.bEliminarDetalle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bEliminarDetalle.Image = Resource32.edit_clear_eliminar_registro_;
            this.bEliminarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEliminarDetalle.Name = "bEliminarDetalle";
            this.bEliminarDetalle.RightToLeftAutoMirrorImage = true;
            this.bEliminarDetalle.Size = new System.Drawing.Size(110, 50);
            this.bEliminarDetalle.Tag = 256;
            this.bEliminarDetalle.Text = "Eliminar";
            this.bEliminarDetalle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bEliminarDetalle.Click += new System.EventHandler(this.bEliminarDetalle_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 54);
            this.toolStripSeparator4.Tag = 256;
            // 
            // bregistro
            // 
            this.bregistro.AutoSize = false;
            this.bregistro.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.bregistro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bregistro.Image = Resource32.x_office_spreadsheet_registrar_Tiempo_empleado_;
            this.bregistro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bregistro.Name = "bregistro";
            this.bregistro.RightToLeftAutoMirrorImage = true;
            this.bregistro.Size = new System.Drawing.Size(110, 51);
            this.bregistro.Tag = 256;
            this.bregistro.Text = "Registrar Tiempo";
            this.bregistro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bregistro.Click += new System.EventHandler(this.bregistro_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 54);
            this.toolStripSeparator7.Tag = 256;
            // 
            // FrmNuevaOrdenTactilTablero
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 681);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmNuevaOrdenTactilTablero.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmNuevaOrdenTactilTablero";
            this.Text = "Orden de Trabajo";
            this.Titulo = "Orden de Trabajo";
            this.Load += new System.EventHandler(this.FrmNuevaOrdenTactilTablero_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNuevaOrdenTactilTablero_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.paneldatos.ResumeLayout(false);
            this.paneldatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdescrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxestado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editped.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDetalleconsumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
