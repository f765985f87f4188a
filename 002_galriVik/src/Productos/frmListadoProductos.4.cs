/*
 * Handlers for the product list form's toolbar and context menu that act on the rows selected in
 * gridView1. Most read the ProductoId or ProductoCodigo display text of each row, load ErpProducto
 * entities by that key, and then either change and save them or pass the ids to another dialog.
 * Several handlers first pass the selected row handles to Funciones_Estandar.obtener_hijos_grid
 * and read ids only from the handles it puts in list_hijos, so that call must come before the id
 * loop. The saved grid layout in the stream str is used by the restore-view handler, which rewinds
 * it after each use. Batch edits either save each entity as it changes or collect the entities in
 * an ErpProductoCollection and save once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraGrid.Views.Layout;
using TiendaComun;
using TiendaNegocio;
using galriVik.Almacenes;
using galriVik.Clientes;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.Informes2.Productos;
using galriVik.Pactos.Compras;
using galriVik.Productos;
using DevExpress.XtraGrid.Columns;

namespace galriVik.Productos
{
    public partial class frmListadoProductos : FormBase
    {
        /// <summary>
        /// Replaces the grid thumbnail of each selected product with its first image, ordered by
        /// Orden. The path is built as
        /// RutaServidor\imagenes\&lt;Empresa&gt;\&lt;ProductoId&gt;-&lt;ImagenId&gt;.jpg and the
        /// image goes through Funciones_Estandar.reescala_imagen before its bytes are stored in
        /// ProductoImagen. Products with no image rows, or whose image comes back null, keep their
        /// current thumbnail.
        /// </summary>
        private void asignarMiniaturaDeLaImagenDePortadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("Este proceso reemplazará las imágenes en miniatura de la rejilla por las que tenga asignada como portada de los artículos, ¿Desea Continuar?", "Cambiar Miniaturas", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // Row handles are used as they are here; unlike the later handlers, this one
                    // does not expand them through obtener_hijos_grid.
                    int[] fila_selec = gridView1.GetSelectedRows();

                    // One collection serves every product, so QueryReset inside the loop clears
                    // the previous product's conditions before the new filter is added.
                    ErpProductoImagenesCollection coll = new ErpProductoImagenesCollection();
                    // The bar is sized to the number of selected rows and stepped once per row,
                    // whether or not that product was updated.
                    frmBarraProgreso bar_prog = new frmBarraProgreso("Importando Artículos ...", fila_selec.Length);
                    bar_prog.Show();
                    for (int i = 0; i < fila_selec.Length; i++)
                    {
                        // Lets the progress window repaint while the loop runs on the UI thread.
                        Application.DoEvents();
                        // The id is parsed from the grid's display text, so the ProductoId column
                        // must show a plain integer or int.Parse throws.
                        int productoid = int.Parse(gridView1.GetRowCellDisplayText(fila_selec[i], "ProductoId"));
                        ErpProducto prod = new ErpProducto();
                        if (prod.LoadByPrimaryKey(productoid))
                        {
                            coll.QueryReset();
                            coll.Query.Where(coll.Query.ProductoId == productoid);
                            coll.Query.OrderBy(coll.Query.Orden.Ascending);

                            if (coll.Query.Load())
                            {
                                // coll[0] is the image with the lowest Orden. For example, product
                                // 15 whose first image has ImagenId 3 resolves to
                                // ...\imagenes\<Empresa>\15-3.jpg.
                                string path_img = mainSGI.RutaServidor + "\\imagenes\\" + EmpresaData.Empresa + "\\" + coll[0].ProductoId.ToString() + "-" + coll[0].ImagenId.ToString() + ".jpg";
                                Image img = Funciones_Estandar.reescala_imagen(path_img);
                                // A null image leaves the product unchanged and unsaved.
                                if (img != null)
                                {
                                    prod.ProductoImagen = Funciones.ImageToByte(img);
                                    prod.Save();
                                }
                            }
                        }
                        bar_prog.bprogreso.PerformStep();
                    }
                    bar_prog.Close();
                    bar_prog = null;
                }
            }
        }

        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            verPRA();
        }

        /// <summary>
        /// Collects the ProductoCodigo of every selected row, without child expansion, and opens
        /// the annual statistics form without blocking. The warehouse code comes only from the
        /// first selected row, so all codes are reported against that warehouse.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                List<string> codigos = new List<string>();
                int[] fila_selec = gridView1.GetSelectedRows();

                for (int i = 0; i < fila_selec.Length; i++)
                    codigos.Add(gridView1.GetRowCellDisplayText(fila_selec[i], "ProductoCodigo"));

                Frmestadisticasanuales dlg = new Frmestadisticasanuales(codigos, gridView1.GetRowCellDisplayText(fila_selec[0], colAcumuladoCodAlmacen));
                dlg.Show();
            }
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds a map from product id to quantity for the purchase-request dialog. Plain products
        /// enter with quantity 0. Products with ProductoConDesglose set are replaced by their
        /// breakdown components, each found by DesgloseCodigo and given the breakdown's Cantidad.
        /// An exception anywhere ends the handler without a message.
        /// </summary>
        private void añadirACestaDeCompraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.SelectedRowsCount > 0)
                {
                    int[] fila_selec = gridView1.GetSelectedRows();
                    List<int> list_hijos = new List<int>();
                    List<int> prod_id_list = new List<int>();

                    // Fills list_hijos with the row handles whose ids are read below; fila_selec
                    // is not used after this call.
                    Funciones_Estandar.obtener_hijos_grid(fila_selec, ref gridView1, ref list_hijos);

                    for (int i = 0; i < list_hijos.Count; i++)
                    {
                        int prodid = int.Parse(gridView1.GetRowCellDisplayText(list_hijos[i], "ProductoId"));
                        prod_id_list.Add(prodid);
                    }

                    Dictionary<int, decimal> dicc = new Dictionary<int, decimal>();

                    foreach (int prodId in prod_id_list)
                    {
                        ErpProducto prod = new ErpProducto();
                        prod.LoadByPrimaryKey(prodId);

                        // A null ProductoConDesglose counts as false, so such a product is added
                        // as itself.
                        if (!prod.ProductoConDesglose.GetValueOrDefault())
                        {
                            // A product id reached from several rows is added once and keeps
                            // quantity 0.
                            if (!dicc.ContainsKey(prodId))
                                dicc.Add(prodId, 0.0M);
                        }
                        else
                        {
                            ErpProductoDesgloseCollection desglos_coll = new ErpProductoDesgloseCollection();
                            desglos_coll.Query.Where(desglos_coll.Query.ProductoId == prodId);
                            desglos_coll.Query.OrderBy(desglos_coll.Query.DesgloseOrden.Ascending);

                            // A product marked for breakdown that has no breakdown rows adds
                            // nothing to the map.
                            if (desglos_coll.Query.Load())
                            {
                                foreach (ErpProductoDesglose desglose in desglos_coll)
                                {
                                    ErpProducto desgl_prod = new ErpProducto();
                                    desgl_prod.Query.Where(desgl_prod.Query.ProductoCodigo == desglose.DesgloseCodigo);
                                    // A component whose code matches no product is skipped.
                                    if (desgl_prod.Query.Load())
                                    {
                                        // Quantities add up across breakdowns. For example, two
                                        // selected kits that each need 2 of component 50 give
                                        // dicc[50] = 4. If component 50 was also selected on its
                                        // own, its entry of 0 simply gains the component
                                        // quantities, whichever order they arrive in.
                                        if (!dicc.ContainsKey(desgl_prod.ProductoId.GetValueOrDefault()))
                                            dicc.Add(desgl_prod.ProductoId.GetValueOrDefault(), desglose.Cantidad.GetValueOrDefault());
                                        else
                                            dicc[desgl_prod.ProductoId.GetValueOrDefault()] += desglose.Cantidad.GetValueOrDefault();
                                    }
                                }
                            }


                        }
                    }

                    string referencia = "";
                    // When multison.cfg exists, the request gets a reference naming the current
                    // dependent; otherwise the reference stays empty.
                    if (Existe_cfg("multison.cfg"))
                    {
                        referencia = "Reposición - " + TiendaNegocio.DependientesCN.Dependiente_toString(mainSGI.DependActual.ToString());
                    }
                    FrmAñadirCompraPeticion frm_cesta = new FrmAñadirCompraPeticion(dicc, referencia);
                    frm_cesta.ShowDialog();
                    frm_cesta.Dispose();
                }
            }
            catch { }

        }

        /// <summary>
        /// Counts month boundaries between the two dates from their month and year only; days are
        /// ignored, and the absolute value makes argument order irrelevant. Example: March of year
        /// Y+1 against November of year Y gives 3 - 11 + 12*1 = 4. The first and last day of the
        /// same month give 0.
        /// </summary>
        public static int MonthDifference(DateTime FechaFin, DateTime FechaInicio)
        {
            int monthDiff = Math.Abs(FechaFin.Month - FechaInicio.Month + 12 * (FechaFin.Year - FechaInicio.Year));
            return monthDiff;
        }

        /// <summary>
        /// Loads annual statistics for the selected codes, read through colProductoCodigo, for the
        /// warehouse of the first selected row and opens them in the informeVistaProductos report.
        /// Nothing is shown when the collection comes back empty, and exceptions end the handler
        /// without a message.
        /// </summary>
        private void imprimirEstadisticasAnualesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                try
                {
                    List<string> codigos = new List<string>();
                    int[] fila_selec = gridView1.GetSelectedRows();

                    for (int i = 0; i < fila_selec.Length; i++)
                        codigos.Add(gridView1.GetRowCellDisplayText(fila_selec[i], colProductoCodigo));

                    VistaProductosCollection productoColl = new VistaProductosCollection();
                    productoColl.CustomCargarEstadisticasAnuales(codigos, gridView1.GetRowCellDisplayText(fila_selec[0], colAcumuladoCodAlmacen));

                    if (productoColl.Count > 0)
                    {
                        informeVistaProductos informeVentas = new informeVistaProductos();
                        informeVentas.DataSource = productoColl;
                        ImprimirInforme dlg = new ImprimirInforme(informeVentas, "Productos");
                        dlg.ShowDialog();
                        dlg.Dispose();
                    }
                }
                catch { }
            }
        }

        private void frmListadoProductos_Shown(object sender, EventArgs e)
        {
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));

            if (frmFiltro.diccionario_filtro["TodosAlmacenes"].ToString() == "0")
            {
                elimina_columnas_nuevas();
            }
        }

        /// <summary>
        /// Collects the ids of the expanded selection and asks for an article through
        /// Selecciona_Articulo_Retal. If a code comes back and matches a product, that product's id
        /// is written to ProductoRetal of each selected product whose ProductoDimension is
        /// non-zero. The picker opens even when no row is selected, in which case list_idprod stays
        /// empty.
        /// </summary>
        private void asignarCódigoRetalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> list_idprod = new List<int>();

            if (gridView1.SelectedRowsCount > 0)
            {
                int[] fila_selec = gridView1.GetSelectedRows();
                List<int> list_hijos = new List<int>();


                Funciones_Estandar.obtener_hijos_grid(fila_selec, ref gridView1, ref list_hijos);

                for (int i = 0; i < list_hijos.Count; i++)
                {
                    int prodid = int.Parse(gridView1.GetRowCellDisplayText(list_hijos[i], "ProductoId"));
                    list_idprod.Add(prodid);
                }
            }

            string codretal = Funciones_Estandar.Selecciona_Articulo_Retal("", TiendaNegocio.TarifasCN.ModoTarifa.TODAS,
                                            "", false, true);

            if (codretal != "")
            {
                ErpProducto prod_retal = new ErpProducto();
                prod_retal.Query.Where(prod_retal.Query.ProductoCodigo == codretal);

                if (prod_retal.Query.Load())
                {
                    ErpProductoCollection coll = new ErpProductoCollection();
                    // All selected ids are matched in one query instead of one load per product.
                    coll.Query.Where(coll.Query.ProductoId.In(list_idprod));
                    if (coll.Query.Load())
                    {
                        foreach (ErpProducto prod in coll)
                        {
                            // A null ProductoDimension counts as 0, so such products keep their
                            // current ProductoRetal.
                            if (prod.ProductoDimension.GetValueOrDefault() != 0.0M)
                            {
                                prod.ProductoRetal = prod_retal.ProductoId.GetValueOrDefault();
                            }
                        }
                    }

                    // One save covers the whole collection; only the products given a
                    // ProductoRetal carry changes.
                    coll.Save();
                }
            }
        }

        /// <summary>
        /// Opens FrmAsignaDepartamentos with the ids of the expanded selection; nothing happens
        /// when no row is selected.
        /// </summary>
        private void asignarDepartamentosAProductosSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> list_idprod = new List<int>();

            if (gridView1.SelectedRowsCount > 0)
            {
                int[] fila_selec = gridView1.GetSelectedRows();
                List<int> list_hijos = new List<int>();


                Funciones_Estandar.obtener_hijos_grid(fila_selec, ref gridView1, ref list_hijos);

                for (int i = 0; i < list_hijos.Count; i++)
                {
                    int prodid = int.Parse(gridView1.GetRowCellDisplayText(list_hijos[i], "ProductoId"));
                    list_idprod.Add(prodid);
                }

                FrmAsignaDepartamentos frm = new FrmAsignaDepartamentos(list_idprod);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Restores gridView1 to the layout held in str while a progress window is shown through
        /// HiloNuevoCN.HiloDeCarga. FinalizarHilo(5000) is called on both the success and the error
        /// path, so the progress window is always ended.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinds the stream so the next restore reads the layout from its start again;
                // without this, a second restore would start at the end of the stream.
                str.Seek(0, SeekOrigin.Begin);
                // Permisos and restablece_columnas_nuevas run after the restore so that their
                // changes apply on top of the restored layout.
                Permisos();
                restablece_columnas_nuevas();
                hilo.FinalizarHilo(5000);

            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Works on the focused row, cast to VistaProductosConStock, rather than on the whole
        /// selection. FrmPiezasProducto opens for that product's code only when
        /// ProductoUnidadMedida has a value.
        /// </summary>
        private void BtnPiezas_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                VistaProductosConStock prodsel = (VistaProductosConStock)gridView1.GetFocusedRow();
                ErpProducto prod = new ErpProducto();
                prod.LoadByPrimaryKey(prodsel.ProductoId.GetValueOrDefault());

                if (prod.Query.Load())
                {
                    if (prod.ProductoUnidadMedida.HasValue)
                    {
                        FrmPiezasProducto frm = new FrmPiezasProducto(prod.ProductoCodigo);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Asks for an amount and writes it to ProductoGraduacion of every product in the expanded
        /// selection, saving each product separately. The input box opens even with nothing
        /// selected, in which case nothing is saved.
        /// </summary>
        private void definirGraduaciónAProductosSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> list_idprod = new List<int>();

            if (gridView1.SelectedRowsCount > 0)
            {
                int[] fila_selec = gridView1.GetSelectedRows();
                List<int> list_hijos = new List<int>();


                Funciones_Estandar.obtener_hijos_grid(fila_selec, ref gridView1, ref list_hijos);

                for (int i = 0; i < list_hijos.Count; i++)
                {
                    int prodid = int.Parse(gridView1.GetRowCellDisplayText(list_hijos[i], "ProductoId"));
                    list_idprod.Add(prodid);
                }
            }

            string importe_graduacion = InputBox.showInputBox("Asignar Importe", "Introduzca el Importe de Graduación a Asignar ", "", 10, true, false, false, false);

            // A null result means the box was cancelled, so no product changes.
            if (importe_graduacion != null)
            {
                decimal importe = 0;
                try
                {
                    // Convert.ToDecimal parses with the current culture's separators; empty or
                    // non-numeric text lands in the catch, which shows the error and returns
                    // before anything is saved.
                    importe = Convert.ToDecimal(importe_graduacion);
                }
                catch
                {
                    MessageBox.Show("El importe introducido es incorrecto");
                    return;
                }

                foreach (int prodid in list_idprod)
                {
                    ErpProducto prod = new ErpProducto();
                    // Ids that no longer load are skipped.
                    if (prod.LoadByPrimaryKey(prodid))
                    {
                        prod.ProductoGraduacion = importe;
                        prod.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Opens FrmOpcionesTactil with the ids of the expanded selection; nothing happens when no
        /// row is selected.
        /// </summary>
        private void opcionesTPVTáctilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> list_idprod = new List<int>();

            if (gridView1.SelectedRowsCount > 0)
            {
                int[] fila_selec = gridView1.GetSelectedRows();
                List<int> list_hijos = new List<int>();


                Funciones_Estandar.obtener_hijos_grid(fila_selec, ref gridView1, ref list_hijos);

                for (int i = 0; i < list_hijos.Count; i++)
                {
                    int prodid = int.Parse(gridView1.GetRowCellDisplayText(list_hijos[i], "ProductoId"));
                    list_idprod.Add(prodid);
                }

                FrmOpcionesTactil frmOpcTactil = new FrmOpcionesTactil(list_idprod);
                frmOpcTactil.ShowDialog();
                frmOpcTactil.Dispose();
            }
        }

        /// <summary>
        /// After confirmation, sets ProductoPermiteOrden on all products in the expanded selection
        /// and saves them in one batch. The "Cambios Realizados" message appears only if at least
        /// one product loaded.
        /// </summary>
        private void activarPermitirOrdenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿Deseas Permitir Orden de Trabajo Sobre los Artículos Seleccionados?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                List<int> list_idprod = new List<int>();

                if (gridView1.SelectedRowsCount > 0)
                {
                    int[] fila_selec = gridView1.GetSelectedRows();
                    List<int> list_hijos = new List<int>();

                    Funciones_Estandar.obtener_hijos_grid(fila_selec, ref gridView1, ref list_hijos);

                    for (int i = 0; i < list_hijos.Count; i++)
                    {
                        int prodid = int.Parse(gridView1.GetRowCellDisplayText(list_hijos[i], "ProductoId"));
                        list_idprod.Add(prodid);
                    }

                    ErpProductoCollection prod_coll = new ErpProductoCollection();
                    prod_coll.Query.Where(prod_coll.Query.ProductoId.In(list_idprod));
                    if (prod_coll.Query.Load())
                    {
                        foreach (ErpProducto prod in prod_coll)
                        {
                            prod.ProductoPermiteOrden = true;
                        }

                        prod_coll.Save();

                        mbox.msgbox("Cambios Realizados", false);
                    }
                }
            }
        }
        private void frmListadoProductos_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the pact import dialog as a modal window and disposes it after it closes.
        /// </summary>
        private void toolStripButtonImportarPactos_Click(object sender, EventArgs e)
        {
            FrmImportarExcelPactoNew frm = new FrmImportarExcelPactoNew();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// For each product in the expanded selection, finds the cheapest supplier pact in force
        /// today and copies its PrecioCompra and ProveedorCodigo into the product. A pact is in
        /// force when it started on or before today and ends today or later, or has no end date.
        /// All products are saved together and then repriced one by one. Products with no pact in
        /// force are still saved and repriced with their current fixed cost.
        /// </summary>
        private void actualizarPrecioDesdePactoSobreArticulosSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {

                if (mbox.msgbox("Si sigue con este proceso actualizara los precios de compra fijo de los artículos seleccionados y se aplicará la regla de precio del producto lo que implicara posibles cambios en el PVP de los artículos, ¿Deseas Continuar?", "Actualizar Precio de Compra Fijo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                    return;

                List<int> list_idprod = new List<int>();


                int[] fila_selec = gridView1.GetSelectedRows();
                List<int> list_lienas = new List<int>();

                Funciones_Estandar.obtener_hijos_grid(fila_selec, ref gridView1, ref list_lienas);

                ErpProductoCollection prod_coll = new ErpProductoCollection();

                for (int i = 0; i < list_lienas.Count; i++)
                {
                    ErpProducto prod = new ErpProducto();
                    prod.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(list_lienas[i], colProductoId)));
                    prod_coll.Add(prod);
                    ErpProveedorPacto pacto = new ErpProveedorPacto();
                    // Top 1 combined with an ascending order on PrecioCompra keeps only the lowest
                    // price. For example, pacts at 4.20 and 3.90 both in force give 3.90 and that
                    // pact's supplier.
                    pacto.Query.es.Top = 1;
                    pacto.Query.Where(pacto.Query.FechaPactoIni <= DateTime.Now.Date &
                                         (pacto.Query.FechaPactoFin >= DateTime.Now.Date |
                                         pacto.Query.FechaPactoFin.IsNull()) &
                                         pacto.Query.ProductoCodigo == prod.ProductoCodigo);

                    pacto.Query.OrderBy(pacto.Query.PrecioCompra.Ascending);

                    if (pacto.Query.Load())
                    {
                        prod.ProductoPrecioCompraFijo = pacto.PrecioCompra;
                        prod.ProductoCodproveedor = pacto.ProveedorCodigo;
                    }
                }
                // The batch is saved first, so Actualiza_Precio_Segun_Reglas, which receives only
                // the product id, runs after the new cost has been stored.
                prod_coll.Save();

                foreach (ErpProducto prod in prod_coll)
                {
                    ProductoCN.Actualiza_Precio_Segun_Reglas(prod.ProductoId.Value, "-1", -1, true);
                }

                mbox.msgbox("Precios de Compra y PVP de los productos seleccionados actualizados", false);
            }
        }

        /// <summary>
        /// Rotates the image in place to match its EXIF orientation tag, read through
        /// exifOrientationID. Values 3 and 4 turn it 180°, 5 and 6 turn it 90°, 7 and 8 turn it
        /// 270°, and the mirrored values 2, 4, 5 and 7 also flip it horizontally. Value 1, any
        /// other value, or an image without the tag leaves it unchanged; GetPropertyItem throws for
        /// a missing tag and the empty catch absorbs that.
        /// </summary>
        private void ExifRotate(Image img)
        {
            try
            {
                var prop = img.GetPropertyItem(exifOrientationID);
                // The orientation is read as a 16-bit unsigned value from the first two bytes of
                // the property.
                int val = BitConverter.ToUInt16(prop.Value, 0);
                var rot = System.Drawing.RotateFlipType.RotateNoneFlipNone;

                if (val == 3 || val == 4)
                    rot = System.Drawing.RotateFlipType.Rotate180FlipNone;
                else if (val == 5 || val == 6)
                    rot = System.Drawing.RotateFlipType.Rotate90FlipNone;
                else if (val == 7 || val == 8)
                    rot = System.Drawing.RotateFlipType.Rotate270FlipNone;

                // RotateFlipType members combine as flags, so adding FlipX turns the rotation into
                // its mirrored form. For example, orientation 4 gives Rotate180FlipNone |
                // RotateNoneFlipX, which equals Rotate180FlipX, and orientation 2 gives plain
                // RotateNoneFlipX.
                if (val == 2 || val == 4 || val == 5 || val == 7)
                    rot |= System.Drawing.RotateFlipType.RotateNoneFlipX;

                // RotateFlip is skipped when no rotation or flip was chosen.
                if (rot != System.Drawing.RotateFlipType.RotateNoneFlipNone)
                    img.RotateFlip(rot);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exports the stored thumbnail of each product in the expanded selection that has one, as
        /// img&lt;ProductoCodigo&gt;.jpg, into a folder the user picks. The folder dialog appears
        /// only when at least one product has an image, and cancelling it writes no files.
        /// </summary>
        private void descargaImagenProductoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> list_idprod = new List<int>();
            int[] fila_selec = gridView1.GetSelectedRows();
            List<int> list_hijos = new List<int>();
            List<ErpProducto> prods_modi = new List<ErpProducto>();

            Funciones_Estandar.obtener_hijos_grid(fila_selec, ref gridView1, ref list_hijos);

            ErpProductoCollection prod_coll = new ErpProductoCollection();

            for (int i = 0; i < list_hijos.Count; i++)
            {
                ErpProducto prod = new ErpProducto();
                prod.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(list_hijos[i], colProductoId)));

                // Products without stored image bytes are left out, so they produce no file.
                if (prod.ProductoImagen != null)
                {
                    prods_modi.Add(prod);
                }
            }

            if (prods_modi.Count > 0)
            {
                string path = "";
                folderBrowserDialog1.Description = "Seleccione un directorio";
                folderBrowserDialog1.RootFolder = Environment.SpecialFolder.Desktop;

                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    path = folderBrowserDialog1.SelectedPath;
                }
                else
                {
                    return;
                }

                foreach (ErpProducto item in prods_modi)
                {
                    string path2 = path + "\\img" + item.ProductoCodigo.ToString() + ".jpg";

                    // A file left by an earlier export of the same code is deleted before the new
                    // image is written.
                    if (System.IO.File.Exists(path2))
                    {
                        System.IO.File.Delete(path2);
                    }

                    Image imgs = Funciones.byteArrayToImage(item.ProductoImagen);
                    // The orientation is corrected before saving, so the exported file is stored
                    // already upright.
                    ExifRotate(imgs);
                    imgs.Save(path2);
                }

            }
        }

        /// <summary>
        /// Opens FrmOpcionesEnergeticas with the ids of the expanded selection; nothing happens
        /// when no row is selected.
        /// </summary>
        private void opcionesEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> list_idprod = new List<int>();

            if (gridView1.SelectedRowsCount > 0)
            {
                int[] fila_selec = gridView1.GetSelectedRows();
                List<int> list_hijos = new List<int>();


                Funciones_Estandar.obtener_hijos_grid(fila_selec, ref gridView1, ref list_hijos);

                for (int i = 0; i < list_hijos.Count; i++)
                {
                    int prodid = int.Parse(gridView1.GetRowCellDisplayText(list_hijos[i], "ProductoId"));
                    list_idprod.Add(prodid);
                }

                FrmOpcionesEnergeticas frmOpcTactil = new FrmOpcionesEnergeticas(list_idprod);
                frmOpcTactil.ShowDialog();
                frmOpcTactil.Dispose();
            }
        }

        /// <summary>
        /// Standard form disposal: when disposing managed resources, it releases the components
        /// container, then hands over to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
