/*
 * Lists a customer's most recent delivery-note lines in a read-only DevExpress grid, with a combo
 * box choosing how many (10, 25, 50, 100 or all) and a refresh button that reloads the bound
 * collection for the customer and optional article code. In selection mode a caller opens the
 * form, the user picks a row by button, key or double click, and the form closes with that line's
 * id left in `seleccionado`. Column layouts can be saved, loaded from stored grid configurations,
 * or reset to the designer layout kept in `str` at load time. Two unbound columns show a global
 * and a line discount, each worked out per row by reloading the line. A toolbar button, shown only
 * when a configuration file is present, opens the registered-pieces window for the focused line's
 * work order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace galriVik.Clientes
{
    public partial class frmProductosCliente : ControlFormulario.FormBase
    {
        int[] Id_Cabeceras = null;
        int id_cliente = 0;
        string cod_articulo = "";
        string id_Rejilla = "";
        BusinessObjects.ErpAlbaranClienteLineasQuery l = new BusinessObjects.ErpAlbaranClienteLineasQuery("L");
        /// <summary>
        /// Stays -1 unless a row is chosen through bSelecciona_Click, so a caller reading it after
        /// the form closes can tell a pick from a plain close.
        /// </summary>
        public int seleccionado = -1;
        /// <summary>
        /// Selection mode: shows the select button and sets a different title on load, and gates
        /// both the key shortcut and double-click selection.
        /// </summary>
        public bool seleccionar = false;
        /// <summary>
        /// Holds the grid layout as built by the designer; desactivarVistaToolStripMenuItem_Click
        /// reads it back to restore the default view.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();

        /// <summary>
        /// Fields are set before InitializeComponent so they are ready when Load runs; the article
        /// code defaults to empty and is passed unchanged to every load.
        /// </summary>
        public frmProductosCliente(int _id_cliente, string _cod_Articulo = "", bool _seleccionar = false)
        {
            this.id_cliente = _id_cliente;
            this.cod_articulo = _cod_Articulo;
            seleccionar = _seleccionar;
            InitializeComponent();
        }

        private void frmProductosCliente_Load(object sender, EventArgs e)
        {
            // The pieces button starts hidden in the designer and appears only when this
            // configuration file exists.
            btnpiezasregistradas.Visible = ControlFormulario.FormBase.Existe_cfg("madera.cfg");

            // The layout is saved before the configuration menu is filled and its default is
            // loaded, so the stream holds the designer layout and not a stored one; rewinding lets
            // the first restore read it from the start.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            //cargamos las vistas del grid
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, this.listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, this.listaConfiguraciones_Click_1);
            // The combo is a DropDownList, so setting Text selects the matching "25" item; this
            // must happen before button1_Click below, which reads SelectedItem.
            this.comboBox1.Text = "25";
            this.lblTitulo.Text = "Últimos artículos comprados por el cliente : " + this.id_cliente.ToString();
            if (seleccionar)
                this.lblTitulo.Text = "Últimas ventas";
            bSelecciona.Visible = seleccionar;
            // Performs the first data load with the 25 just selected.
            this.button1_Click(sender, new EventArgs());
        }

        private void frmProductosCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            // Only in selection mode, and not with Ctrl held, does this key confirm the focused
            // row.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && seleccionar && !e.Control)
            {
                e.Handled = true;
                bSelecciona_Click(sender, e);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedItem.ToString() == "Todos")
                erpAlbaranClienteLineasCollection1.Custom_Carga_Ultimas_Lineas_Cliente(-1, id_cliente, cod_articulo);
            else
                erpAlbaranClienteLineasCollection1.Custom_Carga_Ultimas_Lineas_Cliente(Convert.ToInt16(comboBox1.SelectedItem), id_cliente, cod_articulo);
            // Reloads the view from the refilled collection so the new lines appear.
            gridView1.RefreshData();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        private void gridView1_CustomDrawCell_1(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Stores the current grid layout as a configuration and refreshes the load-view menu with
        /// the same click handler.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, this.listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Each load-view menu item carries a configuration id in its Tag; a null Tag is ignored,
        /// and an empty Tag only clears the check marks without loading a layout.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {            
            ToolStripMenuItem mnu = (ToolStripMenuItem)sender;
            if (mnu.Tag != null)
            {
                foreach (ToolStripMenuItem a in listaConfiguraciones.DropDownItems)
                    a.Checked = false;
                if (mnu.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usunDS = new TiendaDatos.UsuarioDS();
                    usuDA.FillByLogin(usunDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS ConfiguracionRejillaDS1 = new TiendaDatos.ConfiguracionRejillaDS();

                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ConfiguracionRejillaDS1, int.Parse(mnu.Tag.ToString()));

                    // Uses the first row of the fetched configuration and treats its XML column as
                    // raw bytes that form the layout stream.
                    System.IO.MemoryStream memoryStream = new System.IO.MemoryStream((byte[])ConfiguracionRejillaDS1.ERP_CONFIGURACION_REJILLA.Rows[0][ConfiguracionRejillaDS1.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    this.gridView1.RestoreLayoutFromStream(memoryStream);

                    BusinessObjects.ErpConfiguracionRejilla rejilla = new BusinessObjects.ErpConfiguracionRejilla();
                    // A stored row height, when present, sets both the data row and footer panel
                    // heights to the same value.
                    if (rejilla.LoadByPrimaryKey(int.Parse(mnu.Tag.ToString())))
                        if (rejilla.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = (int)rejilla.ConfiguracionRejillaRow;
                            gridView1.FooterPanelHeight = (int)rejilla.ConfiguracionRejillaRow;
                        }
                    
                    // Only the applied item stays checked, since all items were unchecked above.
                    mnu.Checked = true;
                }
            }
        }

        private void bSelecciona_Click(object sender, EventArgs e)
        {
            // Nothing happens with no selected rows; otherwise the focused row, which may differ
            // from the selected ones, supplies the id.
            if (gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpAlbaranClienteLineas l = (BusinessObjects.ErpAlbaranClienteLineas)gridView1.GetFocusedRow();
                seleccionado = l.AlbCliLineaId.Value;
                this.Close();
            }
        }

        /// <summary>
        /// Double click selects only in selection mode; otherwise it does nothing.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (seleccionar)
                bSelecciona_Click(sender, new EventArgs());
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress form runs on a helper thread while the layout is restored.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(()=> new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(this.str);
                // Rewinding after each restore lets the view be reset again later from the same
                // stream.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                // The helper is finished in both the success and failure paths so the progress
                // form is ended whether or not the restore throws.
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Fills the two unbound decimal columns; any exception, such as a missing line or an
        /// unparseable value, leaves the cell at 0.
        /// </summary>
        private void gridView1_CustomUnboundColumnData_1(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            try
            {
                if (e.Column == coldtoglobal && e.IsGetData)
                {
                    // The row's line id is read as display text and parsed, and the line is then
                    // loaded again from storage for every cell requested.
                    string id = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colAlbCliLineaId);
                    BusinessObjects.ErpAlbaranClienteLineas linea = new BusinessObjects.ErpAlbaranClienteLineas();
                    linea.LoadByPrimaryKey(int.Parse(id));
                    if (linea.AlbCliLineaDescAnidados != null)
                    {
                        // The nested discounts are '|'-separated and the first part is the global
                        // percentage, e.g. "10|5" gives 10; decimal.Parse follows the current
                        // culture.
                        string[] todos = linea.AlbCliLineaDescAnidados.Split('|');
                        e.Value = decimal.Parse(todos[0]);
                    }
                    else e.Value = 0;
                }
                if (e.Column == coldtolinea && e.IsGetData)
                {
                    string id = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colAlbCliLineaId);

                    BusinessObjects.ErpAlbaranClienteLineas linea = new BusinessObjects.ErpAlbaranClienteLineas();
                    linea.LoadByPrimaryKey(int.Parse(id));

                    if (linea.AlbCliLineaDescAnidados != null)
                    {
                        string[] todos = linea.AlbCliLineaDescAnidados.Split('|');
                        decimal globasl = decimal.Parse(todos[0]);

                        // The line discount comes from the line's total discount and the global
                        // one, rounded to 2 places away from zero, so 7.345 becomes 7.35 and not
                        // 7.34.
                        decimal importe = Math.Round(Genericas.Funciones_Estandar.obtener_descuento_lineal(linea.AlbCliLineaPorcDto.GetValueOrDefault(), globasl), 2, MidpointRounding.AwayFromZero);
                        e.Value = importe;
                    }
                    else e.Value = 0;
                }
            }
            catch
            {
                e.Value = 0;
            }
        }

        private void btnpiezasregistradas_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpAlbaranClienteLineas linea = (BusinessObjects.ErpAlbaranClienteLineas)gridView1.GetFocusedRow();
                //obtenemos la orden de trabajo 
                if (linea.AlbCliLineaPedidoLineaId.HasValue)
                {
                    BusinessObjects.ErpSubOrdenTrabajo suborden = new BusinessObjects.ErpSubOrdenTrabajo();
                    suborden.Query.Where(
                        suborden.Query.LineaDocFk == linea.AlbCliLineaPedidoLineaId.GetValueOrDefault() & suborden.Query.TipoDoc == 0
                        );
                    if (suborden.Query.Load())
                    {
                        BusinessObjects.ErpOrdenTrabajo ord = new BusinessObjects.ErpOrdenTrabajo();
                        // The work order is found through its link to this sub-order, and the
                        // window opens only if it exists.
                        ord.Query.Where(ord.Query.SubOrdenFk == suborden.IdSuborden.GetValueOrDefault());
                        if (ord.Query.Load())
                        {
                            //cargamos la suborden de la orden de trabajo
                            BusinessObjects.ErpSubOrdenTrabajo subOrden;
                            subOrden = new BusinessObjects.ErpSubOrdenTrabajo();
                            subOrden.LoadByPrimaryKey(ord.SubOrdenFk.GetValueOrDefault());
                            //Cargamos los consumos de la subordentrabajo
                            BusinessObjects.ErpConsumoSubOrdenCollection consumos = new BusinessObjects.ErpConsumoSubOrdenCollection();
                            consumos.Query.Where(consumos.Query.SubOrdenFk == subOrden.IdSuborden.GetValueOrDefault());
                            consumos.Query.Load();
                            //Cargamos los recurcos del consumo
                            Dictionary<BusinessObjects.ErpConsumoSubOrden, BusinessObjects.ErpDetalleConsumoCollection> recursos = new Dictionary<BusinessObjects.ErpConsumoSubOrden, BusinessObjects.ErpDetalleConsumoCollection>();
                            // Only consumptions that have detail rows get an entry in the
                            // dictionary passed to the window.
                            foreach (BusinessObjects.ErpConsumoSubOrden cons in consumos)
                            {
                                BusinessObjects.ErpDetalleConsumoCollection detalles = new BusinessObjects.ErpDetalleConsumoCollection();
                                detalles.Query.Where(detalles.Query.ConsumoSubOrdenFk == cons.IdConsumo.GetValueOrDefault());
                                if (detalles.Query.Load())
                                {
                                    recursos.Add(cons, detalles);
                                }
                            }
                            //M mostramos la ventana
                            List<BusinessObjects.ErpPiezasRegularizacion> regularizaciones = new List<BusinessObjects.ErpPiezasRegularizacion>();
                            galriVik.Orden.FrmRegistraPiezas frm = new Orden.FrmRegistraPiezas(ord, subOrden, consumos, recursos);
                            frm.regularizaciones = regularizaciones;
                            // Opened in finished mode with an empty regularization list, so the
                            // order's pieces are shown as already closed.
                            frm.modo_finalizada = true;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                    else
                    {
                        // No type 0 sub-order for the order line, so the type 1 lookup keyed by
                        // the delivery-note line is tried instead.
                        suborden = new BusinessObjects.ErpSubOrdenTrabajo();
                        suborden.Query.Where(suborden.Query.LineaDocFk == linea.AlbCliLineaId.GetValueOrDefault() & suborden.Query.TipoDoc == 1);
                        if (suborden.Query.Load())
                        {
                            //cargamos la suborden de la orden de trabajo
                            BusinessObjects.ErpAlbaranClienteLineas subOrden;
                            subOrden = new BusinessObjects.ErpAlbaranClienteLineas();
                            subOrden.LoadByPrimaryKey(linea.AlbCliLineaId.GetValueOrDefault());
                            //Cargamos los consumos de la subordentrabajo
                            BusinessObjects.ErpConsumoSubOrdenCollection consumos = new BusinessObjects.ErpConsumoSubOrdenCollection();
                            consumos.Query.Where(consumos.Query.SubOrdenFk == suborden.IdSuborden.GetValueOrDefault());
                            consumos.Query.Load();
                            //Mostramos la ventana
                            galriVik.Orden.FrmRegistraPiezas frm = new Orden.FrmRegistraPiezas(subOrden, suborden, consumos);
                            // This path opens the window in no-edit mode, built from the
                            // delivery-note line and its sub-order's consumptions.
                            frm.no_edicion = true;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                }
                else
                {
                    // Lines without an order line go straight to the type 1 lookup keyed by the
                    // delivery-note line.
                    BusinessObjects.ErpSubOrdenTrabajo suborden = new BusinessObjects.ErpSubOrdenTrabajo();
                    suborden.Query.Where(suborden.Query.LineaDocFk == linea.AlbCliLineaId.GetValueOrDefault() & suborden.Query.TipoDoc == 1);
                    if (suborden.Query.Load())
                    {
                        //cargamos la suborden de la orden de trabajo
                        BusinessObjects.ErpAlbaranClienteLineas subOrden;
                        subOrden = new BusinessObjects.ErpAlbaranClienteLineas();
                        subOrden.LoadByPrimaryKey(linea.AlbCliLineaId.GetValueOrDefault());
                        //Cargamos los consumos de la subordentrabajo
                        BusinessObjects.ErpConsumoSubOrdenCollection consumos = new BusinessObjects.ErpConsumoSubOrdenCollection();
                        consumos.Query.Where(consumos.Query.SubOrdenFk == suborden.IdSuborden.GetValueOrDefault());
                        consumos.Query.Load();
                        //Mostramos la ventana
                        galriVik.Orden.FrmRegistraPiezas frm = new Orden.FrmRegistraPiezas(subOrden, suborden, consumos);
                        frm.no_edicion = true;
                        frm.ShowDialog();
                        frm.Dispose();

                    }
                }
            }
        }
    }
}
