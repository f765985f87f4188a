using System;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Core;
using Ionic.Zip;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using TiendaNegocio;
using EntitySpaces.Interfaces;
using CrystalDecisions.Shared;
using TiendaComun;
namespace galriVik.Orden
{
    public partial class FrmNuevaOrdenTactil : FormBase
    {
        private GroupControl groupControl1;
        private System.Windows.Forms.Panel paneldatos;
        private TextEdit editcod;
        private BindingNavigator eRP_CLIENTEBindingNavigator;
        private ToolStripButton btnguardar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnconsumo;
        private ToolStripButton bSalir;
        private ToolStripButton btnbuscar;
        private GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
        private GridControl gridControl7;
        private GridView gridView20;
        private GridView gridView3;
        private System.Windows.Forms.ComboBox comboBoxseccion;
        private System.Windows.Forms.ComboBox comboBoxPrioridad;
        private System.Windows.Forms.TextBox nomoperario;
        private System.Windows.Forms.TextBox edtoperario;
        private BindingSource bindingSourceDetalleconsumoprocesos;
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
        private LabelControl labelControl4;
        private DateEdit edtfecha;
        private TextEdit editped;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton BtnImprimir;
        private ToolStripSeparator toolStripSeparator8;
        private ComboBoxEdit comboBoxestado;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnfinalizar;
        private ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.Panel panelalma;
        private GroupControl groupControl3;
        private System.Windows.Forms.Panel panel3;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn2;
        private GridColumn colvariableseleccion;
        private GridView gridView4;
        private GroupControl groupControl2;
        private System.Windows.Forms.Panel panel4;
        private ToolStrip miniToolStrip;
        private GridView gridView10;
        private GridControl gridControl3;
        private GridView gridView5;
        private GridColumn gridColumn5;
        private GridColumn colvariableconsumo;
        private GridColumn colpaquete;
        private GridColumn coldestino;
        private GridView gridView6;
        private BindingSource bindingSourceConsumo;
        private ErpVistaDetalleConsumoCollection erpVistaDetalleConsumoCollection1;
        private BindingSource bindingSourceSeleccionadas;
        private ErpVistaSeleccionPiezasCollection erpVistaSeleccionPiezasCollection1;
        private TextEdit editdes;
        private TextEdit editcodpr;
        private System.Windows.Forms.Panel panelscroll2;
        private BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.Panel panelscroll3;
        private BindingNavigator bindingNavigator1;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private BindingNavigator bindingNavigator2;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private ToolStripButton toolStripButton12;
        private ToolStripButton bNuevoDetalle;
        private ToolStripButton bModificarDetalle;
        private ToolStripButton bEliminarDetalle;
        private ToolStripButton bregistro;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton btniniciar;
        private ToolStripButton btngestiondocumental;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton btndetalle;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripButton btninicioautomatico;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btnfinalizacionautomatico;
        private ToolStripSeparator toolStripSeparator10;

        bool iniciando = false;
        bool modo_nuevo = false;
        bool asinada = false;
        /// <summary>
        /// -1 marks an order not yet loaded by key; the in-memory constructor never sets it.
        /// </summary>
        int id_orden = -1;
        int ped = -1;
        string codigo_art = "";

        public bool cambia_estado = false;
        public bool modo_pedido = false;
        public ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
        public ErpDetalleProcesosCollection procesos = new ErpDetalleProcesosCollection();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Loads an existing order by key together with its process steps, then walks from the
        /// sub-order to the customer order line to get the order number and article code.
        /// </summary>
        public FrmNuevaOrdenTactil(int id_orden_)
        {
            this.InitializeComponent();
            // The combos are filled before the order is loaded so they already have data sources
            // when values are assigned to them.
            this.Inicializar_Combo_Prioridad();
            this.Inicializar_Combo_Seccion();
            id_orden = id_orden_;


            orden.LoadByPrimaryKey(id_orden_);

            // Steps are filtered by the stored id_orden, so id_orden must be set before this query
            // is built.
            procesos.Query.Where(procesos.Query.OrdenFk == id_orden);
            procesos.Query.Load();


            ErpSubOrdenTrabajo suborden_ = new ErpSubOrdenTrabajo();
            suborden_.LoadByPrimaryKey(orden.SubOrdenFk.GetValueOrDefault());
            ErpPedidoClienteLineas linea_ped_ = new ErpPedidoClienteLineas();
            linea_ped_.LoadByPrimaryKey(suborden_.LineaDocFk.GetValueOrDefault());

            this.ped = linea_ped_.PedCliLineaPedidoFk.GetValueOrDefault();
            this.codigo_art = linea_ped_.PedCliLineaCodArticulo;
        }

