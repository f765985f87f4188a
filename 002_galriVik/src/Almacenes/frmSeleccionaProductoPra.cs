/*
 * Shows a grid of products loaded for a set of warehouse codes and returns the codes of the rows
 * the user picks. The caller passes a code-to-name warehouse dictionary. On Load the form stores
 * the grid's starting layout, fills and applies saved layouts, lists the warehouses and loads the
 * rows for their codes. The add and remove buttons edit that dictionary and reload both the list
 * and the grid. Confirming appends each selected row's Codigo to `seleccionados` and sets
 * DialogResult OK, so a caller showing the form modally reads the codes after it closes. Other
 * helpers fill the Pedir quantity of selected rows from sales figures, stock and box size, reprice
 * a row, and open product, supplier or agreement forms.
 */
#define TRAZA

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using galriVik.Informes;
using galriVik.Genericas;
using System.Linq;
using galriVik.Productos;

namespace galriVik.Almacenes
{
    public partial class frmSeleccionaProductoPra : ControlFormulario.FormBase
    {
        /// <summary>
        /// Set from the supplier picker in bindingNavigatorAddNewItem_Click and reset to "-1" by
        /// bRefrescar_Click. cambio_proveedor declares a local with the same name, which hides this
        /// field inside that method.
        /// </summary>
        private string proveedor_codigo;
        /// <summary>
        /// Key is a warehouse code and value is its name. Its keys are the codes passed to
        /// CustomCargarListado in recarga. Its entries are also what listaalm displays.
        /// </summary>
        public Dictionary<string, string> lalm = new Dictionary<string, string>();
        /// <summary>
        /// Filled by bGuardar_Click with the Codigo of each selected row. Nothing here clears it,
        /// so each confirm appends to whatever earlier confirms added.
        /// </summary>
        public List<string> seleccionados = new List<string>();



        /// <summary>
        /// Holds the grid layout saved on Load before any stored configuration is applied.
        /// desactivarVistaToolStripMenuItem_Click restores from it and then rewinds it to position
        /// 0 so the next restore reads from the start again.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        private decimal cantidad_ant = 0;
        /// <summary>
        /// EstablecePrecios computes tax totals from the ERP_PED_PROV_LINEAS table of this dataset.
        /// </summary>
        private TiendaDatos.PedProveedorDS pedidoprovDataset = new TiendaDatos.PedProveedorDS();

        /// <summary>
        /// InitializeComponent must run first so the grid and list exist before Load uses them. The
        /// assignment keeps a reference to the caller's dictionary rather than a copy. Warehouses
        /// added or removed with btnadd and btnedit therefore also change the caller's dictionary.
        /// </summary>
        public frmSeleccionaProductoPra(Dictionary<string, string> _dic)
        {
            InitializeComponent();
            lalm = _dic;
        }

        private void frmSeleccionaProductoPra_Shown(object sender, EventArgs e)
        {
            // Passes the form and the current user id to the shared helper. The maximize and
            // restore menu items below record or remove this form's name for that user.
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void frmSeleccionaProductoPra_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void frmSeleccionaProductoPra_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form. The save key confirms the selection. The refresh key resets
            // the supplier code.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                base.Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda)
            {
                if (e.Control == false) //si no lleva el Ctrl es que no viene de el generadiocumentos, porque ese evento ya ha arobado la grabacion
                {
                    e.Handled = true;
                    bGuardar_Click(sender, e);
                }
            }
            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                e.Handled = true;
                // This calls bRefrescar_Click, which only sets proveedor_codigo to "-1". The
                // toolbar's F5 button is wired to bRefrescar_Click_1, which reloads the grid
                // instead.
                bRefrescar_Click(sender, e);
            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Loads a layout saved in the registry under the key "generapedidos2".
            gridView1.RestoreLayoutFromRegistry("generapedidos2");
        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void servirDesdeOtroCentro(bool soloLoSobrante)
        {
        }

        private void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the whole grid control through the shared Excel helper. bExcel_Click_1 and
            // btnimprimir_Click make the same call.
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void barButtonItem14_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        #region crea pedido de compra a partir de lo seleccionado

        private int creaPedidoDesdeNecesidades(int[] filasParaPedido, bool repartirEntreCentros)
        {
            // Returns 0 for any input.
            return 0;
        }

        #endregion crea pedido de compra a partir de lo seleccionado

        /// <summary>
        /// Runs only for an order row that is not null and still belongs to a table; a detached row
        /// is left untouched. ObtenerDesgloseIva returns the tax base and the tax amount through
        /// its ref arguments. Those totals come from the lines held in pedidoprovDataset. The
        /// order's amount is their sum; for example, base 100 and tax 21 give 121.
        /// </summary>
        private void EstablecePrecios(TiendaDatos.PedProveedorDS.ERP_PEDIDO_PROVEEDORRow pedido)
        {
            if ((pedido != null) && (pedido.RowState != DataRowState.Detached))
            {
                decimal totalBaseImp = 0;
                decimal totalPorImp = 0;

                DataSet proveedorDataset = TiendaNegocio.PedidoProveedorCN.ObtenerDesgloseIva(pedidoprovDataset.ERP_PED_PROV_LINEAS, ref totalBaseImp, ref totalPorImp, true);

                pedido.PedProveedor_BaseImp = totalBaseImp;
                pedido.PedProveedor_IVA = totalPorImp;
                pedido.PedProveedor_Importe = totalBaseImp + totalPorImp;
            }
        }

        private void barButtonItem16_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            servirDesdeOtroCentro(true);
        }

