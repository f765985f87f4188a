/*
 * Manages customer orders on the order-list grid. Users can mark an order as prepared or not
 * prepared, serve it, print it, assign it to a route or cancel it, and save or restore grid
 * layouts. Grid clicks and the P and S keys all lead to prepararServirPedidoSeleccionado. That
 * method reads the current row from eRP_PEDIDO_CLIENTEBindingSource, loads the order by its key,
 * changes it, saves it and reloads the list. Before each RecargarPedidos call, _iPedidoSel is set
 * to the order id, and it is reset to -1 afterwards. The stream str holds the layout that the
 * "deactivate view" option restores.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace galriVik.PedCliente
{
    public partial class frmListPedClienteServir : ControlFormulario.FormBase
    {

        /// <summary>
        /// Handles two actions, chosen by the string accion. "Preparar" toggles the order's
        /// prepared flag and "Servir" opens a delivery dialog. Any other value does nothing. Both
        /// actions work on the binding source's current row, so a row must be current before
        /// calling.
        /// </summary>
        private void prepararServirPedidoSeleccionado(string accion)
        {
            if (accion == "Preparar")
            {
                TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow drvpedidocliente =
                    (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row;

                BusinessObjects.ErpPedidoCliente pedidoPreparado = new BusinessObjects.ErpPedidoCliente();
                pedidoPreparado.LoadByPrimaryKey(drvpedidocliente.pedidoCliente_Id);

                // The prepared flag is nullable, so a null value is not equal to true and takes
                // the "mark as prepared" path.
                if (pedidoPreparado.PedidoclientePreparado != true)
                {
                    if (mbox.msgbox("¿Deseas Marcar el Pedido de Cliente como Preparado?",
                        "Preparar pedido", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                    {
                        // The work-order check runs only when madera.cfg exists. Each order line
                        // is checked, and the first unfinished work order found returns before
                        // anything is saved, so the order stays unchanged.
                        if (ControlFormulario.FormBase.Existe_cfg("madera.cfg"))
                        {
                            foreach (BusinessObjects.ErpPedidoClienteLineas linea in pedidoPreparado.ErpPedidoClienteLineasCollectionByPedCliLineaPedidoFk)
                            {
                                if (TiendaNegocio.OrdenCN.articulo_madera(linea.PedCliLineaCodArticulo))
                                {
                                    BusinessObjects.ErpOrdenTrabajo orden = new BusinessObjects.ErpOrdenTrabajo();
                                    BusinessObjects.ErpSubOrdenTrabajo suborden = new BusinessObjects.ErpSubOrdenTrabajo();

                                    // A line whose id is null is looked up as 0. Only suborders
                                    // with TipoDoc 0 are matched to the line.
                                    suborden.Query.Where(suborden.Query.LineaDocFk == linea.PedCliLineaId.GetValueOrDefault() && suborden.Query.TipoDoc == 0);

                                    if (suborden.Query.Load())
                                    {
                                        BusinessObjects.ErpOrdenTrabajo orden2 = new BusinessObjects.ErpOrdenTrabajo();
                                        orden2.Query.Where(orden2.Query.SubOrdenFk == suborden.IdSuborden.GetValueOrDefault());
                                        if (orden2.Query.Load())
                                        {
                                            // Any work-order state other than 2 blocks
                                            // preparation. A missing suborder or order does not
                                            // block it.
                                            if (orden2.Estado.GetValueOrDefault() != 2)
                                            {
                                                mbox.msgbox("Existen Orden de Trabajo Sin Finalizar. Orden: " + orden2.IdOrden.GetValueOrDefault().ToString(), false);
                                                return;
                                            }
                                        }
                                    }
                                }
                                else if (TiendaNegocio.OrdenCN.articulo_tablero(linea.PedCliLineaCodArticulo))
                                {
                                    BusinessObjects.ErpOrdenTrabajo orden2 = new BusinessObjects.ErpOrdenTrabajo();
                                    orden2.Query.Where(orden2.Query.PedLineaTableroFk == linea.PedCliLineaId.GetValueOrDefault());
                                    if (orden2.Query.Load())
                                    {
                                        if (orden2.Estado.GetValueOrDefault() != 2)
                                        {
                                            mbox.msgbox("Existen Orden de Trabajo Sin Finalizar No se Puede Poner el pedido como preparado. Orden: " + orden2.IdOrden.GetValueOrDefault().ToString(), false);
                                            return;
                                        }
                                    }
                                }
                            }
                        }

                        // An operator is filled in only when the order has none. The current user
                        // code must match an employee code; if it doesn't, the operator stays null
                        // and preparation goes on.
                        if (pedidoPreparado.PedidoClienteOperadorFk == null)
                        {
                            BusinessObjects.ErpObrMaestroEmpleados empl = new BusinessObjects.ErpObrMaestroEmpleados();
                            empl.Query.Where(empl.Query.Codigo == mainSGI.DependActual);
                            if (empl.Query.Load())
                            {
                                pedidoPreparado.PedidoClienteOperadorFk = mainSGI.DependActual;
                                pedidoPreparado.PedidoClienteOperadorNombre = empl.Nombre;
                            }
                        }

                        // A result of -1 means no prepared state was found. The state is then left
                        // as it was, but the prepared flag is still set to true.
                        int estadoPreparado = TiendaNegocio.EstadoPedClienteCN.CargarEstadoPreparado();
                        if (estadoPreparado != -1)
                        {
                            pedidoPreparado.PedidoClienteEstadoFk = estadoPreparado;
                            pedidoPreparado.PedidoClienteEstadoDesc = TiendaNegocio.EstadoPedClienteCN.EstadoToString(estadoPreparado);
                        }

                        pedidoPreparado.PedidoclientePreparado = true;
                        pedidoPreparado.Save();
                        // The order id is set only for the reload and cleared right after.
                        _iPedidoSel = drvpedidocliente.pedidoCliente_Id;

                        RecargarPedidos();
                        _iPedidoSel = -1;
                    }
                }
                else
                {
                    if (mbox.msgbox("¿Deseas Marcar el Pedido de Cliente como NO Preparado?",
                        "Preparar pedido", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                    {
                        pedidoPreparado.PedidoclientePreparado = false;

                        // Unmarking goes back to the default state only when the order is
                        // currently in the prepared state. For example, if the prepared id is 4
                        // and the order's state is 4, the default state is used. If the order's
                        // state is 7, it is kept.
                        int estadoPreparado = TiendaNegocio.EstadoPedClienteCN.CargarEstadoPreparado();
                        if (estadoPreparado != -1)
                        {
                            if (estadoPreparado == pedidoPreparado.PedidoClienteEstadoFk.GetValueOrDefault())
                            {
                                int estadoDefecto = TiendaNegocio.EstadoPedClienteCN.Obtener_estado_defecto();
                                if (estadoDefecto != -1)
                                {
                                    pedidoPreparado.PedidoClienteEstadoFk = estadoDefecto;
                                    pedidoPreparado.PedidoClienteEstadoDesc = TiendaNegocio.EstadoPedClienteCN.EstadoToString(estadoDefecto);
                                }
                            }
                        }

                        pedidoPreparado.Save();
                        _iPedidoSel = drvpedidocliente.pedidoCliente_Id;

                        RecargarPedidos();
                        _iPedidoSel = -1;
                    }
                }
            }

            if (accion == "Servir")
            {
                // The finished check uses the state cached in the grid's dataset row, not a fresh
                // database read, so a change made elsewhere since the last reload is not seen
                // here.
                if (((TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row).pedidoCliente_estado_fk
                    == TiendaNegocio.EstadoPedClienteCN.Obtener_estado_finalizado())
                {
                    mbox.msgbox("El pedido seleccionado ya ha sido servido al cliente",
                        "Preparar pedido", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                }
                else
                {
                    TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow drv = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row;
                    _iPedidoSel = drv.pedidoCliente_Id;

                    BusinessObjects.ErpPedidoCliente pedidopreparado = new BusinessObjects.ErpPedidoCliente();
                    pedidopreparado.LoadByPrimaryKey(_iPedidoSel);

                    // An order with no advance delivery note and no output document gets the plain
                    // serve dialog. Otherwise the goods-delivery dialog is used. Both dialogs are
                    // modal, are disposed once closed, and are followed by a reload.
                    if (pedidopreparado.PedidoclienteAlbAnticipo == null && !TiendaNegocio.OrdenCN.Tiene_Documento_salida(_iPedidoSel))
                    {
                        frmDatosPedidoServir frm = new frmDatosPedidoServir((TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else
                    {
                        galriVik.DocumentoEntrega.frmDatosPedidoServirMercancia frm = new galriVik.DocumentoEntrega.frmDatosPedidoServirMercancia((TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)eRP_PEDIDO_CLIENTEBindingSource.Current).Row);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    RecargarPedidos();
                    _iPedidoSel = -1;
                }
            }
        }

        /// <summary>
        /// Opens the Fabricacion demo form modally and disposes it when it closes.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            galriVik.Fabricacion.frmDemo f = new Fabricacion.frmDemo();
            f.ShowDialog();
            f.Dispose();
        }

        private void prioridadAltaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ugPedidosClientes.Selected.Rows.Count == 0) { return; }
        }

        private void frmListPedClienteServir_Shown(object sender, EventArgs e) { }

        /// <summary>
        /// Reloads the order list each time the timer fires.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            RecargarPedidos();
        }

        private void ugPedidosClientes_InitializeLayout(object sender, InitializeLayoutEventArgs e) { }

        /// <summary>
        /// Fills the unbound Preparar and Servir columns with icons from Images. The
        /// gridView1_Click handler later treats these columns as buttons.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == Preparar && e.IsGetData)
            {
                e.Value = Images["Prepara"];
            }
            if (e.Column == Servir && e.IsGetData)
            {
                e.Value = Images["Sirve"];
            }
        }

        /// <summary>
        /// Opens the order only when a row is selected and the binding source has a current item.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount == 0) { return; }
            if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
            {
                SeleccionaPedido();
            }
        }

        /// <summary>
        /// The mouse position is converted to gridControl1's client coordinates to find the clicked
        /// cell. The action is chosen by the column caption, so renaming the Preparar or Servir
        /// caption stops the click from doing anything. Clicks outside a data cell are ignored.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount == 0) { return; }
            System.Drawing.Point gridViewPoint = this.gridControl1.PointToClient(System.Windows.Forms.Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView1.CalcHitInfo(gridViewPoint);
            if (info.InRowCell)
            {
                int RowIndex = info.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn columnhit = info.Column;

                switch (columnhit.Caption)
                {
                    case "Preparar":
                        prepararServirPedidoSeleccionado("Preparar");
                        break;
                    case "Servir":
                        prepararServirPedidoSeleccionado("Servir");
                        break;
                }
            }
        }

        private void gridControl1_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Enter opens the order, S serves it and P prepares it. Each key is checked separately,
        /// and nothing happens when no row is selected.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.gridView1.SelectedRowsCount == 0) { return; }
            if (e.KeyCode == Keys.Return)
            {
                if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
                {
                    SeleccionaPedido();
                }
            }
            if (e.KeyCode == Keys.S)
            {
                if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
                {
                    prepararServirPedidoSeleccionado("Servir");
                }
            }
            if (e.KeyCode == Keys.P)
            {
                if (eRP_PEDIDO_CLIENTEBindingSource.Current != null)
                {
                    prepararServirPedidoSeleccionado("Preparar");
                }
            }
        }

        /// <summary>
        /// Shows the shipping province name in place of the stored code. If the lookup returns an
        /// empty string, the raw value is left on display.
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
        /// Saves the current grid layout, passing the configurations menu and its click handler to
        /// the saving routine.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        /// <summary>
        /// Opens the grid's column customization window.
        /// </summary>
        private void bSelector_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// The menu item's Tag holds the configuration id. A null Tag does nothing. An empty Tag
        /// only clears every check mark. A numeric Tag clears the other marks, loads that
        /// configuration's stored layout bytes from the first result row into the grid, and checks
        /// the chosen item.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem m = (ToolStripMenuItem)sender;
            if (m.Tag != null)
            {
                foreach (ToolStripMenuItem m1 in this.listaConfiguraciones.DropDownItems)
                {
                    m1.Checked = false;
                }
                if (m.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
                    usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS d = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(d, int.Parse(m.Tag.ToString()));
                    MemoryStream m2 = new MemoryStream((byte[])d.ERP_CONFIGURACION_REJILLA.Rows[0][d.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(m2);

                    // When the configuration record has a ConfiguracionRejillaRow value, it is
                    // used for both the row height and the footer panel height.
                    BusinessObjects.ErpConfiguracionRejilla conf = new BusinessObjects.ErpConfiguracionRejilla();
                    if (conf.LoadByPrimaryKey(int.Parse(m.Tag.ToString())))
                    {
                        if (conf.ConfiguracionRejillaRow != null)
                        {
                            gridView1.RowHeight = (int)conf.ConfiguracionRejillaRow;
                            gridView1.FooterPanelHeight = (int)conf.ConfiguracionRejillaRow;
                        }
                    }
                    m.Checked = true;
                }
            }
        }

        /// <summary>
        /// Joins the displayed ids of the selected rows with ';' and splits the result again for an
        /// IN query. For example, ids 12 and 15 give "12;15", which becomes ["12","15"]. The ids
        /// come from display text, so the id column's formatting must match the stored value. If
        /// nothing loads, a message is shown instead of the report.
        /// </summary>
        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            int i = 0;
            string CADENA = "";
            int[] selectedRowHandles = gridView1.GetSelectedRows();

            for (i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                if (CADENA == "")
                    CADENA = gridView1.GetRowCellDisplayText(selectedRowHandles[i], colPedidoClienteId);
                else
                    CADENA = CADENA + ';' + gridView1.GetRowCellDisplayText(selectedRowHandles[i], colPedidoClienteId);
            }
            BusinessObjects.ErpPedidoClienteCollection pedidos = new BusinessObjects.ErpPedidoClienteCollection();
            // Loaded orders are bound to the ListadoPedidosClientes report and shown in a modal
            // print dialog.
            pedidos.Query.Where(pedidos.Query.PedidoClienteId.In(CADENA.Split(';')));
            if (pedidos.Query.Load())
            {
                galriVik.Informes2.ListadoPedidosClientes.ListadoPedidosClientes informe = new Informes2.ListadoPedidosClientes.ListadoPedidosClientes();
                informe.DataSource = pedidos;
                Informes2.ImprimirInforme impresora = new Informes2.ImprimirInforme(informe, "ListadoPedidosClientes");
                impresora.ShowDialog();
                impresora.Dispose();
            }
            else
                MessageBox.Show("No hay datos que listar");
        }

        /// <summary>
        /// Selects every row in the grid.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        /// <summary>
        /// Shows a progress form on a separate thread while the default layout is restored.
        /// FinalizarHilo(5000) is called on both the success path and the error path, so the
        /// progress form is closed either way.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinds the stream after reading so the next restore starts from the beginning
                // again.
                str.Seek(0, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch (Exception ex)
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Builds the same ';'-separated list of displayed order ids and passes it to the route
        /// selection form, which is shown modally. With no selection, a message is shown and the
        /// method returns.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún presupuesto seleccionado");
                return;
            }
            int i = 0;
            string CADENA = "";
            int[] selectedRowHandles = gridView1.GetSelectedRows();

            for (i = 0; i < selectedRowHandles.Length; i++)
            {
                if (CADENA == "")
                    CADENA = gridView1.GetRowCellDisplayText(selectedRowHandles[i], colPedidoClienteId);
                else
                    CADENA = CADENA + ';' + gridView1.GetRowCellDisplayText(selectedRowHandles[i], colPedidoClienteId);
            }

            galriVik.Rutas.FrmSelRuta fsr = new galriVik.Rutas.FrmSelRuta(1, CADENA, -1);
            fsr.ShowDialog();
            fsr.Dispose();
        }

        /// <summary>
        /// After OK is confirmed, each selected order is cancelled through
        /// PedClienteCN.cancelar_pedido with the current user code. The list is reloaded once,
        /// after the whole loop.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea cancelar los Pedidos Seleccionados ?", "Pedido Cliente", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                int[] selectedRowHandles = gridView1.GetSelectedRows();
                DataRow[] rows = new DataRow[gridView1.SelectedRowsCount];
                List<int> lAnticipos = new List<int>();
                List<string> lFacturados = new List<string>();

                for (int i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow fila = (TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow)((DataRowView)gridView1.GetRow(selectedRowHandles[i])).Row;
                    TiendaNegocio.PedClienteCN.cancelar_pedido(fila.pedidoCliente_Id, mainSGI.DependActual);
                }
                RecargarPedidos();
            }
        }
    }
}
