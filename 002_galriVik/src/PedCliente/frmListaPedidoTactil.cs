using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using TiendaNegocio;
using TiendaDatos;
using DevExpress.XtraGrid.Columns;
using BusinessObjects;
using galriVik.Genericas;
using EntitySpaces.Interfaces;
using galriVik;
using mboxTactil = ControlFormulario.mboxTactil;
using System.Drawing.Drawing2D;

namespace galriVik.PedCliente
{
    /// <summary>
    /// Grid form over the order preparation view. It is closed through FormClosing, which ends the
    /// whole application unless modo_ver is set.
    /// </summary>
    public class frmListaPedidoTactil : ControlFormulario.FormBase
    {
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bRefrescar1;
        private System.Windows.Forms.ToolStripButton bModificarDetalle;
        private BusinessObjects.ErpOrdenTrabajoCollection erpOrdenTrabajoCollection1;
        private System.Windows.Forms.ToolStripButton btnCambioEstado;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnfiltrar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnfinalizados;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnescape;
        private BusinessObjects.ErpVistaPreparacionPedidoCollection erpVistaPreparacionPedidoCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteId;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteNum;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClitipoCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClicalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClilocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCliprovEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClicodPostalEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClioLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteObservacion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteNotaInterna;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteEstadoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteEstadoDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteOperadorFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteOperadorNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticipada;
        private DevExpress.XtraGrid.Columns.GridColumn colCodtras;
        private DevExpress.XtraGrid.Columns.GridColumn colNombretras;
        private DevExpress.XtraGrid.Columns.GridColumn colDirecctras;
        private DevExpress.XtraGrid.Columns.GridColumn colNombrecamion;
        private DevExpress.XtraGrid.Columns.GridColumn colCamatricula;
        private DevExpress.XtraGrid.Columns.GridColumn colRematricula;
        private DevExpress.XtraGrid.Columns.GridColumn colNombrecond;
        private DevExpress.XtraGrid.Columns.GridColumn colCifcond;
        private DevExpress.XtraGrid.Columns.GridColumn colFecharecogida;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaentrega;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colPrioridadNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPrioridadColor;
        private DevExpress.XtraGrid.Columns.GridColumn colPrioridadValor;
        private DevExpress.XtraGrid.Columns.GridColumn coltrasporte1;
        private DevExpress.XtraGrid.Columns.GridColumn colpreferente1;
        private DevExpress.XtraGrid.Columns.GridColumn colpreparado1;
        private DevExpress.XtraGrid.Columns.GridColumn colprovincia;
        private DevExpress.XtraGrid.Columns.GridColumn collocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colnumserie;

        #region Desplazamiento ventana titulo

        /// <summary>
        /// Sets the form to open centred on the screen. The centrado argument is not read, so both
        /// values give the same result.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            Form formulario = (Form)formu;
            formulario.StartPosition = FormStartPosition.CenterScreen;
        }

        #endregion

        /// <summary>
        /// Holds the grid layout as it was before any saved configuration was applied. It is
        /// written once in Load and rewound after each use, so the default view can be restored
        /// more than once.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        /// <summary>
        /// False lists orders not yet prepared; true lists prepared ones. It is passed straight to
        /// CustomCargarPedido and flipped by toolStripButton1_Click.
        /// </summary>
        private bool preparados = false;
        /// <summary>
        /// When false, recarga passes mainSGI.DependActual as the data-source filter, so only the
        /// current user's orders are requested.
        /// </summary>
        bool todos_dependientes = true;
        Dictionary<string, string> datos_filtro = new Dictionary<string, string>();
        /// <summary>
        /// Set by the caller before showing the form. When true, the state and user-filter buttons
        /// are disabled at load, and closing the form does not exit the application.
        /// </summary>
        public bool modo_ver = false;
        /// <summary>
        /// Passed to CustomCargarPedido on every reload. It keeps its default of -1 unless the
        /// caller sets it.
        /// </summary>
        public int id_excluye = -1;

        private System.ComponentModel.IContainer components = null;

        public frmListaPedidoTactil()
        {
            InitializeComponent();
        }

