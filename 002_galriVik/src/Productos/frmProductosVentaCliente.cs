/*
 * Shows the latest delivery-note lines for one article code in a read-only grid bound to
 * erpAlbaranClienteLineasCollection1. On load, the saved grid views are listed and the default one
 * is applied, the row limit is preset to 25, and the first load runs through button1_Click. The
 * refresh button reloads the grid with the limit chosen at that moment. Double-clicking a row, the
 * bVer button or the KeyData.tguarda key opens the focused line's delivery note modally. The
 * Columnas menu saves, customizes and restores grid layouts, and bExcel exports the grid.
 */
using System;
using System.Collections.Generic;
using TiendaDatos;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using System.Windows.Forms;
using System.IO;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid.Columns;
using BusinessObjects;
using ControlFormulario;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Productos
{
    public partial class frmProductosVentaCliente : FormBase
    {
        private int[] Id_Cabeceras = null;

        private string cod_articulo = "";
        private string id_Rejilla = "";
        /// <summary>
        /// With the default empty string, an empty article code goes both to the loader and into
        /// the title.
        /// </summary>
        public frmProductosVentaCliente(string _cod_Articulo = "")
        {
            InitializeComponent();
            cod_articulo = _cod_Articulo;
        }
        private BusinessObjects.ErpAlbaranClienteLineasQuery l = new BusinessObjects.ErpAlbaranClienteLineasQuery("L");

        private void frmProductosVentaCliente_Load(object sender, EventArgs e)
        {
            // The menu is filled with the saved views before cargarCondefecto is given it and the
            // same click handler.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");

            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            // comboBox1 is a DropDownList, so setting Text selects the matching "25" item. The
            // button1_Click call below reads SelectedItem, which would be null without this.
            comboBox1.Text = "25";

            lblTitulo.Text = "Últimas Ventas del Artículo : " + this.cod_articulo;
            button1_Click(sender, new EventArgs());
        }

        private void frmProductosVentaCliente_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if ((e.KeyData == KeyData.tguarda) && (!e.Control))
            {

                bVer_Click(sender, new EventArgs());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedItem.ToString() == "Todos")
                erpAlbaranClienteLineasCollection1.Custom_Carga_Ultimas_Lineas_Producto(-1, this.cod_articulo);
            else
                erpAlbaranClienteLineasCollection1.Custom_Carga_Ultimas_Lineas_Producto(Convert.ToInt16(comboBox1.SelectedItem), this.cod_articulo);
            // Redraws the grid after the reload, including the unbound Cantidad column, which
            // falls back to AlbCliLineaCantidad when the rental units are null or 0.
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

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, this.gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Does nothing for an item whose Tag is null. Otherwise every item is unchecked, and a
        /// non-empty Tag is parsed as the configuration id used for both lookups below.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            if (menuItem.Tag != null)
            {
                foreach (ToolStripMenuItem subitem in listaConfiguraciones.DropDownItems)
                {
                    subitem.Checked = false;
                }


                if (menuItem.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA daUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuario = new UsuarioDS();
                    daUsuario.FillByLogin(usuario.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS configuracion = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracion, int.Parse(menuItem.Tag.ToString()));
                    // The layout bytes come from the first row returned. If no row comes back,
                    // Rows[0] throws before any layout is applied.
                    MemoryStream ms = new MemoryStream((byte[])configuracion.ERP_CONFIGURACION_REJILLA.Rows[0][configuracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(ms);
                    BusinessObjects.ErpConfiguracionRejilla rejilla = new BusinessObjects.ErpConfiguracionRejilla();
                    if (rejilla.LoadByPrimaryKey(int.Parse(menuItem.Tag.ToString())))
                    {
                        if (rejilla.ConfiguracionRejillaRow != null)
                        {
                            // Row height and footer height are both set from the same stored
                            // value.
                            gridView1.RowHeight = rejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = rejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    // Only the applied view ends up checked. An item with an empty Tag leaves
                    // every view unchecked.
                    menuItem.Checked = true;
                }
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            bVer_Click(sender, new EventArgs());
        }

        private void bVer_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // Runs only when at least one row is selected. The focused row is cast to a line
                // object, and a null delivery-note key is passed as 0 through GetValueOrDefault.
                BusinessObjects.ErpAlbaranClienteLineas f = (BusinessObjects.ErpAlbaranClienteLineas)gridView1.GetFocusedRow();

                galriVik.AlbaranCliente.frmDatosAlbaran albaran = new galriVik.AlbaranCliente.frmDatosAlbaran(f.AlbCliLineaAlbaranFk.GetValueOrDefault());

                albaran.ShowDialog(this);
                // ShowDialog does not dispose the form, so it is released here after the dialog
                // closes.
                albaran.Dispose();
            }
        }



        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(this.gridControl1,  false, "", true);
        }
    }
}
