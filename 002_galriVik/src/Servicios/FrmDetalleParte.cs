/*
 * Shows one work order and its detail lines in a DevExpress grid, and lets the user change the
 * state of those lines, delete them, edit the header, print, and jump to related records. The
 * detail lines are pickups when parte.Tipo is 0 (or null) and deliveries otherwise. On Load, the
 * designer's grid layout is saved to an in-memory stream, and recarga fills the header and binds
 * bindingSource1 to the matching view collection. The row buttons call ServiciosCN or delete
 * entities, then call recarga_sin_datos_generales, which reloads the lines without overwriting the
 * editable header fields. Every handler that branches on type reads the shared parte entity, so
 * that entity must already be loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraGrid.Columns;
namespace galriVik.Servicios
{
	/// <summary>
	/// Form that holds one work order: id_parte is its key, parte is its loaded row, and
	/// bindingSource1 holds its pickup or delivery lines.
	/// </summary>
	public class FrmDetalleParte : ControlFormulario.FormBase
    {
        #region Declaraciones

        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox nomoperario;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton bModificarDetalle;
        private System.Windows.Forms.ToolStripButton bEliminarDetalle;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.DateEdit dateini;
        private System.Windows.Forms.ToolStripButton bEditar;
        private DevExpress.XtraEditors.TextEdit edtestado;
        private DevExpress.XtraEditors.TextEdit edtnomobra;
        private DevExpress.XtraEditors.TextEdit edtnomclt;
        private DevExpress.XtraEditors.ButtonEdit edtoperario;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnircliente;
        private BusinessObjects.ErpVistaRecogidaCollection erpVistaRecogidaCollection1;
        private ToolStripButton btnirobra;
        private ToolStripSeparator toolStripSeparator3;
        private BusinessObjects.ErpVistaEntregaCollection erpVistaEntregaCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdMov;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadonombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCarga;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaultretim;
        private DevExpress.XtraGrid.Columns.GridColumn colFechafabrica;
        private DevExpress.XtraGrid.Columns.GridColumn colNomfabrica;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colNumSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaUltimaRevision;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoServicio;
        private DevExpress.XtraGrid.Columns.GridColumn colAgente;
        private DevExpress.XtraGrid.Columns.GridColumn colEficacia;
        private DevExpress.XtraGrid.Columns.GridColumn colIdVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colLeyenda;
        private DevExpress.XtraGrid.Columns.GridColumn coltiponombre;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private DevExpress.XtraGrid.Columns.GridColumn colestado;
        private TextBox edtdescripcion;
        /// <summary>
        /// Grid layout as set by the designer, captured in FrmDetalleParte_Load before any saved
        /// view is applied. It is rewound after each write or read so that "Desactivar vista" can
        /// restore it any number of times.
        /// </summary>
        private Stream str = new System.IO.MemoryStream();
        /// <summary>
        /// Key of the work order shown. It is set from the constructor argument id_detalle_ and
        /// used by both reload methods to query parte.
        /// </summary>
        private int id_parte = 0;
        /// <summary>
        /// Key read only by limpia to load an ErpDetalleProcesos row; no shown code assigns it
        /// after initialisation.
        /// </summary>
        private int id_detalle = 0;
        /// <summary>
        /// Single work-order entity that both reload methods reset and reload. Its Tipo decides, in
        /// every handler, whether bindingSource1.Current is cast to ErpVistaRecogida or
        /// ErpVistaEntrega.
        /// </summary>
        private BusinessObjects.ErpVistaParteTrabajo parte = new BusinessObjects.ErpVistaParteTrabajo();
        private ToolStripButton btnentrega;
        private ToolStripButton btnrecogida;
        private DevExpress.XtraEditors.TextEdit edtnum;
        private DevExpress.XtraEditors.TextEdit edtipo;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private System.ComponentModel.IContainer components = null;


        #endregion

        #region Constructor
        /// <summary>
        /// Only stores the key; the data is read later in the Load handler, after
        /// InitializeComponent has built the controls that recarga fills.
        /// </summary>
        public FrmDetalleParte(int id_detalle_)
        {
            InitializeComponent();
            id_parte = id_detalle_;
        }
        #endregion

        #region Métodos privados

        /// <summary>
        /// Checks the employee code typed in edtoperario. Empty text clears the code and name and
        /// passes. Non-numeric or out-of-range text, such as "abc" or "99999999999", shows a
        /// message and sets Cancel so focus stays in the field. A numeric code that EmpleadosCN
        /// does not know clears both fields and cancels. A known code, such as "12", puts
        /// Empleado_toString(12) into nomoperario. The selector handlers also call this method
        /// directly with a fresh CancelEventArgs, and they ignore its Cancel flag.
        /// </summary>
        private void edtoperario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtoperario.Text != "")
            {
                #region si tiene almenos algo


                try
                {
                    // Parsed only to test the format; the value is thrown away, and any failure,
                    // including overflow, lands in the catch.
                    Int32.Parse(edtoperario.Text);
                }
                catch
                {

                    System.Windows.Forms.MessageBox.Show("El código de empleado introducido es incorrecto");
                    e.Cancel = true;

                    return;
                }

                // Parsing again cannot fail here, because the same text just passed the format
                // check above.
                if (TiendaNegocio.EmpleadosCN.existe_empleado(Int32.Parse(edtoperario.Text)))
                {

                    nomoperario.Text = TiendaNegocio.EmpleadosCN.Empleado_toString(Int32.Parse(edtoperario.Text));

                }
                else
                {
                    mbox.msgbox("El código de Empleado indicado no existe", false);
                    edtoperario.Text = "";
                    nomoperario.Text = "";

                    e.Cancel = true;
                }
                #endregion
            }
            else
            {
                edtoperario.Text = "";
                nomoperario.Text = "";
            }

        }

        private void edtoperario_Leave(object sender, EventArgs e)
        {

        }

        private void edtoperario_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike the KeyUp and button paths, this path assigns the selector result even when it is
        /// empty. An empty result then takes the empty branch of the validation and clears both the
        /// code and the name.
        /// </summary>
        private void btnbuscar_Click(object sender, EventArgs e)
        {

            edtoperario.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);
            edtoperario_Validating(sender, new CancelEventArgs());
        }

        /// <summary>
        /// Escape closes the form. Return passes 1 to the inherited mcontrol. Both keys are marked
        /// handled.
        /// </summary>
        private void FrmDetalleParte_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.Handled = true;
                this.mcontrol(1);
            }

        }

        /// <summary>
        /// "Marcar Como Confirmado": sends state 2 for the selected line's movement. The sibling
        /// buttons send 1 (Descartado) and 0 (Pendiente), and the same 0/1/2 values drive the
        /// red/yellow/green painting in gridView2_CustomDrawCell.
        /// </summary>
        private void bModificarDetalle_Click(object sender, EventArgs e)
        {

            if (gridView1.SelectedRowsCount > 0)
            {
                // A null Tipo counts as 0, so a work order with no type is treated as a pickup.
                if (parte.Tipo.GetValueOrDefault()==0)
                {
                    // The cast matches the list type because the reload methods bind
                    // bindingSource1 to the recogida collection exactly when Tipo is 0.
                    BusinessObjects.ErpVistaRecogida RECOGIDA = (BusinessObjects.ErpVistaRecogida)bindingSource1.Current;

                    BusinessObjects.ErpParteDetalleEntregaCollection entregColl = new BusinessObjects.ErpParteDetalleEntregaCollection();
                    // A null VencimientoFk becomes 0, so the lookup then searches for delivery
                    // lines whose IdVencimiento is 0.
                    entregColl.Query.Where(entregColl.Query.IdVencimiento.Equal(RECOGIDA.VencimientoFk.GetValueOrDefault()));
                    // Load finding no delivery line that shares the due-date key is the only case
                    // in which a pickup line's state may change; otherwise the user gets the
                    // refusal message.
                    if (!entregColl.Query.Load())
                    {
                        // The arguments are the movement key, the target state 2, and 0 as the
                        // third argument.
                        TiendaNegocio.ServiciosCN.genera_movimientos_recogida(RECOGIDA.IdMov.GetValueOrDefault(), 2,0);

                        // Reloads only the lines and the read-only header fields, so unsaved edits
                        // to date, operator and observation survive.
                        recarga_sin_datos_generales();
                    }
                    else mbox.msgbox("El Elemento tiene parte de entrega asociado, imposible cambiar estado", false);
                }
                else
                {
                    // Delivery lines change state with no check for a linked pickup, unlike the
                    // pickup branch above.
                    BusinessObjects.ErpVistaEntrega ENTReGA = (BusinessObjects.ErpVistaEntrega)bindingSource1.Current;

                    TiendaNegocio.ServiciosCN.genera_movimientos_entrega(ENTReGA.IdMov.GetValueOrDefault(), 2);
                    recarga_sin_datos_generales();
                }

            }


        }
        /// <summary>
        /// Has no body; only the date editor's Validating handler calls it.
        /// </summary>
        private void recalcula()
        {

        }



        /// <summary>
        /// "Marcar Como Descartado": despite the handler's name, nothing is deleted. It applies the
        /// same rules as the confirm button but sends state 1.
        /// </summary>
        private void bEliminarDetalle_Click(object sender, EventArgs e)
        {


            if (gridView1.SelectedRowsCount > 0)
            {
                if (parte.Tipo.GetValueOrDefault() == 0)
                {
                    BusinessObjects.ErpVistaRecogida RECOGIDA = (BusinessObjects.ErpVistaRecogida)bindingSource1.Current;

                    BusinessObjects.ErpParteDetalleEntregaCollection entregColl = new BusinessObjects.ErpParteDetalleEntregaCollection();
                    entregColl.Query.Where(entregColl.Query.IdVencimiento.Equal(RECOGIDA.VencimientoFk.GetValueOrDefault()));
                    if (!entregColl.Query.Load())
                    {
                        TiendaNegocio.ServiciosCN.genera_movimientos_recogida(RECOGIDA.IdMov.GetValueOrDefault(), 1,0);

                        recarga_sin_datos_generales();
                    }
                    else mbox.msgbox("El Elemento tiene parte de entrega asociado, imposible cambiar estado", false);
                }
                else
                {
                    BusinessObjects.ErpVistaEntrega ENTReGA = (BusinessObjects.ErpVistaEntrega)bindingSource1.Current;

                    TiendaNegocio.ServiciosCN.genera_movimientos_entrega(ENTReGA.IdMov.GetValueOrDefault(), 1);
                    recarga_sin_datos_generales();
                }

            }

        }
        #endregion
        #region Métodos públicos
        /// <summary>
        /// The order matters here. The layout is saved before the configuration list can apply a
        /// stored view, so str holds the designer layout. Seek rewinds it for the later restore.
        /// rellenaListaConfiguraciones and cargarCondefecto get the same click handler that the
        /// menu entries use. Data is loaded last, by recarga.
        /// </summary>
        private void FrmDetalleParte_Load(object sender, EventArgs e)
        {
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1));

             recarga();
        }

        /// <summary>
        /// Full reload: queries parte by id_parte and closes the form if no row is found. It fills
        /// every header field, then binds the lines for the work order's type. It shows a
        /// navigation button when any line's due-date key also appears on a line of the opposite
        /// kind. For example, a pickup line with VencimientoFk 7 and a delivery line with
        /// IdVencimiento 7 make "Ir a Parte de Entrega" visible.
        /// </summary>
        private void recarga()
        {
            parte.QueryReset();
            parte.Query.Where(parte.Query.ParteId.Equal(this.id_parte));
            if (parte.Query.Load())
            {
                dateini.EditValue = parte.Fecha.GetValueOrDefault();
                edtnum.Text = parte.ParteId.GetValueOrDefault().ToString();
                edtnomclt.Text = parte.ClienteRazonSocial;
                edtnomobra.Text= parte.ObraNombre;
                edtestado.Text = parte.EstadoNombre;
                // CodigoEmp is formatted with ToString, so the operator code enters the editor as
                // text and is validated later like typed input.
                edtoperario.Text = parte.CodigoEmp.ToString();
                nomoperario.Text = parte.NombreEmp.ToString();
                edtdescripcion.Text = parte.Observacion;
                // Both buttons start hidden on every reload; only the loop below can show one of
                // them.
                btnentrega.Visible = false;
                btnrecogida.Visible = false;



                if (parte.Tipo.GetValueOrDefault() == 0)
                {
                    groupControl7.Text = "Detalle Recogida";
                    edtipo.Text = "Recogida";
                    // Both collections are reset so that rows from a previously loaded type do not
                    // stay queried in the unused collection.
                    erpVistaEntregaCollection1.QueryReset();
                    erpVistaRecogidaCollection1.QueryReset();
                    erpVistaRecogidaCollection1.Query.Where(erpVistaRecogidaCollection1.Query.ParteFk.Equal(parte.ParteId.GetValueOrDefault()));
                    erpVistaRecogidaCollection1.Query.Load();
                    bindingSource1.DataSource = erpVistaRecogidaCollection1;

                    // Pickup detail rows of this work order, scanned for a due-date key that a
                    // delivery line also uses.
                    BusinessObjects.ErpParteDetalleRecogidaCollection coll_det = new BusinessObjects.ErpParteDetalleRecogidaCollection();
                    coll_det.Query.Where(coll_det.Query.ParteFk.Equal(parte.ParteId.GetValueOrDefault()));
                    if (coll_det.Query.Load())
                    {
                        foreach (BusinessObjects.ErpParteDetalleRecogida iTEM in coll_det)
                        {
                            if (iTEM.VencimientoFk.HasValue)
                            {
                                BusinessObjects.ErpParteDetalleEntregaCollection coll_vencimientos = new BusinessObjects.ErpParteDetalleEntregaCollection();
                                coll_vencimientos.Query.Where(coll_vencimientos.Query.IdVencimiento.Equal(iTEM.VencimientoFk.GetValueOrDefault()));
                                if (coll_vencimientos.Query.Load())
                                {
                                    btnentrega.Visible = true;
                                    // The first match is enough to show the button, so the scan
                                    // stops there.
                                    break;
                                }
                            }
                        }
                    }


                }

                else
                {
                    groupControl7.Text = "Detalle Entrega";
                    edtipo.Text = "Entrega";
                    erpVistaEntregaCollection1.QueryReset();
                    erpVistaRecogidaCollection1.QueryReset();
                    erpVistaEntregaCollection1.Query.Where(erpVistaEntregaCollection1.Query.ParteFk.Equal(parte.ParteId.GetValueOrDefault()));
                    erpVistaEntregaCollection1.Query.Load();
                    bindingSource1.DataSource = erpVistaEntregaCollection1;

                    // Mirror of the pickup branch: delivery detail rows are checked against pickup
                    // rows that share the due-date key.
                    BusinessObjects.ErpParteDetalleEntregaCollection coll_det = new BusinessObjects.ErpParteDetalleEntregaCollection();
                    coll_det.Query.Where(coll_det.Query.ParteFk.Equal(parte.ParteId.GetValueOrDefault()));
                    if (coll_det.Query.Load())
                    {
                        foreach (BusinessObjects.ErpParteDetalleEntrega iTEM in coll_det)
                        {
                            if (iTEM.IdVencimiento.HasValue)
                            {
                                BusinessObjects.ErpParteDetalleRecogidaCollection coll_vencimientos = new BusinessObjects.ErpParteDetalleRecogidaCollection();
                                coll_vencimientos.Query.Where(coll_vencimientos.Query.VencimientoFk.Equal(iTEM.IdVencimiento.GetValueOrDefault()));
                                if (coll_vencimientos.Query.Load())
                                {
                                    btnrecogida.Visible = true;
                                    break;
                                }
                            }
                        }
                    }


                }
                // Makes the grid re-read the bound list after the collection has been reloaded in
                // place; false means the list's schema did not change.
                bindingSource1.ResetBindings(false);
            }
            else this.Close();
        }

        /// <summary>
        /// Light reload used after row actions. It does not touch the date, operator code, operator
        /// name or observation. It also decides which navigation button to show from
        /// ErpParteTrabajoExtintores rather than from shared due-date keys: a pickup order shows
        /// btnrecogida when any row has ParteTrabajoRecogida equal to this order's id.
        /// </summary>
        private void recarga_sin_datos_generales()
        {
            parte.QueryReset();
            parte.Query.Where(parte.Query.ParteId.Equal(this.id_parte));
            if (parte.Query.Load())
            {
                edtnum.Text = parte.ParteId.GetValueOrDefault().ToString();
                edtnomclt.Text = parte.ClienteRazonSocial;
                edtnomobra.Text = parte.ObraNombre;
                edtestado.Text = parte.EstadoNombre;
                btnentrega.Visible = false;
                btnrecogida.Visible = false;
                if (parte.Tipo.GetValueOrDefault() == 0)
                {
                    groupControl7.Text = "Detalle Recogida";
                    edtipo.Text = "Recogida";
                    erpVistaEntregaCollection1.QueryReset();
                    erpVistaRecogidaCollection1.QueryReset();
                    erpVistaRecogidaCollection1.Query.Where(erpVistaRecogidaCollection1.Query.ParteFk.Equal(parte.ParteId.GetValueOrDefault()));
                    erpVistaRecogidaCollection1.Query.Load();
                    bindingSource1.DataSource = erpVistaRecogidaCollection1;

                    BusinessObjects.ErpParteTrabajoExtintoresCollection coll = new BusinessObjects.ErpParteTrabajoExtintoresCollection();
                    coll.Query.Where(coll.Query.ParteTrabajoRecogida.Equal(parte.ParteId.GetValueOrDefault()));
                    if (coll.Query.Load())
                    {
                        btnrecogida.Visible = true;
                    }


                }

                else
                {
                    groupControl7.Text = "Detalle Entrega";
                    edtipo.Text = "Entrega";
                    erpVistaEntregaCollection1.QueryReset();
                    erpVistaRecogidaCollection1.QueryReset();
                    erpVistaEntregaCollection1.Query.Where(erpVistaEntregaCollection1.Query.ParteFk.Equal(parte.ParteId.GetValueOrDefault()));
                    erpVistaEntregaCollection1.Query.Load();
                    bindingSource1.DataSource = erpVistaEntregaCollection1;

                    BusinessObjects.ErpParteTrabajoExtintores COL2 =new BusinessObjects.ErpParteTrabajoExtintores();
                    // LoadByPrimaryKey uses the work-order id as the key. If no row is found,
                    // ParteTrabajoRecogida is null, GetValueOrDefault gives 0, and the button
                    // stays hidden.
                    COL2.LoadByPrimaryKey(parte.ParteId.GetValueOrDefault());
                    if (COL2.ParteTrabajoRecogida.GetValueOrDefault()!=0)
                    {
        
                            btnentrega.Visible = true;
                  
                    }


                }
                bindingSource1.ResetBindings(false);
            }
            else this.Close();
        }
        /// <summary>
        /// Fills the operator fields from the Operario of the ErpDetalleProcesos row keyed by
        /// id_detalle. A null Operario clears both fields. An Operario whose employee row is not
        /// found leaves the fields unchanged.
        /// </summary>
        private void limpia()
        {

            BusinessObjects.ErpDetalleProcesos detproc = new BusinessObjects.ErpDetalleProcesos();
            detproc.LoadByPrimaryKey(this.id_detalle);

            BusinessObjects.ErpObrMaestroEmpleados trab = new BusinessObjects.ErpObrMaestroEmpleados();
            if (detproc.Operario.HasValue)
            {
                if (trab.LoadByPrimaryKey(detproc.Operario.GetValueOrDefault()))
                {
                    edtoperario.Text = trab.Codigo.ToString();
                    nomoperario.Text = trab.Nombre;

                }
            }
            else
            {
                edtoperario.Text = "";
                nomoperario.Text = "";
            }
        }
        #endregion

        private void btnconfirmar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Calls recalcula, which has no body, so a date change has no side effect here.
        /// </summary>
        private void dateEditFechaIni_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            recalcula();


        }

        /// <summary>
        /// Wired to gridView1. It can stay empty because coltiponombre computes its text from its
        /// own UnboundExpression, giving Recogida when Tipo is 0 and Entrega otherwise.
        /// </summary>
        private void gridView2_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

        }



        private void bSalir_Click(object sender, System.EventArgs e)
        {

            this.Close();

        }

        /// <summary>
        /// Paints only the state-name column. The colour comes from the numeric state in colestado
        /// on the same row. If that text does not parse, the cell is left with its default look. 0
        /// gives mainSGI.Color_Rojo with white text, 1 gives yellow with black text, and 2 gives
        /// green with white text. Any other number keeps the default.
        /// </summary>
        private void gridView2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colEstadonombre)
            {

                try
                {
                    int indice = 1;


                    bool chequeado = false;

                    try
                    {
                        // Display text is parsed because the numeric state is read through the
                        // grid, not from the bound object. An empty or non-numeric value returns
                        // before any colour is set.
                        indice = Int32.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colestado));

                    }
                    catch
                    {
                        return;
                    }

                    switch (indice)
                    {
                        case 0: e.Appearance.BackColor = mainSGI.Color_Rojo; 
                            e.Appearance.ForeColor = Color.White; break;
                        case 1: e.Appearance.BackColor = Color.Yellow;
                            e.Appearance.ForeColor = Color.Black; break;
                        case 2: e.Appearance.BackColor = Color.Green;
                            e.Appearance.ForeColor = Color.White;break;
                      
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Stores the current gridView1 layout as a named configuration. The list and its click
        /// handler are passed so the new entry can load the same way as the existing ones.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }
        /// <summary>
        /// Loads the saved view whose id is in the clicked item's Tag. A null Tag is ignored. A
        /// non-null Tag first unchecks every entry, so an empty Tag leaves nothing checked.
        /// Otherwise the layout bytes from the first row returned for that id are restored into
        /// gridView1. The ConfiguracionRejillaRow value, when present, sets both the row height and
        /// the footer height, and the clicked entry is checked.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem objetomenu = (ToolStripMenuItem)sender;

            if (objetomenu.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }

                if (objetomenu.Tag.ToString() != "")
                {

                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA adaptador_usuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS ds_usuario = new TiendaDatos.UsuarioDS();
                    adaptador_usuario.FillByLogin(ds_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS tablaconfiguracionrejilla = new TiendaDatos.ConfiguracionRejillaDS();
                    // The Tag text is parsed as the configuration id here and again for
                    // LoadByPrimaryKey below.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(tablaconfiguracionrejilla, Int32.Parse(objetomenu.Tag.ToString()));
                    // This local stream shadows the field str, so applying a saved view leaves the
                    // captured default layout untouched.
                    System.IO.MemoryStream str = new System.IO.MemoryStream((byte[])tablaconfiguracionrejilla.ERP_CONFIGURACION_REJILLA.Rows[0][tablaconfiguracionrejilla.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(str);
                    BusinessObjects.ErpConfiguracionRejilla config = new BusinessObjects.ErpConfiguracionRejilla();

                    if (config.LoadByPrimaryKey(Int32.Parse(objetomenu.Tag.ToString())))
                    {
                        if (config.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = config.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = config.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }


                    objetomenu.Checked = true;

                }
            }
        }

        /// <summary>
        /// Restores the layout captured at Load while a progress window built by the factory lambda
        /// is active. The stream is rewound after reading so the next restore starts at the
        /// beginning. FinalizarHilo(5000) is called on both the success and the error path, so the
        /// progress window is finished either way. The checkmarks in the configuration list are not
        /// changed.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
         {
            HiloNuevoCN gestionhilos = new HiloNuevoCN();
            gestionhilos.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                this.gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                gestionhilos.FinalizarHilo(5000);
            }
            catch
            {
                gestionhilos.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }

        }

        /// <summary>
        /// The key TiendaComun.KeyData.tbusca opens the employee selector. Only a non-empty
        /// selection replaces the code and triggers validation, so cancelling the selector keeps
        /// the current code.
        /// </summary>
        private void edtoperario_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                string results = "";

                results = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);
                if (results != "")
                {
                    edtoperario.Text = results;
                    edtoperario_Validating(sender, new System.ComponentModel.CancelEventArgs());
                }

            }
        }

        /// <summary>
        /// Same selector flow as the search key, triggered by the editor's embedded button.
        /// </summary>
        private void edtoperario_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string results = "";

            results = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);
            if (results != "")
            {
                edtoperario.Text = results;
                edtoperario_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
        }

        /// <summary>
        /// "Guardar Cabecera": Validate runs the pending Validating handler, such as the operator
        /// check, and a cancelled validation stops the save. The date and operator code must both
        /// be filled. The ErpParteTrabajoExtintores row with the work order's id as key receives
        /// the operator and the trimmed observation, is saved, and the form closes.
        /// </summary>
        private void bEditar_Click(object sender, EventArgs e)
         {
            if (this.Validate())
            {
                if (dateini.EditValue == null)
                {
                    mbox.msgbox("Rellena fecha parte", false);
                }
                
                else if (edtoperario.Text.Trim() == "")
                {
                    mbox.msgbox("Rellena empleado", false);
                }
                else
                {
                    BusinessObjects.ErpParteTrabajoExtintores partext = new BusinessObjects.ErpParteTrabajoExtintores();
                    partext.LoadByPrimaryKey(parte.ParteId.GetValueOrDefault());
                    BusinessObjects.ErpObrMaestroEmpleados trab = new BusinessObjects.ErpObrMaestroEmpleados();
                    // The operator is looked up by the code text. If no employee matches,
                    // ParteTrabajoEmp keeps its previous value while the observation is still
                    // saved.
                    trab.Query.Where(trab.Query.Codigo.Equal(edtoperario.Text.Trim()));
                    if (trab.Query.Load()) {
                        partext.ParteTrabajoEmp = trab.Id.GetValueOrDefault();
                    }
                    partext.ParteTrabajoObservacion = edtdescripcion.Text.Trim();
                        partext.Save();
                       
                    
                    this.Close();
                }
            }
        }

        /// <summary>
        /// "Ir a Parte de Recogida": collects, without duplicates, the pickup work orders whose
        /// lines share a due-date key with this order's delivery lines, and opens each one in a new
        /// non-modal form owned by this one. For example, delivery lines with keys 7 and 9 that
        /// both point to pickup order 40 open a single form for 40.
        /// </summary>
        private void btnrecogida_Click(object sender, EventArgs e)
        {

            List<int> idspartes = new List<int>();
            BusinessObjects.ErpParteDetalleEntregaCollection colldet = new BusinessObjects.ErpParteDetalleEntregaCollection();
            colldet.Query.Where(colldet.Query.ParteFk.Equal(parte.ParteId.GetValueOrDefault()));
            if (colldet.Query.Load())
            {
                foreach (BusinessObjects.ErpParteDetalleEntrega iTEM in colldet)
                {
                    if (iTEM.IdVencimiento.HasValue)
                    {
                        BusinessObjects.ErpParteDetalleRecogidaCollection coll2 = new BusinessObjects.ErpParteDetalleRecogidaCollection(); ;
                        coll2.Query.Where(coll2.Query.VencimientoFk.Equal(iTEM.IdVencimiento.GetValueOrDefault()));
                        if (coll2.Query.Load())
                        {
                            foreach (BusinessObjects.ErpParteDetalleRecogida ITEM2 in coll2)
                            {
                                // Contains keeps each work order once even when several of its
                                // lines match.
                                if (!idspartes.Contains(ITEM2.ParteFk.GetValueOrDefault()))
                                {
                                    idspartes.Add(ITEM2.ParteFk.GetValueOrDefault());
                                }
                            }

                        }
                    }

                }

                if (idspartes.Count > 0)
                {
                    for (int i = 0; i < idspartes.Count; i++)
                    {
                        FrmDetalleParte frmper = new FrmDetalleParte(idspartes[i]);
                        frmper.Show(this);
                    }
                }
            }
        }

        /// <summary>
        /// "Ir a Parte de Entrega": mirror of the pickup navigation. It starts from this order's
        /// pickup lines and opens every distinct delivery order that shares one of their due-date
        /// keys.
        /// </summary>
        private void btnentrega_Click(object sender, EventArgs e)
        {
            List<int> idspartes = new List<int>();
            BusinessObjects.ErpParteDetalleRecogidaCollection colldet = new BusinessObjects.ErpParteDetalleRecogidaCollection();
            colldet.Query.Where(colldet.Query.ParteFk.Equal(parte.ParteId.GetValueOrDefault()));
            if (colldet.Query.Load())
            {
                foreach (BusinessObjects.ErpParteDetalleRecogida iTEM in colldet)
                {
                    if (iTEM.VencimientoFk.HasValue)
                    {
                        BusinessObjects.ErpParteDetalleEntregaCollection coll2 = new BusinessObjects.ErpParteDetalleEntregaCollection(); ;
                        coll2.Query.Where(coll2.Query.IdVencimiento.Equal(iTEM.VencimientoFk.GetValueOrDefault()));
                        if (coll2.Query.Load())
                        {
                            foreach (BusinessObjects.ErpParteDetalleEntrega ITEM2 in coll2)
                            {
                                if (!idspartes.Contains(ITEM2.ParteFk.GetValueOrDefault()))
                                {
                                    idspartes.Add(ITEM2.ParteFk.GetValueOrDefault());
                                }
                            }

                        }
                    }

                }

                if (idspartes.Count > 0)
                {
                    for (int i = 0; i < idspartes.Count; i++)
                    {
                        FrmDetalleParte frmper = new FrmDetalleParte(idspartes[i]);
                        frmper.Show(this);
                    }
                }
            }

        }

        /// <summary>
        /// Opens the obra of the header, not of the row. A selected row is still required, and an
        /// order without ObraId gets a message instead.
        /// </summary>
        private void btnirobra_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount != 0)
            {
                if (parte.ObraId.HasValue)
                {
                    galriVik.Obras.frmAdministracionObrasNew FROBR = new galriVik.Obras.frmAdministracionObrasNew(parte.ObraId.Value, "");
                    FROBR.ShowDialog();
                    FROBR.Dispose();
                }
                else MessageBox.Show("El Parte no tiene obra");

            }
        }

        /// <summary>
        /// Finds the client by the header's ClienteCodigo and opens its form modally with its
        /// ClienteId and true. The form is disposed after it closes.
        /// </summary>
        private void btnircliente_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
               BusinessObjects.ErpCliente clte = new BusinessObjects.ErpCliente();
                clte.Query.Where(clte.Query.ClienteCodigo.Equal(parte.ClienteCodigo));
                clte.Query.Load();
                galriVik.Clientes.frmNuevoCliente2 clientes =new galriVik.Clientes.frmNuevoCliente2(clte.ClienteId.Value,true);
                clientes.ShowDialog();
                clientes.Dispose();
            }
        }

        /// <summary>
        /// "Marcar Como Pendiente": same checks and reload as the other state buttons, but sends
        /// state 0.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            if (gridView1.SelectedRowsCount > 0)
            {
                if (parte.Tipo.GetValueOrDefault() == 0)
                {
                    BusinessObjects.ErpVistaRecogida RECOGIDA = (BusinessObjects.ErpVistaRecogida)bindingSource1.Current;

                    BusinessObjects.ErpParteDetalleEntregaCollection entregColl = new BusinessObjects.ErpParteDetalleEntregaCollection();
                    entregColl.Query.Where(entregColl.Query.IdVencimiento.Equal(RECOGIDA.VencimientoFk.GetValueOrDefault()));
                    if (!entregColl.Query.Load())
                    {
                        TiendaNegocio.ServiciosCN.genera_movimientos_recogida(RECOGIDA.IdMov.GetValueOrDefault(), 0, 0);

                        recarga_sin_datos_generales();
                    }
                    else mbox.msgbox("El Elemento tiene parte de entrega asociado, imposible cambiar estado", false);
                }
                else
                {
                    BusinessObjects.ErpVistaEntrega ENTReGA = (BusinessObjects.ErpVistaEntrega)bindingSource1.Current;

                    TiendaNegocio.ServiciosCN.genera_movimientos_entrega(ENTReGA.IdMov.GetValueOrDefault(), 0);
                    recarga_sin_datos_generales();

                }

            }
        }

        /// <summary>
        /// "Eliminar Movimiento" asks for confirmation, then deletes the detail row whose key is
        /// the selected line's IdMov. If that row is not found, nothing happens and no message is
        /// shown.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("¿ Deseas Eliminar el Movimiento ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (parte.Tipo.GetValueOrDefault() == 0)
                    {
                        BusinessObjects.ErpVistaRecogida RECOGIDA = (BusinessObjects.ErpVistaRecogida)bindingSource1.Current;
                        BusinessObjects.ErpParteDetalleRecogida DET = new BusinessObjects.ErpParteDetalleRecogida();
                        if (DET.LoadByPrimaryKey(RECOGIDA.IdMov.GetValueOrDefault()))
                        {
                            BusinessObjects.ErpParteDetalleEntregaCollection entregColl = new BusinessObjects.ErpParteDetalleEntregaCollection();
                            entregColl.Query.Where(entregColl.Query.IdVencimiento.Equal(DET.VencimientoFk.GetValueOrDefault()));
                            // A pickup line can be deleted only when no delivery line shares its
                            // due-date key and its Estado is 0. A null Estado counts as 0.
                            if (!entregColl.Query.Load())
                            {
                                if (DET.Estado.GetValueOrDefault() == 0)
                                {
                                    DET.MarkAsDeleted();
                                    DET.Save();
                                    recarga_sin_datos_generales();
                                }
                                else mbox.msgbox("Imposible Eliminar el elemento Sí su estado no es pendiente", false);
                            }
                            else mbox.msgbox("Imposible Eliminar el elemento con parte de entrega asignado", false);

                        }
                    }
                    else
                    {
                        BusinessObjects.ErpVistaEntrega ENTReGA = (BusinessObjects.ErpVistaEntrega)bindingSource1.Current;
                        BusinessObjects.ErpParteDetalleEntrega DET = new BusinessObjects.ErpParteDetalleEntrega();

                        if (DET.LoadByPrimaryKey(ENTReGA.IdMov.GetValueOrDefault()))
                        {
                            if (DET.MovExtintor.HasValue)
                            {
                                // The extinguisher movement is passed to
                                // resuelve_movimientos_extintores before the delivery line is
                                // deleted. Lines without MovExtintor are deleted directly.
                                TiendaNegocio.ServiciosCN.resuelve_movimientos_extintores(DET.MovExtintor.GetValueOrDefault());
                                    DET.MarkAsDeleted();
                                    DET.Save();
                                    recarga_sin_datos_generales();
                            }
                            else
                            {
                                DET.MarkAsDeleted();
                                DET.Save();
                                recarga_sin_datos_generales();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// "Imprimir": validates and saves the header exactly like bEditar_Click but keeps the form
        /// open. It then loads the lines of the work order's type into a new collection and shows
        /// the matching report modally, disposing it afterwards.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (this.Validate())
            {
                if (dateini.EditValue == null)
                {
                    mbox.msgbox("Rellena fecha parte", false);
                }

                else if (edtoperario.Text.Trim() == "")
                {
                    mbox.msgbox("Rellena empleado", false);
                }
                else
                {
                    BusinessObjects.ErpParteTrabajoExtintores partext = new BusinessObjects.ErpParteTrabajoExtintores();
                    partext.LoadByPrimaryKey(parte.ParteId.GetValueOrDefault());
                    BusinessObjects.ErpObrMaestroEmpleados trab = new BusinessObjects.ErpObrMaestroEmpleados();
                    trab.Query.Where(trab.Query.Codigo.Equal(edtoperario.Text.Trim()));
                    if (trab.Query.Load())
                    {
                        partext.ParteTrabajoEmp =trab.Id.GetValueOrDefault();
                    }
                    partext.ParteTrabajoObservacion = edtdescripcion.Text.Trim();
                    partext.Save();

                    if (parte.Tipo.GetValueOrDefault() == 0)
                    {
                        // A fresh collection is queried for the report instead of reusing the
                        // grid's bound collection, so the report gets every line of the order as
                        // stored.
                        BusinessObjects.ErpVistaRecogidaCollection coll= new BusinessObjects.ErpVistaRecogidaCollection();
                        coll.Query.Where(coll.Query.ParteFk.Equal(parte.ParteId.GetValueOrDefault()));
                        coll.Query.Load();
                        galriVik.Informes2.ParteRecogida.InformeParteRecogida inf =new galriVik.Informes2.ParteRecogida.InformeParteRecogida();
                        inf.DataSource = coll;
                        galriVik.Informes2.ImprimirInforme frm = new galriVik.Informes2.ImprimirInforme(inf, "ParteRecogida");
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else
                    {
                        BusinessObjects.ErpVistaEntregaCollection coll = new BusinessObjects.ErpVistaEntregaCollection();
                        coll.Query.Where(coll.Query.ParteFk.Equal(parte.ParteId.GetValueOrDefault()));
                        coll.Query.Load();
                        galriVik.Informes2.ParteEntrega.InformeParteEntrega inf = new galriVik.Informes2.ParteEntrega.InformeParteEntrega();
                        inf.DataSource = coll;
                        galriVik.Informes2.ImprimirInforme frm = new galriVik.Informes2.ImprimirInforme(inf, "ParteEntrega");
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the binding navigator and
        /// bindingSource1, before the base form cleans up.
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
        /// Designer setup. gridView1 is read-only with an auto-filter row and a footer, and its
        /// CustomDrawCell and CustomUnboundColumnData events go to the gridView2_ handlers. Two
        /// format conditions colour the type column green when Tipo is 1 and blue when Tipo is 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label6;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDetalleParte));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.coltiponombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bEditar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnircliente = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnirobra = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnentrega = new System.Windows.Forms.ToolStripButton();
            this.btnrecogida = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.edtipo = new DevExpress.XtraEditors.TextEdit();
            this.edtnum = new DevExpress.XtraEditors.TextEdit();
            this.edtdescripcion = new System.Windows.Forms.TextBox();
            this.edtoperario = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnomobra = new DevExpress.XtraEditors.TextEdit();
            this.edtnomclt = new DevExpress.XtraEditors.TextEdit();
            this.edtestado = new DevExpress.XtraEditors.TextEdit();
            this.dateini = new DevExpress.XtraEditors.DateEdit();
            this.nomoperario = new System.Windows.Forms.TextBox();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdMov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadonombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaultretim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechafabrica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomfabrica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaUltimaRevision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoServicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEficacia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeyenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bEliminarDetalle = new System.Windows.Forms.ToolStripButton();
            this.bModificarDetalle = new System.Windows.Forms.ToolStripButton();
            this.erpVistaRecogidaCollection1 = new BusinessObjects.ErpVistaRecogidaCollection();
            this.erpVistaEntregaCollection1 = new BusinessObjects.ErpVistaEntregaCollection();
            label2 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtoperario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnomobra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnomclt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtestado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateini.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl7);
            this.gradientPanel1.Controls.Add(this.groupControl2);
            this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(888, 585);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(888, 33);
            this.lblTitulo.Text = "Detalle de Parte Trabajo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(888, 585);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(10, 77);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 13);
            label2.TabIndex = 167;
            label2.Text = "Operario:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(19, 25);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(40, 13);
            label5.TabIndex = 198;
            label5.Text = "Fecha:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(400, 51);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(44, 13);
            label7.TabIndex = 202;
            label7.Text = "Estado:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(291, 25);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(44, 13);
            label1.TabIndex = 203;
            label1.Text = "Cliente:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(24, 51);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 13);
            label3.TabIndex = 205;
            label3.Text = "Obra:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(149, 25);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(32, 13);
            label4.TabIndex = 210;
            label4.Text = "Núm:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(587, 25);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(31, 13);
            label6.TabIndex = 211;
            label6.Text = "Tipo:";
            // 
            // coltiponombre
            // 
            this.coltiponombre.Caption = "Tipo";
            this.coltiponombre.FieldName = "coltiponombre";
            this.coltiponombre.Name = "coltiponombre";
            this.coltiponombre.UnboundExpression = "Iif([Tipo] == 0, 'Recogida' ,'Entrega' )";
            this.coltiponombre.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.coltiponombre.Visible = true;
            this.coltiponombre.VisibleIndex = 6;
            this.coltiponombre.Width = 82;
            // 
            // eRP_CLIENTEBindingNavigator
            // 
            this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bEditar,
            this.toolStripSeparator2,
            this.btnircliente,
            this.toolStripSeparator1,
            this.btnirobra,
            this.toolStripSeparator3,
            this.toolStripButton3,
            this.toolStripDropDownButton1,
            this.toolStripSeparator4,
            this.btnentrega,
            this.btnrecogida,
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 546);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(888, 39);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 147;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // bEditar
            // 
            this.bEditar.Image = Resource32.media_floppy;
            this.bEditar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEditar.Name = "bEditar";
            this.bEditar.RightToLeftAutoMirrorImage = true;
            this.bEditar.Size = new System.Drawing.Size(137, 36);
            this.bEditar.Text = "Guardar Cabecera";
            this.bEditar.Click += new System.EventHandler(this.bEditar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // btnircliente
            // 
            this.btnircliente.Image = Resource32.contact_new;
            this.btnircliente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnircliente.Name = "btnircliente";
            this.btnircliente.Size = new System.Drawing.Size(99, 36);
            this.btnircliente.Text = "Ir a Cliente";
            this.btnircliente.Click += new System.EventHandler(this.btnircliente_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btnirobra
            // 
            this.btnirobra.Image = Resource32.applications_development;
            this.btnirobra.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnirobra.Name = "btnirobra";
            this.btnirobra.Size = new System.Drawing.Size(88, 36);
            this.btnirobra.Text = "Ir a Obra";
            this.btnirobra.Click += new System.EventHandler(this.btnirobra_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource32.document_print;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(89, 36);
            this.toolStripButton3.Text = "Imprimir";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // btnentrega
            // 
            this.btnentrega.Image = Resource32.accessories_text_editor;
            this.btnentrega.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrega.Name = "btnentrega";
            this.btnentrega.Size = new System.Drawing.Size(148, 36);
            this.btnentrega.Text = "Ir a Parte de Entrega";
            this.btnentrega.Click += new System.EventHandler(this.btnentrega_Click);
            // 
            // btnrecogida
            // 
            this.btnrecogida.Image = Resource32.document_open;
            this.btnrecogida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnrecogida.Name = "btnrecogida";
            this.btnrecogida.Size = new System.Drawing.Size(157, 36);
            this.btnrecogida.Text = "Ir a Parte de Recogida";
            this.btnrecogida.Click += new System.EventHandler(this.btnrecogida_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(594, 48);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(63, 20);
            this.labelControl8.TabIndex = 174;
            this.labelControl8.Text = "Observación:";
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.panel3);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 33);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(888, 142);
            this.groupControl2.TabIndex = 149;
            this.groupControl2.Text = "Datos Parte Trabajo";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.edtipo);
            this.panel3.Controls.Add(label6);
            this.panel3.Controls.Add(label4);
            this.panel3.Controls.Add(this.edtnum);
            this.panel3.Controls.Add(this.edtdescripcion);
            this.panel3.Controls.Add(this.edtoperario);
            this.panel3.Controls.Add(this.edtnomobra);
            this.panel3.Controls.Add(label3);
            this.panel3.Controls.Add(this.edtnomclt);
            this.panel3.Controls.Add(label1);
            this.panel3.Controls.Add(label7);
            this.panel3.Controls.Add(this.edtestado);
            this.panel3.Controls.Add(this.dateini);
            this.panel3.Controls.Add(label5);
            this.panel3.Controls.Add(this.labelControl8);
            this.panel3.Controls.Add(label2);
            this.panel3.Controls.Add(this.nomoperario);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(2, 22);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(884, 118);
            this.panel3.TabIndex = 140;
            // 
            // edtipo
            // 
            this.edtipo.Location = new System.Drawing.Point(624, 22);
            this.edtipo.Name = "edtipo";
            this.edtipo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtipo.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtipo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtipo.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtipo.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.edtipo.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtipo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtipo.Properties.ReadOnly = true;
            this.edtipo.Size = new System.Drawing.Size(128, 20);
            this.edtipo.TabIndex = 212;
            // 
            // edtnum
            // 
            this.edtnum.Location = new System.Drawing.Point(187, 22);
            this.edtnum.Name = "edtnum";
            this.edtnum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtnum.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtnum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtnum.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtnum.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.edtnum.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtnum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtnum.Properties.ReadOnly = true;
            this.edtnum.Size = new System.Drawing.Size(98, 20);
            this.edtnum.TabIndex = 209;
            // 
            // edtdescripcion
            // 
            this.edtdescripcion.AcceptsReturn = true;
            this.edtdescripcion.Location = new System.Drawing.Point(594, 70);
            this.edtdescripcion.Multiline = true;
            this.edtdescripcion.Name = "edtdescripcion";
            this.edtdescripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtdescripcion.Size = new System.Drawing.Size(280, 31);
            this.edtdescripcion.TabIndex = 208;
            this.edtdescripcion.Tag = "M";
            // 
            // edtoperario
            // 
            this.edtoperario.Location = new System.Drawing.Point(65, 74);
            this.edtoperario.Name = "edtoperario";
            this.edtoperario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtoperario.Size = new System.Drawing.Size(78, 20);
            this.edtoperario.TabIndex = 2;
            this.edtoperario.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtoperario_ButtonClick);
            this.edtoperario.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtoperario_KeyUp);
            this.edtoperario.Validating += new System.ComponentModel.CancelEventHandler(this.edtoperario_Validating);
            // 
            // edtnomobra
            // 
            this.edtnomobra.Location = new System.Drawing.Point(65, 48);
            this.edtnomobra.Name = "edtnomobra";
            this.edtnomobra.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtnomobra.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtnomobra.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtnomobra.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtnomobra.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtnomobra.Properties.ReadOnly = true;
            this.edtnomobra.Size = new System.Drawing.Size(315, 20);
            this.edtnomobra.TabIndex = 206;
            // 
            // edtnomclt
            // 
            this.edtnomclt.Location = new System.Drawing.Point(341, 22);
            this.edtnomclt.Name = "edtnomclt";
            this.edtnomclt.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtnomclt.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtnomclt.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtnomclt.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtnomclt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtnomclt.Properties.ReadOnly = true;
            this.edtnomclt.Size = new System.Drawing.Size(237, 20);
            this.edtnomclt.TabIndex = 204;
            // 
            // edtestado
            // 
            this.edtestado.Location = new System.Drawing.Point(450, 49);
            this.edtestado.Name = "edtestado";
            this.edtestado.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtestado.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtestado.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtestado.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtestado.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.edtestado.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtestado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtestado.Properties.ReadOnly = true;
            this.edtestado.Size = new System.Drawing.Size(128, 20);
            this.edtestado.TabIndex = 201;
            // 
            // dateini
            // 
            this.dateini.EditValue = null;
            this.dateini.Location = new System.Drawing.Point(65, 22);
            this.dateini.Name = "dateini";
            this.dateini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateini.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateini.Size = new System.Drawing.Size(78, 20);
            this.dateini.TabIndex = 1;
            // 
            // nomoperario
            // 
            this.nomoperario.BackColor = System.Drawing.Color.LemonChiffon;
            this.nomoperario.Cursor = System.Windows.Forms.Cursors.Default;
            this.nomoperario.Enabled = false;
            this.nomoperario.ForeColor = System.Drawing.Color.Gray;
            this.nomoperario.Location = new System.Drawing.Point(149, 74);
            this.nomoperario.Name = "nomoperario";
            this.nomoperario.Size = new System.Drawing.Size(429, 21);
            this.nomoperario.TabIndex = 166;
            this.nomoperario.Tag = "I";
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 175);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(888, 371);
            this.groupControl7.TabIndex = 150;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Detalle  Recogida / Entrega";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.gridControl1);
            this.panel6.Controls.Add(this.toolStrip2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(864, 332);
            this.panel6.TabIndex = 141;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 37);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(864, 295);
            this.gridControl1.TabIndex = 149;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView3});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdMov,
            this.colTipo,
            this.colestado,
            this.colEstadonombre,
            this.colCarga,
            this.colFechaultretim,
            this.colFechafabrica,
            this.colNomfabrica,
            this.colModelo,
            this.colNumSerie,
            this.colFechaUltimaRevision,
            this.colEstadoServicio,
            this.colAgente,
            this.colEficacia,
            this.colIdVencimiento,
            this.colLeyenda,
            this.coltiponombre});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.coltiponombre;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[Tipo] == 1";
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.coltiponombre;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[Tipo] == 0";
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView2_CustomUnboundColumnData);
            // 
            // colIdMov
            // 
            this.colIdMov.FieldName = "IdMov";
            this.colIdMov.Name = "colIdMov";
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Cod. Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            // 
            // colestado
            // 
            this.colestado.Caption = "Cod. Estado";
            this.colestado.FieldName = "Estado";
            this.colestado.Name = "colestado";
            // 
            // colEstadonombre
            // 
            this.colEstadonombre.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colEstadonombre.AppearanceCell.Options.UseFont = true;
            this.colEstadonombre.Caption = "Estado";
            this.colEstadonombre.FieldName = "Estadonombre";
            this.colEstadonombre.Name = "colEstadonombre";
            this.colEstadonombre.Visible = true;
            this.colEstadonombre.VisibleIndex = 7;
            // 
            // colCarga
            // 
            this.colCarga.FieldName = "Carga";
            this.colCarga.Name = "colCarga";
            this.colCarga.Visible = true;
            this.colCarga.VisibleIndex = 3;
            // 
            // colFechaultretim
            // 
            this.colFechaultretim.Caption = "F. Retim.";
            this.colFechaultretim.FieldName = "Fechaultretim";
            this.colFechaultretim.Name = "colFechaultretim";
            // 
            // colFechafabrica
            // 
            this.colFechafabrica.Caption = "Fabricación";
            this.colFechafabrica.FieldName = "Fechafabrica";
            this.colFechafabrica.Name = "colFechafabrica";
            this.colFechafabrica.Width = 88;
            // 
            // colNomfabrica
            // 
            this.colNomfabrica.Caption = "Fabricante";
            this.colNomfabrica.FieldName = "Nomfabrica";
            this.colNomfabrica.Name = "colNomfabrica";
            this.colNomfabrica.Visible = true;
            this.colNomfabrica.VisibleIndex = 5;
            this.colNomfabrica.Width = 112;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 1;
            this.colModelo.Width = 121;
            // 
            // colNumSerie
            // 
            this.colNumSerie.FieldName = "NumSerie";
            this.colNumSerie.Name = "colNumSerie";
            this.colNumSerie.Visible = true;
            this.colNumSerie.VisibleIndex = 0;
            this.colNumSerie.Width = 99;
            // 
            // colFechaUltimaRevision
            // 
            this.colFechaUltimaRevision.Caption = "F. Rev.";
            this.colFechaUltimaRevision.FieldName = "FechaUltimaRevision";
            this.colFechaUltimaRevision.Name = "colFechaUltimaRevision";
            // 
            // colEstadoServicio
            // 
            this.colEstadoServicio.FieldName = "EstadoServicio";
            this.colEstadoServicio.Name = "colEstadoServicio";
            // 
            // colAgente
            // 
            this.colAgente.FieldName = "Agente";
            this.colAgente.Name = "colAgente";
            this.colAgente.Visible = true;
            this.colAgente.VisibleIndex = 2;
            this.colAgente.Width = 86;
            // 
            // colEficacia
            // 
            this.colEficacia.FieldName = "Eficacia";
            this.colEficacia.Name = "colEficacia";
            this.colEficacia.Visible = true;
            this.colEficacia.VisibleIndex = 4;
            this.colEficacia.Width = 89;
            // 
            // colIdVencimiento
            // 
            this.colIdVencimiento.FieldName = "IdVencimiento";
            this.colIdVencimiento.Name = "colIdVencimiento";
            // 
            // colLeyenda
            // 
            this.colLeyenda.Caption = "Operación";
            this.colLeyenda.FieldName = "Leyenda";
            this.colLeyenda.Name = "colLeyenda";
            this.colLeyenda.Visible = true;
            this.colLeyenda.VisibleIndex = 8;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton1,
            this.bEliminarDetalle,
            this.bModificarDetalle});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(864, 37);
            this.toolStrip2.TabIndex = 151;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.process_stop;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(144, 34);
            this.toolStripButton2.Text = "Eliminar Movimiento";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22._1272916112_document_file_g14852_paper_icon_2_22;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(162, 34);
            this.toolStripButton1.Text = "Marcar Como Pendiente";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // bEliminarDetalle
            // 
            this.bEliminarDetalle.Image = Resource22.edit_undo;
            this.bEliminarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEliminarDetalle.Name = "bEliminarDetalle";
            this.bEliminarDetalle.RightToLeftAutoMirrorImage = true;
            this.bEliminarDetalle.Size = new System.Drawing.Size(178, 34);
            this.bEliminarDetalle.Text = "Marcar Como Descartado";
            this.bEliminarDetalle.Click += new System.EventHandler(this.bEliminarDetalle_Click);
            // 
            // bModificarDetalle
            // 
            this.bModificarDetalle.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bModificarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bModificarDetalle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bModificarDetalle.Name = "bModificarDetalle";
            this.bModificarDetalle.Size = new System.Drawing.Size(173, 34);
            this.bModificarDetalle.Text = "Marcar Como Confirmado";
            this.bModificarDetalle.Click += new System.EventHandler(this.bModificarDetalle_Click);
            // 
            // erpVistaRecogidaCollection1
            // 
            this.erpVistaRecogidaCollection1.AllowDelete = true;
            this.erpVistaRecogidaCollection1.AllowEdit = true;
            this.erpVistaRecogidaCollection1.AllowNew = true;
            this.erpVistaRecogidaCollection1.EnableHierarchicalBinding = true;
            this.erpVistaRecogidaCollection1.Filter = "";
            this.erpVistaRecogidaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaRecogidaCollection1.Sort = "";
            // 
            // erpVistaEntregaCollection1
            // 
            this.erpVistaEntregaCollection1.AllowDelete = true;
            this.erpVistaEntregaCollection1.AllowEdit = true;
            this.erpVistaEntregaCollection1.AllowNew = true;
            this.erpVistaEntregaCollection1.EnableHierarchicalBinding = true;
            this.erpVistaEntregaCollection1.Filter = "";
            this.erpVistaEntregaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaEntregaCollection1.Sort = "";
            // 
            // FrmDetalleParte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 585);
            this.Name = "FrmDetalleParte";
            this.Text = "Detalle de Parte Trabajo";
            this.Titulo = "Detalle de Parte Trabajo";
            this.Load += new System.EventHandler(this.FrmDetalleParte_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmDetalleParte_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtoperario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnomobra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnomclt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtestado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateini.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
