/*
 * Context-menu and toolbar handlers of the product list act on the rows selected in gridView1,
 * reading each row's ProductoCodigo or ProductoId. Depending on the action, they create a grouped
 * product and attach the selected products to it, print a report or labels, export associated
 * formats to a CSV file, or build one supplier order from the products' maximum stock. Several
 * actions open a dialog modally and dispose it, and some then call bRefrescar_Click to reload the
 * grid. The order path runs creaPedidoDesdeNecesidades, which saves the header first so its Id can
 * key the lines, then uses EstablecePrecios to total the lines before saving again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Management;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using TiendaNegocioAlmacen;
using ControlFormulario;
using galriVik.Informes;
using galriVik.Informes2;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;

#pragma warning disable 3003,618

namespace galriVik.Productos
{
    public partial class frmListadoProductos : FormBase
    {
        /// <summary>
        /// Builds a grouped product from the selected rows and makes each selected product a hidden
        /// child of it. Nothing happens with no selection or if the user answers No.
        /// </summary>
        private void agruparSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("Crear producto agrupado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // After the loop, RowHandle holds the last selected row, and that row's
                    // product becomes the template for the grouped product.
                    int RowHandle = 0;
                    string codigos = "";
                    // Joins the selected codes with ';', e.g. rows A, B, C give "A;B;C", which is
                    // stored on the grouped product and split again below.
                    for (int i = 0; i < gridView1.SelectedRowsCount; i++)
                    {
                        RowHandle = gridView1.GetSelectedRows()[i];
                        if (codigos == "") codigos = gridView1.GetRowCellDisplayText(RowHandle, "ProductoCodigo");
                        else codigos += ";" + gridView1.GetRowCellDisplayText(RowHandle, "ProductoCodigo");
                    }
                    BusinessObjects.ErpProducto productoNuevoAgrupado = new BusinessObjects.ErpProducto();
                    // Loads the template product by the code of the last selected row. With codes
                    // A, B, C, the new product's code becomes "CG".
                    productoNuevoAgrupado.Query.Where(productoNuevoAgrupado.Query.ProductoCodigo.Equal(gridView1.GetRowCellDisplayText(RowHandle, "ProductoCodigo")));
                    if (productoNuevoAgrupado.Query.Load())
                    {
                        // Marks every column of the loaded copy as added, so Save writes it as a
                        // new row rather than updating the template product.
                        productoNuevoAgrupado.MarkAllColumnsAsDirty(DataRowState.Added);
                        // Appending "G" is the only change that separates the new code from the
                        // template. The duplicate check below relies on this new code.
                        productoNuevoAgrupado.ProductoCodigo = productoNuevoAgrupado.ProductoCodigo + "G";
                        productoNuevoAgrupado.ProductoProductosAsociados = codigos;
                        productoNuevoAgrupado.ProductoVisibleIndividualmente = true;
                        // Prices, margins, stock, supplier reference and barcode are cleared, so
                        // the grouped product starts with no pricing of its own. Its prices are
                        // then set in the edit form opened at the end.
                        productoNuevoAgrupado.ProductoPrecioCompra = 0;
                        productoNuevoAgrupado.ProductoPrecioCompraSinIva = 0;
                        productoNuevoAgrupado.ProductoPrecioVenta1 = 0;
                        productoNuevoAgrupado.ProductoPrecioVenta1SinIva = 0;
                        productoNuevoAgrupado.ProductoMargenVenta1 = 0;
                        productoNuevoAgrupado.ProductoPrecioVenta2 = 0;
                        productoNuevoAgrupado.ProductoPrecioVenta2SinIva = 0;
                        productoNuevoAgrupado.ProductoMargenVenta2 = 0;
                        productoNuevoAgrupado.ProductoPrecioVenta3 = 0;
                        productoNuevoAgrupado.ProductoPrecioVenta3SinIva = 0;
                        productoNuevoAgrupado.ProductoMargenVenta3 = 0;
                        productoNuevoAgrupado.ProductoPrecioVenta4 = 0;
                        productoNuevoAgrupado.ProductoPrecioVenta4SinIva = 0;
                        productoNuevoAgrupado.ProductoMargenVenta4 = 0;
                        productoNuevoAgrupado.ProductoPrecioVenta5 = 0;
                        productoNuevoAgrupado.ProductoPrecioVenta5SinIva = 0;
                        productoNuevoAgrupado.ProductoMargenVenta5 = 0;
                        productoNuevoAgrupado.ProductoPrecioVenta6 = 0;
                        productoNuevoAgrupado.ProductoPrecioVenta6SinIva = 0;
                        productoNuevoAgrupado.ProductoMargenVenta6 = 0;
                        productoNuevoAgrupado.ProductoStockDisponibleParaVenta = 0;
                        productoNuevoAgrupado.ProductoRefproveedor = "";

                        // The grouped product gets type "Z", stays visible, is blocked for both
                        // purchase and sale, and has no parent (ProductoPadreId -1).
                        productoNuevoAgrupado.ProductoCodTipo = "Z";
                        productoNuevoAgrupado.ProductoCodigoBarras = "";
                        productoNuevoAgrupado.ProductoVisibleIndividualmente = true;
                        productoNuevoAgrupado.ProductoBloqueadoCompra = true;
                        productoNuevoAgrupado.ProductoBloqueadoVenta = true;
                        productoNuevoAgrupado.ProductoPadreId = -1;

                        // Stops before any save if the new code already exists, e.g. when the same
                        // last row was grouped before. In that case none of the selected products
                        // is re-parented.
                        if (ProductoCN.ExisteCodigo(productoNuevoAgrupado.ProductoCodigo))
                        {
                            MessageBox.Show("La operación crearía un código duplicado");
                            return;
                        }
                        // After Save, ProductoId of the grouped product is used as the parent key
                        // for every member and as the Id passed to the edit form.
                        productoNuevoAgrupado.Save();
                    }
                    BusinessObjects.ErpProducto productoAsociado = new BusinessObjects.ErpProducto();
                    // Re-reads each selected code and hides it from individual listing, then links
                    // it to the grouped product through ProductoPadreId.
                    foreach (String item in codigos.Split(';'))
                    {
                        productoAsociado.Query.Where(productoAsociado.Query.ProductoCodigo.Equal(item));
                        if (productoAsociado.Query.Load())
                        {
                            productoAsociado.ProductoVisibleIndividualmente = false;
                            productoAsociado.ProductoPadreId = productoNuevoAgrupado.ProductoId;
                            productoAsociado.Save();
                        }
                        // A new entity for each code, so the next Where starts on a fresh query
                        // instead of adding to the previous code's condition.
                        productoAsociado = new BusinessObjects.ErpProducto();
                    }
                    List<int> productosID = new List<int>();
                    productosID.Add(productoNuevoAgrupado.ProductoId.GetValueOrDefault());
                    // Opens the edit form for the new grouped product only. Its
                    // CambioDatosProductos event calls RecargaUI while the dialog is open, and the
                    // grid is refreshed after it closes.
                    frmNuevoProducto FrmP = new frmNuevoProducto(productosID,productoNuevoAgrupado.ProductoId.GetValueOrDefault());
                    FrmP.CambioDatosProductos += new EventHandler(RecargaUI);
                    FrmP.ShowDialog();
                    FrmP.Dispose();
                    bRefrescar_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Selects every row of the grid, so the selection-based actions below then act on all
        /// listed products.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        /// <summary>
        /// Disposes the filter form held by this form when the list closes.
        /// </summary>
        private void frmListadoProductos_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmFiltro.Dispose();
        }

        /// <summary>
        /// Prints a report of the selected products. It collects their ProductoId values, reloads
        /// them from VistaProductosCollection with an IN condition, and shows the report in a
        /// preview dialog titled "Productos".
        /// </summary>
        private void imprimirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            if (gridView1.SelectedRowsCount > 0)
            {
                // Any exception while loading or showing the report is caught and ignored, so the
                // action ends without a message.
                try
                {
                    List<int> productos = new List<int>();
                    foreach (int item in gridView1.GetSelectedRows())
                    {
                        // A null ProductoId becomes 0 through GetValueOrDefault before it goes
                        // into the IN list.
                        productos.Add(((BusinessObjects.VistaProductosConStock)gridView1.GetRow(item)).ProductoId.GetValueOrDefault());
                    }
                    BusinessObjects.VistaProductosCollection ListadoProductos = new BusinessObjects.VistaProductosCollection();
                    ListadoProductos.Query.Where(ListadoProductos.Query.ProductoId.In(productos.ToArray()));
                    ListadoProductos.Query.Load();

                    galriVik.Informes2.Productos.informeVistaProductos informe = new galriVik.Informes2.Productos.informeVistaProductos();
                    informe.DataSource = ListadoProductos;
                    ImprimirInforme frmImpresion = new ImprimirInforme(informe,"Productos");
                    frmImpresion.ShowDialog();
                    frmImpresion.Dispose();
                }
                catch{
                }
            }
        }

        /// <summary>
        /// Exports the associated formats of each selected product that has a non-empty
        /// ProductoProductosAsociados list to declinaciones.csv. Each line uses ';' separators and
        /// quoted text fields.
        /// </summary>
        private void pruebaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.VistaProductosConStock producto;
                BusinessObjects.VistaProductosConStockCollection ListadoProductos;
                BusinessObjects.CodigosWebCollection codWebTicket;
                bool principal=true;
                string codigoAux = "";
                string[] codigos;
                
                List<string> lineas = new List<string>();
                // Header row. Each data row is web id, parent code, associated code, format text,
                // price with VAT, price without VAT, real stock, weight and a default flag.
                lineas.Add("id;\"codigopadre\";\"codigoasociado\";\"formato\";pvp;pvpSinIva;stock;peso;default");

                foreach (int item in gridView1.GetSelectedRows())
                {
                    producto = (BusinessObjects.VistaProductosConStock)gridView1.GetRow(item);
                    if(producto.ProductoProductosAsociados!=null)
                        if (producto.ProductoProductosAsociados.Length > 0)
                        {
                            codigos = null;                            
                            // The associated codes are stored as one ';'-separated string, e.g.
                            // "A;B;C", as written by the grouping action above.
                            codigos = producto.ProductoProductosAsociados.Split(';');
                            ListadoProductos = new BusinessObjects.VistaProductosConStockCollection();
                            // Limits the stock view to warehouse code "-1" and to the user's
                            // current year or rows with no year, so accumulated stock rows from
                            // other years are excluded.
                            ListadoProductos.Query.Where(ListadoProductos.Query.AcumuladoCodAlmacen == "-1");
                            ListadoProductos.Query.Where(ListadoProductos.Query.Or(ListadoProductos.Query.AcumuladoEjercicio == UsuarioData.Ejercicio, ListadoProductos.Query.AcumuladoEjercicio.IsNull()));
                            ListadoProductos.Query.Where(ListadoProductos.Query.ProductoCodigo.In(codigos));
                            codWebTicket = new BusinessObjects.CodigosWebCollection();
                            // Looks up the web id for the parent code. The first match gives
                            // pTicket, and with no match every line of this product starts with 0.
                            codWebTicket.Query.Where(codWebTicket.Query.CodigoPadre.Equal(producto.ProductoCodigo));
                            // Ordering by PrecioVenta1 ascending makes the first written format
                            // the cheapest, which is the one flagged as default.
                            ListadoProductos.Query.OrderBy(ListadoProductos.Query.ProductoPrecioVenta1.Ascending);
                            int pTicket = 0;
                            if (codWebTicket.Query.Load()) pTicket = ((BusinessObjects.CodigosWeb)codWebTicket[0]).IdWeb.GetValueOrDefault(0);
                            if (ListadoProductos.Query.Load())
                            {
                                principal = true;
                                codigoAux = "";
                                // codigoAux skips consecutive rows with the same code, so one code
                                // is written once even when the view returns it more than once.
                                foreach (BusinessObjects.VistaProductosConStock item1 in ListadoProductos)
                                {
                                    if(codigoAux!=item1.ProductoCodigo)
                                    {
                                        // Replaces the parent's description inside the child's
                                        // description, e.g. parent "Vino" and child "Vino 75cl"
                                        // give "Formato:  75cl".
                                        item1.ProductoDescripcion = item1.ProductoDescripcion.Replace(producto.ProductoDescripcion,"Formato: ");
                                        // Numbers use the "n2" format of the current culture, so
                                        // separators and grouping follow the machine's regional
                                        // settings.
                                        lineas.Add(pTicket.ToString() + ";\"" + producto.ProductoCodigo + "\";\"" + item1.ProductoCodigo.ToString() + "\";\"" + item1.ProductoDescripcion + "\";" + item1.ProductoPrecioVenta1.GetValueOrDefault(0).ToString("n2") + ";" + item1.ProductoPrecioVenta1SinIva.GetValueOrDefault().ToString("n2") + ";" + item1.AcumuladoStockReal.GetValueOrDefault(0).ToString("n2") + ";" + item1.ProductoPeso.GetValueOrDefault(0).ToString("n2") + ";" + (principal ? "1" : "0"));
                                        // Only the first written format of each parent gets
                                        // default "1". The flag is reset to true for the next
                                        // parent.
                                        principal = false;
                                        codigoAux = item1.ProductoCodigo;
                                    }
                                }
                            }
                            
                        }

                }
                // The relative file name means the CSV is written to the process's current working
                // directory. It is overwritten on each run and encoded as UTF-8.
                File.WriteAllText("declinaciones.csv", String.Join("\r\n", lineas.ToArray()),Encoding.UTF8);
                MessageBox.Show("El resultado se ha guardado en el archivo Declinaciones.csv");
            }
        }
		
        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing the key configured as KeyData.tnuevo in the grid runs the same handler as the
        /// navigator's add-new button. Handled stops the grid from also processing the key.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tnuevo)
            {
                this.bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Opens the Excel import form with argument 0 without blocking, so the list stays
            // usable and is not refreshed afterwards.
            frmImportarExcel Frm = new frmImportarExcel(0);
            Frm.Show();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each time the context menu opens, the optional items are shown or hidden from the form's
        /// retal, grados, tactil and energetico flags and from KeyData.Ctrl_Depart.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

            asignarCódigoRetalToolStripMenuItem.Visible = retal;
            definirGraduaciónAProductosSeleccionadosToolStripMenuItem.Visible = grados;
            asignarDepartamentosAProductosSeleccionadosToolStripMenuItem.Visible = KeyData.Ctrl_Depart;
            opcionesTPVTáctilToolStripMenuItem.Visible = tactil;
            opcionesEToolStripMenuItem.Visible = energetico;
        }

        /// <summary>
        /// Passes the selected codes as one ';'-separated string to the label form with argument 0,
        /// then refreshes the grid after the dialog closes.
        /// </summary>
        private void imprimirEtiquetasTérmicasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                int i;
                String filtr = "";
                int[] filas = gridView1.GetSelectedRows();
                for (i = 0; i < filas.Length; i++)
                {
                    if (filtr == "") filtr = gridView1.GetRowCellDisplayText(filas[i], "ProductoCodigo");
                    else filtr = filtr + ";" + gridView1.GetRowCellDisplayText(filas[i], "ProductoCodigo");
                }
                frmImprimeEtiquetas Frm = new frmImprimeEtiquetas(filtr, 0);
                Frm.ShowDialog();
                Frm.Dispose();
                bRefrescar_Click(sender, e);
            }
        }

        /// <summary>
        /// Asks for order data first, then builds one supplier order from the selected products'
        /// Ids for the warehouse chosen in the dialog. Cancelling the dialog creates nothing.
        /// </summary>
        private void generarPedidosAProveedoresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                frmIntroduccionDatos FrmIntro = new frmIntroduccionDatos(1);
                if (FrmIntro.ShowDialog() == DialogResult.OK)
                {
                    int[] productos= new int[gridView1.SelectedRowsCount];
                    int i = 0;
                    foreach (int item in gridView1.GetSelectedRows())
                    {
                        // Ids are copied in selection order. The first one decides the order's
                        // supplier in creaPedidoDesdeNecesidades.
                        productos[i] = ((BusinessObjects.VistaProductosConStock)gridView1.GetRow(item)).ProductoId.GetValueOrDefault();
                        i++;
                    }
                    creaPedidoDesdeNecesidades(productos, false, FrmIntro.almacen);
                }
                FrmIntro.Dispose();
            }
            else
                MessageBox.Show("Debe seleccionar algún artículo");
        }

        /// <summary>
        /// Builds a new supplier order in a fresh dataset held in pedidoprovDataset and returns the
        /// saved order's Id. Products that fail to load by primary key are skipped.
        /// </summary>
        private int creaPedidoDesdeNecesidades(int[] filasParaPedido, bool repartirEntreCentros, string almacen)
        {

            pedidoprovDataset = new PedProveedorDS();
            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow rowPed = pedidoprovDataset.ERP_PEDIDO_PROVEEDOR.NewERP_PEDIDO_PROVEEDORRow();
            BusinessObjects.ErpProducto productoNec = new BusinessObjects.ErpProducto();
            BusinessObjects.ErpProveedor proveedorCabPed = new BusinessObjects.ErpProveedor();
            for (int i = 0; i < filasParaPedido.Length; i++)
            {
                if (productoNec.LoadByPrimaryKey(filasParaPedido[i]))
                {
                    // The header is filled only while handling the first array entry. All later
                    // products are added as lines to this same order, whatever their own supplier.
                    if (i == 0)  // Primera vez
                    {
                        proveedorCabPed.QueryReset();
                        // Uses the first product's supplier code when it exists. Otherwise the
                        // user picks a supplier in a selector dialog.
                        if (proveedorCabPed.Query.Where(proveedorCabPed.Query.ProveedorCodigo.Equal(productoNec.ProductoCodproveedor)).Load())
                        {
                            rowPed.PedProveedor_CodProveedor = proveedorCabPed.ProveedorCodigo;
                            ProveedorCN.InsertarDatosProveedorPedido(proveedorCabPed.ProveedorCodigo, rowPed);
                        }
                        else
                        {
                            galriVik.Genericas.frmSelectorCodigos FrmSel = new galriVik.Genericas.frmSelectorCodigos(galriVik.Genericas.VentanasSeleccion.Proveedor);
                            FrmSel.ShowDialog();
                            FrmSel.Dispose();
                            if (FrmSel.DialogResult == DialogResult.OK)
                            {
                                rowPed.PedProveedor_CodProveedor = FrmSel.SeleccionCodigo;
                                ProveedorCN.InsertarDatosProveedorPedido(FrmSel.SeleccionCodigo, rowPed);
                            }
                        }
                        rowPed.PedProveedor_Serie = SeriesData.SERIEPEDIDOPROV;
                        // The order number comes from the next number for the current calendar
                        // year, the order series and the current company. The year is also stored
                        // as the order's exercise.
                        rowPed.PedProveedor_Num = PedidoProveedorCN.SiguienteNumPedido(DateTime.Now.Year.ToString(), rowPed.PedProveedor_Serie, TiendaComun.EmpresaData.Empresa);
                        rowPed.PedProveedor_Ejercicio = DateTime.Now.Year.ToString();

                        rowPed.PedProveedor_Fecha = DateTime.Now;
                        // The expected entry date is three days after now, and the status is set
                        // to 4, "FINALIZADO PDTE ENVIAR".
                        rowPed.PedProveedor_fecha_entrada = DateTime.Now.AddDays(3);
                        rowPed.PedProveedor_estado_fk = 4;
                        rowPed.PedProveedor_estado_desc = "FINALIZADO PDTE ENVIAR";
                        pedidoprovDataset.ERP_PEDIDO_PROVEEDOR.AddERP_PEDIDO_PROVEEDORRow(rowPed);
                        // Saving the header here gives rowPed.PedProveedor_Id a value before any
                        // line is created, because every line uses it as its foreign key.
                        PedidoProveedorCN.ActualizarDatos(pedidoprovDataset, true);
                        if (!TiendaComun.KeyData.Soy_Syvavo)
                        {
                            // When KeyData.Soy_Syvavo is false, a first line with the fixed
                            // article code, zero price and zero quantities is added. Its
                            // description names the destination warehouse.
                            TiendaDatos.PedProveedorDS.ERP_PED_PROV_LINEASRow rowLinea = pedidoprovDataset.ERP_PED_PROV_LINEAS.NewERP_PED_PROV_LINEASRow();
                            rowLinea.PPLinea_PEDProveedor_fk = rowPed.PedProveedor_Id;
                            rowLinea.PPLinea_CodAlmacen = almacen;
                            rowLinea.PPLinea_AlmacenNombre = AlmacenCN.AlmacenToString(rowLinea.PPLinea_CodAlmacen);
                            rowLinea.PPLinea_CodArticulo = "23990001";
                            rowLinea.PPLinea_Precio = 0;
                            rowLinea.PPLinea_Cantidad = 0;
                            rowLinea.PPLinea_PdteRecibir = 0;
                            rowLinea.PPLinea_Recibido = 0;
                            ProductoCN.InsertaDatosEnPedProveedor(rowLinea.PPLinea_CodArticulo, rowLinea, "");
                            rowLinea.PPLinea_ArticuloDescripcion = "*** enviar a " + AlmacenCN.AlmacenToString(rowLinea.PPLinea_CodAlmacen);
                            // For articles without lot, expiry or size/colour tracking, the lot is
                            // set to a single space and the expiry date to null.
                            if ((rowLinea.PPLinea_Prodlote) || (rowLinea.PPLinea_Prodcaduca) || (rowLinea.PPLinea_ProdtallaColor))
                            {
                            }
                            else
                            {
                                rowLinea.PPLinea_LoteProducto = " "; rowLinea.SetPPLinea_FechaCaducidadNull();
                            }
                            pedidoprovDataset.ERP_PED_PROV_LINEAS.AddERP_PED_PROV_LINEASRow(rowLinea);

                        }

                    }
                    bool repartido = false;
                    // Only products with a positive maximum stock get a line, and products blocked
                    // for purchase are also skipped. A null blocked flag converts to false and
                    // counts as not blocked.
                    if (productoNec.ProductoStockMaximo > 0)
                    {
                        if (repartirEntreCentros)
                        {
                            repartido = false;
                         }

                        if (repartido == false)
                        {
                            if (!Convert.ToBoolean(productoNec.ProductoBloqueadoCompra))
                            {
                                PedProveedorDS.ERP_PED_PROV_LINEASRow rowLinea = pedidoprovDataset.ERP_PED_PROV_LINEAS.NewERP_PED_PROV_LINEASRow();
                                rowLinea.PPLinea_PEDProveedor_fk = rowPed.PedProveedor_Id;
                                rowLinea.PPLinea_CodAlmacen = almacen;
                                rowLinea.PPLinea_AlmacenNombre = AlmacenCN.AlmacenToString(rowLinea.PPLinea_CodAlmacen);
                                rowLinea.PPLinea_CodArticulo = productoNec.ProductoCodigo;
                                decimal precioArticuloCompra = 0;
                                if (precioArticuloCompra>0)
                                    rowLinea.PPLinea_Precio = precioArticuloCompra;
                                else
                                rowLinea.PPLinea_Precio = Convert.ToDecimal(productoNec.ProductoPrecioCompraSinIva);
                                // Ordered and pending quantities both equal the maximum stock,
                                // e.g. a maximum of 12 orders 12 units with 0 received, at the
                                // purchase price without VAT.
                                rowLinea.PPLinea_Cantidad = Convert.ToDecimal(productoNec.ProductoStockMaximo);
                                rowLinea.PPLinea_PdteRecibir = Convert.ToDecimal(productoNec.ProductoStockMaximo);
                                rowLinea.PPLinea_Recibido = 0;
                                // InsertaDatosEnPedProveedor fills the remaining article fields of
                                // the line, including the lot, expiry and size/colour flags read
                                // just after.
                                ProductoCN.InsertaDatosEnPedProveedor(rowLinea.PPLinea_CodArticulo, rowLinea, "");
                                if ((rowLinea.PPLinea_Prodlote) || (rowLinea.PPLinea_Prodcaduca) || (rowLinea.PPLinea_ProdtallaColor))
                                {
                                }
                                else
                                {
                                    rowLinea.PPLinea_LoteProducto = " "; rowLinea.SetPPLinea_FechaCaducidadNull();
                                }
                                pedidoprovDataset.ERP_PED_PROV_LINEAS.AddERP_PED_PROV_LINEASRow(rowLinea);
                            }
                        }
                    }
                }
            }
            // Totals are computed from all lines and the order is saved a second time. The lines
            // are then reloaded from the database for the returned order Id.
            EstablecePrecios(pedidoprovDataset.ERP_PEDIDO_PROVEEDOR[0]);
            PedidoProveedorCN.ActualizarDatos(pedidoprovDataset, true);
            PedidoProveedorCN.CargarLineasPedido(pedidoprovDataset, pedidoprovDataset.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
            return pedidoprovDataset.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id;
        }

        /// <summary>
        /// Sets the order's taxable base, VAT and total from the VAT breakdown of the lines in
        /// pedidoprovDataset. A null or detached header is left unchanged.
        /// </summary>
        private void EstablecePrecios(PedProveedorDS.ERP_PEDIDO_PROVEEDORRow pedido)
        {
            if ((pedido != null) && (pedido.RowState != DataRowState.Detached))
            {
                decimal BaseDesglose = 0;
                decimal IvaDesglose = 0;
                // ObtenerDesgloseIva returns the base and VAT through the ref arguments, e.g. a
                // base of 100 and VAT of 21 give PedProveedor_Importe 121.
                DataSet ds = PedidoProveedorCN.ObtenerDesgloseIva(pedidoprovDataset.ERP_PED_PROV_LINEAS, ref BaseDesglose, ref IvaDesglose, true);
                pedido.PedProveedor_BaseImp = BaseDesglose;
                pedido.PedProveedor_IVA = IvaDesglose;
                pedido.PedProveedor_Importe = BaseDesglose + IvaDesglose;
            }
        }

        /// <summary>
        /// Opens the Informes2 label form with the ';'-separated selected codes and argument 0.
        /// Unlike the thermal label action, it does not refresh the grid afterwards.
        /// </summary>
        private void generarEtiquetasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                int i;
                String filtr = "";
                int[] filas = gridView1.GetSelectedRows();
                for (i = 0; i < filas.Length; i++)
                {
                    if (filtr == "") filtr = gridView1.GetRowCellDisplayText(filas[i], "ProductoCodigo");
                    else filtr = filtr + ";" + gridView1.GetRowCellDisplayText(filas[i], "ProductoCodigo");
                }
                galriVik.Informes2.frmImprimeEtiquetas FrmSustratos = new galriVik.Informes2.frmImprimeEtiquetas(filtr,0);
                FrmSustratos.ShowDialog();
                FrmSustratos.Dispose();            
            }
        }

        /// <summary>
        /// Opens the purchase agreement form with the selected codes as a list. The form is shown
        /// without blocking.
        /// </summary>
        private void toolStripButtonpacto_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                int i;
                List<String> filtr = new List<string>();
                int[] filas = gridView1.GetSelectedRows();
                for (i = 0; i < filas.Length; i++)
                {
                    filtr.Add(gridView1.GetRowCellDisplayText(filas[i], "ProductoCodigo"));
                }
                galriVik.Pactos.Compras.frmPactoCompras FrmSustratos = new galriVik.Pactos.Compras.frmPactoCompras(filtr);
                FrmSustratos.Show();
                // Because the form is not modal, this refresh runs right after the form opens, not
                // after it closes. It is skipped when KeyData.Existe_cfg finds "No_Refresh.cfg".
                if(!(TiendaComun.KeyData.Existe_cfg("No_Refresh.cfg"))) bRefrescar_Click(sender, e);
            }
        }
    }
}