        private void gridControl1_TextChanged(object sender, EventArgs e)
        {

        }

        private void barButtonItem19_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        private void barCheckItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void barButtonItem23_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem21_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem24_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Sets Pedir on each selected row to its Vl30 value. decimal.ToInt32 truncates toward
        /// zero, so 12.7 becomes 12. Rows whose Vl30 is null keep their current Pedir.
        /// </summary>
        private void barButtonItem27_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PRAGeneraPedidos vgp;

            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                vgp = (PRAGeneraPedidos)gridView1.GetRow(gridView1.GetSelectedRows()[i]);
                if ((vgp.Vl30) != null) vgp.Pedir = decimal.ToInt32(vgp.Vl30.Value);
            }
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every row in the view, including rows outside the visible area.
            gridView1.SelectAll();
        }

        private void pedir0ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void para15DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pedirPara15Dias();
        }

        /// <summary>
        /// For each selected row, the shortfall is V15 minus StockR plus StockV, with null values
        /// counted as 0. The (int) cast drops any fraction. Only a positive shortfall sets Pedir. A
        /// shortfall above 60% of a box is rounded down to whole boxes by integer division. For
        /// example, V15 30, StockR 4 and StockV 2 give 24; with 10 units per box 24 is above 6, and
        /// Pedir becomes 24/10*10 = 20. A shortfall of 5 with the same box stays 5. A null box size
        /// counts as 1, so the shortfall is ordered as is.
        /// </summary>
        private void pedirPara15Dias()
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).BeginDataUpdate();
            VistaGeneraPedidosV2 vgp;
            int aux = 0;
            // The count is read once before the loop. The loop then reads each row through
            // GetSelectedRows on every pass.
            int t = gridView1.SelectedRowsCount;
            string n = t.ToString();

            for (int i = 0; i < t; i++)
            {
                vgp = (VistaGeneraPedidosV2)gridView1.GetRow(gridView1.GetSelectedRows()[i]);
                aux = (int)((vgp.V15 ?? 0) - ((vgp.StockR ?? 0) + (vgp.StockV ?? 0)));
                if (aux > 0)
                {
                    if (aux > (vgp.UnidadesCaja ?? 1) * 0.6)
                        vgp.Pedir = ((aux / (vgp.UnidadesCaja ?? 1)) * (vgp.UnidadesCaja ?? 1));
                    else
                        vgp.Pedir = aux;
                }


                ((DevExpress.XtraBars.BarItem)barraEstado).Caption = "Procesando: " + i.ToString() + " de " + n;
                // Lets the status bar caption repaint during the loop. The caption uses the
                // zero-based index, so with 5 rows it stops at "Procesando: 4 de 5".
                Application.DoEvents();
            }

            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).EndDataUpdate();
        }

        /// <summary>
        /// Same rule as pedirPara15Dias, but the shortfall is based on V30. For example, V30 50 and
        /// 12 units in stock give 38; with 10 per box that becomes 30.
        /// </summary>
        private void pedirPara30Dias()
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).BeginDataUpdate();
            VistaGeneraPedidosV2 vgp;
            int aux = 0;
            int t = gridView1.SelectedRowsCount;
            string n = t.ToString();

            for (int i = 0; i < t; i++)
            {
                vgp = (VistaGeneraPedidosV2)gridView1.GetRow(gridView1.GetSelectedRows()[i]);
                aux = (int)((vgp.V30 ?? 0) - ((vgp.StockR ?? 0) + (vgp.StockV ?? 0)));
                if (aux > 0)
                {
                    if (aux > (vgp.UnidadesCaja ?? 1) * 0.6)
                        vgp.Pedir = ((aux / (vgp.UnidadesCaja ?? 1)) * (vgp.UnidadesCaja ?? 1));
                    else
                        vgp.Pedir = aux;
                }

                ((DevExpress.XtraBars.BarItem)barraEstado).Caption = "Procesando: " + i.ToString() + " de " + n;
                Application.DoEvents();
            }

            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).EndDataUpdate();
        }

        /// <summary>
        /// Same rule as pedirPara15Dias, but the shortfall is based on V60.
        /// </summary>
        private void pedirPara60Dias()
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).BeginDataUpdate();
            VistaGeneraPedidosV2 vgp;
            int aux = 0;
            int t = gridView1.SelectedRowsCount;
            string n = t.ToString();

            for (int i = 0; i < t; i++)
            {
                vgp = (VistaGeneraPedidosV2)gridView1.GetRow(gridView1.GetSelectedRows()[i]);
                aux = (int)((vgp.V60 ?? 0) - ((vgp.StockR ?? 0) + (vgp.StockV ?? 0)));
                if (aux > 0)
                {
                    if (aux > (vgp.UnidadesCaja ?? 1) * 0.6)
                        vgp.Pedir = ((aux / (vgp.UnidadesCaja ?? 1)) * (vgp.UnidadesCaja ?? 1));
                    else
                        vgp.Pedir = aux;
                }

                ((DevExpress.XtraBars.BarItem)barraEstado).Caption = "Procesando: " + i.ToString() + " de " + n;
                Application.DoEvents();
            }

            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).EndDataUpdate();
        }

        /// <summary>
        /// Same rule as pedirPara15Dias, but the shortfall is based on V180.
        /// </summary>
        private void pedirPara180Dias()
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).BeginDataUpdate();
            VistaGeneraPedidosV2 vgp;
            int aux = 0;
            int t = gridView1.SelectedRowsCount;
            string n = t.ToString();

            for (int i = 0; i < t; i++)
            {
                vgp = (VistaGeneraPedidosV2)gridView1.GetRow(gridView1.GetSelectedRows()[i]);
                aux = (int)((vgp.V180 ?? 0) - ((vgp.StockR ?? 0) + (vgp.StockV ?? 0)));
                if (aux > 0)
                {
                    if (aux > (vgp.UnidadesCaja ?? 1) * 0.6)
                        vgp.Pedir = ((aux / (vgp.UnidadesCaja ?? 1)) * (vgp.UnidadesCaja ?? 1));
                    else
                        vgp.Pedir = aux;
                }

                ((DevExpress.XtraBars.BarItem)barraEstado).Caption = "Procesando: " + i.ToString() + " de " + n;
                Application.DoEvents();
            }

            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).EndDataUpdate();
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

        /// <summary>
        /// Builds a 15-day target as the largest of V180/12, V60/4, V30/2 and V15, each rounded up.
        /// For example, V180 120 gives 10, V60 44 gives 11, V30 18 gives 9 and V15 8 gives 8, so
        /// the target is 11. With 3 units in stock the shortfall is 8. With 6 per box, 8 is above
        /// 3.6, so Pedir becomes 8/6*6 = 6. A target of 0 or less leaves Pedir unchanged.
        /// </summary>
        private void pedirPara15DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).BeginDataUpdate();
            VistaGeneraPedidosV2 vgp;
            int aux = 0;
            int t = gridView1.SelectedRowsCount;
            string n = t.ToString();

            int calculado = 0;

            for (int i = 0; i < t; i++)
            {
                vgp = (VistaGeneraPedidosV2)gridView1.GetRow(gridView1.GetSelectedRows()[i]);

                calculado = (int)Math.Ceiling((vgp.V180 ?? 0) / 12);
                if (calculado < (int)Math.Ceiling((vgp.V60 ?? 0) / 4)) calculado = (int)Math.Ceiling((vgp.V60 ?? 0) / 4);
                if (calculado < (int)Math.Ceiling((vgp.V30 ?? 0) / 2)) calculado = (int)Math.Ceiling((vgp.V30 ?? 0) / 2);
                if (calculado < (int)Math.Ceiling((vgp.V15 ?? 0))) calculado = (int)Math.Ceiling((vgp.V15 ?? 0));

                if (calculado > 0)
                {
                    aux = (int)(calculado - ((vgp.StockR ?? 0) + (vgp.StockV ?? 0)));
                    if (aux > 0)
                    {
                        if (aux > (vgp.UnidadesCaja ?? 1) * 0.6)
                            vgp.Pedir = ((aux / (vgp.UnidadesCaja ?? 1)) * (vgp.UnidadesCaja ?? 1));
                        else
                            vgp.Pedir = aux;
                    }
                }
                ((DevExpress.XtraBars.BarItem)barraEstado).Caption = "Procesando: " + i.ToString() + " de " + n;
                Application.DoEvents();
            }

            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).EndDataUpdate();
        }

        /// <summary>
        /// Builds a 30-day target as the largest of V180/6, V60/2, V30 and twice V15. The rest
        /// follows the 15-day handler. For example, V180 120 gives 20, V60 30 gives 15, V30 18
        /// gives 18 and V15 12 gives 24, so the target is 24.
        /// </summary>
        private void pedirPara30DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).BeginDataUpdate();
            VistaGeneraPedidosV2 vgp;
            int aux = 0;
            int t = gridView1.SelectedRowsCount;
            string n = t.ToString();

            int calculado = 0;

            for (int i = 0; i < t; i++)
            {
                vgp = (VistaGeneraPedidosV2)gridView1.GetRow(gridView1.GetSelectedRows()[i]);

                calculado = (int)Math.Ceiling((vgp.V180 ?? 0) / 6);
                if (calculado < (int)Math.Ceiling((vgp.V60 ?? 0) / 2)) calculado = (int)Math.Ceiling((vgp.V60 ?? 0) / 2);
                if (calculado < (int)Math.Ceiling((vgp.V30 ?? 0))) calculado = (int)Math.Ceiling((vgp.V30 ?? 0));
                // The test doubles the rounded V15, while the assignment rounds the doubled V15.
                // For whole numbers both give the same value.
                if (calculado < (int)Math.Ceiling((vgp.V15 ?? 0)) * 2) calculado = (int)Math.Ceiling((vgp.V15 ?? 0) * 2);

                if (calculado > 0)
                {
                    aux = (int)(calculado - ((vgp.StockR ?? 0) + (vgp.StockV ?? 0)));
                    if (aux > 0)
                    {
                        if (aux > (vgp.UnidadesCaja ?? 1) * 0.6)
                            vgp.Pedir = ((aux / (vgp.UnidadesCaja ?? 1)) * (vgp.UnidadesCaja ?? 1));
                        else
                            vgp.Pedir = aux;
                    }
                }
                ((DevExpress.XtraBars.BarItem)barraEstado).Caption = "Procesando: " + i.ToString() + " de " + n;
                Application.DoEvents();
            }

            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).EndDataUpdate();
        }

        /// <summary>
        /// Builds a 60-day target as the largest of V180/3, V60, twice V30 and four times V15. For
        /// example, V180 90, V60 25, V30 14 and V15 5 give 30, 25, 28 and 20, so the target is 30.
        /// </summary>
        private void pedirPara60DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).BeginDataUpdate();
            VistaGeneraPedidosV2 vgp;
            int aux = 0;
            int t = gridView1.SelectedRowsCount;
            string n = t.ToString();

            int calculado = 0;

            for (int i = 0; i < t; i++)
            {
                vgp = (VistaGeneraPedidosV2)gridView1.GetRow(gridView1.GetSelectedRows()[i]);

                calculado = (int)Math.Ceiling((vgp.V180 ?? 0) / 3);
                if (calculado < (int)Math.Ceiling((vgp.V60 ?? 0))) calculado = (int)Math.Ceiling((vgp.V60 ?? 0));
                if (calculado < (int)Math.Ceiling((vgp.V30 ?? 0) * 2)) calculado = (int)Math.Ceiling((vgp.V30 ?? 0) * 2);
                if (calculado < (int)Math.Ceiling((vgp.V15 ?? 0) * 4)) calculado = (int)Math.Ceiling((vgp.V15 ?? 0) * 4);

                if (calculado > 0)
                {
                    aux = (int)(calculado - ((vgp.StockR ?? 0) + (vgp.StockV ?? 0)));
                    if (aux > 0)
                    {
                        if (aux > (vgp.UnidadesCaja ?? 1) * 0.6)
                            vgp.Pedir = ((aux / (vgp.UnidadesCaja ?? 1)) * (vgp.UnidadesCaja ?? 1));
                        else
                            vgp.Pedir = aux;
                    }
                }
                ((DevExpress.XtraBars.BarItem)barraEstado).Caption = "Procesando: " + i.ToString() + " de " + n;
                Application.DoEvents();
            }

            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).EndDataUpdate();
        }

        private void pedirPara180DíasToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void pedirHastaLlegarAStockMáximoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void barButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the grid's column chooser so the user can show or hide columns.
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// The order of steps matters. The starting layout is captured before any saved
        /// configuration is applied, so "Desactivar vista" can return to it. The warehouse list is
        /// filled before the data is loaded for its codes.
        /// </summary>
        private void frmSeleccionaProductoPra_Load(object sender, EventArgs e)
        {
            gridView1.SaveLayoutToStream(str);

            // Rewinds the stream so the first restore reads the layout from its beginning.
            str.Seek(0, System.IO.SeekOrigin.Begin);

            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1), "");

            // Applies whichever saved configuration the helper treats as the default, through the
            // same click handler the menu uses.
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1));
            recarga_almacenes();
            recarga();
        }

        /// <summary>
        /// Clears any earlier query on the collection and loads rows for the current warehouse
        /// codes. It then tells the binding source to refresh the grid. The key list is a fresh
        /// copy, so later changes to lalm do not affect this load.
        /// </summary>
        private void recarga()
        {
            erpVistaGeneraPedidosCollection1.QueryReset();
            erpVistaGeneraPedidosCollection1.CustomCargarListado(new List<string>(lalm.Keys));

            bindingSource1.ResetBindings(false);
        }
        /// <summary>
        /// Rebuilds the list as "code - name" with the code trimmed. btnedit_Click reads the code
        /// back from the text before the first '-'.
        /// </summary>
        private void recarga_almacenes()
        {
            listaalm.Items.Clear();
            foreach (KeyValuePair<string, string> P in lalm)
            {
                listaalm.Items.Add(P.Key.Trim() + " - " + P.Value);
            }
        }





        /// <summary>
        /// A menu item with a null Tag is ignored. An empty Tag clears every check mark and loads
        /// nothing. Any other Tag is parsed as a configuration id. The layout is restored from the
        /// stored bytes of the first returned row, so the id must exist. The row height and footer
        /// height are then set from the configuration's row value when it is present, and only the
        /// clicked item is left checked.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem item = (System.Windows.Forms.ToolStripMenuItem)(sender);

            if (item.Tag != null)
            {
                // Every entry in the drop-down is cast to a menu item, so this list must hold only
                // menu items.
                foreach (System.Windows.Forms.ToolStripMenuItem menuItem in listaConfiguraciones.DropDownItems)
                {
                    menuItem.Checked = false;
                }

                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usr_da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usr_ds = new TiendaDatos.UsuarioDS();
                    usr_da.FillByLogin(usr_ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS configuracionRejillaDS = new TiendaDatos.ConfiguracionRejillaDS();


                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejillaDS, Int32.Parse(item.Tag.ToString()));
                    System.IO.MemoryStream str = new System.IO.MemoryStream((byte[])(configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]));

                    gridView1.RestoreLayoutFromStream(str);

                    BusinessObjects.ErpConfiguracionRejilla erpConfiguracionRejilla = new BusinessObjects.ErpConfiguracionRejilla();
                    if (erpConfiguracionRejilla.LoadByPrimaryKey(Int32.Parse(item.Tag.ToString())))
                    {
                        if (erpConfiguracionRejilla.ConfiguracionRejillaRow != null)
                        {
                            gridView1.RowHeight = (int)erpConfiguracionRejilla.ConfiguracionRejillaRow;
                            gridView1.FooterPanelHeight = (int)erpConfiguracionRejilla.ConfiguracionRejillaRow;
                        }
                    }


                    item.Checked = true;
                }
            }
        }

        private void barButtonItem18_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves the current grid layout and adds it to the listaConfiguraciones2 menu, wired
            // to the same load handler.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones2, new System.EventHandler(listaConfiguraciones_Click_1));
        }

        /// <summary>
        /// Opens the supplier picker as a modal dialog. A null or blank selection shows a
        /// cancellation message and leaves proveedor_codigo unchanged. Any other code is stored in
        /// the field.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.frmSelectorCodigos frmCodigo = new galriVik.Genericas.frmSelectorCodigos(galriVik.Genericas.VentanasSeleccion.Proveedor);
            frmCodigo.ShowDialog();
            frmCodigo.Dispose();

            if (frmCodigo.SeleccionCodigo == null)
                MessageBox.Show("Selección de proveedor cancelada");
            else
                if (frmCodigo.SeleccionCodigo.Trim() == "")
                    MessageBox.Show("Selección de proveedor cancelada");
                else
                    this.proveedor_codigo = frmCodigo.SeleccionCodigo;
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // Sets the field to "-1", the value cambio_proveedor treats as no supplier.
            proveedor_codigo = "-1";
        }

        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing when no row is selected. Otherwise it joins the selected rows' Codigo
        /// display text with ';', for example "A1;B2;C3". That string is passed to the
        /// global-changes form shown modally.
        /// </summary>
        private void bEditar_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                int i;
                string codigos = "";
                for (int j = 0; j < gridView1.SelectedRowsCount; j++)
                {
                    i = gridView1.GetSelectedRows()[j];
                    if (codigos == "") codigos = gridView1.GetRowCellDisplayText(i, "Codigo");
                    else
                        codigos = codigos + ";" + gridView1.GetRowCellDisplayText(i, "Codigo");
                }
                galriVik.Productos.cambiosGlobales_Productos cg = new galriVik.Productos.cambiosGlobales_Productos(codigos);
                cg.StartPosition = FormStartPosition.CenterParent;
                cg.ShowDialog();
                cg.Dispose();
            }
        }

        private void btnimprimir_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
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

        /// <summary>
        /// Runs only when exactly one row is selected. The product query has no filter, so the form
        /// opens for the first product the load returns, in edit mode.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 1)
            {
                List<int> scat = new List<int>();
                BusinessObjects.ErpProductoCollection prcol = new BusinessObjects.ErpProductoCollection();
                if (prcol.Query.Load())
                {
                    scat.Add(((esErpProducto)prcol[0]).ProductoId ?? 0);
                    galriVik.Productos.frmNuevoProducto frmNuevoProducto_ = new galriVik.Productos.frmNuevoProducto(scat, ((esErpProducto)prcol[0]).ProductoId ?? 0);
                    frmNuevoProducto_.StartPosition = FormStartPosition.CenterScreen;
                    frmNuevoProducto_.modo_nuevo = false;
                    frmNuevoProducto_.ShowDialog();
                    frmNuevoProducto_.Dispose();

                }
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            // Opens the grid's column chooser.
            gridView1.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void editrotacion_Validated(object sender, System.EventArgs e)
        {

        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
        }

        private void btnAnadir_Click(object sender, EventArgs e)
        {
            // Runs carga_rota through the shared loading helper, which shows the waiting message
            // while it works.
            galriVik.Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Calculando Rotación, espere unos segundos", new galriVik.Genericas.Funciones_Estandar.Funcion(carga_rota), "", true);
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
            this.Close();
        }

        /// <summary>
        /// An empty code from the warehouse picker means nothing was chosen, and nothing happens. A
        /// new code is added with the name loaded from ErpAlmacen by that code, and the list is
        /// rebuilt. The grid is reloaded whether or not the code was already present.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            string cod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
            if (cod != "")
            {
                if (!lalm.ContainsKey(cod))
                {
                    ErpAlmacen objalm = new ErpAlmacen();
                    objalm.Query.Where(objalm.Query.AlmacenCodigo == cod);
                    objalm.Query.Load();
                    lalm.Add(cod, objalm.AlmacenNombre);
                    recarga_almacenes();
                }
                recarga();

            }
        }

        /// <summary>
        /// Takes the text before the first '-' of the selected entry and trims it to get the key
        /// added by recarga_almacenes. Removing a key that is not in the dictionary has no effect.
        /// The list and grid are reloaded either way.
        /// </summary>
        private void btnedit_Click(object sender, EventArgs e)
        {
            if (listaalm.SelectedItem != null)
            {
                String linea = listaalm.GetItemText(listaalm.SelectedItem);
                string[] proveedor = linea.Split(new char[] { '-' });

                string cod = proveedor[0].Trim();
                lalm.Remove(cod);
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

        /// <summary>
        /// Opens the purchase agreement form for the Codigo of the binding source's current row,
        /// passing "-1" as the first argument.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            ErpVistaGeneraPedidos pac = (ErpVistaGeneraPedidos)bindingSource1.Current;
            galriVik.Pactos.Compras.frmPactoCompras frm = new galriVik.Pactos.Compras.frmPactoCompras("-1",pac.Codigo);
            frm.ShowDialog();
            frm.Dispose();
        }



        /// <summary>
        /// Commits any pending edit, then reprices the current row for its supplier and quantity.
        /// The reference defaults to the product's supplier reference. It is replaced by the newest
        /// ErpProductoReferencias row, by highest Id, that has TipoPer 0 and matches this supplier
        /// and article. inicializaPrecioCompra returns the unit price and the discount list through
        /// its ref arguments, using today's date with the time dropped.
        /// </summary>
        private void Recalcula_Precio_pedir()
        {
            bindingSource1.EndEdit();
            BusinessObjects.ErpGeneraPedidos pac = (BusinessObjects.ErpGeneraPedidos)bindingSource1.Current;
           
            string referencia = "";
            List<decimal> subtotales = new List<decimal>();
            decimal descuento_global = TiendaNegocio.ProveedorCN.Obtener_Descuento_global(pac.ProveedorCodigo) ;
            decimal precio = 0;

            BusinessObjects.ErpProducto pro = new BusinessObjects.ErpProducto();
            pro.Query.Where(pro.Query.ProductoCodigo == pac.Codigo);
            pro.Query.Load();
            referencia = pro.ProductoRefproveedor;
            ErpProductoReferencias refe = new ErpProductoReferencias();
            refe.Query.es.Top=1;
            refe.Query.Where(refe.Query.TipoPer==0 & refe.Query.CodFabPro==pac.ProveedorCodigo & refe.Query.CodArticulo==pac.Codigo);
            refe.Query.OrderBy(refe.Query.Id.Descending);
            if (refe.Query.Load())
            {
               referencia = refe.Referencia;
            }
            TiendaNegocio.PactoCN.inicializaPrecioCompra(TiendaComun.EmpresaData.Empresa,ref referencia, Convert.ToDateTime(DateTime.Now.ToShortDateString()), ref subtotales, ref precio, pac.Pedir??0, pac.Codigo, pac.ProveedorCodigo, pac.Almacen);
            pac.ReferenciaProveedor = referencia;
            pac.PrecioUC = precio;
         
            // The ListBox only collects the discounts as text for calcula_descuento_final: the
            // supplier's global discount first, then each returned discount formatted with two
            // decimals.
            System.Windows.Forms.ListBox descuentos = new System.Windows.Forms.ListBox();
            descuentos.Items.Clear();
            descuentos.Items.Add(descuento_global.ToString("N2"));
            foreach (decimal i in subtotales)
            {
                descuentos.Items.Add(TiendaComun.Funciones.inserta_arabe(i.ToString("N2")));
            }
            pac.DtoTotal = TiendaNegocio.PedidoProveedorCN.calcula_descuento_final(descuentos);
            // Only the first three discounts are copied to Dto1, Dto2 and Dto3. Any further ones
            // count only through DtoTotal.
            for (int i = 0; i < subtotales.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        pac.Dto1 = subtotales[0];
                        break;

                    case 1:
                        pac.Dto2 = subtotales[1];
                        break;

                    case 2:
                        pac.Dto3 = subtotales[2];
                        break;
                }
            }
         
            // Applies the total discount as a percentage and rounds to the company's purchase
            // decimals, with halves rounded away from zero. For example, PrecioUC 10 and DtoTotal
            // 15 give 8.5.
            pac.PrecioPacto = Math.Round((pac.PrecioUC ?? 0) * (1 - ((pac.DtoTotal ?? 0) / 100)), TiendaComun.EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

            pac.Existemasbarato = TiendaNegocio.PactoCN.Precio_mas_barato(Convert.ToDateTime(DateTime.Now.ToShortDateString()), pac.Pedir??0, pac.Codigo, pac.PrecioPacto??0);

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

        /// <summary>
        /// Asks for confirmation first. All selected rows are gathered before any is marked
        /// deleted, so every handle from GetSelectedRows is resolved while the view is unchanged.
        /// The grid is then refreshed and the selection cleared.
        /// </summary>
        private void eliminarLíneasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("¿ Deseas Eliminar las Líneas Seleccionadas ?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                int[] prods = gridView1.GetSelectedRows();
                List<BusinessObjects.ErpGeneraPedidos> eliminar_lins = new List<ErpGeneraPedidos>();
                for (int i = 0; i < prods.Length; i++)
                {
                    BusinessObjects.ErpGeneraPedidos pac = (BusinessObjects.ErpGeneraPedidos)gridView1.GetRow(prods[i]);
                    eliminar_lins.Add(pac);
                }

                foreach (var elim in eliminar_lins)
                {
                    elim.MarkAsDeleted();
                }

                bindingSource1.ResetBindings(false);
                gridView1.ClearSelection();
            }
        }

        private void guardarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TiendaNegocio.HiloNuevoCN HN = new HiloNuevoCN();
            // Shows a progress window on a separate thread while the layout is restored.
            // FinalizarHilo is called on both the success path and the error path so that window
            // is always closed.
            HN.HiloDeCarga(() => new Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinds the stream so a later restore reads the full layout again.
                str.Seek(0, SeekOrigin.Begin);

                HN.FinalizarHilo(5000);
            }
            catch
            {
                HN.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bExcel_Click_1(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        /// <summary>
        /// Needs at least one selected row; it uses the Codigo of the first one. The Codigo is used
        /// as the Like pattern without adding wildcards. The product form opens in edit mode only
        /// when a product matches.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            List<int> scat = new List<int>();
            BusinessObjects.ErpProductoCollection prcol = new BusinessObjects.ErpProductoCollection();
            prcol.Query.Where(prcol.Query.ProductoCodigo.Like(gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colCodigo).ToString()));

            if (prcol.Query.Load())
            {
                scat.Add(((esErpProducto)prcol[0]).ProductoId ?? 0);
                galriVik.Productos.frmNuevoProducto frmNuevoProducto_ = new galriVik.Productos.frmNuevoProducto(scat, ((esErpProducto)prcol[0]).ProductoId ?? 0);
                frmNuevoProducto_.StartPosition = FormStartPosition.CenterScreen;
                frmNuevoProducto_.modo_nuevo = false;
                frmNuevoProducto_.ShowDialog();
                frmNuevoProducto_.Dispose();
            }
        }


        private void btnglobales_Click(object sender, EventArgs e)
        {
            // Runs cambio_proveedor through the shared loading helper with the given messages.
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Cambiando Proveedor a Líneas Seleccionadas...", new Funciones_Estandar.Funcion(cambio_proveedor), "¿ Deseas cargar los artículos bajo Mínimos ?", false);
        }

        /// <summary>
        /// Validate and EndEdit commit any cell still being edited before the rows are read. A
        /// null, empty or "-1" supplier code from the picker cancels the change.
        /// </summary>
        private void cambio_proveedor()
        {
            this.Validate();
            bindingSource1.EndEdit();
            string proveedor_codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Proveedor);
            if ((proveedor_codigo != null) && (proveedor_codigo != "") && (proveedor_codigo != "-1"))
            {


                // The selected rows are collected before any is recalculated, so changes made by
                // recalcula_linea do not affect which rows are visited.
                int[] prods = gridView1.GetSelectedRows();
                List<BusinessObjects.ErpGeneraPedidos> ldistinta = new List<ErpGeneraPedidos>();
                for (int i = 0; i < prods.Length; i++)
                {
                    BusinessObjects.ErpGeneraPedidos pac = (BusinessObjects.ErpGeneraPedidos)gridView1.GetRow(prods[i]);
                    ldistinta.Add(pac);
                }
                List<string> duplicados = new List<string>();
                foreach (ErpGeneraPedidos pac in ldistinta)
                {
                    recalcula_linea(pac, proveedor_codigo, ref duplicados);
                }
                bindingSource1.ResetBindings(false);
                // recalcula_linea adds to this list through its ref argument. The collected
                // entries are shown one per line after the grid refresh.
                if (duplicados.Count > 0)
                {
                    string añade = "";
                    foreach (string i in duplicados)
                    {
                        añade += i + System.Environment.NewLine;
                    }
                    System.Windows.Forms.MessageBox.Show("Articulos ya Registrados, para mismo almacen y mismo proveedor, no Insertados:" + añade);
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
            this.recarga();
        }

        /// <summary>
        /// Appends the Codigo of every selected row to seleccionados. Setting DialogResult to OK
        /// closes a form shown with ShowDialog. With no rows selected it still returns OK and adds
        /// nothing.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            int[] filas = gridView1.GetSelectedRows();

            for (int i = 0; i < filas.Length; i++)
            {
                ErpVistaGeneraPedidos fila = (ErpVistaGeneraPedidos)gridView1.GetRow(filas[i]);
                seleccionados.Add(fila.Codigo);
            }       
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void bSalir_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reads the supplier code from the first selected row. An exception, for example when
        /// nothing is selected, is swallowed and leaves the code empty, so nothing opens. The
        /// supplier form opens in edit mode only when the code matches a supplier.
        /// </summary>
        private void toolStripButton1_Click_2(object sender, EventArgs e)
        {
            string prov = "";
            try
            {
                prov = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colProveedorCodigo).ToString();
            }
            catch { }
            if (prov != null && prov.Trim() != "")
            {
                ErpProveedor pr = new ErpProveedor();
                pr.Query.Where(pr.Query.ProveedorCodigo == prov);
                if (pr.Query.Load())
                {
                    galriVik.Proveedores.frmNuevoProveedor frmNuevoProveedor_ = new galriVik.Proveedores.frmNuevoProveedor(((esErpProveedor)pr).ProveedorId ?? 0);
                    frmNuevoProveedor_.modo_nuevo = false;
                    frmNuevoProveedor_.ShowDialog();
                    frmNuevoProveedor_.Dispose();
                }
            }
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Records this form's name for the current user after maximizing. This is the record
            // the Shown handler's helper is given the user id to use.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes this form's record for the current user after restoring the window to normal
            // size.
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }
    }
}
