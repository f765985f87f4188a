/*
 * Shows the articles that one supplier has supplied and lets the user pick several of them, and
 * the caller reads their codes back. The caller passes a warehouse dictionary and a supplier code
 * to the constructor. Load saves the designer grid layout into a memory stream and fills the
 * saved-view menu. It then puts the supplier's name into the title, lists the warehouses, and
 * calls recarga. recarga loads the rows through erpAlbProvLineasCollection1 and binds them through
 * bindingSource1. The add and remove buttons edit the shared warehouse dictionary and then reload.
 * Confirming with bGuardar_Click copies the selected article codes into seleccionados and closes
 * the dialog with OK. Other helpers work out order quantities from the V15–V180 sales windows,
 * stock and box size, and price an order line from supplier agreements.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using TiendaDatos;
using TiendaNegocio;
using BusinessObjects;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using galriVik.Genericas;
using galriVik.Proveedores;
using galriVik.Productos;
using galriVik.Informes2.Productos;
using galriVik.Informes;
using FormBase = ControlFormulario.FormBase;

namespace galriVik.Almacenes
{
    public partial class frmSeleccionaProveedorPra : FormBase
    {

        /// <summary>
        /// Holds a supplier code that the selector in bindingNavigatorAddNewItem_Click sets, or
        /// "-1" after bRefrescar_Click. The grid load does not read it; it reads proveedor.
        /// </summary>
        private string proveedor_codigo;
        /// <summary>
        /// Maps warehouse code to warehouse name. The constructor replaces this initial dictionary
        /// with the caller's own object, so btnadd_Click and btnedit_Click change a dictionary the
        /// caller also holds.
        /// </summary>
        public Dictionary<string, string> lalm = new Dictionary<string, string>();
        /// <summary>
        /// Public result of the dialog. bGuardar_Click appends one article code per selected row
        /// and nothing clears it, so each press of the select action adds codes again.
        /// </summary>
        public List<string> seleccionados = new List<string>();
        /// <summary>
        /// Supplier code given to the constructor. Load uses it to look up the supplier name for
        /// the title, and recarga passes it to custom_carga_articulos_proveedor.
        /// </summary>
        private string proveedor = "";
        /// <summary>
        /// Holds the grid layout captured in Load before any saved view is applied.
        /// desactivarVistaToolStripMenuItem_Click restores from it and rewinds it to position 0, so
        /// the next restore reads the whole layout again.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        private decimal cantidad_ant = 0;
        /// <summary>
        /// Order dataset whose ERP_PED_PROV_LINEAS table EstablecePrecios totals.
        /// </summary>
        PedProveedorDS pedidoprovDataset = new PedProveedorDS();

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="_dic"></param>
        /// <param name="codprov"></param>
        public frmSeleccionaProveedorPra(Dictionary<string, string> _dic, string codprov)
        {
            // The controls must exist before the handlers wired here can run, so
            // InitializeComponent comes first. The two assignments after it only store the
            // arguments; the grid is not loaded until Load.
            this.InitializeComponent();
            lalm = _dic;
            proveedor = codprov;

        }

        #region EVENTOS VARIOS
        private void frmSeleccionaProveedorPra_Shown(object sender, EventArgs e)
        {
            // On Shown, passes this form and the current user id to maximiza_ventana. The maximize
            // and restore menu items below record or remove this form's name for that same user id
            // through DBHelperBusiness.
            Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void frmSeleccionaProveedorPra_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void frmSeleccionaProveedorPra_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form without a DialogResult, so the caller should not treat
            // seleccionados as confirmed.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            // The save key counts only when Ctrl is not held, so a Ctrl combination with that key
            // does not select and close the dialog.
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                // bGuardar_Click sets DialogResult to OK, and on a modal form that closes it.
                // Pressing this key therefore ends the dialog with the current selection.
                bGuardar_Click(sender, e);
            }
            // The refresh key goes to bRefrescar_Click, which only sets proveedor_codigo to "-1".
            // The toolbar refresh button is wired to bRefrescar_Click_1, which calls recarga.
            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                e.Handled = true;
                bRefrescar_Click(sender, e);
            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Replaces the current columns, order and widths with the layout stored under the
            // registry key "generapedidos2".
            gridView1.RestoreLayoutFromRegistry("generapedidos2");
        }

        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void servirDesdeOtroCentro(Boolean soloLoSobrante)
        {
        }

        /// <summary>
        /// Exporta la rejilla a excel
        /// </summary>
        private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private int creaPedidoDesdeNecesidades(Int32[] filasParaPedido, Boolean repartirEntreCentros)
        {
            return 0;
        }

        private void EstablecePrecios(PedProveedorDS.ERP_PEDIDO_PROVEEDORRow pedido)
        {

            // A null order, or one whose row is Detached (not in any table), is left untouched.
            if (pedido != null && pedido.RowState != System.Data.DataRowState.Detached)
            {
                decimal importeBaseImponible = 0;
                decimal importeIva = 0;
                // The totals come from every line in pedidoprovDataset.ERP_PED_PROV_LINEAS, not
                // only the lines of this order. ObtenerDesgloseIva writes the base and the tax
                // amount back through the two ref arguments.
                System.Data.DataSet ds = TiendaNegocio.PedidoProveedorCN.ObtenerDesgloseIva(pedidoprovDataset.ERP_PED_PROV_LINEAS, ref importeBaseImponible, ref importeIva);
                pedido.PedProveedor_BaseImp = importeBaseImponible;
                pedido.PedProveedor_IVA = importeIva;
                // The total is base plus tax. For example, a base of 100.00 with 21.00 of tax
                // gives an importe of 121.00.
                pedido.PedProveedor_Importe = importeBaseImponible + importeIva;
            }
        }





        #endregion
        private void barButtonItem16_ItemClick(object sender, ItemClickEventArgs e)
        {
            servirDesdeOtroCentro(true);
        }

        private void gridControl1_TextChanged(object sender, EventArgs e)
        {

        }

        private void barButtonItem19_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barButtonItem22_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {

        }


        private void barCheckItem1_CheckedChanged(object sender, ItemClickEventArgs e)
        {

        }
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {

        }

        private void barButtonItem23_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem21_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barButtonItem24_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barButtonItem27_ItemClick(object sender, ItemClickEventArgs e)
        {
            // For every selected row, sets Pedir to the row's Vl30 value. decimal.ToInt32
            // truncates toward zero, so 12.7 becomes 12 and -3.9 becomes -3. Rows whose Vl30 is
            // null keep their current Pedir.
            PRAGeneraPedidos empresa_ordenacion;
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {

                // GetSelectedRows returns row handles, and GetRow turns each handle into the bound
                // object. The cast assumes the grid holds PRAGeneraPedidos objects.
                empresa_ordenacion = (PRAGeneraPedidos)gridView1.GetRow(gridView1.GetSelectedRows()[i]);
                if (empresa_ordenacion.Vl30 != null) empresa_ordenacion.Pedir = decimal.ToInt32(empresa_ordenacion.Vl30.GetValueOrDefault());
            }
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selecting every row works because the designer turns on MultiSelect for gridView1.
            gridView1.SelectAll();
        }

        private void pedir0ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void para15DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pedirPara15Dias();
        }

        private void pedirPara15Dias()
        {
            // BeginDataUpdate holds back grid repaints and recalculation until EndDataUpdate, so
            // writing Pedir on many rows costs one refresh. The same pairing is used in the other
            // quantity helpers below.
            gridView1.BeginDataUpdate();
            VistaGeneraPedidosV2 empresa_ordenacion;
            int demanada;
            int totalselecionados = this.gridView1.SelectedRowsCount;
            string strtotalselecionados = totalselecionados.ToString();
            for (int i = 0; i < totalselecionados; i++)
            {
                empresa_ordenacion = (VistaGeneraPedidosV2)gridView1.GetRow(gridView1.GetSelectedRows()[i]);
                // Need for 15 days is V15 sales minus both stock figures, StockR and StockV, with
                // the result truncated to an int. For example, V15 = 50, StockR = 10 and StockV =
                // 5 give 35. A result of zero or less leaves the row's Pedir unchanged.
                demanada = (int)(empresa_ordenacion.V15.GetValueOrDefault() - (empresa_ordenacion.StockR.GetValueOrDefault() + empresa_ordenacion.StockV.GetValueOrDefault()));
                if (demanada > 0)
                {
                    // Only a null box size becomes 1; a stored zero goes on into the division. A
                    // need above 60% of a box is rounded to box multiples, and a smaller need is
                    // ordered as is. For example, 35 with a box of 12 exceeds 7.2, and 5 with a
                    // box of 12 does not.
                    if (demanada > empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1) * 0.6)
                    {
                        // Divides by the box size and multiplies back, which with integer operands
                        // rounds down to whole boxes. For example, 35 / 12 = 2, and 2 × 12 = 24.
                        empresa_ordenacion.Pedir = demanada / empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1) * empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1);
                    }
                    else
                    {
                        empresa_ordenacion.Pedir = demanada;
                    }
                }
                // The counter is zero-based, so the last caption shows "n-1 de n". DoEvents lets
                // the status bar repaint during the loop, and it also lets other UI events run
                // while the loop is still going.
                barraEstado.Caption = "Procesando: " + i.ToString() + " de " + strtotalselecionados;
                Application.DoEvents();
            }
            gridView1.EndDataUpdate();

        }

        private void pedirPara30Dias()
        {
            gridView1.BeginDataUpdate();
            VistaGeneraPedidosV2 empresa_ordenacion;
            int demanada;
            int totalselecionados = this.gridView1.SelectedRowsCount;
            string strtotalselecionados = totalselecionados.ToString();
            for (int i = 0; i < totalselecionados; i++)
            {
                empresa_ordenacion = (VistaGeneraPedidosV2)gridView1.GetRow(gridView1.GetSelectedRows()[i]);
                // Same steps as pedirPara15Dias, but the need is taken from the V30 window. For
                // example, V30 = 80 with 20 units in stock gives 60, which is 60 / 12 × 12 = 60
                // with a box of 12.
                demanada = (int)(empresa_ordenacion.V30.GetValueOrDefault() - (empresa_ordenacion.StockR.GetValueOrDefault() + empresa_ordenacion.StockV.GetValueOrDefault()));
                if (demanada > 0)
                {
                    if (demanada > empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1) * 0.6)
                    {
                        empresa_ordenacion.Pedir = demanada / empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1) * empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1);
                    }
                    else
                    {
                        empresa_ordenacion.Pedir = demanada;
                    }
                }
                barraEstado.Caption = "Procesando: " + i.ToString() + " de " + strtotalselecionados;
                Application.DoEvents();


            }
            gridView1.EndDataUpdate();


        }
        private void pedirPara60Dias()
        {
            gridView1.BeginDataUpdate();
            VistaGeneraPedidosV2 empresa_ordenacion;
            int demanada;
            int totalselecionados = this.gridView1.SelectedRowsCount;
            string strtotalselecionados = totalselecionados.ToString();
            for (int i = 0; i < totalselecionados; i++)
            {
                empresa_ordenacion = (VistaGeneraPedidosV2)gridView1.GetRow(gridView1.GetSelectedRows()[i]);
                // Same steps as pedirPara15Dias, using the V60 window as the target quantity.
                demanada = (int)(empresa_ordenacion.V60.GetValueOrDefault() - (empresa_ordenacion.StockR.GetValueOrDefault() + empresa_ordenacion.StockV.GetValueOrDefault()));
                if (demanada > 0)
                {
                    if (demanada > empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1) * 0.6)
                    {
                        empresa_ordenacion.Pedir = demanada / empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1) * empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1);
                    }
                    else
                    {
                        empresa_ordenacion.Pedir = demanada;
                    }
                }
                barraEstado.Caption = "Procesando: " + i.ToString() + " de " + strtotalselecionados;
                Application.DoEvents();


            }
            gridView1.EndDataUpdate();

        }
        private void pedirPara180Dias()
        {
            gridView1.BeginDataUpdate();
            VistaGeneraPedidosV2 empresa_ordenacion;
            int demanada;
            int totalselecionados = this.gridView1.SelectedRowsCount;
            string strtotalselecionados = totalselecionados.ToString();
            for (int i = 0; i < totalselecionados; i++)
            {
                empresa_ordenacion = (VistaGeneraPedidosV2)gridView1.GetRow(gridView1.GetSelectedRows()[i]);
                // Same steps as pedirPara15Dias, using the V180 window as the target quantity.
                demanada = (int)(empresa_ordenacion.V180.GetValueOrDefault() - (empresa_ordenacion.StockR.GetValueOrDefault() + empresa_ordenacion.StockV.GetValueOrDefault()));
                if (demanada > 0)
                {
                    if (demanada > empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1) * 0.6)
                    {
                        empresa_ordenacion.Pedir = demanada / empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1) * empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1);
                    }
                    else
                    {
                        empresa_ordenacion.Pedir = demanada;
                    }
                }
                barraEstado.Caption = "Procesando: " + i.ToString() + " de " + strtotalselecionados;
                Application.DoEvents();


            }
            gridView1.EndDataUpdate();

        }


        private void para30DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pedirPara30Dias();
        }

        private void para60DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pedirPara60Dias();
        }

        private void para180DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pedirPara180Dias();
        }

        private void pedirPara15DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.BeginDataUpdate();
            VistaGeneraPedidosV2 empresa_ordenacion;
            int metros = 0;
            int totalselecionados = this.gridView1.SelectedRowsCount;
            string strtotalselecionados = totalselecionados.ToString();
            int demanada;
            for (int i = 0; i < totalselecionados; i++)
            {
                empresa_ordenacion = (VistaGeneraPedidosV2)gridView1.GetRow(gridView1.GetSelectedRows()[i]);
                // Scales each sales window to 15 days and keeps the largest result, rounded up:
                // V180/12, V60/4, V30/2 and V15. For example, V180 = 240 gives 20, V60 = 100 gives
                // 25, V30 = 40 gives 20 and V15 = 18 gives 18, so the target is 25.
                metros = (int)Math.Ceiling((empresa_ordenacion.V180.GetValueOrDefault() / 12));
                if (metros < Math.Ceiling((empresa_ordenacion.V60.GetValueOrDefault() / 4)))
                    metros = (int)Math.Ceiling((empresa_ordenacion.V60.GetValueOrDefault() / 4));
                if (metros < Math.Ceiling((empresa_ordenacion.V30.GetValueOrDefault() / 2)))
                    metros = (int)Math.Ceiling((empresa_ordenacion.V30.GetValueOrDefault() / 2));
                if (metros < Math.Ceiling(empresa_ordenacion.V15.GetValueOrDefault()))
                    metros = (int)Math.Ceiling(empresa_ordenacion.V15.GetValueOrDefault());
                // A target of zero means no recent sales, and such a row is skipped. Otherwise the
                // stock is subtracted and the result is rounded to boxes, as in pedirPara15Dias.
                if (metros > 0)
                {
                    demanada = (int)(metros - (empresa_ordenacion.StockR.GetValueOrDefault() + empresa_ordenacion.StockV.GetValueOrDefault()));
                    if (demanada > 0)
                    {
                        if (demanada > empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1) * 0.6)
                        {
                            empresa_ordenacion.Pedir = demanada / empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1) * empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1);
                        }
                        else
                        {
                            empresa_ordenacion.Pedir = demanada;
                        }
                    }
                }
                barraEstado.Caption = "Procesando: " + i.ToString() + " de " + strtotalselecionados;
                Application.DoEvents();


            }
            gridView1.EndDataUpdate();
        }

        private void pedirPara30DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.BeginDataUpdate();
            VistaGeneraPedidosV2 empresa_ordenacion;
            int metros = 0;
            int totalselecionados = this.gridView1.SelectedRowsCount;
            string strtotalselecionados = totalselecionados.ToString();
            int demanada;
            for (int i = 0; i < totalselecionados; i++)
            {
                empresa_ordenacion = (VistaGeneraPedidosV2)gridView1.GetRow(gridView1.GetSelectedRows()[i]);
                // Scales each window to 30 days and keeps the largest, rounded up: V180/6, V60/2,
                // V30 and twice V15. For example, V180 = 300 gives 50, V60 = 90 gives 45, V30 = 40
                // gives 40 and V15 = 22 gives 44, so the target is 50.
                metros = (int)Math.Ceiling((empresa_ordenacion.V180.GetValueOrDefault() / 6));
                if (metros < Math.Ceiling((empresa_ordenacion.V60.GetValueOrDefault() / 2)))
                    metros = (int)Math.Ceiling((empresa_ordenacion.V60.GetValueOrDefault() / 2));
                if (metros < Math.Ceiling(empresa_ordenacion.V30.GetValueOrDefault()))
                    metros = (int)Math.Ceiling(empresa_ordenacion.V30.GetValueOrDefault());
                if (metros < Math.Ceiling(empresa_ordenacion.V15.GetValueOrDefault()) * 2)
                    metros = (int)Math.Ceiling((empresa_ordenacion.V15.GetValueOrDefault() * 2));
                // From here on the steps match the 15-day version: subtract StockR and StockV,
                // skip a result of zero or less, and round a need above 60% of a box down to whole
                // boxes.
                if (metros > 0)
                {
                    demanada = (int)(metros - (empresa_ordenacion.StockR.GetValueOrDefault() + empresa_ordenacion.StockV.GetValueOrDefault()));
                    if (demanada > 0)
                    {
                        if (demanada > empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1) * 0.6)
                        {
                            empresa_ordenacion.Pedir = demanada / empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1) * empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1);
                        }
                        else
                        {
                            empresa_ordenacion.Pedir = demanada;
                        }
                    }
                }
                barraEstado.Caption = "Procesando: " + i.ToString() + " de " + strtotalselecionados;
                Application.DoEvents();

            }
            gridView1.EndDataUpdate();
        }

        private void pedirPara60DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.BeginDataUpdate();
            VistaGeneraPedidosV2 empresa_ordenacion;
            int metros = 0;
            int totalselecionados = this.gridView1.SelectedRowsCount;
            string strtotalselecionados = totalselecionados.ToString();
            int demanada;
            for (int i = 0; i < totalselecionados; i++)
            {
                empresa_ordenacion = (VistaGeneraPedidosV2)gridView1.GetRow(gridView1.GetSelectedRows()[i]);
                // Scales each window to 60 days and keeps the largest, rounded up: V180/3, V60,
                // twice V30 and four times V15. For example, V180 = 150 gives 50, V60 = 48, V30 =
                // 30 gives 60 and V15 = 12 gives 48, so the target is 60.
                metros = (int)Math.Ceiling((empresa_ordenacion.V180.GetValueOrDefault() / 3));
                if (metros < Math.Ceiling(empresa_ordenacion.V60.GetValueOrDefault()))
                    metros = (int)Math.Ceiling(empresa_ordenacion.V60.GetValueOrDefault());
                if (metros < Math.Ceiling((empresa_ordenacion.V30.GetValueOrDefault() * 2)))
                    metros = (int)Math.Ceiling((empresa_ordenacion.V30.GetValueOrDefault() * 2));
                if (metros < Math.Ceiling((empresa_ordenacion.V15.GetValueOrDefault() * 4)))
                    metros = (int)Math.Ceiling((empresa_ordenacion.V15.GetValueOrDefault() * 4));
                if (metros > 0)
                {
                    demanada = (int)(metros - (empresa_ordenacion.StockR.GetValueOrDefault() + empresa_ordenacion.StockV.GetValueOrDefault()));
                    if (demanada > 0)
                    {
                        if (demanada > empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1) * 0.6)
                        {
                            empresa_ordenacion.Pedir = demanada / empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1) * empresa_ordenacion.UnidadesCaja.GetValueOrDefault(1);
                        }
                        else
                        {
                            empresa_ordenacion.Pedir = demanada;
                        }
                    }
                }
                barraEstado.Caption = "Procesando: " + i.ToString() + " de " + strtotalselecionados;
                Application.DoEvents();


            }
            gridView1.EndDataUpdate();
        }

        private void pedirPara180DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void pedirHastaLlegarAStockMáximoToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void barButtonItem17_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void frmSeleccionaProveedorPra_Load(object sender, EventArgs e)
        {
            // Captures the layout before rellenaListaConfiguraciones and cargarCondefecto can
            // apply a saved view, so str keeps the designer default. The stream is rewound because
            // RestoreLayoutFromStream reads from the current position.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto( listaConfiguraciones, listaConfiguraciones_Click_1 );
            ErpProveedor proveedorDAO = new ErpProveedor();
            // Looks up the supplier by the code given to the constructor. If no supplier matches,
            // Load returns false and the title keeps its designer text.
            proveedorDAO.Query.Where(proveedorDAO.Query.ProveedorCodigo == proveedor);
            if (proveedorDAO.Query.Load())
            {
                this.Text = "Selección de Artículo - Proveedor: " + proveedorDAO.ProveedorRazonSocial;
                this.Titulo = "Selección de Artículo - Proveedor: " + proveedorDAO.ProveedorRazonSocial;
            }
            // Fills the warehouse list before the grid rows are loaded.
            recarga_almacenes();
            recarga();
        }
        private void recarga()
        {
            // QueryReset clears the collection's earlier query state, so repeated reloads do not
            // pile up conditions.
            erpAlbProvLineasCollection1.QueryReset();
            // When the custom load returns false, DataSource is not reassigned and the grid keeps
            // whatever it was bound to before, which is nothing on the first load.
            if( erpAlbProvLineasCollection1.custom_carga_articulos_proveedor(proveedor) )
            {
                bindingSource1.DataSource = erpAlbProvLineasCollection1 ;

            }

            // ResetBindings(false) makes the grid re-read the list even when DataSource did not
            // change, because the collection was reloaded in place.
            bindingSource1.ResetBindings(false);
        }
        private void recarga_almacenes()
        {
            // Rebuilds the list box as "code - name" with the code trimmed. For example, the key
            // "01 " with the value "Central" shows as "01 - Central". btnedit_Click recovers the
            // key by cutting this text at the first '-'.
            listaalm.Items.Clear();
            foreach (KeyValuePair<string, string> pair in lalm)
            {
                listaalm.Items.Add(pair.Key.Trim() + " - " + pair.Value);
            }
        }
        //*****************************************************************************
        //*****************************************************************************
        //    MODULO DE TODEO LO RELACIONADO CON COLUMNAS DE LA REJILLA
        //*****************************************************************************
        //*****************************************************************************
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // The menu item's Tag holds the numeric id of a saved grid configuration. An item with
            // a null Tag does nothing at all.
            ToolStripMenuItem evento = (ToolStripMenuItem)sender;
            if (evento.Tag != null)
            {
                // Unchecks every saved view first, so at most one item shows as active after the
                // click.
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }

                // An empty Tag leaves all items unchecked and the layout unchanged.
                if (evento.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA _usuariosErpAdapter = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usDS = new UsuarioDS();
                    _usuariosErpAdapter.FillByLogin(usDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS confRejillasDS = new ConfiguracionRejillaDS();
                    // Int32.Parse throws if the Tag is not numeric.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(confRejillasDS, Int32.Parse(evento.Tag.ToString()));

                    // Reads the stored layout bytes from the first configuration row. If no row
                    // exists for the id, Rows[0] throws.
                    byte[] datos = (byte[])confRejillasDS.ERP_CONFIGURACION_REJILLA.Rows[0][confRejillasDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn];
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(datos);
                    gridView1.RestoreLayoutFromStream(ms);


                    var ea_config_rejillaObtenida = new ErpConfiguracionRejilla();
                    // Loads the same configuration as an entity to read its optional row height.
                    // When that value is present it sets both the grid row height and the footer
                    // height, and when it is null the current heights stay.
                    if ((bool)ea_config_rejillaObtenida.LoadByPrimaryKey(System.Int32.Parse(evento.Tag.ToString())))
                    {
                        if (ea_config_rejillaObtenida.ConfiguracionRejillaRow.HasValue)
                        {
                            this.gridView1.RowHeight = (int)ea_config_rejillaObtenida.ConfiguracionRejillaRow;
                            this.gridView1.FooterPanelHeight = (int)ea_config_rejillaObtenida.ConfiguracionRejillaRow;
                        }
                    }

                    evento.Checked = true;

                }
            }
        }

        private void barButtonItem18_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This bar-menu action saves the layout into listaConfiguraciones2, while the toolbar
            // "Guardar vista" items save into listaConfiguraciones. Both attach
            // listaConfiguraciones_Click_1 to the new entries.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones2, new EventHandler(listaConfiguraciones_Click_1));


        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            var fselectoArticulos = new frmSelectorCodigos(VentanasSeleccion.Proveedor );
            fselectoArticulos.ShowDialog();
            fselectoArticulos.Dispose();
            // Null is checked before Trim, because Trim on a null string would throw. A null or
            // blank code both count as a cancelled choice.
            if (fselectoArticulos.SeleccionCodigo == null)
            {
                MessageBox.Show("Selección de proveedor cancelada");
            } else
            if (fselectoArticulos.SeleccionCodigo.Trim() == "")
            {
                MessageBox.Show("Selección de proveedor cancelada"); 
            }
            else
                proveedor_codigo = fselectoArticulos.SeleccionCodigo;
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            proveedor_codigo = "-1";
        }

        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {

        }

        private void bExcel_Click(object sender, EventArgs e)
        {
        }

        private void bEditar_Click(object sender, EventArgs e)
        {
            // Builds a semicolon-joined list of the displayed Codigo of each selected row, for
            // example "A1;B2;C3", and passes it to the global product-change form. With no rows
            // selected nothing opens.
            if (gridView1.SelectedRowsCount > 0)
            {
                int fila;
                string codigos = "";
                for (int i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    fila = gridView1.GetSelectedRows()[i];
                    // The first code is added without a leading separator, so the string never
                    // starts with ';'.
                    if (codigos == "")
                        codigos = gridView1.GetRowCellDisplayText(fila, "Codigo");
                    else
                        codigos = codigos + ";" + gridView1.GetRowCellDisplayText(fila, "Codigo");
                }

                var frmCambiosProducto = new cambiosGlobales_Productos(codigos);
                frmCambiosProducto.StartPosition = FormStartPosition.CenterParent;
                frmCambiosProducto.ShowDialog();
                frmCambiosProducto.Dispose();
            }
        }


        private void btnimprimir_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false,"",true);
        }
        private void generarLosPedidosSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void generarPedidosGenerandoPedidosInternosToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void generarSoloPedidosInternosToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


        private void enviarTodoLoQueEstéEnStockToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void enviarSoloElExcedenteDeStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            servirDesdeOtroCentro(true);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 1)
            {
                List<int> lprod_exceptuar = new List<int>();
                ErpProductoCollection epcollection = new ErpProductoCollection();
                if (epcollection.Query.Load())
                {
                    lprod_exceptuar.Add(epcollection[0].ProductoId.GetValueOrDefault());
                    var frm = new frmNuevoProducto(lprod_exceptuar, epcollection[0].ProductoId.GetValueOrDefault());
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.modo_nuevo = false;
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }

        }
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
        }
        private void bSelector_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void editrotacion_Validated(object sender, EventArgs e)
        {
        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
        }

        private void btnAnadir_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Calculando Rotación, espere unos segundos", new Genericas.Funciones_Estandar.Funcion(carga_rota), "", true);
        }

        private void carga_rota()
        {
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            string codigo_ins = frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
            if (codigo_ins != "")
            {
                if (!(lalm.ContainsKey(codigo_ins)))
                {
                    var ealmacen = new ErpAlmacen();
                    ealmacen.Query.Where(ealmacen.Query.AlmacenCodigo == codigo_ins);
                    ealmacen.Query.Load();
                    lalm.Add(codigo_ins, ealmacen.AlmacenNombre);
                    recarga_almacenes();
                }
                recarga();
            }
        }

        private void btnedit_Click(object sender, EventArgs e)
        {
            if (listaalm.SelectedItem != null)
            {
                string almacen = listaalm.GetItemText(listaalm.SelectedItem);
                string[] ivas = almacen.Split(new char[1] { '-' });
                string filtro_almacenes = ivas[0].Trim();
                lalm.Remove(filtro_almacenes);
                recarga_almacenes();
                recarga();
            }
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
        }
        private void bajos_minimos()
        {
        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Current is null when the bound list is empty, and then no agreements form opens. The
            // form receives "-1" and the current line's article code.
            ErpAlbProvLineas pac = (ErpAlbProvLineas)this.bindingSource1.Current;
            if (pac != null)
            {
                var frm = new galriVik.Pactos.Compras.frmPactoCompras("-1", pac.APLineaCodArticulo);
                frm.ShowDialog();
                frm.Dispose();
            }
        }
        private void Recalcula_Precio_pedir()
        {
            // EndEdit commits a cell edit that is still open, so the Pedir quantity used below
            // includes what the user just typed.
            bindingSource1.EndEdit();
            ErpGeneraPedidos pac = (ErpGeneraPedidos)this.bindingSource1.Current;
             string v=  "";
            List<decimal> ldtos = new List<decimal>();
            // The supplier's global discount is taken once and becomes the first entry of the
            // discount list that is combined further down.
            decimal preciopacto =  TiendaNegocio.ProveedorCN.Obtener_Descuento_global(pac.ProveedorCodigo);
            decimal precioCompraSC = 0;
            ErpProducto producto_info = new ErpProducto();
            producto_info.Query.Where(producto_info.Query.ProductoCodigo == pac.Codigo);
            producto_info.Query.Load();
            // The default supplier reference is the product's own Refproveedor. A matching
            // ErpProductoReferencias row overrides it.
            v = producto_info.ProductoRefproveedor;
            ErpProductoReferencias epr = new ErpProductoReferencias();
            epr.Query.es.Top = 1;
            // Keeps only the newest reference, the highest Id limited to one row, for TipoPer 0,
            // this supplier and this article.
            epr.Query.Where(epr.Query.TipoPer == 0 &
                      epr.Query.CodFabPro == pac.ProveedorCodigo &
                      epr.Query.CodArticulo == pac.Codigo);
            epr.Query.OrderBy(epr.Query.Id.Descending);
            if (epr.Query.Load())
            {
                v = epr.Referencia;
            }

            // The date goes through ToShortDateString and back, which gives today at midnight.
            // inicializaPrecioCompra fills the reference, the discount list and the unit price
            // through its ref parameters, using the quantity, article, supplier and warehouse of
            // the line.
            TiendaNegocio.PactoCN.inicializaPrecioCompra(TiendaComun.EmpresaData.Empresa, ref v, Convert.ToDateTime(DateTime.Now.ToShortDateString()), ref ldtos, ref precioCompraSC, pac.Pedir.GetValueOrDefault(), pac.Codigo, pac.ProveedorCodigo, Convert.ToInt32(pac.Almacen));
            pac.ReferenciaProveedor = v;
            pac.PrecioUC = precioCompraSC;
            // The ListBox is only a container of N2-formatted texts that calcula_descuento_final
            // reads. It never appears on screen.
            System.Windows.Forms.ListBox l = new System.Windows.Forms.ListBox();

            l.Items.Clear();
            l.Items.Add(preciopacto.ToString("N2"));

            foreach (decimal dto in ldtos)
            {
                l.Items.Add(TiendaComun.Funciones.inserta_arabe(dto.ToString("N2")));
            }
            pac.DtoTotal = TiendaNegocio.PedidoProveedorCN.calcula_descuento_final(l);

            // Copies only the first three discounts into Dto1, Dto2 and Dto3. Further entries
            // still count in DtoTotal but have no field of their own.
            for (int i = 0; i < ldtos.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        pac.Dto1 = ldtos[0];
                        break;
                    case 1:
                        pac.Dto2 = ldtos[1];
                        break;
                    case 2:
                        pac.Dto3 = ldtos[2];
                        break;

                }
            }
            // Net price is unit price × (1 − total discount / 100), rounded to DECIMALESCOMPRAS
            // places with halves away from zero. For example, 10.00 with 25% gives 7.50.
            pac.PrecioPacto = Math.Round(pac.PrecioUC.GetValueOrDefault() * (1 - pac.DtoTotal.GetValueOrDefault() / 100), TiendaComun.EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
            // Asks PactoCN whether a cheaper price exists for today, this quantity and article and
            // this net price, and stores the answer on the line.
            pac.Existemasbarato = TiendaNegocio.PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), pac.Pedir.GetValueOrDefault(), pac.Codigo, pac.PrecioPacto.GetValueOrDefault());
            bindingSource1.ResetBindings(false);
        }
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
           
        }

        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
        }

        private void gridControl1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
          
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void paraVFiltroDToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void eliminarLíneasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is removed without a Yes answer. MarkAsDeleted only marks the objects; this
            // method saves nothing.
            if (MessageBox.Show("¿ Deseas Eliminar las Líneas Seleccionadas ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Copies every selected row object into a list before marking any of them, so no
                // row handle is read while the marks change what the view shows.
                int[] lfilas = gridView1.GetSelectedRows();
                List<ErpGeneraPedidos> pedidosbloqueados = new List<ErpGeneraPedidos>();
                for (int i = 0; i < lfilas.Length; i++)
                {
                    ErpGeneraPedidos line_info = (ErpGeneraPedidos)gridView1.GetRow(lfilas[i]);
                    pedidosbloqueados.Add(line_info);
                }
                foreach (ErpGeneraPedidos item in pedidosbloqueados)
                {
                    item.MarkAsDeleted();
                }
                bindingSource1.ResetBindings(false);
                // Clears the selection because the old row handles may now point at different
                // rows.
                gridView1.ClearSelection();
            }
        }

        private void guardarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var ihiloCN = new HiloNuevoCN();
            // HiloDeCarga shows a "restoring" progress form through HiloNuevoCN while the layout
            // is restored.
            ihiloCN.HiloDeCarga(delegate { return new Genericas.frmBarraProgreso("Restaurando vista por defecto."); });
            try 
            {

                // Restores the default layout captured in Load and rewinds the stream, so the view
                // can be reset again later.
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                // FinalizarHilo runs on both the success path and the error path, so the progress
                // form is closed either way. Any failure shows a generic message.
                ihiloCN.FinalizarHilo(5000);
            } 
            catch 
            {
                ihiloCN.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bExcel_Click_1(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false,"",true);
        }

        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                List<int> lprod_exceptuar = new List<int>();
                ErpProductoCollection epcollection = new ErpProductoCollection();
                // Uses the Codigo of the first selected row only. Like is called without added
                // wildcards, so it matches that exact code unless the code itself contains LIKE
                // wildcard characters.
                epcollection.Query.Where(epcollection.Query.ProductoCodigo.Like(gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colCodigo).ToString()));
                if (epcollection.Query.Load())
                {
                    // The product being opened is also the only entry in the list of products to
                    // leave out, and the form opens in edit mode because modo_nuevo is false.
                    lprod_exceptuar.Add(epcollection[0].ProductoId.GetValueOrDefault());
                    var frm = new frmNuevoProducto(lprod_exceptuar, epcollection[0].ProductoId.GetValueOrDefault());
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.modo_nuevo = false;
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
        }

        private void btnglobales_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Cambiando Proveedor a Líneas Seleccionadas...", new Genericas.Funciones_Estandar.Funcion(cambio_proveedor), "¿ Deseas cargar los artículos bajo Mínimos ?", false);
        }
        private void cambio_proveedor()
        {
            // Validate and EndEdit commit any pending cell edit before the rows are read.
            base.Validate();
            bindingSource1.EndEdit();
            string cod_prov = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Proveedor);
            // The selector may return null, an empty string or "-1", and each of these means no
            // supplier was chosen.
            if (cod_prov != null && cod_prov != "" && cod_prov != "-1")
            {
                // Collects the selected objects first, then recalculates each line against the
                // chosen supplier. All calls share one duplicados list.
                int[] lfilas = gridView1.GetSelectedRows();
                List<ErpGeneraPedidos> bajos = new List<ErpGeneraPedidos>();
                for (int i = 0; i < lfilas.Length; i++)
                {
                    ErpGeneraPedidos pac = (ErpGeneraPedidos)gridView1.GetRow(lfilas[i]);
                    bajos.Add(pac);
                }
                List<string> duplicados = new List<string>();
                foreach (ErpGeneraPedidos pac in bajos)
                {
                    recalcula_linea(pac, cod_prov, ref duplicados);
                }
                bindingSource1.ResetBindings(false);
                // Lists the article codes that recalcula_linea put in duplicados, one per line.
                if (duplicados.Count > 0)
                {
                    string tmp = "";
                    foreach (string s in duplicados)
                    {
                        tmp = tmp + s + System.Environment.NewLine;
                    }
                    MessageBox.Show("Articulos ya Registrados, para mismo almacen y mismo proveedor, no Insertados:" + tmp);
                }
            }
        }
        private void recalcula_linea(ErpGeneraPedidos pac, string cod_prov, ref List<string> duplicados)
        {
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {

        }

        private void bRefrescar_Click_1(object sender, EventArgs e)
        {
            recarga();
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Each selected row must be an ErpAlbProvLineas, and its article code is appended to
            // seleccionados. With no selection the dialog still closes with OK, and the list gains
            // nothing.
            int[] lfilas = gridView1.GetSelectedRows();
            for (int i = 0 ; i < lfilas.Length ; i++ )
            {
                ErpAlbProvLineas aux = (ErpAlbProvLineas)gridView1.GetRow(lfilas[i]);
                seleccionados.Add( aux.APLineaCodArticulo ) ;
  
            }
            // On a modal form, setting DialogResult closes it. The caller then reads
            // seleccionados.
            this.DialogResult = DialogResult.OK;

        }

        private void bSalir_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripButton1_Click_2(object sender, EventArgs e)
        {
            string cod = "";
            try
            {
                // If no row is selected, or the supplier cell is null, the exception is caught and
                // cod stays "", so nothing opens.
                cod = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colProveedorCodigo).ToString();
            }
            catch { }
            if (cod != null && cod.Trim() != "")
            {
                ErpProveedor epro = new ErpProveedor();
                epro.Query.Where(epro.Query.ProveedorCodigo == cod);
                // Opens the supplier form in edit mode only when a supplier with that code exists.
                if (epro.Query.Load())
                {
                    var frm = new frmNuevoProveedor(epro.ProveedorId.GetValueOrDefault());
                    frm.modo_nuevo = false;
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this.WindowState = FormWindowState.Maximized;
            // Records this form's name for the current user, and the restore item removes that
            // record again.
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void imprimirEstadisticasAnualesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                try
                {
                    int[] lfilas = gridView1.GetSelectedRows();
                    List<int> llfilas = new List<int>();
                    List<string> lcodigosAImprimir = new List<string>();
                    // obtener_hijos_grid turns the selected handles in lfilas into the handles in
                    // llfilas, and the Codigo of each of those is collected.
                    galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(lfilas, ref gridView1, ref llfilas);
                    for (int i = 0; i < llfilas.Count; i++)
                    {
                        lcodigosAImprimir.Add((string)gridView1.GetRowCellValue(llfilas[i], colCodigo));
                    }
                    VistaProductosCollection pra;
                    pra = new VistaProductosCollection();
                    // Loads yearly statistics for the collected codes, with "-1" as the second
                    // argument. An empty result returns without a message.
                    pra.CustomCargarEstadisticasAnuales(lcodigosAImprimir, "-1");
                    if (pra.Count == 0)
                    {
                        return;
                    }
                    var informe = new informeVistaProductos();


                    // The report is bound to the loaded collection and shown modally under the
                    // name "Productos". The empty catch hides any failure, so the user sees
                    // nothing when loading or printing fails.
                    informe.DataSource = pra;
                    Informes2.ImprimirInforme frm = new Informes2.ImprimirInforme(informe, "Productos");
                    frm.ShowDialog();
                    frm.Dispose();
                }
                catch { 
                }
            }
        }
    }
}