        #region lista configuraciones
        /// <summary>
        /// Applies the saved grid configuration whose id is in the clicked item's Tag. All items in
        /// the list are unchecked first and only the clicked one is rechecked, so the menu shows
        /// one active view. If the Tag is an empty string, everything is unchecked and no layout is
        /// loaded. A Tag that int.Parse cannot read, or a configuration with no row, makes the
        /// method throw.
        /// </summary>
        void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem op = (ToolStripMenuItem)sender;
            if (op.Tag != null)
            {
                foreach (ToolStripMenuItem toolStripMenuItem in listaConfiguraciones.DropDownItems)
                {
                    toolStripMenuItem.Checked = false;
                }

                // The Tag is parsed twice: once to read the layout bytes and once to load the
                // entity that carries the row height.
                if (op.Tag.ToString() != "")
                {

                    //se rellena datos del operario
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
                    usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    ConfiguracionRejillaDS confDS = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(confDS, int.Parse(op.Tag.ToString()));
                    // Takes the stored layout from the first row returned and wraps the bytes in a
                    // stream for the grid.
                    System.IO.MemoryStream arrayRejillaSmall = new System.IO.MemoryStream((byte[])confDS.ERP_CONFIGURACION_REJILLA.Rows[0][confDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(arrayRejillaSmall);
                    BusinessObjects.ErpConfiguracionRejilla erpLocalizacion = new BusinessObjects.ErpConfiguracionRejilla();
                    // The row height is applied only when the configuration loads and its stored
                    // value is not null. Otherwise the height from the restored layout or the
                    // designer (50) stays.
                    if (((ErpConfiguracionRejilla)erpLocalizacion).LoadByPrimaryKey(int.Parse(op.Tag.ToString())))
                    {
                        if (erpLocalizacion.ConfiguracionRejillaRow != null)
                            VistaRejilla.RowHeight = erpLocalizacion.ConfiguracionRejillaRow.GetValueOrDefault();
                    }

                    op.Checked = true;

                }
            }

        }
        #endregion
        private void bExcel_Click(object sender, EventArgs e)
        {
           FuncionesComponentes.ExportaExcel(ControlRejilla, false, "",true);
        }

        /// <summary>
        /// Print preview is refused with a message while TiendaComun.KeyData.Programa_registrado is
        /// false.
        /// </summary>
        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                return;
            }
            ControlRejilla.ShowPrintPreview();
        }

        /// <summary>
        /// Load order matters. The default layout is saved before the configuration list and the
        /// default configuration are applied, so str holds the designer layout and not a user view.
        /// </summary>
        private void frmListaPedidoTactil_Load(object sender, EventArgs e)
        {
            VistaRejilla.SaveLayoutToStream(str);
            // Rewinds the stream so the first RestoreLayoutFromStream reads from the start.
            str.Seek(0, System.IO.SeekOrigin.Begin);

            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));

            recarga();
            // The designer gives bRefrescar the text "auto refrescar ON". Forcing Checked to false
            // and running its handler turns the timer off and sets the text to OFF, so auto
            // refresh always starts disabled.
            bRefrescar.Checked = false;
            bRefrescar_Click(sender, new EventArgs());

            if (modo_ver)
            {
                btnCambioEstado.Enabled = false;
                btnfiltrar.Enabled = false;
            }

            
        }

        void recarga()
        {
            string sDatasource = "";
            if (!todos_dependientes)
                sDatasource = mainSGI.DependActual.ToString();
            erpVistaPreparacionPedidoCollection1.QueryReset();
            erpVistaPreparacionPedidoCollection1.CustomCargarPedido(preparados, sDatasource, id_excluye);
            bindingSource1.ResetBindings(false);
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// A double click reloads the list only when at least one row is selected. It does not open
        /// the order.
        /// </summary>
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                if (VistaRejilla.SelectedRowsCount > 0)
                {
                    recarga();
                }
            }
        }

        private void btnfactura_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Two configurable keys from TiendaComun.KeyData are handled. The edit key opens the
        /// current order, just as the "Ver Pedido" button does.
        /// </summary>
        private void frmListaPedidoTactil_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tedita)
            {
                bModificarDetalle_Click(sender, new EventArgs());
                e.Handled = true;
            }
            // The refresh key does not toggle bRefrescar.Checked. The handler only re-applies its
            // current state, so the list reloads only if auto refresh is already on.
            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// bRefrescar has CheckOnClick set, so Checked has already been toggled when this runs.
        /// When Checked is true, the 30000 ms timer starts and the list reloads at once. When it is
        /// false, the timer stops and no reload happens.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            if (bRefrescar.Checked)
            {
                timer1.Enabled = true;
                bRefrescar.Text = "auto refrescar ON";
                this.recarga();
            }
            else
            {
                timer1.Enabled = false;
                bRefrescar.Text = "auto refrescar OFF";
            }
        }

        /// <summary>
        /// Manual refresh. It reloads once and leaves the timer as it is.
        /// </summary>
        private void bRefrescar1_Click(object sender, EventArgs e)
        {

            recarga();
        }

        private void bSalir_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        private void tsbFiltro_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation on the touch message box. It then looks up the package by the
        /// current record's package id and deletes it only if the row loads.
        /// </summary>
        private void bBorrar_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                if (mboxTactil.msgbox("¿ Desea Eliminar el Paquete ?", "Paquetes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    BusinessObjects.ErpVistaPaquetes paq = (BusinessObjects.ErpVistaPaquetes)bindingSource1.Current;

                    BusinessObjects.ErpPaquete pqt = new BusinessObjects.ErpPaquete();
                    pqt.Query.Where(pqt.Query.IdPaquete == paq.IdPaquete.GetValueOrDefault());
                    if (pqt.Query.Load())
                    {
                        // If the save throws, the user is told the package has traceability
                        // records. The list is not reloaded in that case.
                        try
                        {
                            pqt.MarkAsDeleted();
                            pqt.Save();
                            recarga();
                        }
                        catch
                        {
                            MessageBox.Show("Imposible realizar Operación el Paquete ya contiene una trazabilidad en el sistema, Compruebe su Trazabilidad");
                            return;
                        }
                    }
                }
            }
        }

        private void frmListaPedidoTactil_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the document management dialog for the current record's request id with the
        /// "PETICION" type. The dialog is disposed after it closes.
        /// </summary>
        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpPeticionAlmacen erpPeticion = (BusinessObjects.ErpPeticionAlmacen)bindingSource1.Current;
            galriVik.Genericas.frmGestionDocumental frmGd = new galriVik.Genericas.frmGestionDocumental("Documentos de Almacén", 
                "PETICION", erpPeticion.PeticionId.GetValueOrDefault());
            frmGd.ShowDialog();
            frmGd.Dispose();
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the order detail form modally for the current row's PedidoClienteId. The list is
        /// reloaded afterwards so that edits show up. With no rows selected, nothing happens.
        /// </summary>
        private void bModificarDetalle_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpVistaPreparacionPedido pedCliente = (BusinessObjects.ErpVistaPreparacionPedido)bindingSource1.Current;
                FrmPedidoClienteTactil frm = new FrmPedidoClienteTactil(pedCliente.PedidoClienteId.GetValueOrDefault());
                frm.ShowDialog();
                frm.Dispose();
                recarga();
            }
        }

        /// <summary>
        /// Colours two columns per cell at draw time. Each time a cell is painted, it reads the
        /// row's order id from the grid and loads records from the database. Any exception, such as
        /// a null id or a missing record, is swallowed, and the cell keeps its normal appearance.
        /// </summary>
        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colPrioridadNombre)
            {
                try
                {
                    // The double cast unboxes the cell value. It throws when the value is null or
                    // not an int, and that case ends in the empty catch.
                    int id_cab = (int)(object)VistaRejilla.GetRowCellValue(e.RowHandle, colPedidoClienteId);
                    BusinessObjects.ErpPedidoCliente obj_cab = new BusinessObjects.ErpPedidoCliente();
                    obj_cab.LoadByPrimaryKey(id_cab);

                    BusinessObjects.ErpPrioridadParte empPedido = new BusinessObjects.ErpPrioridadParte();
                    empPedido.LoadByPrimaryKey(obj_cab.PedidoclientePrioridadFk.GetValueOrDefault());

                    // The priority colour is a packed ARGB integer. Color.FromArgb(int) splits it
                    // into alpha, red, green and blue.
                    e.Appearance.BackColor = Color.FromArgb(System.Convert.ToInt32(empPedido.PrioridadColor.GetValueOrDefault()));
                    obj_cab = null;
                    empPedido = null;
                }
                catch { }

            }
            if (e.Column == colPedidoClienteEstadoDesc)
            {
                try
                {
                    int id_cab = (int)(object)VistaRejilla.GetRowCellValue(e.RowHandle, colPedidoClienteId);
                    BusinessObjects.ErpPedidoCliente obj_cab = new BusinessObjects.ErpPedidoCliente();
                    obj_cab.LoadByPrimaryKey(id_cab);

                    BusinessObjects.ErpVistaPedidosCliente empPedido = new BusinessObjects.ErpVistaPedidosCliente();
                    // Finds the order-state row in ErpVistaPedidosCliente by the order's state id
                    // to read that state's colours.
                    empPedido.Query.Where(empPedido.Query.EstcliId == obj_cab.PedidoClienteEstadoFk.GetValueOrDefault());
                    if (empPedido.Query.Load())
                    {
                        // A null state colour falls back to FromArgb(-1), where all bits are set,
                        // giving opaque white.
                        if (empPedido.EstcliColor.HasValue)
                            e.Appearance.BackColor = Color.FromArgb(empPedido.EstcliColor.GetValueOrDefault());
                        else
                            e.Appearance.BackColor = Color.FromArgb(-1);
                        // EstcliFuente chooses the text colour: true gives white and false or null
                        // gives black.
                        if (empPedido.EstcliFuente.GetValueOrDefault())
                            e.Appearance.ForeColor = Color.White;
                        else
                            e.Appearance.ForeColor = Color.Black;
                        
                    }
                    empPedido = null;
                    obj_cab = null;
                }
                catch { }

            }
        }

        /// <summary>
        /// Toggles the prepared status of the current order and saves it. Before marking an order
        /// as prepared, it can reject the change while related work orders are open. Both
        /// directions ask for confirmation first, and a "No" answer leaves the order unchanged.
        /// </summary>
        private void btnCambioEstado_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount == 0)
            {
                return;
            }
            BusinessObjects.ErpVistaPreparacionPedido pedCliente = (BusinessObjects.ErpVistaPreparacionPedido)bindingSource1.Current;
            BusinessObjects.ErpPedidoCliente erPedidoCliente = new BusinessObjects.ErpPedidoCliente();
            // The full order entity is loaded because the view row does not carry the fields that
            // are saved here. Its line collection is also used for the work order checks.
            erPedidoCliente.LoadByPrimaryKey(pedCliente.PedidoClienteId.GetValueOrDefault());
            if (!erPedidoCliente.PedidoclientePreparado.GetValueOrDefault())
            {
                if (mboxTactil.msgbox("¿Deseas Marcar el Pedido de Cliente como Preparado?", "Preparar pedido", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                {
                    // The work order checks run only when Existe_cfg returns true for
                    // "madera.cfg". Without it, the order can be marked prepared with no checks.
                    if (Existe_cfg("madera.cfg"))
                    {
                        // Each line is classified by article code as madera or tablero. The first
                        // line with an unfinished work order shows the order id and ends the whole
                        // operation before anything is saved.
                        foreach (BusinessObjects.ErpPedidoClienteLineas lineasPed in erPedidoCliente.ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk)
                        {
                            if (TiendaNegocio.OrdenCN.articulo_madera(lineasPed.PedCliLineaCodArticulo))
                            {

                                BusinessObjects.ErpOrdenTrabajo er = new BusinessObjects.ErpOrdenTrabajo();
                                BusinessObjects.ErpSubOrdenTrabajo sot = new BusinessObjects.ErpSubOrdenTrabajo();
                                // For madera lines, the work order is found in two steps: the
                                // sub-order for this order line with document type 0, then the
                                // work order that points to that sub-order. A missing sub-order or
                                // work order is not treated as open.
                                sot.Query.Where(sot.Query.LineaDocFk == lineasPed.PedCliLineaId.GetValueOrDefault()
                                    && sot.Query.TipoDoc == 0 //madera
                                    );
                                if (sot.Query.Load())
                                {
                                    BusinessObjects.ErpOrdenTrabajo ot = new BusinessObjects.ErpOrdenTrabajo();
                                    ot.Query.Where(ot.Query.SubOrdenFk == sot.IdSuborden.GetValueOrDefault());
                                    if (ot.Query.Load())
                                    {
                                        //si es distinto de finalizado
                                        if (ot.Estado.GetValueOrDefault() != 2)
                                        {
                                            mboxTactil.msgbox("Existen Orden de Trabajo Sin Finalizar. Orden: " + ot.IdOrden.GetValueOrDefault().ToString(), false);
                                            return;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (TiendaNegocio.OrdenCN.articulo_tablero(lineasPed.PedCliLineaCodArticulo))
                                {
                                    BusinessObjects.ErpOrdenTrabajo er = new BusinessObjects.ErpOrdenTrabajo();
                                    // For tablero lines, the work order is linked straight to the
                                    // order line through PedLineaTableroFk.
                                    er.Query.Where(er.Query.PedLineaTableroFk == lineasPed.PedCliLineaId.GetValueOrDefault());
                                    if (er.Query.Load())
                                    {
                                        if (er.Estado.GetValueOrDefault() != 2)
                                        {
                                            mboxTactil.msgbox("Existen Orden de Trabajo Sin Finalizar No se Puede Poner el pedido como preparado. Orden: " + er.IdOrden.GetValueOrDefault().ToString(), false);
                                            return;
                                        }
                                    }

                                }
                            }
                        }
                    }

                    int estadoPreparado;
                    //si operador es nulo lo marco como el operador que lo está marcando
                    if (!erPedidoCliente.PedidoClienteOperadorFk.HasValue)
                    {
                        BusinessObjects.ErpObrMaestroEmpleados erPausaOrden = new BusinessObjects.ErpObrMaestroEmpleados();
                        erPausaOrden.Query.Where(erPausaOrden.Query.Codigo == mainSGI.DependActual);
                        if (erPausaOrden.Query.Load())
                        {
                            erPedidoCliente.PedidoClienteOperadorFk = mainSGI.DependActual;
                            erPedidoCliente.PedidoClienteOperadorNombre = erPausaOrden.Nombre;
                        }
                    }
                    
                    // A return of -1 is treated as "no prepared state available". In that case,
                    // only the prepared flag changes and the state fields are kept.
                    estadoPreparado = EstadoPedClienteCN.CargarEstadoPreparado();
                    if (estadoPreparado != -1)
                    {
                        erPedidoCliente.PedidoClienteEstadoFk = estadoPreparado;
                        erPedidoCliente.PedidoClienteEstadoDesc = EstadoPedClienteCN.EstadoToString(estadoPreparado);
                    }
                   
                    erPedidoCliente.PedidoclientePreparado = true;
                    erPedidoCliente.Save();
                    recarga();
                }
                else
                {

                }
            }
            else
            {
                if (mboxTactil.msgbox("¿Deseas Marcar el Pedido de Cliente como NO Preparado?", "Preparar pedido", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                {
                    // When unmarking, the state is reset to the default only if the order is still
                    // in the prepared state. Any other state the order was moved to is kept. For
                    // example, with prepared state 5: an order in state 5 goes to the default
                    // state, while an order in state 3 stays at 3.
                    erPedidoCliente.PedidoclientePreparado = false;
                    int estadoPreparado = EstadoPedClienteCN.CargarEstadoPreparado(); ;
                    if (estadoPreparado != -1)
                    {
                        if (estadoPreparado == (int)erPedidoCliente.PedidoClienteEstadoFk.GetValueOrDefault())
                        {
                            int estadoDefecto = EstadoPedClienteCN.Obtener_estado_defecto();
                            // If no default state can be found (-1), the order keeps the prepared
                            // state id even though its flag is now false.
                            if (estadoDefecto != -1)
                            {
                                erPedidoCliente.PedidoClienteEstadoFk = estadoDefecto;
                                erPedidoCliente.PedidoClienteEstadoDesc = EstadoPedClienteCN.EstadoToString(estadoDefecto);
                            }
                        }
                    }
                    erPedidoCliente.Save();
                    recarga();
                }
                else
                {

                }
            }

        }

        /// <summary>
        /// Runs every 30 seconds while bRefrescar is checked, because the timer is only enabled in
        /// bRefrescar_Click.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Switches between listing pending and prepared orders, then reloads. The label of
        /// btnCambioEstado changes too, because on the prepared list that button unmarks orders.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (preparados)
            {
                preparados = false;
                btnfinalizados.Text = "Mostrar Preparados";
                btnCambioEstado.Text = "Marcar como Preparado";
                this.recarga();
            }
            else
            {
                preparados = true;
                btnfinalizados.Text = "No Mostrar Preparados";
                btnCambioEstado.Text = "Marcar como No Preparado";
                this.recarga();
            }
        }

        /// <summary>
        /// Switches between all users' orders and the current user's orders, then reloads. The
        /// button text always names the other mode, the one the next click will switch to.
        /// </summary>
        private void btnfiltrar_Click(object sender, EventArgs e)
        {
            if (todos_dependientes)
            {
                todos_dependientes = false;
                btnfiltrar.Text = "Mostrar Todos Usuarios";
            }
            else
            {
                todos_dependientes = true;
                btnfiltrar.Text = "Mostrar Solo Usuario";
            }
            this.recarga();
        }

        /// <summary>
        /// Unless modo_ver is set, closing this form ends the application through Application.Exit.
        /// In view mode, or if Exit throws, Close is called again for this form only.
        /// </summary>
        private void frmListaPedidoTactil_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {

                if (!modo_ver)
                    Application.Exit();
                else
                    Close();
            }
            catch
            { Close(); }
        }

        private void btnescape_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the current grid layout as a named configuration. The list and click handler are
        /// passed along so the new entry can be added to the "Cargar vista" menu.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        /// <summary>
        /// Restores the designer layout saved in Load. A progress window runs on a separate thread
        /// meanwhile, and FinalizarHilo is called on both the success and the error path so that
        /// the window always closes.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                // Rewinds after reading so the next restore starts from the beginning of the
                // stream again.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {

        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void ControlRejilla_Click(object sender, EventArgs e)
        {

        }

        private void frmListaPedidoTactil_Shown(object sender, EventArgs e)
        {
        }

        private void btnimp_Click(object sender, EventArgs e)
        {

        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ExpandAllGroups();
        }

        /// <summary>
        /// Disposes the designer container, which owns bindingSource1, the binding navigator and
        /// timer1, before the base form cleans up.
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
        /// Builds the form in designer code. The grid is bound through bindingSource1 to
        /// erpVistaPreparacionPedidoCollection1 and is read-only, with no adding or deleting of
        /// rows. The Transporte, Preferente and Preparado columns are unbound and show 'SI' when
        /// the source field equals 1 and 'NO' otherwise. Groups count orders under colFecha. timer1
        /// ticks every 30000 ms, and bRefrescar toggles its checked state on click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaPedidoTactil));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaPreparacionPedidoCollection1 = new BusinessObjects.ErpVistaPreparacionPedidoCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPedidoClienteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClinombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClirazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCliidentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClitipoCalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClicalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClilocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCliprovEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClicodPostalEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClitelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClioLocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteObservacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteNotaInterna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteEstadoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteEstadoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteOperadorFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteOperadorNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticipada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodtras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombretras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirecctras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombrecamion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCamatricula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRematricula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombrecond = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCifcond = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecharecogida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaentrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrioridadNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrioridadColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrioridadValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltrasporte1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreferente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreparado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumserie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.erpOrdenTrabajoCollection1 = new BusinessObjects.ErpOrdenTrabajoCollection();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bModificarDetalle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCambioEstado = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnfiltrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnfinalizados = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnescape = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
            this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1284, 561);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(1284, 33);
            this.lblTitulo.Text = "Gestión de Pedidos de Cliente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1284, 561);
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 33);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(1284, 465);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            this.ControlRejilla.Click += new System.EventHandler(this.ControlRejilla_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaPreparacionPedidoCollection1;
            // 
            // erpVistaPreparacionPedidoCollection1
            // 
            this.erpVistaPreparacionPedidoCollection1.AllowDelete = true;
            this.erpVistaPreparacionPedidoCollection1.AllowEdit = true;
            this.erpVistaPreparacionPedidoCollection1.AllowNew = true;
            this.erpVistaPreparacionPedidoCollection1.EnableHierarchicalBinding = true;
            this.erpVistaPreparacionPedidoCollection1.Filter = "";
            this.erpVistaPreparacionPedidoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaPreparacionPedidoCollection1.Sort = "";
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VistaRejilla.Appearance.Row.Options.UseFont = true;
            this.VistaRejilla.ColumnPanelRowHeight = 50;
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPedidoClienteId,
            this.colPedidoClienteNum,
            this.colPedidoClienteFecha,
            this.colPedidoClienteSerie,
            this.colPedidoClienteImporte,
            this.colPedidoClienteEjercicio,
            this.colPedidoClienteCodCliente,
            this.colPedidoClienteClinombre,
            this.colPedidoClienteClirazonSocial,
            this.colPedidoClienteCliidentificacionFiscal,
            this.colPedidoClienteClitipoCalleEnv,
            this.colPedidoClienteClicalleEnv,
            this.colPedidoClienteClilocalidadEnv,
            this.colPedidoClienteCliprovEnvio,
            this.colPedidoClienteClicodPostalEnvio,
            this.colPedidoClienteClitelefono,
            this.colPedidoClienteClioLocalidadEnv,
            this.colPedidoClienteObservacion,
            this.colPedidoClienteNotaInterna,
            this.colPedidoClienteEstadoFk,
            this.colPedidoClienteEstadoDesc,
            this.colPedidoClienteOperadorFk,
            this.colPedidoClienteOperadorNombre,
            this.colAnticipada,
            this.colCodtras,
            this.colNombretras,
            this.colDirecctras,
            this.colNombrecamion,
            this.colCamatricula,
            this.colRematricula,
            this.colNombrecond,
            this.colCifcond,
            this.colFecharecogida,
            this.collocalidad,
            this.colFechaentrega,
            this.colFecha,
            this.colPrioridadNombre,
            this.colPrioridadColor,
            this.colPrioridadValor,
            this.coltrasporte1,
            this.colpreferente1,
            this.colpreparado1,
            this.colprovincia,
            this.colnumserie});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "PeticionEstado == 0";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Green;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "PeticionEstado == 1";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "PeticionEstado == 2";
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 0, 192);
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "PeticionEstado == 3";
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.Blue;
            styleFormatCondition5.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.Appearance.Options.UseForeColor = true;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "PeticionEstado == 4";
            this.VistaRejilla.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Numeroped", this.colFecha, "Número de Pedidos: {0:n0}")});
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowDetailButtons = false;
            this.VistaRejilla.OptionsView.ShowGroupedColumns = true;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            this.VistaRejilla.RowHeight = 50;
            this.VistaRejilla.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.VistaRejilla_CustomDrawCell);
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
            // 
            // colPedidoClienteId
            // 
            this.colPedidoClienteId.Caption = "Id";
            this.colPedidoClienteId.FieldName = "PedidoClienteId";
            this.colPedidoClienteId.Name = "colPedidoClienteId";
            this.colPedidoClienteId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteNum
            // 
            this.colPedidoClienteNum.Caption = "Número";
            this.colPedidoClienteNum.FieldName = "PedidoClienteNum";
            this.colPedidoClienteNum.Name = "colPedidoClienteNum";
            this.colPedidoClienteNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteFecha
            // 
            this.colPedidoClienteFecha.Caption = "Fecha Pedido";
            this.colPedidoClienteFecha.FieldName = "PedidoClienteFecha";
            this.colPedidoClienteFecha.Name = "colPedidoClienteFecha";
            this.colPedidoClienteFecha.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteSerie
            // 
            this.colPedidoClienteSerie.Caption = "Serie";
            this.colPedidoClienteSerie.FieldName = "PedidoClienteSerie";
            this.colPedidoClienteSerie.Name = "colPedidoClienteSerie";
            this.colPedidoClienteSerie.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteImporte
            // 
            this.colPedidoClienteImporte.Caption = "Importe";
            this.colPedidoClienteImporte.FieldName = "PedidoClienteImporte";
            this.colPedidoClienteImporte.Name = "colPedidoClienteImporte";
            this.colPedidoClienteImporte.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPedidoClienteImporte.Visible = true;
            this.colPedidoClienteImporte.VisibleIndex = 9;
            this.colPedidoClienteImporte.Width = 92;
            // 
            // colPedidoClienteEjercicio
            // 
            this.colPedidoClienteEjercicio.Caption = "Ejercicio";
            this.colPedidoClienteEjercicio.FieldName = "PedidoClienteEjercicio";
            this.colPedidoClienteEjercicio.Name = "colPedidoClienteEjercicio";
            this.colPedidoClienteEjercicio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteCodCliente
            // 
            this.colPedidoClienteCodCliente.Caption = "Cod. Cliente";
            this.colPedidoClienteCodCliente.FieldName = "PedidoClienteCodCliente";
            this.colPedidoClienteCodCliente.Name = "colPedidoClienteCodCliente";
            this.colPedidoClienteCodCliente.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPedidoClienteCodCliente.Visible = true;
            this.colPedidoClienteCodCliente.VisibleIndex = 5;
            this.colPedidoClienteCodCliente.Width = 85;
            // 
            // colPedidoClienteClinombre
            // 
            this.colPedidoClienteClinombre.Caption = "Nombre Clt.";
            this.colPedidoClienteClinombre.FieldName = "PedidoClienteClinombre";
            this.colPedidoClienteClinombre.Name = "colPedidoClienteClinombre";
            this.colPedidoClienteClinombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteClirazonSocial
            // 
            this.colPedidoClienteClirazonSocial.Caption = "Razon Social";
            this.colPedidoClienteClirazonSocial.FieldName = "PedidoClienteClirazonSocial";
            this.colPedidoClienteClirazonSocial.Name = "colPedidoClienteClirazonSocial";
            this.colPedidoClienteClirazonSocial.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPedidoClienteClirazonSocial.Visible = true;
            this.colPedidoClienteClirazonSocial.VisibleIndex = 6;
            this.colPedidoClienteClirazonSocial.Width = 232;
            // 
            // colPedidoClienteCliidentificacionFiscal
            // 
            this.colPedidoClienteCliidentificacionFiscal.Caption = "NIF";
            this.colPedidoClienteCliidentificacionFiscal.FieldName = "PedidoClienteCliidentificacionFiscal";
            this.colPedidoClienteCliidentificacionFiscal.Name = "colPedidoClienteCliidentificacionFiscal";
            this.colPedidoClienteCliidentificacionFiscal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteClitipoCalleEnv
            // 
            this.colPedidoClienteClitipoCalleEnv.Caption = "Tipo Via";
            this.colPedidoClienteClitipoCalleEnv.FieldName = "PedidoClienteClitipoCalleEnv";
            this.colPedidoClienteClitipoCalleEnv.Name = "colPedidoClienteClitipoCalleEnv";
            this.colPedidoClienteClitipoCalleEnv.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteClicalleEnv
            // 
            this.colPedidoClienteClicalleEnv.Caption = "Dirección Envío";
            this.colPedidoClienteClicalleEnv.FieldName = "PedidoClienteClicalleEnv";
            this.colPedidoClienteClicalleEnv.Name = "colPedidoClienteClicalleEnv";
            this.colPedidoClienteClicalleEnv.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteClilocalidadEnv
            // 
            this.colPedidoClienteClilocalidadEnv.Caption = "Loc Env";
            this.colPedidoClienteClilocalidadEnv.FieldName = "PedidoClienteClilocalidadEnv";
            this.colPedidoClienteClilocalidadEnv.Name = "colPedidoClienteClilocalidadEnv";
            this.colPedidoClienteClilocalidadEnv.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteCliprovEnvio
            // 
            this.colPedidoClienteCliprovEnvio.Caption = "Prov Envío";
            this.colPedidoClienteCliprovEnvio.FieldName = "PedidoClienteCliprovEnvio";
            this.colPedidoClienteCliprovEnvio.Name = "colPedidoClienteCliprovEnvio";
            this.colPedidoClienteCliprovEnvio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteClicodPostalEnvio
            // 
            this.colPedidoClienteClicodPostalEnvio.Caption = "CP";
            this.colPedidoClienteClicodPostalEnvio.FieldName = "PedidoClienteClicodPostalEnvio";
            this.colPedidoClienteClicodPostalEnvio.Name = "colPedidoClienteClicodPostalEnvio";
            this.colPedidoClienteClicodPostalEnvio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteClitelefono
            // 
            this.colPedidoClienteClitelefono.Caption = "Teléfono";
            this.colPedidoClienteClitelefono.FieldName = "PedidoClienteClitelefono";
            this.colPedidoClienteClitelefono.Name = "colPedidoClienteClitelefono";
            this.colPedidoClienteClitelefono.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteClioLocalidadEnv
            // 
            this.colPedidoClienteClioLocalidadEnv.Caption = "Otra Localidad";
            this.colPedidoClienteClioLocalidadEnv.FieldName = "PedidoClienteClioLocalidadEnv";
            this.colPedidoClienteClioLocalidadEnv.Name = "colPedidoClienteClioLocalidadEnv";
            this.colPedidoClienteClioLocalidadEnv.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteObservacion
            // 
            this.colPedidoClienteObservacion.Caption = "Observación";
            this.colPedidoClienteObservacion.FieldName = "PedidoClienteObservacion";
            this.colPedidoClienteObservacion.Name = "colPedidoClienteObservacion";
            this.colPedidoClienteObservacion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteNotaInterna
            // 
            this.colPedidoClienteNotaInterna.Caption = "Nota Interna";
            this.colPedidoClienteNotaInterna.FieldName = "PedidoClienteNotaInterna";
            this.colPedidoClienteNotaInterna.Name = "colPedidoClienteNotaInterna";
            this.colPedidoClienteNotaInterna.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteEstadoFk
            // 
            this.colPedidoClienteEstadoFk.Caption = "Cod. Estado";
            this.colPedidoClienteEstadoFk.FieldName = "PedidoClienteEstadoFk";
            this.colPedidoClienteEstadoFk.Name = "colPedidoClienteEstadoFk";
            this.colPedidoClienteEstadoFk.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteEstadoDesc
            // 
            this.colPedidoClienteEstadoDesc.Caption = "Estado";
            this.colPedidoClienteEstadoDesc.FieldName = "PedidoClienteEstadoDesc";
            this.colPedidoClienteEstadoDesc.Name = "colPedidoClienteEstadoDesc";
            this.colPedidoClienteEstadoDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPedidoClienteEstadoDesc.Visible = true;
            this.colPedidoClienteEstadoDesc.VisibleIndex = 7;
            this.colPedidoClienteEstadoDesc.Width = 144;
            // 
            // colPedidoClienteOperadorFk
            // 
            this.colPedidoClienteOperadorFk.Caption = "Cod. Emp. Prepara";
            this.colPedidoClienteOperadorFk.FieldName = "PedidoClienteOperadorFk";
            this.colPedidoClienteOperadorFk.Name = "colPedidoClienteOperadorFk";
            this.colPedidoClienteOperadorFk.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPedidoClienteOperadorNombre
            // 
            this.colPedidoClienteOperadorNombre.Caption = "Dep. Prepara";
            this.colPedidoClienteOperadorNombre.FieldName = "PedidoClienteOperadorNombre";
            this.colPedidoClienteOperadorNombre.Name = "colPedidoClienteOperadorNombre";
            this.colPedidoClienteOperadorNombre.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colPedidoClienteOperadorNombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPedidoClienteOperadorNombre.Visible = true;
            this.colPedidoClienteOperadorNombre.VisibleIndex = 8;
            this.colPedidoClienteOperadorNombre.Width = 148;
            // 
            // colAnticipada
            // 
            this.colAnticipada.FieldName = "Anticipada";
            this.colAnticipada.Name = "colAnticipada";
            this.colAnticipada.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCodtras
            // 
            this.colCodtras.FieldName = "Codtras";
            this.colCodtras.Name = "colCodtras";
            this.colCodtras.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colNombretras
            // 
            this.colNombretras.Caption = "Trasportista";
            this.colNombretras.FieldName = "Nombretras";
            this.colNombretras.Name = "colNombretras";
            this.colNombretras.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colDirecctras
            // 
            this.colDirecctras.FieldName = "Direcctras";
            this.colDirecctras.Name = "colDirecctras";
            this.colDirecctras.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colNombrecamion
            // 
            this.colNombrecamion.Caption = "Nombre Camion";
            this.colNombrecamion.FieldName = "Nombrecamion";
            this.colNombrecamion.Name = "colNombrecamion";
            this.colNombrecamion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCamatricula
            // 
            this.colCamatricula.Caption = "Matricula Camión";
            this.colCamatricula.FieldName = "Camatricula";
            this.colCamatricula.Name = "colCamatricula";
            this.colCamatricula.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colRematricula
            // 
            this.colRematricula.Caption = "Matricula Remolque";
            this.colRematricula.FieldName = "Rematricula";
            this.colRematricula.Name = "colRematricula";
            this.colRematricula.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colNombrecond
            // 
            this.colNombrecond.Caption = "Nombre Conductor";
            this.colNombrecond.FieldName = "Nombrecond";
            this.colNombrecond.Name = "colNombrecond";
            this.colNombrecond.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCifcond
            // 
            this.colCifcond.Caption = "NIF Conductor";
            this.colCifcond.FieldName = "Cifcond";
            this.colCifcond.Name = "colCifcond";
            this.colCifcond.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colFecharecogida
            // 
            this.colFecharecogida.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colFecharecogida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecharecogida.FieldName = "Fecharecogida";
            this.colFecharecogida.Name = "colFecharecogida";
            this.colFecharecogida.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // collocalidad
            // 
            this.collocalidad.Caption = "Localidad";
            this.collocalidad.FieldName = "Localidad";
            this.collocalidad.Name = "collocalidad";
            this.collocalidad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colFechaentrega
            // 
            this.colFechaentrega.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colFechaentrega.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaentrega.FieldName = "Fechaentrega";
            this.colFechaentrega.Name = "colFechaentrega";
            this.colFechaentrega.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colFecha
            // 
            this.colFecha.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            this.colFecha.Width = 127;
            // 
            // colPrioridadNombre
            // 
            this.colPrioridadNombre.Caption = "Prioridad";
            this.colPrioridadNombre.FieldName = "PrioridadNombre";
            this.colPrioridadNombre.Name = "colPrioridadNombre";
            this.colPrioridadNombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrioridadNombre.Visible = true;
            this.colPrioridadNombre.VisibleIndex = 2;
            this.colPrioridadNombre.Width = 81;
            // 
            // colPrioridadColor
            // 
            this.colPrioridadColor.FieldName = "PrioridadColor";
            this.colPrioridadColor.Name = "colPrioridadColor";
            this.colPrioridadColor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPrioridadValor
            // 
            this.colPrioridadValor.FieldName = "PrioridadValor";
            this.colPrioridadValor.Name = "colPrioridadValor";
            this.colPrioridadValor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // coltrasporte1
            // 
            this.coltrasporte1.AppearanceCell.Options.UseTextOptions = true;
            this.coltrasporte1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coltrasporte1.Caption = "Transporte";
            this.coltrasporte1.FieldName = "coltrasporte1";
            this.coltrasporte1.Name = "coltrasporte1";
            this.coltrasporte1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.coltrasporte1.UnboundExpression = "Iif([Trasporte] == 1, 'SI' , 'NO')";
            this.coltrasporte1.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.coltrasporte1.Visible = true;
            this.coltrasporte1.VisibleIndex = 3;
            this.coltrasporte1.Width = 65;
            // 
            // colpreferente1
            // 
            this.colpreferente1.AppearanceCell.Options.UseTextOptions = true;
            this.colpreferente1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colpreferente1.Caption = "Preferente";
            this.colpreferente1.FieldName = "colpreferente1";
            this.colpreferente1.Name = "colpreferente1";
            this.colpreferente1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colpreferente1.UnboundExpression = "Iif([Preferente] == 1, 'SI' ,'NO' )";
            this.colpreferente1.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colpreferente1.Visible = true;
            this.colpreferente1.VisibleIndex = 1;
            this.colpreferente1.Width = 74;
            // 
            // colpreparado1
            // 
            this.colpreparado1.AppearanceCell.Options.UseTextOptions = true;
            this.colpreparado1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colpreparado1.Caption = "Preparado";
            this.colpreparado1.FieldName = "colpreparado1";
            this.colpreparado1.Name = "colpreparado1";
            this.colpreparado1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colpreparado1.UnboundExpression = "Iif([Preparado] == 1,'SI'  ,'NO' )";
            this.colpreparado1.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colpreparado1.Visible = true;
            this.colpreparado1.VisibleIndex = 10;
            // 
            // colprovincia
            // 
            this.colprovincia.Caption = "Provincia";
            this.colprovincia.FieldName = "Provincia";
            this.colprovincia.Name = "colprovincia";
            this.colprovincia.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colnumserie
            // 
            this.colnumserie.Caption = "Número Ped.";
            this.colnumserie.FieldName = "Numeroped";
            this.colnumserie.Name = "colnumserie";
            this.colnumserie.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colnumserie.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colnumserie.Visible = true;
            this.colnumserie.VisibleIndex = 4;
            this.colnumserie.Width = 105;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // erpOrdenTrabajoCollection1
            // 
            this.erpOrdenTrabajoCollection1.AllowDelete = true;
            this.erpOrdenTrabajoCollection1.AllowEdit = true;
            this.erpOrdenTrabajoCollection1.AllowNew = true;
            this.erpOrdenTrabajoCollection1.EnableHierarchicalBinding = true;
            this.erpOrdenTrabajoCollection1.Filter = "";
            this.erpOrdenTrabajoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpOrdenTrabajoCollection1.Sort = "";
            // 
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.BindingSource = this.bindingSource1;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bModificarDetalle,
            this.toolStripSeparator4,
            this.bRefrescar,
            this.toolStripSeparator5,
            this.btnCambioEstado,
            this.toolStripSeparator2,
            this.bRefrescar1,
            this.toolStripSeparator1,
            this.btnfiltrar,
            this.toolStripSeparator6,
            this.btnfinalizados,
            this.toolStripSeparator8,
            this.btnescape,
            this.toolStripSeparator7,
            this.toolStripDropDownButton1,
            this.toolStripSeparator3});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 498);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(1284, 63);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 75;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 60);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.AutoSize = false;
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(75, 36);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.AutoSize = false;
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(75, 36);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 63);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 63);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.AutoSize = false;
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(75, 36);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.AutoSize = false;
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(75, 36);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 63);
            // 
            // bModificarDetalle
            // 
            this.bModificarDetalle.AutoSize = false;
            this.bModificarDetalle.Image = Resource32.edit_find_replace_Ver_y_Modificar_;
            this.bModificarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bModificarDetalle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bModificarDetalle.Name = "bModificarDetalle";
            this.bModificarDetalle.Size = new System.Drawing.Size(141, 60);
            this.bModificarDetalle.Text = "Ver Pedido";
            this.bModificarDetalle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bModificarDetalle.Click += new System.EventHandler(this.bModificarDetalle_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 63);
            // 
            // bRefrescar
            // 
            this.bRefrescar.AutoSize = false;
            this.bRefrescar.CheckOnClick = true;
            this.bRefrescar.Image = Resource32.appointment_new_auto_Refrescar_;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(128, 60);
            this.bRefrescar.Text = "auto refrescar ON";
            this.bRefrescar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 63);
            // 
            // btnCambioEstado
            // 
            this.btnCambioEstado.AutoSize = false;
            this.btnCambioEstado.Image = Resource32._1272914853_carton_open_box_icon22_abrir_paquete_;
            this.btnCambioEstado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCambioEstado.Name = "btnCambioEstado";
            this.btnCambioEstado.Size = new System.Drawing.Size(200, 60);
            this.btnCambioEstado.Text = "Marcar Como Preparado";
            this.btnCambioEstado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCambioEstado.Click += new System.EventHandler(this.btnCambioEstado_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 63);
            // 
            // bRefrescar1
            // 
            this.bRefrescar1.AutoSize = false;
            this.bRefrescar1.Image = Resource32.view_refresh_refrescar_;
            this.bRefrescar1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar1.Name = "bRefrescar1";
            this.bRefrescar1.RightToLeftAutoMirrorImage = true;
            this.bRefrescar1.Size = new System.Drawing.Size(128, 60);
            this.bRefrescar1.Text = "F5 Refrescar";
            this.bRefrescar1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bRefrescar1.Click += new System.EventHandler(this.bRefrescar1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 63);
            // 
            // btnfiltrar
            // 
            this.btnfiltrar.AutoSize = false;
            this.btnfiltrar.Image = Resource32.folder__saved_search_filtrar_;
            this.btnfiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfiltrar.Name = "btnfiltrar";
            this.btnfiltrar.Size = new System.Drawing.Size(150, 60);
            this.btnfiltrar.Text = "Mostrar Solo Usuario";
            this.btnfiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnfiltrar.Click += new System.EventHandler(this.btnfiltrar_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 63);
            // 
            // btnfinalizados
            // 
            this.btnfinalizados.AutoSize = false;
            this.btnfinalizados.Image = Resource32.application_x_executable_configuracion_;
            this.btnfinalizados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfinalizados.Name = "btnfinalizados";
            this.btnfinalizados.Size = new System.Drawing.Size(128, 60);
            this.btnfinalizados.Text = "Motrar Preparados";
            this.btnfinalizados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnfinalizados.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 63);
            // 
            // btnescape
            // 
            this.btnescape.AutoSize = false;
            this.btnescape.Image = Resource32.system_log_out1_salir_;
            this.btnescape.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnescape.Name = "btnescape";
            this.btnescape.Size = new System.Drawing.Size(128, 60);
            this.btnescape.Text = "Salir";
            this.btnescape.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnescape.Click += new System.EventHandler(this.btnescape_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 63);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.AutoSize = false;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource32.format_indent_less_menu_desplegable_;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(128, 60);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.AutoSize = false;
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 50);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.AutoSize = false;
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 50);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.AutoSize = false;
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 50);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.AutoSize = false;
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 50);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 63);
            // 
            // timer1
            // 
            this.timer1.Interval = 30000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmListaPedidoTactil
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 561);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListaPedidoTactil.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmListaPedidoTactil";
            this.Text = "Gestión de Pedidos de Cliente";
            this.Titulo = "Gestión de Pedidos de Cliente";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmListaPedidoTactil_FormClosing);
            this.Load += new System.EventHandler(this.frmListaPedidoTactil_Load);
            this.Shown += new System.EventHandler(this.frmListaPedidoTactil_Shown);
            this.SizeChanged += new System.EventHandler(this.frmListaPedidoTactil_SizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaPedidoTactil_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).EndInit();
            this.ERP_PARTESAVISO_BindingNavigator.ResumeLayout(false);
            this.ERP_PARTESAVISO_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }

    }

}