        /// <summary>
        /// Builds the form from an order and steps held in memory, not yet loaded from the
        /// database; the form then works in new-order mode.
        /// </summary>
        public FrmNuevaOrdenTactil(ErpOrdenTrabajo orden_, ErpDetalleProcesosCollection procesos_, int ped_)
        {
            this.InitializeComponent();
            this.Inicializar_Combo_Prioridad();
            this.Inicializar_Combo_Seccion();

            // This value is overwritten below by the customer order line that the sub-order points
            // to, so the argument only stands if that lookup leaves it unchanged.
            ped = ped_;


            // Only the listed fields are copied into this form's own order object, so changes made
            // here do not touch the caller's instance; a null order leaves a blank one with
            // SubOrdenFk unset.
            if (orden_ != null)
            {
                orden.Fecha = orden_.Fecha;
                orden.Estado = orden_.Estado;
                orden.IdOrden = orden_.IdOrden;
                orden.Operario = orden_.Operario;
                orden.PrioridadFk = orden_.PrioridadFk;
                orden.SeccionFk = orden_.SeccionFk;
                orden.SubOrdenFk = orden_.SubOrdenFk;
                asinada = true;
            }

            if (procesos_ != null)
            {
                // Steps are copied into this form's own collection for the same reason; a null
                // collection leaves it empty.
                foreach (ErpDetalleProcesos p in procesos_)
                {
                    ErpDetalleProcesos detall = procesos.AddNew();
                    detall.Descripcion = p.Descripcion;
                    detall.Estado = p.Estado;
                    detall.IdDetalle = p.IdDetalle;
                    detall.Operario = p.Operario;
                    detall.ProcesoFk = p.ProcesoFk;
                    detall.OrdenFk = p.OrdenFk;
                }

            }



            // A missing sub-order or order line falls back to key 0 through GetValueOrDefault, so
            // ped becomes 0 and the article code is whatever the empty line holds.
            ErpSubOrdenTrabajo suborden_ = new ErpSubOrdenTrabajo();
            suborden_.LoadByPrimaryKey(orden.SubOrdenFk.GetValueOrDefault());
            ErpPedidoClienteLineas linea_ped_ = new ErpPedidoClienteLineas();
            linea_ped_.LoadByPrimaryKey(suborden_.LineaDocFk.GetValueOrDefault());

            this.ped = linea_ped_.PedCliLineaPedidoFk.GetValueOrDefault();
            this.codigo_art = linea_ped_.PedCliLineaCodArticulo;
            modo_nuevo = true;
        }

        /// <summary>
        /// Carga el combo de Prioridades
        /// </summary>
        private void Inicializar_Combo_Prioridad()
        {
            ErpPrioridadParteCollection c = new ErpPrioridadParteCollection();
            c.LoadAll();

            comboBoxPrioridad.DataSource = c;
            comboBoxPrioridad.DisplayMember = "PrioridadNombre";
            comboBoxPrioridad.ValueMember = "PrioridadId";
            // Selecting index 0 on an empty list would throw, so a default is chosen only when
            // rows exist.
            if (c.Count > 0)
                comboBoxPrioridad.SelectedIndex = 0;
        }


