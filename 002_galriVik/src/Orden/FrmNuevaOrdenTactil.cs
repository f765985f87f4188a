/*
 * Shows and edits one work order on a touch screen, together with its list of process details. The
 * first constructor loads the order and its details from the database by id. The second copies an
 * order and its details that the caller passes in, and puts the form in new mode. Both
 * constructors then follow the order to its sub-order and on to the customer order line, to get
 * the order number and the article code. In new mode, added details go only into the grid's
 * collection; otherwise each one is saved as soon as it is confirmed. The piece-registration
 * handler gathers the sub-order's consumptions and passes them to a dialog, whose result is handed
 * to OrdenCN.
 */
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

        /// <summary>
        /// True only while Inicializar_Combo_Seccion binds the section combo, so code that runs
        /// during that binding can tell it apart from a user's choice.
        /// </summary>
        bool iniciando = false;
        /// <summary>
        /// Set only by the copying constructor; it makes bNuevoDetalle_Click add rows to the
        /// in-memory grid collection instead of saving them.
        /// </summary>
        bool modo_nuevo = false;
        /// <summary>
        /// True when the copying constructor received a non-null order to copy.
        /// </summary>
        bool asinada = false;
        /// <summary>
        /// Only the id-based constructor sets this, so after the copying constructor it is still -1
        /// and details created from it carry OrdenFk -1.
        /// </summary>
        int id_orden = -1;
        /// <summary>
        /// Filled from the order line's PedCliLineaPedidoFk; GetValueOrDefault turns a null key
        /// into 0.
        /// </summary>
        int ped = -1;
        string codigo_art = "";

        public bool cambia_estado = false;
        public bool modo_pedido = false;
        /// <summary>
        /// Always a new entity owned by this form; the copying constructor fills its fields rather
        /// than keeping the caller's object, so edits here do not change that object.
        /// </summary>
        public ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
        public ErpDetalleProcesosCollection procesos = new ErpDetalleProcesosCollection();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both combos are filled before the order loads, so their first entries are already
        /// selected when the order data arrives.
        /// </summary>
        public FrmNuevaOrdenTactil(int id_orden_)
        {
            this.InitializeComponent();
            this.Inicializar_Combo_Prioridad();
            this.Inicializar_Combo_Seccion();
            id_orden = id_orden_;


            orden.LoadByPrimaryKey(id_orden_);

            // Loads only the detail rows whose OrdenFk matches the requested order.
            procesos.Query.Where(procesos.Query.OrdenFk == id_orden);
            procesos.Query.Load();


            // Chain order → sub-order → customer order line; a missing foreign key becomes 0
            // through GetValueOrDefault, and the lookup then uses key 0.
            ErpSubOrdenTrabajo suborden_ = new ErpSubOrdenTrabajo();
            suborden_.LoadByPrimaryKey(orden.SubOrdenFk.GetValueOrDefault());
            ErpPedidoClienteLineas linea_ped_ = new ErpPedidoClienteLineas();
            linea_ped_.LoadByPrimaryKey(suborden_.LineaDocFk.GetValueOrDefault());

            this.ped = linea_ped_.PedCliLineaPedidoFk.GetValueOrDefault();
            this.codigo_art = linea_ped_.PedCliLineaCodArticulo;
        }

        /// <summary>
        /// Builds the form from data in memory instead of reading the order by id; either argument
        /// may be null, which simply leaves the form's own entity or collection empty.
        /// </summary>
        public FrmNuevaOrdenTactil(ErpOrdenTrabajo orden_, ErpDetalleProcesosCollection procesos_, int ped_)
        {
            this.InitializeComponent();
            this.Inicializar_Combo_Prioridad();
            this.Inicializar_Combo_Seccion();

            // Only a starting value: the lookup at the end of the constructor assigns ped again
            // from the order line.
            ped = ped_;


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
                // Each source row gets a matching row from AddNew with the same six fields,
                // IdDetalle and OrdenFk included; Tiempo and any other fields are not copied.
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



            // Runs after the copy, so it uses the SubOrdenFk copied from orden_, or 0 when orden_
            // was null.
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
            // Binds the whole priority table: PrioridadNombre is shown and PrioridadId is the
            // value; with an empty table nothing is selected.
            ErpPrioridadParteCollection c = new ErpPrioridadParteCollection();
            c.LoadAll();

            comboBoxPrioridad.DataSource = c;
            comboBoxPrioridad.DisplayMember = "PrioridadNombre";
            comboBoxPrioridad.ValueMember = "PrioridadId";
            if (c.Count > 0)
                comboBoxPrioridad.SelectedIndex = 0;
        }


        /// <summary>
        /// Carga el combo de secciones
        /// </summary>
        private void Inicializar_Combo_Seccion()
        {
            iniciando = true;
            ErpSeccionesOtCollection c = new ErpSeccionesOtCollection();
            c.LoadAll();

            comboBoxseccion.DataSource = c;
            comboBoxseccion.DisplayMember = "Nombre";
            comboBoxseccion.ValueMember = "Id";
            // Selects the first section only if the table has rows; with no rows there is no
            // selection and SelectedIndex stays -1.
            if (c.Count > 0)
                comboBoxseccion.SelectedIndex = 0;

            iniciando = false;
        }


        /// <summary>
        /// Collects the sub-order's consumptions and, for each one, its detail rows, then opens the
        /// piece-registration dialog. On OK the sub-order is rebuilt from the dialog's data; on
        /// cancel any piece regularizations recorded during the dialog are removed. Both ways end
        /// by reloading the consumption grid.
        /// </summary>
        private void btncrearorden_Click(object sender, EventArgs e)
        {
            ErpSubOrdenTrabajo suborden_ = new ErpSubOrdenTrabajo();
            suborden_.LoadByPrimaryKey(orden.SubOrdenFk.GetValueOrDefault());
            ErpConsumoSubOrdenCollection consumos_ = new ErpConsumoSubOrdenCollection();
            consumos_.Query.Where(consumos_.Query.SubOrdenFk == suborden_.IdSuborden.GetValueOrDefault());
            consumos_.Query.Load();

            // Keyed by the consumption entity objects themselves, so a lookup works only with
            // these exact instances.
            Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalles = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();

            foreach (ErpConsumoSubOrden c in consumos_)
            {
                ErpDetalleConsumoCollection detallec = new ErpDetalleConsumoCollection();
                detallec.Query.Where(detallec.Query.ConsumoSubOrdenFk == c.IdConsumo.GetValueOrDefault());
                // A consumption enters the dictionary only when its detail query returns rows;
                // consumptions with no details have no key.
                if (detallec.Query.Load())
                {
                    detalles.Add(c, detallec);
                }
            }
            // Read before the dialog opens; for example, index 2 with an order whose Estado is not
            // Finalizada sets modo_finalizada, while index 2 on an order that is already finalised
            // leaves it false.
            int se = comboBoxestado.SelectedIndex;
            List<ErpPiezasRegularizacion> regularizaciones = new List<ErpPiezasRegularizacion>();

            FrmRegistraPiezasTactil nuevasuborden = new FrmRegistraPiezasTactil(orden, suborden_, consumos_, detalles);
            // The dialog gets this same list object, so entries it adds are still visible here
            // when the cancel branch decides whether to undo them.
            nuevasuborden.regularizaciones = regularizaciones;
            if (se == 2 && orden.Estado.GetValueOrDefault()!=(int)EstadoOrden.Finalizada)
                nuevasuborden.modo_finalizada = true;

            if (nuevasuborden.ShowDialog() == DialogResult.OK)
            {

                // Only Cantidad and Medida come back from the dialog's sub-order, and Tipo is
                // forced to 0; the dialog's consumptions and details replace the local ones before
                // Restablece_sub_orden, which gets an empty piece collection and null for the last
                // two arguments.
                suborden_.Cantidad = nuevasuborden.suborden.Cantidad;
                suborden_.Medida = nuevasuborden.suborden.Medida;
                suborden_.Tipo = 0;
                consumos_ = nuevasuborden.consumo;
                detalles = nuevasuborden.detalle_consumo;
                ErpPiezasSolicitudCollection piezas = new ErpPiezasSolicitudCollection();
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
            
            // Disposed only after its consumo, detalle_consumo and suborden results have been
            // read.
            nuevasuborden.Dispose();

            // Runs on both OK and cancel, so the grid matches the database after a rebuild or
            // after regularizations are removed.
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

        /// <summary>
        /// Prepares a Pendiente process detail for the current order and lets
        /// FrmAddDetalleProcesoTactil edit it. On OK, new mode appends a row to the grid's view
        /// collection, and the other mode saves an ErpDetalleProcesos row at once and reloads the
        /// details.
        /// </summary>
        private void bNuevoDetalle_Click(object sender, EventArgs e)
        {
            ErpVistaDetalleProcesos vd = new ErpVistaDetalleProcesos();
            vd.Estado = (int)EstadoPedidoLinea.Pendiente;
            vd.Descripcion = "";
            vd.OrdenFk = id_orden;
            // The operator is set only when the typed code matches an employee's Codigo; an empty
            // or unknown code leaves Operario unset on the detail.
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
                if (modo_nuevo)
                {
                    // Nothing is written to the database here; the row exists only in the bound
                    // collection, with Tiempo starting at 0.
                    ErpVistaDetalleProcesos a = erpVistaDetalleProcesosCollection1.AddNew();

                    a.ProcesoFk = vd.ProcesoFk;
                    a.Nombre = vd.Nombre;
                    a.Estado = vd.Estado;
                    a.Descripcion = vd.Descripcion;
                    a.Operario = vd.Operario;
                    a.Tiempo = (decimal)(0);
                    // ResetBindings(false) redraws the grid's rows without re-reading the column
                    // schema, so the new row appears.
                    bindingSourceDetalleconsumoprocesos.ResetBindings(false);
                }
                else
                {
                    // AddNew on the single entity marks it as a new row, so Save inserts it;
                    // reinicia_detalle then refreshes the list from the saved data.
                    ErpDetalleProcesos d = new ErpDetalleProcesos();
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


        /// <summary>
        /// Sets the caption of the selection column and the consumption column to a measure
        /// description, picked from the product's dimensions. Each dimension whose ProductoMinN is
        /// 0 overwrites the caption, so the last such dimension wins. For example, with 3
        /// dimensions, Min1=0, Min2=5 and Min3=0, both captions end as d[2]'s description. With 1
        /// dimension d[0] is always used, whatever its minimum. If every minimum is non-zero, or
        /// dimensiones is outside 1–3, the captions stay as they were. d must hold at least
        /// dimensiones entries.
        /// </summary>
        private void establece_fijos(int dimensiones, ErpMedidaDetalleCollection d, ErpProducto prod)
        {
            switch (dimensiones)
            {
                case 1:
                    this.colvariableseleccion.Caption = d[0].MedidadetalleDescripcion;
                    this.colvariableconsumo.Caption = d[0].MedidadetalleDescripcion;
                    break;
                case 2:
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
namespace galriVik.Orden
{
    partial class FrmNuevaOrdenTactil
    {
        /// <summary>
        /// All the listed columns, including the two whose captions establece_fijos changes, go
        /// into gridView20, the main view of gridControl7. The four move buttons are shared as the
        /// move items of all four binding navigators, but they are added only to
        /// eRP_CLIENTEBindingNavigator's items. panelRejillas is added to gradientPanel1 before the
        /// panels and strips docked at the top. Windows Forms docks later-added controls first, so
        /// the Fill panel takes what space is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new GroupControl();
            this.paneldatos = new System.Windows.Forms.Panel();
            this.editcod = new TextEdit();
            this.eRP_CLIENTEBindingNavigator = new BindingNavigator();
            this.btnguardar = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnconsumo = new ToolStripButton();
            this.bSalir = new ToolStripButton();
            this.btnbuscar = new ToolStripButton();
            this.groupControl7 = new GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl7 = new GridControl();
            this.gridView20 = new GridView();
            this.gridView3 = new GridView();
            this.comboBoxseccion = new System.Windows.Forms.ComboBox();
            this.comboBoxPrioridad = new System.Windows.Forms.ComboBox();
            this.nomoperario = new System.Windows.Forms.TextBox();
            this.edtoperario = new System.Windows.Forms.TextBox();
            this.bindingSourceDetalleconsumoprocesos = new BindingSource();
            this.erpVistaDetalleProcesosCollection1 = new ErpVistaDetalleProcesosCollection();
            this.colIdDetalle = new GridColumn();
            this.colProcesoFk = new GridColumn();
            this.colOrdenFk = new GridColumn();
            this.colDescripcion = new GridColumn();
            this.colOperario = new GridColumn();
            this.colEstado = new GridColumn();
            this.colNombre = new GridColumn();
            this.colTiempo = new GridColumn();
            this.colestadonombre = new GridColumn();
            this.labelControl4 = new LabelControl();
            this.edtfecha = new DateEdit();
            this.editped = new TextEdit();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.BtnImprimir = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.comboBoxestado = new ComboBoxEdit();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnfinalizar = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.panelalma = new System.Windows.Forms.Panel();
            this.groupControl3 = new GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumn2 = new GridColumn();
            this.colvariableseleccion = new GridColumn();
            this.gridView4 = new GridView();
            this.groupControl2 = new GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.miniToolStrip = new ToolStrip();
            this.gridView10 = new GridView();
            this.gridControl3 = new GridControl();
            this.gridView5 = new GridView();
            this.gridColumn5 = new GridColumn();
            this.colvariableconsumo = new GridColumn();
            this.colpaquete = new GridColumn();
            this.coldestino = new GridColumn();
            this.gridView6 = new GridView();
            this.bindingSourceConsumo = new BindingSource();
            this.erpVistaDetalleConsumoCollection1 = new ErpVistaDetalleConsumoCollection();
            this.bindingSourceSeleccionadas = new BindingSource();
            this.erpVistaSeleccionPiezasCollection1 = new ErpVistaSeleccionPiezasCollection();
            this.editdes = new TextEdit();
            this.editcodpr = new TextEdit();
            this.panelscroll2 = new System.Windows.Forms.Panel();
            this.ERP_PARTESAVISO_BindingNavigator = new BindingNavigator();
            this.bindingNavigatorMoveFirstItem = new ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new ToolStripButton();
            this.bindingNavigatorMoveNextItem = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.panelscroll3 = new System.Windows.Forms.Panel();
            this.bindingNavigator1 = new BindingNavigator();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripButton8 = new ToolStripButton();
            this.bindingNavigator2 = new BindingNavigator();
            this.toolStripButton9 = new ToolStripButton();
            this.toolStripButton10 = new ToolStripButton();
            this.toolStripButton11 = new ToolStripButton();
            this.toolStripButton12 = new ToolStripButton();
            this.bNuevoDetalle = new ToolStripButton();
            this.bModificarDetalle = new ToolStripButton();
            this.bEliminarDetalle = new ToolStripButton();
            this.bregistro = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.btniniciar = new ToolStripButton();
            this.btngestiondocumental = new ToolStripButton();
            this.toolStripSeparator15 = new ToolStripSeparator();
            this.btndetalle = new ToolStripButton();
            this.toolStripSeparator16 = new ToolStripSeparator();
            this.btninicioautomatico = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.btnfinalizacionautomatico = new ToolStripButton();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.btnguardar.Text = "Btnguardar";
            this.miniToolStrip.Items.Add(this.btnguardar);
            this.miniToolStrip.Items.Add(this.toolStripSeparator1);
            this.btnconsumo.Text = "Btnconsumo";
            this.miniToolStrip.Items.Add(this.btnconsumo);
            this.bSalir.Text = "Salir";
            this.miniToolStrip.Items.Add(this.bSalir);
            this.btnbuscar.Text = "Btnbuscar";
            this.miniToolStrip.Items.Add(this.btnbuscar);
            this.miniToolStrip.Items.Add(this.toolStripSeparator3);
            this.BtnImprimir.Text = "Btn Imprimir";
            this.miniToolStrip.Items.Add(this.BtnImprimir);
            this.miniToolStrip.Items.Add(this.toolStripSeparator8);
            this.miniToolStrip.Items.Add(this.toolStripSeparator2);
            this.btnfinalizar.Text = "Btnfinalizar";
            this.miniToolStrip.Items.Add(this.btnfinalizar);
            this.miniToolStrip.Items.Add(this.toolStripSeparator9);
            this.eRP_CLIENTEBindingNavigator.Items.Add(this.bindingNavigatorMoveFirstItem);
            this.eRP_CLIENTEBindingNavigator.Items.Add(this.bindingNavigatorMovePreviousItem);
            this.eRP_CLIENTEBindingNavigator.Items.Add(this.bindingNavigatorMoveNextItem);
            this.eRP_CLIENTEBindingNavigator.Items.Add(this.bindingNavigatorMoveLastItem);
            this.toolStripButton5.Text = "";
            this.miniToolStrip.Items.Add(this.toolStripButton5);
            this.toolStripButton6.Text = "";
            this.miniToolStrip.Items.Add(this.toolStripButton6);
            this.toolStripButton7.Text = "";
            this.miniToolStrip.Items.Add(this.toolStripButton7);
            this.toolStripButton8.Text = "";
            this.miniToolStrip.Items.Add(this.toolStripButton8);
            this.toolStripButton9.Text = "";
            this.miniToolStrip.Items.Add(this.toolStripButton9);
            this.toolStripButton10.Text = "";
            this.miniToolStrip.Items.Add(this.toolStripButton10);
            this.toolStripButton11.Text = "";
            this.miniToolStrip.Items.Add(this.toolStripButton11);
            this.toolStripButton12.Text = "";
            this.miniToolStrip.Items.Add(this.toolStripButton12);
            this.bNuevoDetalle.Text = "Nuevo Detalle";
            this.miniToolStrip.Items.Add(this.bNuevoDetalle);
            this.bModificarDetalle.Text = "Modificar Detalle";
            this.miniToolStrip.Items.Add(this.bModificarDetalle);
            this.bEliminarDetalle.Text = "Eliminar Detalle";
            this.miniToolStrip.Items.Add(this.bEliminarDetalle);
            this.bregistro.Text = "Bregistro";
            this.miniToolStrip.Items.Add(this.bregistro);
            this.miniToolStrip.Items.Add(this.toolStripSeparator6);
            this.miniToolStrip.Items.Add(this.toolStripSeparator7);
            this.miniToolStrip.Items.Add(this.toolStripSeparator11);
            this.miniToolStrip.Items.Add(this.toolStripSeparator12);
            this.miniToolStrip.Items.Add(this.toolStripSeparator13);
            this.miniToolStrip.Items.Add(this.toolStripSeparator4);
            this.miniToolStrip.Items.Add(this.toolStripSeparator14);
            this.btniniciar.Text = "Btniniciar";
            this.miniToolStrip.Items.Add(this.btniniciar);
            this.btngestiondocumental.Text = "Btngestiondocumental";
            this.miniToolStrip.Items.Add(this.btngestiondocumental);
            this.miniToolStrip.Items.Add(this.toolStripSeparator15);
            this.btndetalle.Text = "Btndetalle";
            this.miniToolStrip.Items.Add(this.btndetalle);
            this.miniToolStrip.Items.Add(this.toolStripSeparator16);
            this.btninicioautomatico.Text = "Btninicioautomatico";
            this.miniToolStrip.Items.Add(this.btninicioautomatico);
            this.miniToolStrip.Items.Add(this.toolStripSeparator5);
            this.btnfinalizacionautomatico.Text = "Btnfinalizacionautomatico";
            this.miniToolStrip.Items.Add(this.btnfinalizacionautomatico);
            this.miniToolStrip.Items.Add(this.toolStripSeparator10);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigator1.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigator1.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator1.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator1.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigator2.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigator2.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator2.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator2.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.gridControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl7.MainView = this.gridView20;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView3;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.MainView = this.gridView1;
            this.gridView20.GridControl = this.gridControl7;
            this.gridView3.GridControl = this.gridControl1;
            this.gridView1.GridControl = this.gridControl3;
            this.gridView4.GridControl = this.gridControl3;
            this.gridView10.GridControl = this.gridControl3;
            this.gridView5.GridControl = this.gridControl3;
            this.gridView6.GridControl = this.gridControl3;
            this.colIdDetalle.FieldName = "IdDetalle";
            this.colIdDetalle.Caption = "IdDetalle";
            this.colIdDetalle.Name = "colIdDetalle";
            this.colIdDetalle.Visible = true;
            this.gridView20.Columns.Add(this.colIdDetalle);
            this.colProcesoFk.FieldName = "ProcesoFk";
            this.colProcesoFk.Caption = "ProcesoFk";
            this.colProcesoFk.Name = "colProcesoFk";
            this.colProcesoFk.Visible = true;
            this.gridView20.Columns.Add(this.colProcesoFk);
            this.colOrdenFk.FieldName = "OrdenFk";
            this.colOrdenFk.Caption = "OrdenFk";
            this.colOrdenFk.Name = "colOrdenFk";
            this.colOrdenFk.Visible = true;
            this.gridView20.Columns.Add(this.colOrdenFk);
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Caption = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.gridView20.Columns.Add(this.colDescripcion);
            this.colOperario.FieldName = "Operario";
            this.colOperario.Caption = "Operario";
            this.colOperario.Name = "colOperario";
            this.colOperario.Visible = true;
            this.gridView20.Columns.Add(this.colOperario);
            this.colEstado.FieldName = "Estado";
            this.colEstado.Caption = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.gridView20.Columns.Add(this.colEstado);
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Caption = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.gridView20.Columns.Add(this.colNombre);
            this.colTiempo.FieldName = "Tiempo";
            this.colTiempo.Caption = "Tiempo";
            this.colTiempo.Name = "colTiempo";
            this.colTiempo.Visible = true;
            this.gridView20.Columns.Add(this.colTiempo);
            this.colestadonombre.FieldName = "estadonombre";
            this.colestadonombre.Caption = "estadonombre";
            this.colestadonombre.Name = "colestadonombre";
            this.colestadonombre.Visible = true;
            this.gridView20.Columns.Add(this.colestadonombre);
            this.gridColumn2.FieldName = "gridColumn2";
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridView20.Columns.Add(this.gridColumn2);
            this.colvariableseleccion.FieldName = "variableseleccion";
            this.colvariableseleccion.Caption = "variableseleccion";
            this.colvariableseleccion.Name = "colvariableseleccion";
            this.colvariableseleccion.Visible = true;
            this.gridView20.Columns.Add(this.colvariableseleccion);
            this.gridColumn5.FieldName = "gridColumn5";
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridView20.Columns.Add(this.gridColumn5);
            this.colvariableconsumo.FieldName = "variableconsumo";
            this.colvariableconsumo.Caption = "variableconsumo";
            this.colvariableconsumo.Name = "colvariableconsumo";
            this.colvariableconsumo.Visible = true;
            this.gridView20.Columns.Add(this.colvariableconsumo);
            this.colpaquete.FieldName = "paquete";
            this.colpaquete.Caption = "paquete";
            this.colpaquete.Name = "colpaquete";
            this.colpaquete.Visible = true;
            this.gridView20.Columns.Add(this.colpaquete);
            this.coldestino.FieldName = "destino";
            this.coldestino.Caption = "destino";
            this.coldestino.Name = "coldestino";
            this.coldestino.Visible = true;
            this.gridView20.Columns.Add(this.coldestino);
            this.gridControl1.Click += this.gridControl1_Click;
            this.btnconsumo.Click += this.btnconsumo_Click;
            this.editcod.EditValueChanged += this.editcod_EditValueChanged;
            this.panel4.Paint += this.panel4_Paint;
            this.bNuevoDetalle.Click += this.bNuevoDetalle_Click;
            this.Load += this.FrmNuevaOrdenTactil_Load;
            this.comboBoxPrioridad.SelectedIndexChanged += this.comboBoxPrioridad_SelectedIndexChanged;
            this.comboBoxseccion.SelectedIndexChanged += this.comboBoxseccion_SelectedIndexChanged;
            this.comboBoxestado.SelectedIndexChanged += this.comboBoxestado_SelectedIndexChanged;
            this.labelControl4.Click += this.labelControl4_Click;
            this.bSalir.Click += this.bSalir_Click;
            this.btnguardar.Click += this.btnguardar_Click;
            this.edtoperario.Validating += this.edtoperario_Validating;
            this.edtoperario.KeyUp += this.edtoperario_KeyUp;
            this.edtoperario.Enter += this.edtoperario_Enter;
            this.edtoperario.Leave += this.edtoperario_Leave;
            this.btnbuscar.Click += this.btnbuscar_Click;
            this.KeyUp += this.FrmNuevaOrdenTactil_KeyUp;
            this.bModificarDetalle.Click += this.bModificarDetalle_Click;
            this.bEliminarDetalle.Click += this.bEliminarDetalle_Click;
            this.bregistro.Click += this.bregistro_Click;
            this.BtnImprimir.Click += this.BtnImprimir_Click;
            this.btnfinalizar.Click += this.btnfinalizar_Click;
            this.panel3.Paint += this.panel3_Paint;
            this.btniniciar.Click += this.btniniciar_Click;
            this.btngestiondocumental.Click += this.btngestiondocumental_Click;
            this.btndetalle.Click += this.btndetalle_Click;
            this.btninicioautomatico.Click += this.btninicioautomatico_Click;
            this.btnfinalizacionautomatico.Click += this.btnfinalizacionautomatico_Click;
            this.panelCampos = new System.Windows.Forms.FlowLayoutPanel();
            this.panelCampos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCampos.AutoSize = true;
            this.panelCampos.Controls.Add(this.groupControl1);
            this.panelCampos.Controls.Add(this.paneldatos);
            this.panelCampos.Controls.Add(this.editcod);
            this.panelCampos.Controls.Add(this.groupControl7);
            this.panelCampos.Controls.Add(this.panel6);
            this.panelCampos.Controls.Add(this.comboBoxseccion);
            this.panelCampos.Controls.Add(this.comboBoxPrioridad);
            this.panelCampos.Controls.Add(this.nomoperario);
            this.panelCampos.Controls.Add(this.edtoperario);
            this.panelCampos.Controls.Add(this.labelControl4);
            this.panelCampos.Controls.Add(this.edtfecha);
            this.panelCampos.Controls.Add(this.editped);
            this.panelCampos.Controls.Add(this.comboBoxestado);
            this.panelCampos.Controls.Add(this.panelalma);
            this.panelCampos.Controls.Add(this.groupControl3);
            this.panelCampos.Controls.Add(this.panel3);
            this.panelCampos.Controls.Add(this.groupControl2);
            this.panelCampos.Controls.Add(this.panel4);
            this.panelCampos.Controls.Add(this.editdes);
            this.panelCampos.Controls.Add(this.editcodpr);
            this.panelCampos.Controls.Add(this.panelscroll2);
            this.panelCampos.Controls.Add(this.panelscroll3);
            this.panelRejillas = new System.Windows.Forms.TableLayoutPanel();
            this.panelRejillas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRejillas.ColumnCount = 1;
            this.panelRejillas.RowCount = 3;
            this.panelRejillas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.panelRejillas.Controls.Add(this.gridControl7, 0, 0);
            this.panelRejillas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.panelRejillas.Controls.Add(this.gridControl1, 0, 1);
            this.panelRejillas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.panelRejillas.Controls.Add(this.gridControl3, 0, 2);
            this.gradientPanel1.Controls.Add(this.panelRejillas);
            this.gradientPanel1.Controls.Add(this.panelCampos);
            this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Controls.Add(this.miniToolStrip);
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Controls.Add(this.bindingNavigator1);
            this.gradientPanel1.Controls.Add(this.bindingNavigator2);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "FrmNuevaOrdenTactil";
        }

        /// <summary>
        /// Docked at the top with AutoSize, so its height follows the input controls it wraps.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel panelCampos;
        /// <summary>
        /// One column and three rows at 33% each, holding gridControl7, gridControl1 and
        /// gridControl3 from top to bottom.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel panelRejillas;
    }
}
