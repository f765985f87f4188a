/*
 * Lists customer orders in a DevExpress grid bound through a BindingSource to a PedClienteDS
 * dataset filled by CargarBusqueda, and runs actions on the selected rows: creating, editing and
 * deleting orders, marking them prepared or served, changing their state, generating delivery
 * notes and supplier orders, printing and exporting. Most actions load the order by id as a
 * BusinessObjects entity, save it, then call RecargarPedidos, which reloads the grid and reselects
 * the row whose id is in _iPedidoSel. Delivery note generation is split in two: btngeneraalb_Click
 * validates the selection and fills the fields lista_ids, datos_alb, estado and descrip_est, then
 * genera_albaranes reads those fields and fills albaranes, so the fields must be set first. The
 * grid layout captured at load is kept in a memory stream as the default view. Several features
 * only run when config files such as madera.cfg, manufactura.cfg, reservapedido.cfg or retal.cfg
 * exist.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using EntitySpaces.Interfaces;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Microsoft.Win32;
using galriVik.Comunes;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.Informes;
using System.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.IO;
using System.Configuration;
using ERP_PEDIDO_CLIENTERow = TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow;

namespace galriVik.PedCliente
{
    public partial class frmListPedCliente : FormBase
    {
        /// <summary>
        /// Values returned by FrmObtenerDatosDoc in btngeneraalb_Click; genera_albaranes reads at
        /// least the "Dependiente" and "Fecha" keys, and also passes the whole dictionary to
        /// GeneraDatosAlbaranPedido.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> datos_alb;
        /// <summary>
        /// Id of the order RecargarPedidos should reposition on after a reload; -1 means none, in
        /// which case the grid moves to its first row.
        /// </summary>
        private int _iPedidoSel = -1;
        /// <summary>
        /// Client code passed to CargarBusqueda on every reload and to frmDatosPedido as
        /// clt_pedido; it stays "" when the parameterless constructor is used.
        /// </summary>
        private string _sCodCliente = "";
        /// <summary>
        /// Bitmaps created in frmListPedCliente_Load and stored in Images; both stay null until the
        /// form loads.
        /// </summary>
        Bitmap Img_Preparar = null;
        Bitmap Img_Servir = null;
        /// <summary>
        /// Maps the keys "Prepara" and "Sirve" to the icons that gridView1_CustomUnboundColumnData
        /// returns for the Preparar and Servir columns; a Hashtable lookup of a missing key yields
        /// null, so those cells show no image before Load has run.
        /// </summary>
        Hashtable Images = new Hashtable();
        #region Constructores

        /// <summary>
        /// Opens the list for one client: the code is stored after InitializeComponent and first
        /// used when Load calls CargarBusqueda.
        /// </summary>
        public frmListPedCliente(string sCodCliente)
        {
            _decimales = TiendaComun.EmpresaData.DECIMALES;
            InitializeComponent();
            _sCodCliente = sCodCliente;
        }

        /// <summary>
        /// Opens the list without a client code, so _sCodCliente keeps its initial "".
        /// </summary>
        public frmListPedCliente()
        {
            _decimales = TiendaComun.EmpresaData.DECIMALES;
            InitializeComponent();
        }

        
        #endregion

        #region Funciones

        /// <summary>
        /// Holds the grid layout saved in frmListPedCliente_Load before any stored view is applied;
        /// desactivarVistaToolStripMenuItem_Click restores it and rewinds it so it can be restored
        /// again.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        /// <summary>
        /// Enables the Excel export button only when the current user holds the "EXPORTAR A EXCEL"
        /// permission; frmListPedCliente_KeyUp checks bExcel.Enabled, so the export key follows the
        /// same permission.
        /// </summary>
        private void Permisos()
        {
            
            bExcel.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
        }
    
        
        
        /// <summary>
        /// Ids of the delivery notes created by the latest genera_albaranes run; btngeneraalb_Click
        /// reads it afterwards to decide whether to open one note or print several.
        /// </summary>
        System.Collections.Generic.List<int> albaranes = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Ids of the orders to turn into delivery notes; btngeneraalb_Click rebuilds it from the
        /// selection and genera_albaranes iterates over it. btnCambioEstado_Click also replaces it
        /// with an empty list.
        /// </summary>
        System.Collections.Generic.List<int> lista_ids = new System.Collections.Generic.List<int>();
        
        /// <summary>
        /// State id applied to orders converted into delivery notes; -1 until btngeneraalb_Click
        /// sets it. btnCambioEstado_Click passes its current value to frmCambioEstadoPedCliente as
        /// the initial state.
        /// </summary>
        int estado = -1;
        /// <summary>
        /// Description stored with estado on converted orders; reset to "" before the state dialog,
        /// so it stays empty when that dialog is not accepted.
        /// </summary>
        string descrip_est = "";
        
          
        /// <summary>
        /// Handles clicks on the Preparar and Servir image columns for the binding source's current
        /// row. "Preparar" toggles the prepared flag after confirmation, "Servir" opens a dispatch
        /// dialog; each successful path reloads the grid and reselects the same order.
        /// </summary>
        private void prepararServirPedidoSeleccionado(string accion)
        {
            if (accion == "Preparar")
            {
                // The grid row is used only for its id; the order is reloaded from the database so
                // the prepared flag, state and operator reflect saved values rather than the
                // possibly stale grid copy.
                ERP_PEDIDO_CLIENTERow drPedido = (ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row;
                BusinessObjects.ErpPedidoCliente p = new BusinessObjects.ErpPedidoCliente();
                p.LoadByPrimaryKey(drPedido.pedidoCliente_Id);
                // A null prepared flag counts as not prepared, so such an order takes the branch
                // that offers to mark it prepared.
                if (!p.PedidoclientePreparado.GetValueOrDefault(false))
                {
                    if (mbox.msgbox("¿Deseas Marcar el Pedido de Cliente como Preparado?", "Preparar pedido", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                    {
                        // comprobamos si han finalizado las ordenes de trabajo en caso de existir 
                        if (FormBase.Existe_cfg("madera.cfg"))
                        {
                            // With madera.cfg present, every line is checked before anything is
                            // saved; the first work order found that is not Finalizada shows its
                            // id and returns, leaving the order untouched.
                            foreach (ErpPedidoClienteLineas li in p.ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk)
                            {
                                if (OrdenCN.articulo_madera(li.PedCliLineaCodArticulo))
                                {
                                    BusinessObjects.ErpOrdenTrabajo ot = new BusinessObjects.ErpOrdenTrabajo();
                                    BusinessObjects.ErpSubOrdenTrabajo sot = new BusinessObjects.ErpSubOrdenTrabajo();
                                    // Wood articles reach their work order through a sub-order
                                    // matched on the order line id and TipoDoc 0; a line with no
                                    // sub-order or no work order is not blocking.
                                    sot.Query.Where(sot.Query.LineaDocFk.Equal(li.PedCliLineaId.GetValueOrDefault()) & sot.Query.TipoDoc.Equal(0));
                                    if (sot.Query.Load())
                                    {
                                        BusinessObjects.ErpOrdenTrabajo o2 = new BusinessObjects.ErpOrdenTrabajo();
                                        o2.Query.Where(o2.Query.SubOrdenFk.Equal(sot.IdSuborden.GetValueOrDefault()));
                                        if (o2.Query.Load())
                                        {
                                            if (o2.Estado.GetValueOrDefault() != (int)OrdenCN.estado_orden.Finalizada)
                                            {
                                                mbox.msgbox("Existen Orden de Trabajo Sin Finalizar. Orden: " + o2.IdOrden.GetValueOrDefault().ToString(),false);
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Board articles link their work order directly through
                                    // PedLineaTableroFk, with no sub-order in between.
                                    if (OrdenCN.articulo_tablero(li.PedCliLineaCodArticulo))
                                    {
                                        BusinessObjects.ErpOrdenTrabajo o2 = new BusinessObjects.ErpOrdenTrabajo();
                                        o2.Query.Where(o2.Query.PedLineaTableroFk.Equal(li.PedCliLineaId.GetValueOrDefault()));
                                        if (o2.Query.Load())
                                        {
                                            if (o2.Estado.GetValueOrDefault() != (int)OrdenCN.estado_orden.Finalizada)
                                            {
                                                mbox.msgbox("Existen Orden de Trabajo Sin Finalizar No se Puede Poner el pedido como preparado. Orden: " + o2.IdOrden.GetValueOrDefault().ToString(),false);
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // An order without an operator takes the current dependent as operator,
                        // but only when that code exists in the employee master; otherwise the
                        // operator stays empty.
                        if (!p.PedidoClienteOperadorFk.HasValue)
                        {
                            ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                            empleado.Query.Where(empleado.Query.Codigo.Equal(mainSGI.DependActual));
                            if (empleado.Query.Load())
                            {
                                p.PedidoClienteOperadorFk = mainSGI.DependActual;
                                p.PedidoClienteOperadorNombre = empleado.Nombre;
                            }
                        }
                        // CargarEstadoPreparado returns -1 when no prepared state is configured;
                        // then only the prepared flag changes and the order keeps its current
                        // state.
                        int id_estado = EstadoPedClienteCN.CargarEstadoPreparado();
                        if (id_estado != -1)
                        {
                            p.PedidoClienteEstadoFk = id_estado;
                            p.PedidoClienteEstadoDesc = EstadoPedClienteCN.EstadoToString(id_estado);
                        }
                        p.PedidoclientePreparado = true;
                        p.Save();
                        // Set just before the reload so RecargarPedidos reselects this order;
                        // RecargarPedidos also resets it to -1, and the following line keeps that
                        // reset explicit.
                        _iPedidoSel = drPedido.pedidoCliente_Id;
                        RecargarPedidos();
                        _iPedidoSel = -1;
                    }
                }
                else
                {
                    if (mbox.msgbox("¿Deseas Marcar el Pedido de Cliente como NO Preparado?", "Preparar pedido", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                    {
                        p.PedidoclientePreparado = false;
                        // Clearing the prepared flag reverts the state only when the order is
                        // still in the prepared state, and only if a default state exists
                        // (Obtener_estado_defecto not -1); any other state is kept.
                        int id_estado = EstadoPedClienteCN.CargarEstadoPreparado();
                        if (id_estado != -1)
                        {
                            if (id_estado == p.PedidoClienteEstadoFk.GetValueOrDefault())
                            {
                                int id_defecto = EstadoPedClienteCN.Obtener_estado_defecto();
                                if (id_defecto != -1)
                                {
                                    p.PedidoClienteEstadoFk = id_defecto;
                                    p.PedidoClienteEstadoDesc = EstadoPedClienteCN.EstadoToString(id_defecto);
                                }
                            }
                        }
                        p.Save();
                        _iPedidoSel = drPedido.pedidoCliente_Id;
                        RecargarPedidos();
                        _iPedidoSel = -1;
                    }
                }
            }
            else if (accion == "Servir")
            {
                //no se permiten modificaciones posteriores si el estado es finalizado
                if (((ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row).pedidoCliente_estado_fk == EstadoPedClienteCN.Obtener_estado_finalizado())
                {
                    // Reached when the current row's state id equals the finalizado state id: a
                    // finished order cannot be served again, so the method stops before loading
                    // anything.
                    mbox.msgbox("El pedido seleccionado ya ha sido servido al cliente", "Preparar pedido", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                    return;
                }
                ERP_PEDIDO_CLIENTERow drPedido = (ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row;
                _iPedidoSel = drPedido.pedidoCliente_Id;
                BusinessObjects.ErpPedidoCliente p = new BusinessObjects.ErpPedidoCliente();
                p.LoadByPrimaryKey(_iPedidoSel);
                // Orders with neither an advance delivery note (PedidoclienteAlbAnticipo) nor an
                // outgoing document use frmDatosPedidoServir; an order with either uses
                // frmDatosPedidoServirMercancia. Both receive the current grid row.
                if (!p.PedidoclienteAlbAnticipo.HasValue && !OrdenCN.Tiene_Documento_salida(_iPedidoSel))
                {
                    frmDatosPedidoServir frmProd = new frmDatosPedidoServir((ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row);
                    frmProd.ShowDialog();
                    frmProd.Dispose();
                }
                else
                {

                    galriVik.DocumentoEntrega.frmDatosPedidoServirMercancia frmProd = new galriVik.DocumentoEntrega.frmDatosPedidoServirMercancia((ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row);
                    frmProd.ShowDialog();
                    frmProd.Dispose();
                   
  
                }
                // The reload runs whatever the dialog result was, and uses _iPedidoSel set above
                // to return to the same order.
                RecargarPedidos();
                _iPedidoSel = -1;
            }
        }


        /// <summary>
        /// Refills pedClienteDS for _sCodCliente, then either moves to the order whose id is in
        /// _iPedidoSel (found by the pedidoCliente_Id column) or to the first grid row, and finally
        /// gives the grid focus. It consumes _iPedidoSel by setting it back to -1.
        /// </summary>
        private void RecargarPedidos()
        {
            pedClienteDS.CargarBusqueda(_sCodCliente);
            if (_iPedidoSel != -1)
            {
                // BindingSource.Find searches the bound list by the id column name, so the
                // reselection works whatever the grid's current sort or grouping.
                eRP_PEDIDO_CLIENTEBindingSource.Position = eRP_PEDIDO_CLIENTEBindingSource.Find(pedClienteDS.ERP_PEDIDO_CLIENTE.pedidoCliente_IdColumn.ColumnName, _iPedidoSel);
                _iPedidoSel = -1;
            }
            else
            {
                gridView1.MoveFirst();
            }
            FuncionesComponentes.Fuerza_Foco(gridView1);
        }

        /// <summary>
        /// Opens the order editor for the current row and reloads afterwards, reselecting the same
        /// order. Callers check that Current is not null first, since the cast here would fail
        /// otherwise.
        /// </summary>
        private void SeleccionaPedido()
        {
            ERP_PEDIDO_CLIENTERow drPedido = (ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row;
            _iPedidoSel = drPedido.pedidoCliente_Id;

            EmpresaData rdEmpresa = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;
            // The modifying user is written onto the dataset row before frmDatosPedido receives
            // it.
            drPedido.pedidoCliente_userMod = EmpresaData.Usuario;

            frmDatosPedido frmPed = new frmDatosPedido(drPedido);
            frmPed.clt_pedido = _sCodCliente;
            frmPed.ShowDialog();
            frmPed.Dispose();
            RecargarPedidos();
            _iPedidoSel = -1;
        }
        
        #endregion

        #region Eventos
        /// <summary>
        /// Reached through the new-order key in frmListPedCliente_KeyUp; the toolbar button runs
        /// bindingNavigatorAddNewItem_Click_1 instead. This path builds the row without the
        /// work-year date adjustment, initial state or client code, and reloads with no
        /// reselection.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            eRP_PEDIDO_CLIENTEBindingSource.EndEdit();

            ERP_PEDIDO_CLIENTERow row = pedClienteDS.ERP_PEDIDO_CLIENTE.NewERP_PEDIDO_CLIENTERow();
            row.pedidoCliente_Activo = 1;
            DateTime ahora = DateTime.Now;
            row.pedidoCliente_Ejercicio = ahora.Year.ToString();
            row.pedidoCliente_FCreacion = ahora;
            row.pedidoCliente_Fecha = ahora;
            row.pedidoCliente_FMod = ahora;
            EmpresaData rdEmpresa = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;
            row.pedidoCliente_userAlta = EmpresaData.Usuario;
            row.pedidoCliente_userMod = EmpresaData.Usuario;
            pedClienteDS.ERP_PEDIDO_CLIENTE.AddERP_PEDIDO_CLIENTERow(row);
            frmDatosPedido frmPed = new frmDatosPedido(row);
            frmPed.ShowDialog();
            frmPed.Dispose();
            _iPedidoSel = -1;
            RecargarPedidos();
        }

        /// <summary>
        /// Reached through the delete key in frmListPedCliente_KeyUp; the toolbar button runs
        /// bindingNavigatorDeleteItem_Click_1, which adds all the dependency checks and clean-up.
        /// This path removes the row and saves the dataset directly.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
            {
                if (MessageBox.Show("¿Desea eliminar el pedido seleccionado?", "Pedido Cliente", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    int index = eRP_PEDIDO_CLIENTEBindingSource.Position;
                    
                    // Picks the previous row's id for reselection after deletion; e.g. Position 3
                    // selects the order at table index 2. At position 0, or with one row left, the
                    // grid goes back to its first row.
                    if (index > 0 && pedClienteDS.ERP_PEDIDO_CLIENTE.Count > 1)
                    {
                        _iPedidoSel = pedClienteDS.ERP_PEDIDO_CLIENTE[index - 1].pedidoCliente_Id;
                    }
                    eRP_PEDIDO_CLIENTEBindingSource.RemoveCurrent();
                    PedClienteCN.ActualizarDatos(pedClienteDS, true);
                    RecargarPedidos();
                }
            }
        }

        /// <summary>
        /// Sets up the form in order: hides the delivery note button when madera.cfg exists,
        /// creates the column icons, loads the orders, captures the default layout, builds and
        /// applies saved views, applies permissions, and then KeyData-specific tweaks.
        /// </summary>
        private void frmListPedCliente_Load(object sender, EventArgs e)
        {
            btngeneraalb.Visible = !FormBase.Existe_cfg("madera.cfg");

            // The icons must be in Images before the grid draws rows, since the unbound Preparar
            // and Servir columns look them up by key.
            Img_Preparar = new System.Drawing.Bitmap(Resource32.package_x_generic);   
Images.Add("Prepara", Img_Preparar);
 
Img_Servir = new System.Drawing.Bitmap(Resource32.go_next);   
Images.Add("Sirve", Img_Servir);

            this.Cursor = Cursors.WaitCursor;
            pedClienteDS.CargarBusqueda(_sCodCliente);
            this.Cursor = Cursors.Arrow;
            // The layout is saved before cargarCondefecto applies a stored view, so str holds the
            // designer layout used by "Desactivar Vista"; the stream is rewound so the first
            // restore reads from the start.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // Fills the "Cargar vista" submenu with the saved configurations for this grid, each
            // wired to listaConfiguraciones_Click_1, which applies the one clicked.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            Permisos();
            eRP_PEDIDO_CLIENTEBindingSource.ResetBindings(false);
            // When KeyData.Soy_Buque is set, the delegation name column is captioned "Nombre
            // Barco" instead of "Nombre Delegación".
            if (TiendaComun.KeyData.Soy_Syvavo)
                this.gridView1.OptionsView.ColumnAutoWidth = false;
            if (TiendaComun.KeyData.Soy_Buque)
                this.colnombredelega.Caption = "Nombre Barco";
        }

    

        private void tsbttExcel_Click(object sender, EventArgs e)
        {
               
        }

        /// <summary>
        /// Opens the filter dialog on the same dataset instance; on OK only the bindings are reset,
        /// so the dialog is expected to have changed the dataset contents itself.
        /// </summary>
        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
            frmFiltraPedido frmFiltro = new frmFiltraPedido(pedClienteDS, true);
            if (frmFiltro.ShowDialog() == DialogResult.OK)
            {
                eRP_PEDIDO_CLIENTEBindingSource.ResetBindings(false);
            }
            frmFiltro.Dispose();
        }

        private void tsBttModificarRejilla_Click(object sender, EventArgs e)
        {
            

        }

        private void btnanularfiltro_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps the configured KeyData keys to toolbar actions; each matching key marks the event
        /// handled. Escape closes the form. The export key only acts while bExcel is enabled, so it
        /// follows the permission set in Permisos.
        /// </summary>
        private void frmListPedCliente_KeyUp(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            
                
            if (e.KeyCode == TiendaComun.KeyData.telimina)
            {
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            // The check on bExcel.Enabled keeps the key shortcut from bypassing the "EXPORTAR A
            // EXCEL" permission.
            if (e.KeyCode == TiendaComun.KeyData.texporta && bExcel.Enabled)
            {
                e.Handled = true;
                tsbttExcel_Click(sender, e);
            }
            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                e.Handled = true;
                BtnRefrescar1_Click(sender, e);
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            RecargarPedidos();
        }

        #endregion

        /// <summary>
        /// Infragistics grid handlers that open the current order, like gridView1_DoubleClick does
        /// for the DevExpress grid; both guard against a null current row before SeleccionaPedido
        /// casts it.
        /// </summary>
        private void ugPedidosClientes_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
            {
                SeleccionaPedido();
            }
        }

        /// <summary>
        /// The Enter key opens the current order through the same guard on the current row.
        /// </summary>
        private void ugPedidosClientes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
                {
                    SeleccionaPedido();
                }
            }
        }

        /// <summary>
        /// Deletes the current order after confirmation, in three stages: guard checks that return
        /// without changes, clean-up of linked records, and finally removal of the row with a
        /// dataset save. Reserve counters are rebuilt for the deleted lines when reservapedido.cfg
        /// exists.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click_1(object sender, EventArgs e)
        {
            if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
            {
                if (MessageBox.Show("¿Desea eliminar el pedido seleccionado?", "Pedido Cliente", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    int index = eRP_PEDIDO_CLIENTEBindingSource.Position;
                    try
                    {
                        // Chooses the row to reselect after deletion. An index of 0 makes index -
                        // 1 out of range; the empty catch then leaves _iPedidoSel at -1 and the
                        // reload moves to the first row.
                        if (index != 1 && pedClienteDS.ERP_PEDIDO_CLIENTE.Count > 1)
                        {
                            _iPedidoSel = pedClienteDS.ERP_PEDIDO_CLIENTE[index - 1].pedidoCliente_Id;
                        }
                    }
                    catch
                    {
                    }
                    // comprobamos que no tiene nada recibido
                    List<ErpPedidoClienteLineas> lista = new List<ErpPedidoClienteLineas>();
                    // The lines are copied into lista before anything is deleted, because the
                    // reserve rebuild at the end needs each line's warehouse and article after the
                    // order is gone.
                    bool reservapedido = FormBase.Existe_cfg("reservapedido.cfg");
                    // The order is loaded fresh by id. The guards that follow return without
                    // changing anything: lines delivered or cancelled, an advance sale
                    // (PedidoclienteAlbAnticipo), or linked delivery documents.
                    BusinessObjects.ErpPedidoCliente p = new BusinessObjects.ErpPedidoCliente();
                    p.LoadByPrimaryKey(((ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row).pedidoCliente_Id);
                    if (reservapedido)
                    {
                        foreach (ErpPedidoClienteLineas l in p.ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk)
                        {
                            lista.Add(l);
                        }
                    }
                    // Comprobamos que no tenga albaranes creados a partir del anticipo del pedido
                    
                    if (PedClienteCN.tiene_algo_recibido(p.PedidoClienteId.GetValueOrDefault()))
                    {
                        System.Windows.Forms.MessageBox.Show("Imposible Eliminar Tiene Lineas Entregadas o Canceladas");
                        return;
                    }
                    if (p.PedidoclienteAlbAnticipo.HasValue)
                    {
                        mbox.msgbox("El Pedido Tiene una Venta Anticipada, Imposible Realizar la Operación",false);
                        return;
                    }
                    BusinessObjects.ErpDocumentoEntregaCollection coleccion = new BusinessObjects.ErpDocumentoEntregaCollection();
                    coleccion.Query.Where(coleccion.Query.SalidaDocPedcltFk.Equal(p.PedidoClienteId.GetValueOrDefault()));
                    if (coleccion.Query.Load())
                    {
                        mbox.msgbox("El Pedido Tiene Documento de Entrega Asociados, Imposible Realizar la Operación",false);
                        return;
                    }
                    // regularizaciones 
                    if (FormBase.Existe_cfg("madera.cfg"))
                    {
                        // With madera.cfg present, each line's sub-orders, board work orders and
                        // regularisations are collected first and only acted on after the loop. A
                        // finalised work order on any line therefore aborts before anything has
                        // been deleted.
                        List<ErpPiezasRegularizacion> listapieares = new List<ErpPiezasRegularizacion>();
                        List<ErpPiezasRegularizacion> listapieares2 = new List<ErpPiezasRegularizacion>();
                        List<ErpSubOrdenTrabajo> listasubordenes = new List<ErpSubOrdenTrabajo>();
                        List<int> listaordenes = new List<int>();
                        ErpPedidoClienteLineasCollection col = new ErpPedidoClienteLineasCollection();
                        col.Query.Where(col.Query.PedCliLineaPedidoFk.Equal(p.PedidoClienteId.GetValueOrDefault()));
                        if (col.Query.Load())
                        {
                            foreach (ErpPedidoClienteLineas lineaspedido in col)
                            {
                                // obtenemos la suborden correspondiente
                                ErpSubOrdenTrabajo sub = new ErpSubOrdenTrabajo();
                                sub.Query.Where(sub.Query.LineaDocFk.Equal(lineaspedido.PedCliLineaId.GetValueOrDefault()) & sub.Query.TipoDoc.Equal(0));
                                if (sub.Query.Load())
                                {
                                    BusinessObjects.ErpOrdenTrabajo orden = new BusinessObjects.ErpOrdenTrabajo();
                                    orden.Query.Where(orden.Query.SubOrdenFk.Equal(sub.IdSuborden.GetValueOrDefault()));
                                    if (orden.Query.Load())
                                    {
                                        // A line whose work order is finalised blocks the whole
                                        // deletion; the message gives the order id so the user can
                                        // change its state first.
                                        if (orden.Estado.GetValueOrDefault() == (int)OrdenCN.estado_orden.Finalizada)
                                        {
                                            mbox.msgbox("Imposible Eliminar una línea con una orden de trabajo finalizada. Cambie el estado de la orden de trabajo, Orden: " + orden.IdOrden.ToString(),false);
                                            return;
                                        }
                                    }
                                    // The sub-order is queued even when no work order hangs from
                                    // it; Elimina_sub_orden handles each queued sub-order after
                                    // the loop.
                                    listasubordenes.Add(sub);
                                }
                                else
                                {
                                    BusinessObjects.ErpOrdenTrabajo orden = new BusinessObjects.ErpOrdenTrabajo();
                                    orden.Query.Where(orden.Query.PedLineaTableroFk.Equal(lineaspedido.PedCliLineaId.GetValueOrDefault()));
                                    if (orden.Query.Load())
                                    {
                                        if (orden.Estado.GetValueOrDefault() == (int)OrdenCN.estado_orden.Finalizada)
                                        {
                                            mbox.msgbox("Imposible Eliminar una línea con una orden de trabajo finalizada. Cambie el estado de la orden de trabajo, Orden: " + orden.IdOrden.ToString(),false);
                                            return;
                                        }
                                        // Board work orders found by PedLineaTableroFk are queued
                                        // by id for Elimina_Orden_tablero.
                                        listaordenes.Add(orden.IdOrden.GetValueOrDefault());
                                    }

                                }
                                //obtenemos las posibles regularizaciones
                                ErpPiezasRegularizacionCollection reg = new ErpPiezasRegularizacionCollection();
                                // Regularisations are matched on the order line and TipocDoc 0,
                                // then reloaded one by one by IdRegula before being queued.
                                reg.Query.Where(reg.Query.LineaDocFk.Equal(lineaspedido.PedCliLineaId.GetValueOrDefault()) & reg.Query.TipocDoc.Equal(0));
                                if (reg.Query.Load())
                                {
                                    foreach (ErpPiezasRegularizacion reg2 in reg)
                                    {
                                        // Pieces not yet regularised go to
                                        // elimina_regularizaciones; those already regularised are
                                        // kept and only detached from the line (LineaDocFk set to
                                        // 0).
                                        if (!reg2.Regulada.GetValueOrDefault())
                                        {
                                            ErpPiezasRegularizacion reg3 = new ErpPiezasRegularizacion();
                                            reg3.LoadByPrimaryKey(reg2.IdRegula.GetValueOrDefault());
                                            listapieares.Add(reg3);
                                        }
                                        else
                                        {
                                            ErpPiezasRegularizacion reg3 = new ErpPiezasRegularizacion();
                                            reg3.LoadByPrimaryKey(reg2.IdRegula.GetValueOrDefault());
                                            listapieares2.Add(reg3);
                                        }
                                    }
                                }
                            }
                            // Deletions run only here, after every line passed the finalised work
                            // order check.
                            if (listasubordenes.Count > 0)
                            {
                                foreach (ErpSubOrdenTrabajo s in listasubordenes)
                                    OrdenCN.Elimina_sub_orden(s.IdSuborden.GetValueOrDefault());
                            }
                            if (listaordenes.Count > 0)
                            {
                                foreach (int l in listaordenes)
                                    OrdenCN.Elimina_Orden_tablero(l);
                            }
                            if (listapieares.Count > 0)
                            {
                                OrdenCN.elimina_regularizaciones(listapieares);
                            }
                            if (listapieares2.Count > 0)
                            {
                                foreach (ErpPiezasRegularizacion r in listapieares2)
                                {
                                    // Detaching rather than deleting keeps regularised pieces
                                    // while dropping their link to the order line being removed.
                                    r.LineaDocFk = 0;
                                    r.Save();
                                }
                            }
                        }
                    }
                    // Elimina_Cesta is called for the order id before the cash movements are
                    // processed.
                    PedClienteCN.Elimina_Cesta(p.PedidoClienteId.GetValueOrDefault());
                    // procesos de eliminar los movimientos de caja
                    BusinessObjects.ErpMovimientoCajaCollection movimientos = new BusinessObjects.ErpMovimientoCajaCollection();
                    movimientos.Query.Where(movimientos.Query.MovCajaIdPed.Equal(p.PedidoClienteId.GetValueOrDefault()));
                    if (movimientos.Query.Load())
                    {
                        foreach (ErpMovimientoCaja m in movimientos)
                        {
                            // Cash movements with no document are deleted; movements with a
                            // document are kept, unlinked from the order (MovCajaIdPed = null)
                            // and, when the quote is found, reassigned to the quote's client.
                            if (m.MovCajaDoc == null || m.MovCajaDoc.Trim() == "")
                                m.MarkAsDeleted();
                            else
                            {
                                // MovCajaDocPresu is split on backslashes into series, number and
                                // ejercicio, in that order, to find the quote; the query indexes
                                // parts 0 to 2.
                                string[] partes = m.MovCajaDocPresu.Split('\\');
                                BusinessObjects.ErpPresupuesto pp = new BusinessObjects.ErpPresupuesto();
                                pp.Query.Where(pp.Query.PresupuestoSerie.Equal(partes[0]) & pp.Query.PresupuestoNum.Equal(partes[1]) & pp.Query.PresupuestoEjercicio.Equal(partes[2]));
                                if (pp.Query.Load())
                                {
                                    m.MovCajaCodCliente = pp.PresupuestoCodCliente;
                                }
                                m.MovCajaIdPed = null;
                            }
                        }
                        movimientos.Save();
                    }

                    // comprobamos si tiene movimientos de comprónentes para eliminarlos 
                    BusinessObjects.ErpMovimientosComponentesCollection mo = new BusinessObjects.ErpMovimientosComponentesCollection();
                    // Component movements of type 3 whose document id is this order are all
                    // removed.
                    mo.Query.Where(mo.Query.MovimientosComponentesIdDoc.Equal(p.PedidoClienteId.GetValueOrDefault()) & mo.Query.MovimientosComponentesTipo.Equal(3));
                    if (mo.Query.Load())
                    {
                        mo.MarkAllAsDeleted();
                        mo.Save();
                    }
                    // eliminamos medidas si proceden
                    if (Existe_cfg("retal.cfg"))
                    {
                        // With retal.cfg present, measurement records of type 1 are deleted line
                        // by line for the order's lines.
                        ErpPedidoClienteLineasCollection colpedido = new ErpPedidoClienteLineasCollection();
                        colpedido.Query.Where(colpedido.Query.PedCliLineaPedidoFk.Equal(p.PedidoClienteId.GetValueOrDefault()));
                        if (colpedido.Query.Load())
                        {
                            foreach (ErpPedidoClienteLineas l in colpedido)
                            {
                                ErpLineadocMedidaCollection medcol = new ErpLineadocMedidaCollection();
                                medcol.Query.Where(medcol.Query.LineamedidaLineadoc.Equal(l.PedCliLineaId.GetValueOrDefault()) & medcol.Query.LineamedidaTipo.Equal(1));
                                if (medcol.Query.Load())
                                {
                                    medcol.MarkAllAsDeleted();
                                    medcol.Save();
                                }
                            }
                        }
                    }
                    // Removing the row and saving the dataset with ActualizarDatos is what deletes
                    // the order; everything above only handles linked records.
                    eRP_PEDIDO_CLIENTEBindingSource.RemoveCurrent();
                    PedClienteCN.ActualizarDatos(pedClienteDS, true);
                    // RestableceContador receives the deleted order after the dataset has been
                    // saved.
                    PedClienteCN.RestableceContador(p);
                    // mRestablecemos el contador de reservado
                    if (lista.Count > 0)
                    {
                        // The reserved stock is recalculated per warehouse and article of each
                        // deleted line, using the copies taken before deletion.
                        foreach (ErpPedidoClienteLineas pp in lista)
                        {
                            AlmacenCN.Generar_Reservado_pedido(pp.PedCliLineaCodAlmacen, pp.PedCliLineaCodArticulo);
                        }
                    }
                    RecargarPedidos();
                }
            }
        }

        /// <summary>
        /// Creates a new order row with defaults, adds it to the dataset and opens frmDatosPedido
        /// on it. After the dialog the form's id_ped is used to reselect the new order.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click_1(object sender, EventArgs e)
        {
            eRP_PEDIDO_CLIENTEBindingSource.EndEdit();

            ERP_PEDIDO_CLIENTERow row = pedClienteDS.ERP_PEDIDO_CLIENTE.NewERP_PEDIDO_CLIENTERow();
            row.pedidoCliente_Activo = 1;
            DateTime ahora = DateTime.Now;
            row.pedidoCliente_Ejercicio = ahora.Year.ToString();
            row.pedidoCliente_FCreacion = ahora;
            row.pedidoCliente_Fecha = ahora;
            row.pedidoCliente_FMod = ahora;
            row.pedidoCliente_Ejercicio = ahora.Year.ToString();
            // When the current calendar year differs from Funciones.WorkYear, the order is dated
            // 31 December of the work year and its ejercicio set to the work year, so it falls
            // into the year being worked on.
            if (DateTime.Now.Year.ToString() != Funciones.WorkYear)
            {
                row.pedidoCliente_Fecha = new DateTime(int.Parse(Funciones.WorkYear), 12, 31);
                row.pedidoCliente_Ejercicio = Funciones.WorkYear;
            }
            // New orders start with state id 1, unlike the keyboard path in
            // bindingNavigatorAddNewItem_Click.
            row.pedidoCliente_estado_fk = 1;
            EmpresaData rdEmpresa = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;
            row.pedidoCliente_userAlta = EmpresaData.Usuario;
            row.pedidoCliente_userMod = EmpresaData.Usuario;
            pedClienteDS.ERP_PEDIDO_CLIENTE.AddERP_PEDIDO_CLIENTERow(row);
            frmDatosPedido frmPed = new frmDatosPedido(row);
            frmPed.clt_pedido = _sCodCliente;
            frmPed.ShowDialog();
            frmPed.Dispose();
            // id_ped is read after Dispose; RecargarPedidos then moves to that order if Find
            // locates it.
            _iPedidoSel = frmPed.id_ped;
            RecargarPedidos();
            _iPedidoSel = -1;
        }

        /// <summary>
        /// Converts the selected orders into client delivery notes. It validates every selected row
        /// first, asks for document data and the target state, then runs genera_albaranes through a
        /// loading screen and offers to show or print the result.
        /// </summary>
        private void btngeneraalb_Click(object sender, EventArgs e)
        {

            int[] rows = gridView1.GetSelectedRows();

            System.Data.DataRow[] r = new System.Data.DataRow[gridView1.SelectedRowsCount];
            lista_ids = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<string> series_pedidos = new System.Collections.Generic.List<string>();
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                // GetSelectedRows returns row handles, so each selected handle is mapped back to
                // its dataset row through the DataRowView.
                ERP_PEDIDO_CLIENTERow anterior = (ERP_PEDIDO_CLIENTERow)((DataRowView)gridView1.GetRow(rows[i])).Row;
                if (EstadoPedClienteCN.es_cancelado((anterior.pedidoCliente_estado_fk).ToString()))
                {
                    MessageBox.Show("Imposible Realizar la Operación, Existen Pedidos Cancelados en la Selección");
                    return;
                }

                // comprobamos si ese pedido tiene el albaran anticipado
                BusinessObjects.ErpPedidoCliente p = new BusinessObjects.ErpPedidoCliente();
                p.LoadByPrimaryKey(anterior.pedidoCliente_Id);
                // Any selected order with an advance document or an outgoing document aborts the
                // whole operation, as does any cancelled order.
                if (p.PedidoclienteAlbAnticipo.HasValue || OrdenCN.Tiene_Documento_salida(anterior.pedidoCliente_Id))
                {
                    MessageBox.Show("Imposible Realizar la Operación, Existen Pedidos Con Documento Anticipado o Documento de salida en la Selección");
                    return;
                }

                ErpPedidoClienteLineasCollection ll = new ErpPedidoClienteLineasCollection();
                // Only orders that still have a line with PedCliLineaPdteRecibir not 0 are queued;
                // fully served orders are skipped without a message.
                ll.Query.Where(ll.Query.PedCliLineaPedidoFk.Equal(anterior.pedidoCliente_Id) & ll.Query.PedCliLineaPdteRecibir.NotEqual(0));
                if (ll.Query.Load())
                {
                    lista_ids.Add(anterior.pedidoCliente_Id);
                }
            }
            // When no order has pending lines, lista_ids is empty and the method ends without
            // asking anything.
            if (lista_ids.Count > 0)
            {
                string mensaje = "¿Desea convertir el pedido en albarán de cliente?";
                if (lista_ids.Count > 1)
                {
                    mensaje = "¿Desea convertir los pedidos en albarán de cliente?";
               }
                // para generar el albaran de cliente a partir de un anterior nos pregunta
                if (mbox.msgbox(mensaje, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    // The current dependent must exist as a dependent; otherwise the method stops
                    // before asking for document data.
                    int id_dependiente = 0;
                    if (TiendaNegocio.DependientesCN.existe_dependiente(mainSGI.DependActual))
                        id_dependiente = mainSGI.DependActual;
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Imposible realizar la operación el usuario seleccionado no es un dependiente valido, consulte con su administrador");
                        return;
                    }
                    // The document data dialog is seeded with the client delivery note series, the
                    // dependent and the order ids; its DatosFactura dictionary becomes datos_alb
                    // for genera_albaranes.
                    galriVik.Clientes.FrmObtenerDatosDoc frm = new galriVik.Clientes.FrmObtenerDatosDoc(TiendaComun.SeriesData.SERIEALBCLI, id_dependiente, lista_ids, true);
                    datos_alb = new System.Collections.Generic.Dictionary<string, string>();
                    if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        frm.Dispose();
                        System.Windows.Forms.MessageBox.Show("Proceso Cancelado");
                        return;
                    }
                    else
                    {
                        datos_alb = frm.DatosFactura;
                        frm.Dispose();
                    }

                    //comprobamos si hay algun estado de finalizacion -- 
                    int id_estado_final = EstadoPedClienteCN.CargarEstadoFinalId();
                    // The target state defaults to the configured final state; when
                    // CargarEstadoFinalId returns -1, the value 4 is used instead.
                    estado = 4;
                    if (id_estado_final != -1)
                        estado = id_estado_final;
                    else
                        id_estado_final = estado;
                    // preguntamos estado del pedido en el caso de quedarse vacio se queda finalizado

                    descrip_est = "";
                    // The user may pick another state; if the dialog is not accepted, estado keeps
                    // the default chosen above and descrip_est stays "".
                    frmCambioEstadoPedCliente frm_estado = new frmCambioEstadoPedCliente(estado);
                    frm_estado.ShowDialog();
                    frm_estado.Dispose();
                    if (frm_estado.DialogResult == DialogResult.OK)
                    {
                        estado = frm_estado.estado;
                        descrip_est = EstadoPedClienteCN.EstadoToString(frm_estado.estado);
                    }
                    // A cancelled target state is refused, since converting orders and cancelling
                    // them are handled as separate operations.
                    if (EstadoPedClienteCN.es_cancelado(estado.ToString()))
                    {
                        MessageBox.Show("No se pueden generar albaranes y cancelar los pedidos al mismo tiempo");
                        return;
                    }                 
                    // genera_albaranes takes no parameters; it reads lista_ids, datos_alb, estado
                    // and descrip_est and fills albaranes, all set above.
                    Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Generando albaranes ...", new Funciones_Estandar.Funcion(genera_albaranes), "", false);

                    // One delivery note can be opened in its form; several are printed together
                    // with the valued delivery note report.
                    if (albaranes.Count > 0)
                    {
                        if (albaranes.Count == 1)
                        {
                            if (mbox.msgbox("¿Deseas ver el albarán generado?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                            {
                                galriVik.AlbaranCliente.frmDatosAlbaran frmAlb = new galriVik.AlbaranCliente.frmDatosAlbaran(albaranes[0]);

                                frmAlb.ShowDialog();
                                frmAlb.Dispose();
                            }
                        }
                        else
                        {

                            if (mbox.msgbox("¿Deseas ver los albaranes Generados?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                            {
                                BusinessObjects.ErpAlbaranClienteCollection a_v = new BusinessObjects.ErpAlbaranClienteCollection();
                                if (a_v.CustomCargaAlbaran_y_Delegaciones_por_id(albaranes))
                                {
                                    foreach (ErpAlbaranCliente ap in a_v)
                                    {
                                        ap.cambiaCodigosPorTexto();
                                    }
                                    galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado prov = new galriVik.Informes2.AlbaranCliente.inf01_albaran_venta_valorado();
                                    prov.DataSource = a_v;
                                    // ponemos el resumen de embalajes 
                                    prov.lblpie.Value = BusinessObjects.ErpLineaembalajeCollection.detalleEmbalajesToString(a_v[0].AlbaranClienteNum.GetValueOrDefault().ToString() + a_v[0].AlbaranClienteSerie + a_v[0].AlbaranClienteEjercicio) + "\r\n";
                                    prov.RequestParameters = false;
                                    ImprimirInforme p = new ImprimirInforme(prov, "AlbaranCliente", TiendaNegocio.AlbaranClienteCN.copia_albaran(EmpresaData.Empresa));
                                    p.Cod_clientes.Add(a_v[0].AlbaranClienteCodCliente);
                                    p.ids_Docs_alb = albaranes;
                                    p.ShowDialog();
                                    p.Dispose();

                                }
                            }
                        }
                        RecargarPedidos();
                    }

                }
            }



        }

        /// <summary>
        /// For each queued order id: loads the order and its lines, marks every pending quantity as
        /// received, saves the order with the chosen state, builds a delivery note from it, copies
        /// component breakdowns, saves the note, moves payments and on-account amounts, and finally
        /// moves the received quantities into served ones. Each new note id is added to albaranes.
        /// </summary>
        private void genera_albaranes()
        {
            albaranes = new System.Collections.Generic.List<int>();
            foreach (int i in lista_ids)
            {
                // generamos un albaran a partir del pedido seleccionado
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow pedido;
                TiendaDatos.PedClienteDS d_s = new TiendaDatos.PedClienteDS();
                // A fresh dataset per order keeps each order's rows separate;
                // ERP_PEDIDO_CLIENTE[0] below is the single loaded order.
                TiendaNegocio.PedClienteCN.CargarPedido(d_s, i, true);
                TiendaNegocio.PedClienteCN.CargarLineasPedido(d_s, i, false);

                pedido = d_s.ERP_PEDIDO_CLIENTE[0];
                System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, decimal>> restoservir = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, decimal>>();
                //cargamos los datos del pedido a generar en albaran
                foreach (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow row in d_s.ERP_PEDIDO_CLIENTE_LINEAS)
                {
                    // asignamos el valor de pendiente pasar a recibido por si fura luego el descuento de almacen
                    row.PedCliLinea_Recibido = row.PedCliLinea_PdteRecibir;
                    // With manufactura.cfg present, lines with a non-zero received quantity whose
                    // article has a unit of measure or is a manufactured product get their
                    // RestoServir data, keyed by line id, for GeneraDatosAlbaranPedido.
                    if (FormBase.Existe_cfg("manufactura.cfg"))
                    {
                        if (row.PedCliLinea_Recibido != 0 && (TiendaNegocio.ProductoCN.Tiene_Unidad_Medida(row.PedCliLinea_CodArticulo) || TiendaNegocio.ProductoCN.Producto_Manufactura(row.PedCliLinea_CodArticulo)))
                        {
                            restoservir.Add(row.PedCliLinea_Id, PedClienteCN.RestoServir(row.PedCliLinea_Id));
                        }
                    }
                }
                //establecemos el pedido generado con el estado indicado pot parametros en descr_est y estado

                pedido.pedidoCliente_estado_fk = estado;
                pedido.pedidoCliente_estado_desc = descrip_est;
                // Saving here persists the new state and the received quantities before the
                // delivery note is generated from the order.
                PedClienteCN.ActualizarDatos(d_s, true);
                // comprobamos si los albaranes a generar va a salir de un dependiente distinto al establecido por defecto
                if (datos_alb["Dependiente"] != "-1")
                {
                    // realizamos un update del albaran anterior cambiando quien ha realizado el albaran final
                    BusinessObjects.ErpPedidoCliente p3 = new BusinessObjects.ErpPedidoCliente();
                    // A dependent chosen in the dialog ("-1" means none) is written on the order
                    // only when the order has no dependent yet.
                    p3.LoadByPrimaryKey(pedido.pedidoCliente_Id);
                    if (!p3.PedidoClienteCodDep.HasValue)
                    {
                        p3.PedidoClienteCodDep = int.Parse(datos_alb["Dependiente"]);
                        p3.PedidoClienteNombreDep = TiendaNegocio.DependientesCN.Dependiente_toString(datos_alb["Dependiente"].Trim());
                        p3.Save();
                    }
                }

                // Queues a state change notice for the daemon as series|number|state, e.g.
                // "A|15|4".
                Funciones_Estandar.Inserta_En_Demonio((int)DemonioCN.Programas.Pedclientes_estado, d_s.ERP_PEDIDO_CLIENTE[0].pedidoCliente_Serie + "|" + d_s.ERP_PEDIDO_CLIENTE[0].pedidoCliente_Num.ToString() + "|" + estado.ToString());

                System.Collections.Generic.List<int> lista_id_ped = new System.Collections.Generic.List<int>();
                System.Collections.Generic.List<string> lista_series_ped = new System.Collections.Generic.List<string>();

                lista_id_ped.Add(pedido.pedidoCliente_Id);
                string serie = pedido.pedidoCliente_Serie;
                lista_series_ped.Add(serie);

                if (lista_id_ped.Count > 0)
                {

                    System.Collections.Generic.Dictionary<int, int> pedido_linea_albaran = new System.Collections.Generic.Dictionary<int, int>();
                    // pedido_linea_albaran is filled by reference and maps each new delivery note
                    // line id to its order line id; the breakdown code below relies on it.
                    TiendaDatos.AlbaranClienteDS a_d = TiendaNegocio.AlbaranClienteCN.GeneraDatosAlbaranPedido(lista_id_ped, datos_alb, ref pedido_linea_albaran, restoservir, mainSGI.DependActual);

                    System.Collections.Generic.Dictionary<int, BusinessObjects.ErpMovimientosComponentesCollection> lista_movimientos_componentes = new System.Collections.Generic.Dictionary<int, BusinessObjects.ErpMovimientosComponentesCollection>();

                    foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow row in a_d.ERP_ALBARAN_CLIENTE_LINEAS)
                    {
                        // Only lines with a non-zero quantity whose article has a breakdown get
                        // component movements, and articles whose parent has children with serial
                        // numbers are left out.
                        if (row.AlbCliLinea_Cantidad != 0 && TiendaNegocio.ProductoCN.Articulo_Desglose(row.AlbCliLinea_CodArticulo))
                        {
                            if (!TiendaNegocio.ProductoCN.Articulo_Padre_Con_Hijos_Con_Series(row.AlbCliLinea_CodArticulo))
                            {
                                BusinessObjects.ErpMovimientosComponentesCollection coll_movs = new BusinessObjects.ErpMovimientosComponentesCollection();
                                BusinessObjects.ErpProducto p = new BusinessObjects.ErpProducto();
                                p.Query.Where(p.Query.ProductoCodigo.Equal(row.AlbCliLinea_CodArticulo));
                                p.Query.Load();

                                BusinessObjects.ErpMovimientosComponentesCollection coll_desglose = new BusinessObjects.ErpMovimientosComponentesCollection();
                                int tipo_movimiento = 3; // pedido
                                // The order's own component movements (type 3) for the matching
                                // order line are the template for the delivery note movements.
                                coll_desglose.Query.Where(coll_desglose.Query.MovimientosComponentesLineaAlb.Equal(pedido_linea_albaran[row.AlbCliLinea_Id]) & coll_desglose.Query.MovimientosComponentesTipo.Equal(tipo_movimiento));
                                if (coll_desglose.Query.Load())
                                {
                                    //obtenemos el precio del articulo y la tarifa usada para generar los moviemientos de desglose
                                    BusinessObjects.ErpAlbaranCliente a_c = new BusinessObjects.ErpAlbaranCliente();
                                    a_c.LoadByPrimaryKey(row.AlbCliLinea_albaran_fk);
                                    string id_tarifa = "";
                                    id_tarifa = a_c.AlbaranClienteCodTarifa;
                                    int modo_tarifa = a_c.AlbaranclienteModoTarifa.GetValueOrDefault();
                                    decimal costeacumulado =0;
                                    foreach (BusinessObjects.ErpMovimientosComponentes m in coll_desglose)
                                    {
                                        // lo insertamos en el albaran con el precio de lista para calcular el componente padre y el margen
                                        decimal margen=0;
                                        decimal lista = 0;
                                        decimal factor = 0;
                                        decimal margencomponente = 0;

                                        BusinessObjects.ErpProducto p2 = new BusinessObjects.ErpProducto();
                                        p2.LoadByPrimaryKey(m.MovimientosComponentesIdHijo.GetValueOrDefault()); // obtenemos el componente padre
                                        BusinessObjects.ErpMovimientosComponentes inserta = coll_movs.AddNew();
                                        inserta.MovimientosComponentesIdHijo = p2.ProductoId.GetValueOrDefault();
                                        inserta.MovimientosComponentesCodarticulo = p2.ProductoCodigo;
                                        inserta.MovimientosComponentesDescripcion = m.MovimientosComponentesDescripcion;
                                        // para el ajuste de decimales hay que calcular el componente logico a insertar en funcion del tolca del que disponemos

                                        BusinessObjects.ErpPedidoClienteLineas p3 = new ErpPedidoClienteLineas();
                                        p3.LoadByPrimaryKey(pedido_linea_albaran[row.AlbCliLinea_Id]);

                                        // Each component quantity is scaled from the order line to
                                        // the delivery note line: order movement 6 on an order
                                        // line of 3, delivering 2, gives 6 / 3 * 2 = 4.
                                        // Serial-controlled components are rounded to whole units.
                                        if (!p2.ProductoControlaSerie.GetValueOrDefault())
                                            inserta.MovimientosComponentesCantidad = Math.Round((m.MovimientosComponentesCantidad.GetValueOrDefault() / p3.PedCliLineaCantidad.GetValueOrDefault()) * row.AlbCliLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        else // si controla serie no puede contener decimales
                                            inserta.MovimientosComponentesCantidad = Math.Round((m.MovimientosComponentesCantidad.GetValueOrDefault() / p3.PedCliLineaCantidad.GetValueOrDefault()) * row.AlbCliLinea_Cantidad, 0, MidpointRounding.AwayFromZero);
                                        inserta.MovimientosComponentesPrecio = m.MovimientosComponentesPrecio.GetValueOrDefault();
                                        inserta.MovimientosComponentesLineaAlb = row.AlbCliLinea_Id;
                                        inserta.MovimientosComponentesTarifa = row.AlbCliLinea_CodTarifa;
                                        inserta.MovimientosComponentesTipo = 0;
                                        inserta.MovimientosComponentesAlmacen = row.AlbCliLinea_CodAlmacen;
                                        // The generic CODIGOVARIOS article keeps the cost stored
                                        // on the order movement; any other component takes its
                                        // current price from Devuelve_Tipo_Precio.
                                        if (p2.ProductoCodigo != TiendaComun.EmpresaData.CODIGOVARIOS)
                                            inserta.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(inserta.MovimientosComponentesCodarticulo, inserta.MovimientosComponentesAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.Precio, "");
                                        else
                                            inserta.MovimientosComponentesCosto = m.MovimientosComponentesCosto;
                                        inserta.MovimientosComponentesIdDoc = row.AlbCliLinea_albaran_fk;
                                        // The line's cost is summed from every component; e.g. 4
                                        // units at 1.50 plus 1 unit at 2.00 gives 8.00.
                                        costeacumulado += Math.Round(inserta.MovimientosComponentesCosto.GetValueOrDefault() * inserta.MovimientosComponentesCantidad.GetValueOrDefault(), TiendaComun.EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                                       
                                    }
                                    // The delivery note line's unit cost is the summed component
                                    // cost over its quantity: 8.00 over 2 units gives 4.00,
                                    // rounded to DECIMALESCOMPRAS.
                                    row.AlbCliLinea_precioCosto = Math.Round(costeacumulado / row.AlbCliLinea_Cantidad, TiendaComun.EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero); // metemos el precio de coste en base al coste del artículo desglosado


                                }
                                // Movements are kept per delivery note line and saved only after
                                // the note itself has been stored.
                                if (lista_movimientos_componentes.ContainsKey(row.AlbCliLinea_Id))
                                {
                                    lista_movimientos_componentes[row.AlbCliLinea_Id] = coll_movs;
                                }
                                else
                                    lista_movimientos_componentes.Add(row.AlbCliLinea_Id, coll_movs);

                            }
                        }
                    }

                    // Saves the generated delivery note; its id goes into albaranes and is used by
                    // the follow-up updates.
                    TiendaNegocio.AlbaranClienteCN.ActualizarDatos(a_d, mainSGI.DependActual);
                    albaranes.Add(a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                    // These updates run on the saved delivery note id: VAT header, guarantee,
                    // third party, operation type from the client, and the generated lines.
                    TiendaNegocio.AlbaranClienteCN.Actualiza_Info_Iva_Cabecera(a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, false);
                    TiendaNegocio.AlbaranClienteCN.Actualiza_garantia(a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    TiendaNegocio.AlbaranClienteCN.Actualiza_tercero(a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    TiendaNegocio.AlbaranClienteCN.Actualiza_Tipo_Operacion_desde_cliente(a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    TiendaNegocio.AlbaranClienteCN.Actualiza_lineas_albaran_generado(a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);



                    // comprobamos los cobros que estaban acumulados al presupuesto 
                    if (!pedido.IspedidoCliente_presupuesto_fkNull() && pedido.pedidoCliente_presupuesto_fk != 0)
                        TiendaNegocio.MovimientoCajaCN.Crea_Cobros_de_Presupuesto_a_Albaran(pedido.pedidoCliente_presupuesto_fk, a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                    // comprobamos si el albaran tiene pendiente cobro

                    BusinessObjects.ErpAlbaranCliente alb = new BusinessObjects.ErpAlbaranCliente();
                    // Payments are moved from the order only when the saved delivery note still
                    // shows a pending amount.
                    if (alb.LoadByPrimaryKey(a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id))
                    {
                        if (alb.AlbaranClientePendiente != 0)
                        {
                            TiendaNegocio.MovimientoCajaCN.Crea_Cobros_de_Pedido_a_Albaran(pedido.pedidoCliente_Id, a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                        }
                    }

                    // ActualizarDesglose is called per delivery note line with an empty principal
                    // map and -1.
                    if (lista_movimientos_componentes.Count > 0)
                    {
                        foreach (System.Collections.Generic.KeyValuePair<int, ErpMovimientosComponentesCollection> par in lista_movimientos_componentes)
                        {
                            System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<string>> principal = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<string>>();
                            TiendaNegocio.ProductoCN.ActualizarDesglose(par.Value, principal, -1);

                        }
                    }

                    // actualizamos las entregas a cuenta asociadas al presupuesto si procede

                    if (!pedido.IspedidoCliente_presupuesto_fkNull() && pedido.pedidoCliente_presupuesto_fk != 0)
                    {
                        BusinessObjects.ErpAcuentasPresupuestoCollection col = new BusinessObjects.ErpAcuentasPresupuestoCollection();
                        // Only on-account amounts of the order's quote that are not yet assigned
                        // to a delivery note line are taken.
                        col.Query.Where(col.Query.AcuentaPresupuestoFk.Equal(pedido.pedidoCliente_presupuesto_fk) & col.Query.AcuentaLineaAlbAsig.IsNull());
                        if (col.Query.Load())
                        {
                            bool re = false;
                            if (!a_d.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_cliaplicaRENull() && a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliaplicaRE)
                                re = true;
                            // One chapter line is created for all the on-account amounts; each
                            // amount then gets its own line under it, and chapters, services and
                            // commissions are recalculated once afterwards.
                            int id_a_c = CargoObraCN.GenerarLineaAlbaranCapituloAcuenta("Entregas a Cuenta Sobre Presupuesto", a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);

                            foreach (BusinessObjects.ErpAcuentasPresupuesto a in col)
                            {
                                a.AcuentaLineaAlbAsig = PresupuestoCN.GenerarLineaAcuentaAsignado(a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, a, id_a_c);
                            }
                            col.Save();
                            CapitulosCN.Recalcula_Capitulos(1, a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, -1, false);
                            // recalculamos descuento especial remanente
                            AlbaranClienteCN.RecalcularAlbaranServicios(a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, re);

                            // recalculamos las comisiones
                            AlbaranClienteCN.Actualiza_Comisiones_Dependiente(a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id, mainSGI.DependActual);

                            // recalculamos las comisiones de los promotores
                            AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(a_d.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                        }
                    }


                    // vender stays false in this method, so every line with a received quantity
                    // gets its purchase/sale date updated and its served quantity increased, e.g.
                    // served 2 plus received 3 gives 5.
                    bool vender = false;
                    foreach (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTE_LINEASRow r in d_s.ERP_PEDIDO_CLIENTE_LINEAS)
                    {
                        BusinessObjects.ErpPedidoClienteLineas p = new BusinessObjects.ErpPedidoClienteLineas();
                        p.LoadByPrimaryKey(r.PedCliLinea_Id);
                        // Received is set back to 0 on every line, whether or not it added to
                        // served, so a later run does not count it twice.
                        if (r.PedCliLinea_Recibido > 0)
                        {
                            if (!vender)
                            {
                                ProductoCN.CompraVenta(r.PedCliLinea_CodArticulo, false, Convert.ToDateTime(datos_alb["Fecha"]));
                                // al pedido descontamos el pendiente de recibir para actualizar el recibido
                                p.PedCliLineaServido = p.PedCliLineaServido.GetValueOrDefault() + r.PedCliLinea_Recibido;
                            }
                        }
                        //descontamos el recibido del pedido
                        p.PedCliLineaRecibido = 0;
                        p.Save();


                    }

                }
            }
        }

        /// <summary>
        /// Generates supplier orders from the lines of the selected client orders, either all to
        /// one chosen supplier or grouped by each article's own supplier, then marks the client
        /// orders as generated and offers to open or print the result.
        /// </summary>
        private void btnPedProveedor_Click(object sender, EventArgs e)
        {
            int[] rows = gridView1.GetSelectedRows();

            System.Data.DataRow[] r = new System.Data.DataRow[gridView1.SelectedRowsCount];
            // A local list, separate from the lista_ids field used by genera_albaranes; each
            // selected order is added unless a cancelled one aborts the operation.
            System.Collections.Generic.List<int> lista_ids = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<string> series_pedidos = new System.Collections.Generic.List<string>();
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                ERP_PEDIDO_CLIENTERow anterior = (ERP_PEDIDO_CLIENTERow)((DataRowView)gridView1.GetRow(rows[i])).Row;
                // comprobamos si ese pedido está cerrado
                if(EstadoPedClienteCN.es_cancelado((anterior.pedidoCliente_estado_fk).ToString()))
                {
                    MessageBox.Show("Imposible Realizar la Operación, Existen Pedidos Cancelados en la Selección");
                    return;
                }
                lista_ids.Add(anterior.pedidoCliente_Id);
            }
            if (lista_ids.Count > 0)
            {// mensaje confirmación
                BusinessObjects.ErpPedidoClienteCollection coll = new ErpPedidoClienteCollection();
                // Orders already flagged with PedidoclienteGeneraprov trigger a warning; the user
                // may still continue.
                coll.Query.Where(coll.Query.PedidoClienteId.In(lista_ids) & coll.Query.PedidoclienteGeneraprov.IsNotNull() & coll.Query.PedidoclienteGeneraprov.Equal(true));
                if (coll.Query.Load())
                {
                    if(mbox.msgbox("Existen Pedidos Generados con anterioridad en la selección, ¿Deseas Continuar? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                    {
                        return;
                    }
                }
                if (mbox.msgbox("¿ Deseas Generar el/los pedido/s de proveedor a partir de los Pedidos Seleccionados ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {

                    // comprobamos que no tengo lineas de ocmpra de nada en la selección

                    ErpPedidoClienteLineasCollection col = new ErpPedidoClienteLineasCollection();
                    // Every line of the selected orders is taken, with no filter on quantity;
                    // lista1 collects their ids.
                    col.Query.Where(col.Query.PedCliLineaPedidoFk.In(lista_ids));
                    if (!col.Query.Load())
                    {
                        MessageBox.Show("Sin lineas");
                        return;
                    }
                    else
                    {
                        System.Collections.Generic.List<int> lista1 = new System.Collections.Generic.List<int>();
                        System.Collections.Generic.List<int> lista2 = new System.Collections.Generic.List<int>();
                        foreach (ErpPedidoClienteLineas p in col)
                        {
                            lista1.Add(p.PedCliLineaId.GetValueOrDefault());
                        }
                        // The supplier data dialog is seeded with the work (obra) of the first
                        // selected order only.
                        FrmObtenerDatosProv frm = new FrmObtenerDatosProv(PedClienteCN.obtener_obra(lista_ids[0]));
                        frm.ShowDialog();
                        frm.Dispose();
                        if (frm.DialogResult != DialogResult.OK)
                        {
                            MessageBox.Show("No se han rellenado correctamente los datos de la generación del pedido del proveedor. Proceso cancelado");
                            frm.Dispose();
                            return;
                        }
                        else
                        {
                            // pedidos vacios
                            System.Collections.Generic.List<System.Collections.Generic.List<int>> lineasagrupadas = new System.Collections.Generic.List<System.Collections.Generic.List<int>>();
                            System.Collections.Generic.List<int> lista_codigos = new System.Collections.Generic.List<int>();
                            string inconsistencia = "";

                            // "-1" as Proveedor means no supplier was chosen, so lines are grouped
                            // by the supplier set on each article.
                            if (frm.DatosPedidoProv["Proveedor"] == "-1")
                            {
                                bool pedidovacio = false;
                                foreach (int id in lista1)
                                {
                                    ErpPedidoClienteLineas p = new ErpPedidoClienteLineas();
                                    p.LoadByPrimaryKey(id);
                                    ErpProducto pro = new ErpProducto();
                                    pro.Query.Where(pro.Query.ProductoCodigo.Equal(p.PedCliLineaCodArticulo));
                                    if (pro.Query.Load())
                                    {
                                        // Lines whose article has no supplier, or is not found,
                                        // are left out and listed in inconsistencia; if no line
                                        // remains the operation stops, otherwise the user confirms
                                        // the omission.
                                        if (pro.ProductoCodproveedor != null && pro.ProductoCodproveedor.Trim() != "")
                                        {
                                            lista2.Add(p.PedCliLineaId.GetValueOrDefault());
                                        }
                                        else
                                        {
                                            pedidovacio = true;
                                            inconsistencia += " - " + pro.ProductoCodigo + "\n\r";
                                        }
                                    }
                                    else
                                    {
                                        pedidovacio = true;
                                        inconsistencia += " - " + pro.ProductoCodigo + "\n\r";
                                    }
                                }
                                if (lista2.Count == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("Imposible Realizar la operación deseada, el/los artículos no disponen de proveedor");
                                    return;

                                }

                                if (pedidovacio)
                                {
                                    if (mbox.msgbox("Los siguientes artículos no disponen de proveedor establecido \n\r" + inconsistencia + "Si Continua se omitirán del pedido de proveedor. ¿ Desea Continuar ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                                    {
                                        MessageBox.Show("Proceso Cancelado");
                                        return;
                                    }
                                }
                                // agrupamos las lineas seleccionadas con el codigo de proveedor de cada uno
                                bool encontrado = false;

                                // Grouping starts with the first line in its own group. Each
                                // remaining line joins the first group whose first line's article
                                // has the same supplier, or opens a new group: lines A(X), B(Y),
                                // C(X) give [A, C] and [B].
                                lineasagrupadas.Add(new System.Collections.Generic.List<int>());
                                lineasagrupadas[0].Add(lista2[0]);
                                lista2.RemoveAt(0);
                                int primer = 0;
                                int segundo = 0;

                                ErpProducto pro1 = new ErpProducto();
                                ErpPedidoClienteLineas p1 = new ErpPedidoClienteLineas();
                                ErpProducto pro2 = new ErpProducto();
                                ErpPedidoClienteLineas p2 = new ErpPedidoClienteLineas();
                                while (lista2.Count != 0)
                                {
                                    encontrado = false;
                                    primer = lista2[0];
                                    p1.QueryReset();
                                    p1.LoadByPrimaryKey(primer);
                                    pro1.QueryReset();
                                    pro1.Query.Where(pro1.Query.ProductoCodigo.Equal(p1.PedCliLineaCodArticulo));
                                    pro1.Query.Load();
                                    // Only the first line of each group is compared, since every
                                    // line in a group shares the same supplier.
                                    for (int i = 0; i < lineasagrupadas.Count && !encontrado; i++)
                                    {
                                        segundo = lineasagrupadas[i][0];
                                        p2.QueryReset();
                                        p2.LoadByPrimaryKey(segundo);
                                        pro2.QueryReset();
                                        pro2.Query.Where(pro2.Query.ProductoCodigo.Equal(p2.PedCliLineaCodArticulo));
                                        pro2.Query.Load();
                                        if (pro1.ProductoCodproveedor == pro2.ProductoCodproveedor)
                                        {
                                            lineasagrupadas[i].Add(primer);
                                            encontrado = true;
                                        }
                                    }
                                    if (!encontrado)
                                    {
                                        lineasagrupadas.Add(new System.Collections.Generic.List<int>());
                                        lineasagrupadas[lineasagrupadas.Count - 1].Add(primer);
                                    }
                                    lista2.RemoveAt(0);
                                }
                                // A progress form runs while the supplier orders are generated;
                                // FinalizarHilo is called on both success and error.
                                HiloNuevoCN hilo = new HiloNuevoCN();
                                hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Pedido/s de Proveedor ..."));
                                try
                                {

                                    foreach (System.Collections.Generic.List<int> lista3 in lineasagrupadas)
                                    {
                                        BusinessObjects.ErpPedidoClienteLineas p3 = new BusinessObjects.ErpPedidoClienteLineas();
                                        p3.LoadByPrimaryKey(lista3[0]);
                                        BusinessObjects.ErpProducto z = new BusinessObjects.ErpProducto();

                                        z.Query.Where(z.Query.ProductoCodigo.Equal(p3.PedCliLineaCodArticulo));
                                        z.Query.Load();
                                        // The dialog's Proveedor value is overwritten with each
                                        // group's supplier before its supplier order is generated.
                                        frm.DatosPedidoProv["Proveedor"] = z.ProductoCodproveedor.Trim();

                                        lista_codigos.Add(PedidoProveedorCN.GeneraPedidoProveedorDesdePedClienteMultiple(lista3, frm.DatosPedidoProv));
                                    }
                                    hilo.FinalizarHilo(5000);
                                }
                                catch (Exception ex)
                                {
                                    hilo.FinalizarHilo(5000);
                                    System.Windows.Forms.MessageBox.Show("error inexperado, " + ex.Message);
                                }

                            }
                            else
                            {

                                HiloNuevoCN hilo = new HiloNuevoCN();
                                hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Pedido de proveedor ..."));
                                try
                                {
                                    // With a supplier chosen, all lines go into one supplier order
                                    // through the same generation call.
                                    lista_codigos.Add(PedidoProveedorCN.GeneraPedidoProveedorDesdePedClienteMultiple(lista1, frm.DatosPedidoProv));
                                    hilo.FinalizarHilo(5000);
                                }
                                catch (Exception ex)
                                {
                                    hilo.FinalizarHilo(5000);
                                    System.Windows.Forms.MessageBox.Show("error inexperado, " + ex.Message);
                                }
                            }
                            // Flags the client orders as having generated supplier orders, so the
                            // next run warns about them.
                            BusinessObjects.ErpPedidoClienteCollection coleccion = new ErpPedidoClienteCollection();
                            coleccion.Query.Where(coleccion.Query.PedidoClienteId.In(lista_ids));
                            if (coleccion.Query.Load())
                            {
                                foreach (ErpPedidoCliente cc in coleccion)
                                {
                                    cc.PedidoclienteGeneraprov = true;
                                }
                                coleccion.Save();
                            }
                            // A single supplier order can be opened in its form; otherwise the
                            // generated orders can be printed together.
                            if (lista_codigos.Count == 1)
                            {
                                if (mbox.msgbox("El pedido de proveedor se ha generado correctamente, ¿Deseas ver el Pedido de Proveedor Generado? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                                {
                                  

                                    TiendaDatos.PedProveedorDS.ERP_PEDIDO_PROVEEDORRow r_prov = TiendaNegocio.PedidoProveedorCN.devuelve_pedido_prov(lista_codigos[0]);
                                    galriVik.PedProveedor.frmDatosPedidoProveedor frm_prov = new galriVik.PedProveedor.frmDatosPedidoProveedor(r_prov);
                                    frm_prov.ShowDialog();
                                    frm_prov.Dispose();

                                }
                                RecargarPedidos();
                            }
                            else
                            {
                                if (mbox.msgbox("Los Pedidos de proveedor se han generado correctamente, ¿ Deseas imprimirlos ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                                {

                                    // generamos un informe de los pedidos de proveedor
                                    System.Collections.Generic.List<int> lista_pedidos = new System.Collections.Generic.List<int>();
                                    System.Collections.Generic.List<string> lista_codpro = new System.Collections.Generic.List<string>();

                                    galriVik.Informes2.PedidoProveedor.infPedidoProveedor informe = new galriVik.Informes2.PedidoProveedor.infPedidoProveedor();
                                    // rellenamos con los proveedores
                                    ErpPedidoProveedorCollection colect = new ErpPedidoProveedorCollection();
                                    if (colect.CustomCargarPedidosProveedor(lista_codigos))
                                    {
                                        foreach (ErpPedidoProveedor prov_ped in colect)
                                        {
                                            prov_ped.cambiaCodigosPorTexto();
                                            lista_pedidos.Add(prov_ped.PedProveedorId.GetValueOrDefault());
                                            lista_codpro.Add(prov_ped.PedProveedorCodProveedor);
                                        }
                                        informe.DataSource = colect;
                                        ImprimirInforme p = new ImprimirInforme(informe, "PedidoProveedor");
                                        p.ids_Docs = lista_pedidos;
                                        p.cod_proveedores = lista_codpro;
                                        p.ShowDialog();
                                        p.Dispose();
                                    }
                                }
                                RecargarPedidos();
                            }

                        }
                    }
                }
            }
            else
                MessageBox.Show("No Existen Pedidos en la Selección ");
        }

        /// <summary>
        /// Prints the preparation report for the selected orders. Order ids are read from the id
        /// column of the row handles that obtener_hijos_grid collects from the selection.
        /// </summary>
        private void btnimprimir_Click(object sender, EventArgs e)
        {
            if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
            {

                BusinessObjects.ErpPedidoClienteCollection pp = new ErpPedidoClienteCollection();
                System.Collections.Generic.List<int> lista = new System.Collections.Generic.List<int>();

                // obtenemos las líneas seleccionadas
                int[] rows = gridView1.GetSelectedRows();

                System.Collections.Generic.List<int> hijos_selecionados_en_grid = new System.Collections.Generic.List<int>();
                // obtener_hijos_grid turns the selected handles, which may include group rows,
                // into the list of row handles read below.
                Funciones_Estandar.obtener_hijos_grid(rows, ref gridView1, ref hijos_selecionados_en_grid);
                for (int i = 0; i < hijos_selecionados_en_grid.Count; i++)
                {
                    // The id is parsed from the cell's display text, so the id column's display
                    // format must stay a plain integer.
                    int id_ped = int.Parse(gridView1.GetRowCellDisplayText(hijos_selecionados_en_grid[i], colPedidoClienteId));
                    lista.Add(id_ped);
                }
                int buque = 0;
                if (TiendaComun.KeyData.Soy_Buque)
                    buque = 1;


                if (pp.CustomCargaPedido_y_Delegaciones_por_ids(lista))
                {
                    foreach (ErpPedidoCliente p in pp)
                    {
                        p.cambiaCodigosPorTexto();
                    }

                    galriVik.Informes2.PedidoCliente.inf01_Preparar_pedido_de_cliente informe = new galriVik.Informes2.PedidoCliente.inf01_Preparar_pedido_de_cliente();
                    informe.DataSource = pp;

                    // The report form receives the first order's client code and the full id list.
                    ImprimirInforme frm = new ImprimirInforme(informe, "PedidoCliente");
                    frm.Cod_clientes.Add(pp[0].PedidoClienteCodCliente);
                    frm.ids_Docs_ped = lista;
                    frm.ShowDialog();
                    frm.Dispose();



                }
            }
        }

        /// <summary>
        /// Sets one chosen state on every selected order after confirmation. A cancelled state
        /// needs a second confirmation and also runs cancelar_pedido for each order before the
        /// state is saved.
        /// </summary>
        private void btnCambioEstado_Click(object sender, EventArgs e)
        {
            int[] rows = gridView1.GetSelectedRows();

            System.Data.DataRow[] r = new System.Data.DataRow[gridView1.SelectedRowsCount];
            lista_ids = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<string> series_pedidos = new System.Collections.Generic.List<string>();

            int result = -1;
            string desc = "";

            if (MessageBox.Show("¿Desea cambiar el estado a los pedidos seleccionados Seleccionados ?", "Pedido Cliente", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {


                // The dialog starts from the estado field, which holds -1 until a delivery note
                // run has set it.
                frmCambioEstadoPedCliente frm_estado = new frmCambioEstadoPedCliente(estado);
                frm_estado.ShowDialog();
                frm_estado.Dispose();
                if (frm_estado.DialogResult == DialogResult.OK)
                {
                    result = frm_estado.estado;
                    desc = EstadoPedClienteCN.EstadoToString(frm_estado.estado);
                }
                else
                    return;

                if (EstadoPedClienteCN.es_cancelado(result.ToString()))
                {
                    if (MessageBox.Show("Has seleccionado el estado cancelado,¿ Seguro que deseas continuar ?", "Pedido Cliente", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                for (int i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    ERP_PEDIDO_CLIENTERow anterior = (ERP_PEDIDO_CLIENTERow)((DataRowView)gridView1.GetRow(rows[i])).Row;
                    // The cancelled check uses the chosen state, so it gives the same answer for
                    // every row in the loop.
                    if (EstadoPedClienteCN.es_cancelado(result.ToString()))
                    {
                        PedClienteCN.cancelar_pedido(anterior.pedidoCliente_Id, mainSGI.DependActual);
                        BusinessObjects.ErpPedidoCliente p = new BusinessObjects.ErpPedidoCliente();
                        p.LoadByPrimaryKey(anterior.pedidoCliente_Id);
                        p.PedidoClienteEstadoFk = result;
                        p.PedidoClienteEstadoDesc = desc;
                        p.Save();
                        // Each state change is queued for the daemon as series|number|state, as in
                        // genera_albaranes.
                        Funciones_Estandar.Inserta_En_Demonio((int)DemonioCN.Programas.Pedclientes_estado, p.PedidoClienteSerie + "|" + p.PedidoClienteNum.GetValueOrDefault().ToString() + "|" + result.ToString());
                    }
                    else
                    {
                        // sacamos los datos de ese pedido y los actualizamos
                        BusinessObjects.ErpPedidoCliente p = new BusinessObjects.ErpPedidoCliente();
                        p.LoadByPrimaryKey(anterior.pedidoCliente_Id);
                        p.PedidoClienteEstadoFk = result;
                        p.PedidoClienteEstadoDesc = desc;
                        p.Save();
                        Funciones_Estandar.Inserta_En_Demonio((int)DemonioCN.Programas.Pedclientes_estado, p.PedidoClienteSerie + "|" + p.PedidoClienteNum.GetValueOrDefault().ToString() + "|" + result.ToString());
                    }
                }
                RecargarPedidos();
            }
        }

        private void BtnRefrescar1_Click(object sender, EventArgs e)
        {
            RecargarPedidos();
        }

       

        /// <summary>
        /// Exports the whole grid control through ExportaExcel; the button is disabled without the
        /// export permission.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {


            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
           
        }

        /// <summary>
        /// Saves the current grid layout as a named view and refreshes the "Cargar vista" submenu
        /// with the same click handler.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");

        }

        /// <summary>
        /// Applies a saved grid view whose configuration id is in the menu item's Tag. A null Tag
        /// does nothing; an empty Tag only unchecks all views; otherwise the layout and row height
        /// are loaded and the item is checked.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            if (menu.Tag != null)
            {
                foreach (ToolStripMenuItem c in listaConfiguraciones.DropDownItems)
                {
                    c.Checked = false;
                }
                // The configuration id is parsed from the Tag twice: once to fetch the stored
                // layout, once to read the row height.
                if (menu.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA u = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS.ERP_USUARIODataTable dtUsu = new TiendaDatos.UsuarioDS.ERP_USUARIODataTable();
                    u.FillByLogin(dtUsu, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS s = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(s, int.Parse(menu.Tag.ToString()));

                    // The stored layout is read from the first row's XML column as bytes and
                    // restored from a memory stream.
                    MemoryStream aa = new MemoryStream((byte[])s.ERP_CONFIGURACION_REJILLA.Rows[0][s.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    gridView1.RestoreLayoutFromStream(aa);
                    BusinessObjects.ErpConfiguracionRejilla c = new ErpConfiguracionRejilla();
                    if (c.LoadByPrimaryKey(int.Parse(menu.Tag.ToString())))
                    {
                        if (c.ConfiguracionRejillaRow.HasValue)
                        {
                            // A stored row height sets both the row height and the footer height
                            // to the same value.
                            this.gridView1.RowHeight = c.ConfiguracionRejillaRow.GetValueOrDefault();
                            this.gridView1.FooterPanelHeight = c.ConfiguracionRejillaRow.GetValueOrDefault();

                        }
                    }
                    menu.Checked = true;
                }
            }
        }

        /// <summary>
        /// Opens DevExpress's column customisation window, where hidden columns can be dragged into
        /// the grid.
        /// </summary>
        private void bSelector_Click(object sender, EventArgs e)
        {
           gridView1.ShowCustomization();
        }

        /// <summary>
        /// Restores the default layout captured at load, showing a progress form meanwhile; any
        /// error shows a message after the form is closed.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // Rewinding after the restore leaves the stream ready for the next time the
                // default view is requested.
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);

                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Builds a semicolon-separated list of the selected order ids, e.g. "12;15;20", and opens
        /// the route selection form with it.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún presupuesto seleccionado");
                return;
            }
            string ids = "";
            int[] rows = gridView1.GetSelectedRows();
            for (int i = 0; i < rows.Length; i++)
            {
                if (ids == "")
                    ids = gridView1.GetRowCellDisplayText(rows[i], colPedidoClienteId);
                else
                    ids = ids + ";" + gridView1.GetRowCellDisplayText(rows[i], colPedidoClienteId);
            }
            // FrmSelRuta receives 1 and -1 besides the id list.
            galriVik.Rutas.FrmSelRuta frm = new galriVik.Rutas.FrmSelRuta(1, ids, -1);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Prints the order list report for the selected orders, reloading them from the database
        /// by id.
        /// </summary>
        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            string ids = "";
            int[] rows = gridView1.GetSelectedRows();
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                if (ids == "")
                    ids = gridView1.GetRowCellDisplayText(rows[i], colPedidoClienteId);
                else
                    ids = ids + ";" + gridView1.GetRowCellDisplayText(rows[i], colPedidoClienteId);
            }
            BusinessObjects.ErpPedidoClienteCollection coleccion = new ErpPedidoClienteCollection();
            // The id string is split back into an array for the IN filter; when nothing loads, "No
            // hay datos que listar" is shown.
            coleccion.Query.Where(coleccion.Query.PedidoClienteId.In(ids.Split(';')));
            if (coleccion.Query.Load())
            {
                galriVik.Informes2.ListadoPedidosClientes.ListadoPedidosClientes inf = new galriVik.Informes2.ListadoPedidosClientes.ListadoPedidosClientes();
                inf.DataSource = coleccion;
                galriVik.Informes2.ImprimirInforme frm = new galriVik.Informes2.ImprimirInforme(inf, "ListadoPedidosClientes");
                frm.ShowDialog();
                frm.Dispose();


            }
            else
                System.Windows.Forms.MessageBox.Show("No hay datos que listar");
        }

        /// <summary>
        /// Colours two columns per painted cell: the priority name with its priority colour, and
        /// the state text with the state's background and font colour. Each painted cell loads the
        /// order from the database, and any failure leaves the default look.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colnombreprioridad)
            {
                try
                {
                    // The id cell value is unboxed straight to int; a null or non-integer value
                    // throws and is swallowed by the empty catch.
                    int id_ped = (int)gridView1.GetRowCellValue(e.RowHandle, colPedidoClienteId);
                    BusinessObjects.ErpPedidoCliente p = new BusinessObjects.ErpPedidoCliente();
                    p.LoadByPrimaryKey(id_ped);
                    BusinessObjects.ErpPrioridadParte pr = new BusinessObjects.ErpPrioridadParte();
                    pr.LoadByPrimaryKey(p.PedidoclientePrioridadFk.GetValueOrDefault());
                    // The priority colour is stored as a single ARGB integer.
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(pr.PrioridadColor.GetValueOrDefault()));
                    p = null;
                    pr = null;
                }
                catch
                {
                }
            }
            if (e.Column == colPedidoClienteEstadoDesc)
            {
                try
                {
                    int id_ped = (int)gridView1.GetRowCellValue(e.RowHandle, colPedidoClienteId);
                    BusinessObjects.ErpPedidoCliente p = new BusinessObjects.ErpPedidoCliente();
                    p.LoadByPrimaryKey(id_ped);
                    BusinessObjects.ErpVistaPedidosCliente vp = new ErpVistaPedidosCliente();
                    // The state's colour comes from the view matched on the order's state id; with
                    // no stored colour, FromArgb(-1) gives opaque white. The font flag chooses
                    // white or black text.
                    vp.Query.Where(vp.Query.EstcliId.Equal(p.PedidoClienteEstadoFk.GetValueOrDefault()));
                    if (vp.Query.Load())
                    {
                        if (vp.EstcliColor.HasValue)
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(vp.EstcliColor.GetValueOrDefault());
                        else
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(-1);
                        if (vp.EstcliFuente.GetValueOrDefault())
                            e.Appearance.ForeColor = Color.White;
                        else
                            e.Appearance.ForeColor = Color.Black;
                    }
                    vp = null;
                    p = null;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Shows the province name instead of the code in the shipping province column; when
        /// ProvinciaToString returns "", the raw value stays displayed.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colPedidoClienteCliprovEnvio)
            {
                if (e.Value != null)
                {
                    string prov = TiendaNegocio.ProvinciaCN.ProvinciaToString(e.Value.ToString());
                    if (prov != "")
                        e.DisplayText = prov;
                }
            }
        }

        /// <summary>
        /// Supplies values for the unbound columns: the two action icons from Images, and the
        /// billing province and the billing and shipping locality names looked up from the codes in
        /// other columns. A blank code leaves the value unset.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Every row gets the same icon; which action runs is decided by the clicked column in
            // gridView1_Click.
            if (e.Column == Preparar && e.IsGetData)
            {
               e.Value = Images["Prepara"];
            }
            if (e.Column == Servir && e.IsGetData)
            {
               e.Value = Images["Sirve"];
            }
            // The lookup reads the code from another column's display text and passes it to
            // ObtenerProvincia or ObtenerLocalidad.
            if (e.Column == Nombre_Provincia_fac && e.IsGetData)
            {
                string s_prov = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colpedidoCliente_cliprovinciaFact);
                if (s_prov.Trim() != "")
                {
                    e.Value = BusinessObjects.DBHelperBusiness.ObtenerProvincia(s_prov);
                }
            }
            if (e.Column == Nombre_Localidad_Fac && e.IsGetData)
            {
                string s_loc = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colpedidoCliente_clilocalidadFact);
                if (s_loc.Trim() != "")
                {
                    e.Value = BusinessObjects.DBHelperBusiness.ObtenerLocalidad(s_loc);
                }
            }
            if (e.Column == Nombre_Localidad_Env && e.IsGetData)
            {
                string s_locenv = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colpedidoCliente_clilocalidadEnv);
                if (s_locenv.Trim() != "")
                {
                    e.Value = BusinessObjects.DBHelperBusiness.ObtenerLocalidad(s_locenv);
                }
            }
        }

        /// <summary>
        /// Runs the Preparar or Servir action when a data cell in those columns is clicked; the hit
        /// test uses the current mouse position converted to grid coordinates.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                return;
            }

            Point pt = gridControl1.PointToClient(Control.MousePosition);
            GridHitInfo info = gridView1.CalcHitInfo(pt);
            if (info.InRowCell)
            {
                
                int rHandle = info.RowHandle;
                GridColumn col = info.Column;
                // The column is matched by caption, so renaming the captions "Preparar" or
                // "Servir" disables the action. prepararServirPedidoSeleccionado works on the
                // binding source's current row, not on rHandle.
                if (col.Caption == "Preparar")
                {
                    prepararServirPedidoSeleccionado("Preparar");
                }
                else if (col.Caption == "Servir")
                {
                    prepararServirPedidoSeleccionado("Servir");
                }
            }

        }

        /// <summary>
        /// Opens the current order in the editor; the null check on Current protects the cast
        /// inside SeleccionaPedido.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                return;
            }
            if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
            {
                SeleccionaPedido();
            }
        }
    }
}