        /// <summary>
        /// Carga el combo de secciones
        /// </summary>
        private void Inicializar_Combo_Seccion()
        {
            // The iniciando flag is held true while the data source and first index are set, so
            // selection-change handlers that read it can ignore these programmatic changes.
            iniciando = true;
            ErpSeccionesOtCollection c = new ErpSeccionesOtCollection();
            c.LoadAll();

            comboBoxseccion.DataSource = c;
            comboBoxseccion.DisplayMember = "Nombre";
            comboBoxseccion.ValueMember = "Id";
            if (c.Count > 0)
                comboBoxseccion.SelectedIndex = 0;

            iniciando = false;
        }


        private void btncrearorden_Click(object sender, EventArgs e)
        {
            ErpSubOrdenTrabajo suborden_ = new ErpSubOrdenTrabajo();
            suborden_.LoadByPrimaryKey(orden.SubOrdenFk.GetValueOrDefault());
            ErpConsumoSubOrdenCollection consumos_ = new ErpConsumoSubOrdenCollection();
            consumos_.Query.Where(consumos_.Query.SubOrdenFk == suborden_.IdSuborden.GetValueOrDefault());
            consumos_.Query.Load();

            Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalles = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();

            // Only consumptions whose detail query returns rows get a dictionary entry, so the
            // dialog must handle a consumption with no key in detalles.
            foreach (ErpConsumoSubOrden c in consumos_)
            {
                ErpDetalleConsumoCollection detallec = new ErpDetalleConsumoCollection();
                detallec.Query.Where(detallec.Query.ConsumoSubOrdenFk == c.IdConsumo.GetValueOrDefault());
                if (detallec.Query.Load())
                {
                    detalles.Add(c, detallec);
                }
            }
            // The state index is read before the dialog opens, so the mode depends on the combo as
            // it stands at the click, not on the stored order state.
            int se = comboBoxestado.SelectedIndex;
            // The registration dialog adds entries to this list while it runs; the list is kept
            // here so those entries can be removed if the user cancels.
            List<ErpPiezasRegularizacion> regularizaciones = new List<ErpPiezasRegularizacion>();

            FrmRegistraPiezasTactil nuevasuborden = new FrmRegistraPiezasTactil(orden, suborden_, consumos_, detalles);
            nuevasuborden.regularizaciones = regularizaciones;
            // Finalized mode is used only when the selected state is index 2 and the order is not
            // already Finalizada, so an order that is already finalized opens in normal mode.
            if (se == 2 && orden.Estado.GetValueOrDefault()!=(int)EstadoOrden.Finalizada)
                nuevasuborden.modo_finalizada = true;

            if (nuevasuborden.ShowDialog() == DialogResult.OK)
            {

                // Only quantity and measure are copied back from the dialog's sub-order, and Tipo
                // is forced to 0 before the sub-order is rebuilt with the edited consumptions.
                suborden_.Cantidad = nuevasuborden.suborden.Cantidad;
                suborden_.Medida = nuevasuborden.suborden.Medida;
                suborden_.Tipo = 0;
                consumos_ = nuevasuborden.consumo;
                detalles = nuevasuborden.detalle_consumo;
                ErpPiezasSolicitudCollection piezas = new ErpPiezasSolicitudCollection();
                // The piece request collection starts empty, and null is passed for the last two
                // arguments.
                OrdenCN.Restablece_sub_orden(suborden_, consumos_, detalles, piezas, null, null);

            }
            else
            {
                /// ATENCION
                /// REVERTIR EFECTO DE LAS CONSULTAS REALIZADAS EN LAS REGULARIZACIONES DE PIEZAS
                if (regularizaciones.Count > 0)
                {
                    OrdenCN.elimina_regularizaciones(regularizaciones);
                }
            }
            
            nuevasuborden.Dispose();

            // The consumption view is reloaded on both OK and cancel, so the grid shows what was
            // actually stored.
            recarga_consumo();

        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gridControl1_Click(object sender, EventArgs e)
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

        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            ErpVistaDetalleProcesos vd = new ErpVistaDetalleProcesos();
            // New process steps always start as Pendiente with an empty description.
            vd.Estado = (int)EstadoPedidoLinea.Pendiente;
            vd.Descripcion = "";
            vd.OrdenFk = id_orden;
            // The operator is only set when the typed code matches an employee; an unknown or
            // blank code leaves Operario unset, and the step form opens anyway.
            if (edtoperario.Text.Trim() != "")
            {
                ErpObrMaestroEmpleados o = new ErpObrMaestroEmpleados();
                o.Query.Where(o.Query.Codigo == edtoperario.Text.Trim());
                if (o.Query.Load())
                {
                    vd.Operario = o.Id.GetValueOrDefault();
                }
            }

            FrmAddDetalleProcesoTactil frm = new FrmAddDetalleProcesoTactil(vd);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // A new order has no rows in the database yet, so the step is only added to the
                // bound view collection and is saved later with the order; an existing order saves
                // the step at once and reloads the detail.
                if (modo_nuevo)
                {
                    ErpVistaDetalleProcesos a = erpVistaDetalleProcesosCollection1.AddNew();

                    a.ProcesoFk = vd.ProcesoFk;
                    a.Nombre = vd.Nombre;
                    a.Estado = vd.Estado;
                    a.Descripcion = vd.Descripcion;
                    a.Operario = vd.Operario;
                    // New view rows start with zero time because no work has been recorded for the
                    // step yet.
                    a.Tiempo = (decimal)(0);
                    bindingSourceDetalleconsumoprocesos.ResetBindings(false);
                }
                else
                {
                    ErpDetalleProcesos d = new ErpDetalleProcesos();
                    // AddNew marks the entity as a new row so Save inserts it; it is called before
                    // the fields are set.
                    d.AddNew();
                    d.ProcesoFk = vd.ProcesoFk;
                    d.Estado = vd.Estado;
                    d.Descripcion = vd.Descripcion;
                    d.Operario = vd.Operario;
                    d.OrdenFk = id_orden;

                    d.Save();

                    reinicia_detalle();
                }


            }

