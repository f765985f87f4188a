/*
 * Event handlers for a purchase-order generation form built around the DevExpress grid gridView1.
 * Choosing a supplier or pressing refresh sets proveedor_codigo and calls recarga, which reloads
 * the grid for that supplier and the dtFDesde–Fhasta date range. The selected grid rows supply
 * product codes to the stock-parameter, product-edit and global-change dialogs. Grid layouts are
 * saved to, and restored from, menus whose item Tags hold configuration ids. The warehouse list
 * lalm can be changed only while erpGeneraPedidosCollection1 is empty, and carga_rota fills
 * Vfiltro on that collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views;
using System.IO;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos.ConfiguracionRejillaDSTableAdapters;
using galriVik.Genericas;
using DevExpress.XtraBars;

namespace galriVik.Almacenes.Aprovisionamiento
{
    public partial class frmGeneraPedidos : ControlFormulario.FormBase
    {
        #region --------------- Configuracion Rejilla  --------------------------
        /// <summary>
        /// Restores a saved grid layout when a configuration menu item is clicked, using its Tag as
        /// the configuration id. An item with a null Tag does nothing. An empty Tag unchecks every
        /// item but loads no layout.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmt = (ToolStripMenuItem)sender;
            if (tsmt.Tag != null)
            {
                // Unchecks all items first so that only the configuration just loaded is left
                // checked (see the end of this block).
                foreach (ToolStripMenuItem tsm in listaConfiguraciones.DropDownItems)
                {
                    tsm.Checked = false;
                }

                if (tsmt.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA daUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS dsUsuario = new TiendaDatos.UsuarioDS();
                    daUsuario.FillByLogin(dsUsuario.ERP_USUARIO, EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS dsConfRej = new TiendaDatos.ConfiguracionRejillaDS();
                    // The Tag text is parsed with int.Parse, so a non-numeric Tag throws a
                    // FormatException before anything is loaded.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dsConfRej, int.Parse(tsmt.Tag.ToString()));

                    // Wraps the stored layout bytes from the first returned row in a stream for
                    // RestoreLayoutFromStream. The configuration id must exist, or Rows[0] has
                    // nothing to index.
                    MemoryStream ms = new MemoryStream((Byte[])dsConfRej.ERP_CONFIGURACION_REJILLA.Rows[0][dsConfRej.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(ms);

                    // Loads the same id a second time through the business object to get a height
                    // value. That one value sets both the row height and the footer panel height.
                    BusinessObjects.ErpConfiguracionRejilla conf = new BusinessObjects.ErpConfiguracionRejilla();
                    if (conf.LoadByPrimaryKey(Int32.Parse(tsmt.Tag.ToString())))
                    {
                        if (conf.ConfiguracionRejillaRow != null)
                        {
                            gridView1.RowHeight = conf.ConfiguracionRejillaRow.Value;
                            gridView1.FooterPanelHeight = conf.ConfiguracionRejillaRow.Value;
                        }
                    }
                    tsmt.Checked = true;
                }
            }
        }

        /// <summary>
        /// Saves the current grid layout into listaConfiguraciones2. It passes the same click
        /// handler that restores layouts. Compare guardarVistaToolStripMenuItem_Click, which
        /// targets listaConfiguraciones and passes an extra empty argument.
        /// </summary>
        private void barButtonItem18_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, listaConfiguraciones2, new EventHandler(listaConfiguraciones_Click_1));

        }
        #endregion

        /// <summary>
        /// Asks for a supplier in a modal selector. A null or blank result shows a cancellation
        /// message and leaves the grid as it is. Otherwise the chosen code is stored and the grid
        /// is reloaded.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.frmSelectorCodigos fSelec = new galriVik.Genericas.frmSelectorCodigos(galriVik.Genericas.VentanasSeleccion.Proveedor);
            fSelec.ShowDialog();
            fSelec.Dispose();

            if (fSelec.SeleccionCodigo == null)
            {
                MessageBox.Show("Selección de proveedor cancelada");
            }
            else if (fSelec.SeleccionCodigo.Trim() == "")
            {
                MessageBox.Show("Selección de proveedor cancelada");
            }
            else
            {
                proveedor_codigo = fSelec.SeleccionCodigo;
                recarga();
            }

           

        }
        /// <summary>
        /// Builds a new collection on every call rather than reusing the old one, loads it with the
        /// supplier and both dates as short date strings, then rebinds the grid and fits the
        /// columns. DoEvents lets the wait cursor appear before the load blocks the UI thread.
        /// </summary>
        void recarga()
        {
            vistaGeneraPedidosV2Collection1 = new BusinessObjects.VistaGeneraPedidosV2Collection();
            this.UseWaitCursor = true;
            Application.DoEvents();
            // ToShortDateString follows the current culture, so the date text passed to the loader
            // depends on regional settings.
            vistaGeneraPedidosV2Collection1.CustomCargaVistaPedidos(proveedor_codigo, dtFDesde.Value.ToShortDateString(), Fhasta.Value.ToShortDateString());
            gridControl1.DataSource = vistaGeneraPedidosV2Collection1;
            gridView1.RefreshData();
            gridView1.BestFitColumns();
            this.UseWaitCursor = false;
            
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // Refresh always loads with supplier code "-1" and replaces any supplier chosen
            // earlier.
            proveedor_codigo = "-1";
            recarga();
        }

        /// <summary>
        /// With one selected row, administrators get frmPRAResumen and other users get
        /// frmProductoPRA for the row's code and warehouse. Afterwards the row's stock fields are
        /// re-read. With several rows, only administrators get a dialog: a summary for all the
        /// codes. Other users get nothing.
        /// </summary>
        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 1)
            {
                BusinessObjects.VistaGeneraPedidosV2 vpedido = (BusinessObjects.VistaGeneraPedidosV2)gridView1.GetRow(gridView1.GetSelectedRows()[0]);
                if (BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "ADMINISTRADOR"))
                {
                    frmPRAResumen f = new frmPRAResumen(vpedido.Codigo);
                    f.ShowDialog();
                    f.Dispose();
                }
                else
                {
                    frmProductoPRA f = new frmProductoPRA(vpedido.Codigo, vpedido.Almacen);
                    f.ShowDialog();
                    f.Dispose();
                }

                BusinessObjects.ProductoPRACollection cp = new BusinessObjects.ProductoPRACollection();
                // Looks up the product's stock parameters by both code and warehouse. Only the
                // first match (cp[0]) is copied into the row.
                cp.Query.Where(cp.Query.Codigo.Equal(vpedido.Codigo) && cp.Query.Almacen.Equal(vpedido.Almacen));
                if (cp.Query.Load())
                {
                    // Real stock is queried for the current calendar year as text, with the
                    // literal "99", and written straight into the bound row object.
                    vpedido.StockR = ProductoCN.ConsultarStockProducto(vpedido.Codigo, DateTime.Now.Year.ToString(), "99", vpedido.Almacen ).dStockReal;
                    vpedido.StockMinimo = cp[0].StockMinimo;
                    vpedido.StockMaximo = cp[0].StockMaximo;
                    vpedido.PuntoPedido = cp[0].PuntoPedido;
                    vpedido.PedidoDirectoEnTienda = cp[0].PedidoDirectoEnTienda ;
                }
            }
            else if (gridView1.SelectedRowsCount > 1)
            {
                int selectedRowHandle;
                string pCodigos = "";
                // Joins the Codigo display text of the selected rows with ';'. For example,
                // selected rows A1, B2 and C3 produce "A1;B2;C3".
                for (int i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    selectedRowHandle = gridView1.GetSelectedRows()[i];
                    if (pCodigos == "")
                        pCodigos = gridView1.GetRowCellDisplayText(selectedRowHandle, "Codigo");
                    else
                        pCodigos += ";" + gridView1.GetRowCellDisplayText(selectedRowHandle, "Codigo");
                }

                if (BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual,"ADMINISTRADOR"))
                {
                    frmPRAResumen f = new frmPRAResumen(pCodigos, true);
                    f.StartPosition = FormStartPosition.CenterParent;
                    f.ShowDialog();
                    f.Dispose();
                }
            }


        }

        /// <summary>
        /// Opens XtraForm1 for the code of the single selected row. When zero rows or more than one
        /// row is selected, nothing happens.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 1)
            {
                galriVik.Productos.XtraForm1 femp = new galriVik.Productos.XtraForm1(gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colCodigo).ToString());
                femp.ShowDialog();
                femp.Dispose();
            }
           
            
        }

        /// <summary>
        /// Builds the same ';'-joined code list as the multi-row filter and opens the global
        /// product changes dialog. It works for any non-zero selection and has no permission check.
        /// </summary>
        private void bEditar_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                int selectedRowHandle;
                string pCodigos = "";
                for (int i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    selectedRowHandle = gridView1.GetSelectedRows()[i];
                    if (pCodigos == "")
                        pCodigos = gridView1.GetRowCellDisplayText(selectedRowHandle, "Codigo");
                    else
                        pCodigos = pCodigos + ";" + gridView1.GetRowCellDisplayText(selectedRowHandle, "Codigo");
                }
                
                galriVik.Productos.cambiosGlobales_Productos fcg = new galriVik.Productos.cambiosGlobales_Productos(pCodigos);
                fcg.StartPosition = FormStartPosition.CenterParent;
                fcg.ShowDialog();
                fcg.Dispose();
            }
        }



        private void btnimprimir_Click(object sender, EventArgs e)
        {

            // Exports the whole grid control through ExportaExcel.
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

        /// <summary>
        /// Calls servirDesdeOtroCentro with true.
        /// </summary>
        private void enviarSoloElExcedenteDeStockToolStripMenuItem_Click(object sender, EventArgs e)
         {
            servirDesdeOtroCentro(true);
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
             galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
          }

        /// <summary>
        /// Opens the product editor for the single selected row. It looks the product up by code,
        /// then passes a one-item id list plus that same id. Setting modo_nuevo to false opens the
        /// editor on an existing product.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
           
            if (gridView1.SelectedRowsCount == 1)
            {
                List<int> ls = new List<int>();
                
                BusinessObjects.ErpProductoCollection p = new BusinessObjects.ErpProductoCollection();
                // The grid cell value goes to Like unchanged; no wildcard characters are added
                // here.
                p.Query.Where(p.Query.ProductoCodigo.Like(gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], colCodigo)));
                if (p.Query.Load())
                {
                    ls.Add(p[0].ProductoId.Value);
                    galriVik.Productos.frmNuevoProducto femp = new galriVik.Productos.frmNuevoProducto(ls, p[0].ProductoId.Value);
                    femp.StartPosition = FormStartPosition.CenterScreen;
                    femp.modo_nuevo = false;
                    femp.ShowDialog();
                    femp.Dispose();
                }
            }
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void editrotacion_Validated(object sender, EventArgs e)
        {
            
        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            
        }

        /// <summary>
        /// Runs carga_rota behind a loading message through Ejecuta_Funcion_Con_Carga.
        /// </summary>
        private void btnAnadir_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Calculando Rotación, espere unos segundos", new galriVik.Genericas.Funciones_Estandar.Funcion(carga_rota), "", true);
        }
        /// <summary>
        /// Validate and EndEdit come first, so pending edits (such as the date pickers) are
        /// committed before the dates are read. Each row's Vfiltro is reset to 0, then set from the
        /// "Suma" column when CustomRotacion succeeds, with negative results clamped to 0. For
        /// example, a Suma of -3 gives 0, 12.5 stays 12.5, and no result gives 0.
        /// </summary>
        void carga_rota()
        {
            Validate();
            bindingSource1.EndEdit();
            foreach (BusinessObjects.ErpGeneraPedidos erg in erpGeneraPedidosCollection1)
            {
                erg.Vfiltro = 0;
                BusinessObjects.ErpAlbaranClienteLineas a = new BusinessObjects.ErpAlbaranClienteLineas();
                if (a.CustomRotacion(dtFDesde.Value.ToShortDateString(), Fhasta.Value.ToShortDateString(), erg.Almacen, erg.Codigo ))
                    erg.Vfiltro = (decimal)a.GetColumn("Suma");

                if (erg.Vfiltro < 0) erg.Vfiltro = 0;

            }
            // Tells bound controls that values changed; the false argument signals that the schema
            // did not change.
            bindingSource1.ResetBindings(false);
                        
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

        /// <summary>
        /// Adds a warehouse only while no lines are loaded. An empty selection or a code already in
        /// lalm is ignored. Otherwise the warehouse name is looked up, both are stored, and the
        /// list is rebuilt.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            if (erpGeneraPedidosCollection1.Count == 0)
            {
                string codigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
                if (codigo != "")
                {
                    if (!lalm.ContainsKey(codigo))
                    {
                        BusinessObjects.ErpAlmacen erpalm = new BusinessObjects.ErpAlmacen();
                        erpalm.Query.Where(erpalm.Query.AlmacenCodigo == codigo);
                        erpalm.Query.Load();
                        lalm.Add(codigo, erpalm.AlmacenNombre);
                        recarga_almacenes();
                    }
                }
            }
            else
            {
                MessageBox.Show("No se puede añadir almacén, con lineas cargadas, elimine las lineas y vuelva a intentarlo");
            }
        }

        /// <summary>
        /// Removes the selected warehouse, again only while no lines are loaded. The code is the
        /// text before the first '-' in the list entry; for example, "A01 - Central" gives "A01".
        /// </summary>
        private void btnedit_Click(object sender, EventArgs e)
        {
            if (erpGeneraPedidosCollection1.Count == 0)
            {
                if (listaalm.SelectedItem != null)
                {
                    string texto = listaalm.GetItemText(listaalm.SelectedItem);
                    string[] arrtext = texto.Split('-');
                    string codigo = (arrtext[0].Trim());
                    lalm.Remove(codigo);
                    recarga_almacenes();
                }
            }
            else
                MessageBox.Show("No se puede Eliminar almacén, con lineas cargadas, elimine las lineas y vuelva a intentarlo");
        }

        /// <summary>
        /// When multison.cfg is absent, runs bajos_minimos after a confirmation prompt. Otherwise
        /// it opens the below-order listing, and if that dialog sets add_cesta, runs
        /// procesar_compra_sin_alerta after its own confirmation prompt.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            if (!Existe_cfg("multison.cfg"))
            {
                galriVik.Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Insertando Generador", new galriVik.Genericas.Funciones_Estandar.Funcion(bajos_minimos), "¿ Deseas cargar los artículos bajo Mínimos ?", false);
            }
            else
            {
                Almacenes.FrmListadoBajoPedido fs = new FrmListadoBajoPedido();
                fs.ShowDialog();
                fs.Dispose();
                if (fs.add_cesta)
                {
                    galriVik.Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Insertando Generador desde Cesta de Compra", new galriVik.Genericas.Funciones_Estandar.Funcion(procesar_compra_sin_alerta), "¿ Deseas Cargar de la cesta de compra los nuevos artículos añadidos ?", false);
                }
            }

        }

        
    }
}