            frm.Dispose();

        }
        private void bindingSourceordentrabajo_CurrentChanged(object sender, EventArgs e)
        {

        }


        private void establece_fijos(int dimensiones, ErpMedidaDetalleCollection d, ErpProducto prod)
        {
            // Dimension counts other than 1, 2 or 3, including 0, leave both captions unchanged.
            switch (dimensiones)
            {
                case 1:
                    // Each case relabels the two variable-measure columns from the measure details
                    // in d; d must hold at least as many entries as the dimension count, or the
                    // indexer fails.
                    this.colvariableseleccion.Caption = d[0].MedidadetalleDescripcion;
                    this.colvariableconsumo.Caption = d[0].MedidadetalleDescripcion;
                    break;
                case 2:
                    // When the product has a nonzero first minimum that dimension is fixed, so the
                    // caption comes from a later dimension whose minimum is zero; if several are
                    // zero, the last one checked wins.
                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    { 
                    }
                    else
                    {
                        this.colvariableseleccion.Caption = d[0].MedidadetalleDescripcion;
                        this.colvariableconsumo.Caption = d[0].MedidadetalleDescripcion;
                    }

                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    { }
                    else
                    {

                        this.colvariableseleccion.Caption = d[1].MedidadetalleDescripcion;
                        this.colvariableconsumo.Caption = d[1].MedidadetalleDescripcion;

                    }
                    break;
                case 3:
                    if (prod.ProductoMin1.GetValueOrDefault() != 0)
                    { }
                    else
                    {
                        this.colvariableseleccion.Caption = d[0].MedidadetalleDescripcion;
                        this.colvariableconsumo.Caption = d[0].MedidadetalleDescripcion;
                    }

                    if (prod.ProductoMin2.GetValueOrDefault() != 0)
                    { }
                    else
                    {
                        this.colvariableseleccion.Caption = d[1].MedidadetalleDescripcion;
                        this.colvariableconsumo.Caption = d[1].MedidadetalleDescripcion;
                    }
                    if (prod.ProductoMin3.GetValueOrDefault() != 0)
                    { }
                    else
                    {
                        this.colvariableseleccion.Caption = d[2].MedidadetalleDescripcion;
                        this.colvariableconsumo.Caption = d[2].MedidadetalleDescripcion;
                    }
                    break;
            }
        }
    }
}
