/*
 * Event handlers for the supplier delivery note form, working on the bound albaranProvDS dataset
 * through its header and line binding sources. Changing the note date saves the form and then
 * copies the new date to each line's stock movement and to the entry date of every serial number
 * received. Other handlers print the received serials, open the supplier, product, invoice, piece
 * and document-management forms, assign a department to a line, change the supplier contract,
 * transform a line's product through its escandallo, and import reader codes through the clipboard
 * paste handler. After the invoice or contract changes, the handlers rebuild the dataset in a
 * fixed order: new dataset, CargarAlbaran, rebind the header source, CargarLineasAlbaran, reset
 * the line source, then cargar_datos_Bussines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Departamentos;
using galriVik.Genericas;
using galriVik.Proveedores;

namespace galriVik.AlbaranProveedor {
    public partial class frmDatosAlbProv : FormBase {
        /// <summary>
        /// Changes the date of a saved note and spreads the new date to dependent records: the
        /// header, each line's stock movement, each product's last-purchase data and the entry date
        /// of each serial number on the note.
        /// </summary>
        private void btncambio_Click(object sender, EventArgs e) {
            // The handler only acts while the date picker is disabled; if the picker is editable,
            // the click does nothing.
            if (!albProveedor_FechaDateTimePicker.Enabled) {
                // Validation runs first so a half-edited field is committed or rejected before
                // guarda_todo saves the form; a failed validation stops the whole change.
                if (!Validate()) {
                    return;
                }

                if (MessageBox.Show("¿Deseas Cambiar la fecha de Albarán?", "Fecha Albarán Proveedor", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    DateTime fecha;
                    // The chosen date comes from f.fecha. Any result other than OK cancels the
                    // process with a message before anything is written.
                    FrmSeleccionFecha f = new FrmSeleccionFecha("Selecciona Fecha", false, false);
                    f.ShowDialog();
                    f.Dispose();
                    if (f.DialogResult == DialogResult.OK) {
                        fecha = f.fecha;
                        f.Dispose();
                    } else {
                        MessageBox.Show("No se ha elegido una fecha válida para el Albarán. Proceso cancelado");
                        f.Dispose();
                        return;
                    }

                    // Collects the ids of the serial records found in the line loop so their entry
                    // date can be updated afterwards with a single query and save.
                    List<int> productos_a_calcular_ultima_entrada = new List<int>();
                    AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow row_albaran = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;

                    // The date is set on the bound header row before guarda_todo, so that save
                    // persists the new date together with any other pending edits.
                    row_albaran.AlbProveedor_Fecha = fecha;

                    guarda_todo();

                    // Deleted rows are skipped because ADO.NET throws when the current values of a
                    // deleted DataRow are read.
                    foreach (AlbaranProvDS.ERP_ALB_PROV_LINEASRow row in albaranProvDS.ERP_ALB_PROV_LINEAS) {
                        if (row.RowState != DataRowState.Deleted) {
                            // Only lines with a positive quantity reset the last-purchase data.
                            // Lines with zero or negative quantities still have their movement and
                            // serials updated below.
                            if (row.APLinea_Cantidad > 0) {
                                //tenemos que actualizar el campo fecha de C/M ultima Compra en la ficha del producto (productoserie)
                                ProductoCN.RestableceFechaUltimaCompra(row.APLinea_CodArticulo, 0);
                            }
                            // Each line points to its stock movement through
                            // APLinea_Movimiento_fk. If that movement loads, its entry date takes
                            // the header date and is saved on its own. If it doesn't load, the
                            // line is skipped silently.
                            ErpMovimiento mov = new ErpMovimiento();
                            if (mov.LoadByPrimaryKey(row.APLinea_Movimiento_fk)) {
                                mov.MovimientoFechaEntrada = row_albaran.AlbProveedor_Fecha;
                                mov.Save();
                            }
                            // Each serial number on the line is looked up by warehouse, product
                            // and serial number. Top 1 means at most one record per serial is
                            // collected.
                            AlbaranProvDS.ERP_ALB_PROV_LINEA_SERIESRow[] series = row.GetERP_ALB_PROV_LINEA_SERIESRows();
                            if (series.Length > 0) {
                                for (int i = 0; i < series.Length; i++) {
                                    string numserie = series[i].lineaPSerie_numSerie;
                                    ErpProductoSerie serie = new ErpProductoSerie();
                                    serie.Query.es.Top = 1;
                                    serie.Query.Where(serie.Query.ProdSerieCodAlmacen.Equal(row.APLinea_CodAlmacen) &
                                    serie.Query.ProdSerieCodProducto.Equal(row.APLinea_CodArticulo) &
                                    serie.Query.ProdSerieNumSerie.Equal(numserie));
                                    if (serie.Query.Load()) {
                                        // A null ProdSerieId would be added as 0.
                                        productos_a_calcular_ultima_entrada.Add(serie.ProdSerieId.GetValueOrDefault());
                                    }
                                }
                            }
                        }
                    }

                    // The bulk update runs only when at least one serial was found, so an IN query
                    // with an empty list is never built. Every loaded record gets the chosen date
                    // and the collection is saved in one call.
                    if (productos_a_calcular_ultima_entrada.Count > 0) {
                        ErpProductoSerieCollection colSeries = new ErpProductoSerieCollection();
                        colSeries.Query.Where(colSeries.Query.ProdSerieId.In(productos_a_calcular_ultima_entrada));
                        if (colSeries.Query.Load()) {
                            foreach (ErpProductoSerie serie in colSeries) {
                                serie.ProdSerieFechaEntrada = fecha;
                            }

                            colSeries.Save();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Has no body, so the button does nothing.
        /// </summary>
        private void btnestadisticas_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Builds the same list of serial record ids as the date change, by warehouse, product and
        /// serial number, but uses it only to print a report. A serial listed on two lines is added
        /// twice.
        /// </summary>
        private void imprimirSeriesToolStripMenuItem_Click(object sender, EventArgs e) {
            List<int> productos_a_calcular_ultima_entrada = new List<int>();
            foreach (AlbaranProvDS.ERP_ALB_PROV_LINEASRow row in albaranProvDS.ERP_ALB_PROV_LINEAS) {
                if (row.RowState != DataRowState.Deleted) {
                    AlbaranProvDS.ERP_ALB_PROV_LINEA_SERIESRow[] series = row.GetERP_ALB_PROV_LINEA_SERIESRows();
                    if (series.Length > 0) {
                        for (int i = 0; i < series.Length; i++) {
                            string numserie = series[i].lineaPSerie_numSerie;
                            ErpProductoSerie serie = new ErpProductoSerie();
                            serie.Query.es.Top = 1;
                            serie.Query.Where(serie.Query.ProdSerieCodAlmacen.Equal(row.APLinea_CodAlmacen) &
                            serie.Query.ProdSerieCodProducto.Equal(row.APLinea_CodArticulo) &
                            serie.Query.ProdSerieNumSerie.Equal(numserie));
                            if (serie.Query.Load()) {
                                productos_a_calcular_ultima_entrada.Add(serie.ProdSerieId.GetValueOrDefault());
                            }
                        }
                    }
                }
            }

            // The report is shown only when at least one serial record was found; otherwise the
            // click ends silently. The collection is filled from the id list and bound to the
            // ProductosSeries report, which opens in the viewer under the key
            // "MovimientosAlmacen".
            if (productos_a_calcular_ultima_entrada.Count > 0) {
                ErpProductoSerieCollection colSeries = new ErpProductoSerieCollection();
                colSeries.CustomCargarGeneradorInformesExistencias(productos_a_calcular_ultima_entrada);
                galriVik.Informes2.MovimientosAlmacen.ProductosSeries informe = new galriVik.Informes2.MovimientosAlmacen.ProductosSeries();
                informe.DataSource = colSeries;
                galriVik.Informes2.ImprimirInforme f = new galriVik.Informes2.ImprimirInforme(informe, "MovimientosAlmacen");
                f.ShowDialog();
                f.Dispose();
            }
        }

        /// <summary>
        /// Opens the supplier card for the code typed in the header. An empty or whitespace code,
        /// or a code with no matching supplier, opens nothing.
        /// </summary>
        private void toolStripButtonprov_Click(object sender, EventArgs e) {
            string codproveedor = "";
            // Any exception while reading the text box leaves the code empty, so nothing is
            // opened.
            try {
                codproveedor = albProveedor_CodProveedorTextBox.Text.Trim();
            } catch {
            }

            if (codproveedor != null && codproveedor.Trim() != "") {
                ErpProveedor prov = new ErpProveedor();
                prov.Query.Where(prov.Query.ProveedorCodigo.Equal(codproveedor));
                if (prov.Query.Load()) {
                    // modo_nuevo is false, so the supplier form opens in edit mode for the loaded
                    // id rather than as a new supplier.
                    frmNuevoProveedor f = new frmNuevoProveedor(prov.ProveedorId.GetValueOrDefault());
                    f.modo_nuevo = false;
                    f.ShowDialog();
                    f.Dispose();
                }
            }
        }

        /// <summary>
        /// Opens the product card for the article code of the current line. Any exception, such as
        /// having no current line, is swallowed and nothing opens.
        /// </summary>
        private void verFichaDeProductoToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                AlbaranProvDS.ERP_ALB_PROV_LINEASRow row = (AlbaranProvDS.ERP_ALB_PROV_LINEASRow)((DataRowView)eRP_ALB_PROV_LINEASBindingSource.Current).Row;
                List<int> ids = new List<int>();
                ErpProductoCollection prod = new ErpProductoCollection();
                prod.Query.Where(prod.Query.ProductoCodigo.Equal(row.APLinea_CodArticulo));
                if (prod.Query.Load()) {
                    // If several products share the code, only the first loaded one is used. The
                    // form receives a one-element id list plus that same id.
                    ids.Add(prod[0].ProductoId.GetValueOrDefault());
                    galriVik.Productos.frmNuevoProducto pl = new galriVik.Productos.frmNuevoProducto(ids, prod[0].ProductoId.GetValueOrDefault());
                    pl.StartPosition = FormStartPosition.CenterScreen;
                    pl.modo_nuevo = false;
                    pl.ShowDialog();
                    pl.Dispose();
                }
            } catch {
            }
        }

        /// <summary>
        /// Sets the department of the current line only. When edtdepar already holds a department
        /// for the whole document, line-level assignment is refused with a message.
        /// </summary>
        private void btndepartamentoalb_Click(object sender, EventArgs e) {
            if (eRP_ALB_PROV_LINEASBindingSource.Current != null) {
                if (edtdepar.Text.Trim() != "") {
                    MessageBox.Show(
                        "No se Pueden Definir Unidad de negocios Parciales Si el Documento ya esta relacionado con un Departamento");
                    return;
                }

                AlbaranProvDS.ERP_ALB_PROV_LINEASRow row = (AlbaranProvDS.ERP_ALB_PROV_LINEASRow)((DataRowView)eRP_ALB_PROV_LINEASBindingSource.Current).Row;
                ErpAlbProvLineas albaran_lineas_proveedor = new ErpAlbProvLineas();
                // The line is reloaded from the database by its id, and the change is written
                // through this entity, not through the bound dataset row.
                albaran_lineas_proveedor.LoadByPrimaryKey(row.APLinea_Id);
                // The line's current department is turned into its parent business unit to
                // preselect the dialog. A null department reaches unidad_de_negocio_padre as 0.
                int antiguo_gasto = TiendaNegocio.Departamentos.unidad_de_negocio_padre((albaran_lineas_proveedor.APLineaDepartamentoFk.GetValueOrDefault()));



                FrmModificaDepartamento f = new FrmModificaDepartamento(antiguo_gasto);
                if (f.ShowDialog() == DialogResult.OK) {
                    int id_departamentoFinal;
                    // A dialog result of 0 means no department was chosen, and -1 is passed
                    // instead of a department id. Either way, the composite department is resolved
                    // from the article code. A returned -1 clears the line's department to null,
                    // and the line is saved in both branches.
                    if (f.departamento != 0) {
                        id_departamentoFinal = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(
                            f.departamento, albaran_lineas_proveedor.APLineaCodArticulo, false, 21);
                        if (id_departamentoFinal != -1) {
                            albaran_lineas_proveedor.APLineaDepartamentoFk = id_departamentoFinal;
                        } else {
                            albaran_lineas_proveedor.APLineaDepartamentoFk = null;
                        }

                        albaran_lineas_proveedor.Save();
                    } else {
                        id_departamentoFinal = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(-1, albaran_lineas_proveedor.APLineaCodArticulo, false, 21);
                        if (id_departamentoFinal != -1) {
                            albaran_lineas_proveedor.APLineaDepartamentoFk = id_departamentoFinal;
                        } else {
                            albaran_lineas_proveedor.APLineaDepartamentoFk = null;
                        }

                        albaran_lineas_proveedor.Save();
                    }
                }

                f.Dispose();
            }
        }

        private void button1_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Opens the supplier invoice named in AlbProveedor_FactProveedor, which is split on '/'
        /// into a text part and two Int16 parts. For example, "S1/12/7" gives "S1", 12 and 7.
        /// </summary>
        private void btnfacturaprov_Click(object sender, EventArgs e) {
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow row_albaran = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
            string[] factura_proveedor = row_albaran.AlbProveedor_FactProveedor.Split('/');
            galriVik.FacturasProv.frmNuevaFacturaProveedor f = new galriVik.FacturasProv.frmNuevaFacturaProveedor(factura_proveedor[0],
            Convert.ToInt16(factura_proveedor[1]), Convert.ToInt16(factura_proveedor[2]));
            f.ShowDialog();
            f.Dispose();
            int id = row_albaran.AlbProveedor_Id;
            // After the invoice form closes, the dataset is replaced and reloaded so the form
            // shows what was saved there. Any unsaved edits in the old dataset are dropped. The
            // header source is rebound before the lines are loaded and their source reset.
            albaranProvDS = new AlbaranProvDS();
            AlbaranProveedorCN.CargarAlbaran(albaranProvDS, id);
            eRP_ALBARAN_PROVEEDORBindingSource.DataSource = albaranProvDS;
            eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);
            AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, id);
            eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);
            cargar_datos_Bussines(id);
        }

        /// <summary>
        /// Saves the form first, because a successful contract change replaces the dataset and
        /// would otherwise drop pending edits.
        /// </summary>
        private void cambiarContratoProveedorToolStripMenuItem_Click(object sender, EventArgs e) {
            this.guarda_todo();
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow row = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
            // A status of 1 blocks the change with the already-invoiced message.
            if (row.AlbProveedor_statusFacturado != 1) {
                ErpAlbaranProveedor albaran_proveedor = new ErpAlbaranProveedor();
                albaran_proveedor.LoadByPrimaryKey(row.AlbProveedor_Id);
                ErpProveedor proveedor = new ErpProveedor();
                // The supplier is found by the code stored in the database record of the note, not
                // by the code in the text box.
                proveedor.Query.Where(proveedor.Query.ProveedorCodigo.Equal(albaran_proveedor.AlbProveedorCodProveedor));
                if (proveedor.Query.Load()) {
                    FrmCambioContrato f = new FrmCambioContrato(proveedor.ProveedorId.GetValueOrDefault());
                    if (f.ShowDialog() == DialogResult.OK) {
                        // The dialog returns -1 to mean no contract, which is stored as null.
                        if (f.contrato == -1) {
                            albaran_proveedor.AlbproveedorContrato = null;
                        } else
                            albaran_proveedor.AlbproveedorContrato = f.contrato;

                        albaran_proveedor.Save();
                        // Uses the same reload sequence as after the invoice form, keyed by the
                        // note id.
                        albaranProvDS = new AlbaranProvDS();
                        AlbaranProveedorCN.CargarAlbaran(albaranProvDS, albaran_proveedor.AlbProveedorId.GetValueOrDefault());
                        eRP_ALBARAN_PROVEEDORBindingSource.DataSource = albaranProvDS;
                        eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);
                        AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, albaran_proveedor.AlbProveedorId.GetValueOrDefault());
                        eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);
                        cargar_datos_Bussines(albaran_proveedor.AlbProveedorId.GetValueOrDefault());
                    }

                    f.Dispose();
                }
            } else
                MessageBox.Show("Imposible Cambiar el Contrato sobre un albaran ya facturado");
        }

        /// <summary>
        /// Once the department text passes validation, it is resolved together with the series text
        /// into the id_departamento field, which is passed by ref.
        /// </summary>
        private void edtdep_Validated(object sender, EventArgs e) {
            this.inicializa_departamento(this.albProveedor_SerieTextBox.Text, this.edtdep.Text, ref id_departamento);
        }

        /// <summary>
        /// Shows the pieces registered for the current line. The form opens only if the view has
        /// rows for that line id, and any exception is swallowed.
        /// </summary>
        private void verPiezasLíneaSeleccionadaToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                AlbaranProvDS.ERP_ALB_PROV_LINEASRow row = (AlbaranProvDS.ERP_ALB_PROV_LINEASRow)((DataRowView)eRP_ALB_PROV_LINEASBindingSource.Current).Row;
                ErpVistaPiezasComprasCollection col_impresiones = new ErpVistaPiezasComprasCollection();
                col_impresiones.Query.Where(col_impresiones.Query.LineaProvFk.Equal(row.APLinea_Id));
                if (col_impresiones.Query.Load()) {
                    FrmRegistraPiezas f = new FrmRegistraPiezas(row, col_impresiones, false);
                    f.ShowDialog();
                    f.Dispose();
                }
            } catch {
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e) {
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every row of the lines grid, for actions that work on the selected rows,
            // such as the price update.
            eRP_ALB_PROV_LINEASDataGridView.SelectAll();
        }

        /// <summary>
        /// Applies the products' price rules to the articles of the selected lines after a Yes/No
        /// confirmation. Answering No returns before anything changes.
        /// </summary>
        private void Btnactualizarprecios_Click(object sender, EventArgs e) {
            DialogResult r = galriVik.Genericas.mbox.msgbox("Se Aplicará las regla de precios establecida en los Artículos Seleccionados, ¿Deseas Continuar?", "Regla de Precios", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
            if (r == DialogResult.No) {
                return;
            }

            List<string> lista_productos_de_compra_lineas_seleccionadas = new List<string>();

            // Goes through the selected rows from last to first and reloads each line from the
            // database by its id, taken from the "colid" cell, to get its article code. Codes are
            // not deduplicated, so an article on two lines is processed twice.
            for (int i = eRP_ALB_PROV_LINEASDataGridView.SelectedRows.Count - 1; i >= 0; i--) {
                DataGridViewRow dr = eRP_ALB_PROV_LINEASDataGridView.SelectedRows[i];
                string idLinea = dr.Cells["colid"].Value.ToString();
                ErpAlbProvLineas linea = new ErpAlbProvLineas();
                linea.LoadByPrimaryKey(int.Parse(idLinea));
                lista_productos_de_compra_lineas_seleccionadas.Add(linea.APLineaCodArticulo);
            }

            if (lista_productos_de_compra_lineas_seleccionadas.Count > 0) {
                // Each article code is resolved to a product id, and codes with no product are
                // skipped. The rule is applied with the arguments "-1", -1 and true.
                foreach (string codigo_productos_de_compra_step in lista_productos_de_compra_lineas_seleccionadas) {
                    ErpProducto prod = new ErpProducto();
                    prod.Query.Where(prod.Query.ProductoCodigo.Equal(codigo_productos_de_compra_step));
                    if (prod.Query.Load()) {
                        ProductoCN.Actualiza_Precio_Segun_Reglas(prod.ProductoId.GetValueOrDefault(), "-1", -1, true);
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as the piece menu item: it opens the registered pieces of the current line
        /// only when the view has rows, and swallows errors.
        /// </summary>
        private void btnpiezasregistradas_Click(object sender, EventArgs e) {
            try {
                AlbaranProvDS.ERP_ALB_PROV_LINEASRow row = (AlbaranProvDS.ERP_ALB_PROV_LINEASRow)((DataRowView)eRP_ALB_PROV_LINEASBindingSource.Current).Row;
                ErpVistaPiezasComprasCollection col_impresiones = new ErpVistaPiezasComprasCollection();
                col_impresiones.Query.Where(col_impresiones.Query.LineaProvFk.Equal(row.APLinea_Id));
                if (col_impresiones.Query.Load()) {
                    FrmRegistraPiezas f = new FrmRegistraPiezas(row, col_impresiones, false);
                    f.ShowDialog();
                    f.Dispose();
                }
            } catch {
            }
        }

        /// <summary>
        /// Transforms the current line's product into the first component of its escandallo, at
        /// most once per line. The transformed flag is read from a fresh database load of the line,
        /// not from the dataset.
        /// </summary>
        private void btnTransforma_Click(object sender, EventArgs e) {
            if (eRP_ALB_PROV_LINEASBindingSource.Current != null) {
                AlbaranProvDS.ERP_ALB_PROV_LINEASRow row = (AlbaranProvDS.ERP_ALB_PROV_LINEASRow)((DataRowView)eRP_ALB_PROV_LINEASBindingSource.Current).Row;
                int id_linea = row.APLinea_Id;
                ErpAlbProvLineas linea = new ErpAlbProvLineas();
                linea.LoadByPrimaryKey(id_linea);
                if (linea.APLineaProdTransformado.GetValueOrDefault()) {
                    MessageBox.Show("Este producto ya ha sido transformado en este albarán");
                } else {
                    ErpEscandalloCollection colEscandallos = new ErpEscandalloCollection();
                    // Only the first escandallo found for the article code is used, and within it
                    // only the first line of type "COMPONENTE". Having no escandallo or no
                    // component gives the same message.
                    colEscandallos.Query.Where(colEscandallos.Query.EscandalloCodigoProducto.Equal(linea.APLineaCodArticulo)).Load();

                    if (colEscandallos.Count == 0) {
                        MessageBox.Show("Imposible transformar el producto selecionado porque no tiene escandallo");
                    } else {
                        ErpEscandallo escandallo = colEscandallos[0];
                        ErpEscandalloLineasCollection lineasescandallo = new ErpEscandalloLineasCollection();
                        lineasescandallo.Query.Where(lineasescandallo.Query.EscandallolineaTipolinea.Equal("COMPONENTE") &
                            lineasescandallo.Query.EscandallolineaEscandalloFk.Equal(escandallo.EscandalloId))
                            .Load();
                        if (lineasescandallo.Count == 0) {
                            MessageBox.Show("Imposible transformar el producto selecionado porque no tiene escandallo");
                        } else {
                            ErpEscandalloLineas lineaescandallo = lineasescandallo[0];
                            // The destination warehouse falls back to the line's warehouse when
                            // the escandallo has none. The destination quantity is line quantity ×
                            // component quantity ÷ units produced, truncated to two decimals. For
                            // example, 7 × 1 ÷ 3 = 2.333…, times 100 = 233.33, truncated to 233,
                            // divided by 100 = 2.33. It is formatted in the current culture.
                            galriVik.Fabricacion.frmtransformacion f = new galriVik.Fabricacion.frmtransformacion
                            {
                                productoOrigen = linea.APLineaCodArticulo,
                                almacenOrigen = linea.APLineaCodAlmacen,
                                cantidadOrigen = linea.APLineaCantidad.ToString(),
                                productoDestino = lineaescandallo.EscandallolineaCodigo,
                                almacenDestino = lineaescandallo.EscandalloAlmacen ?? linea.APLineaCodAlmacen,
                                cantidadDestino = (Math.Truncate(((linea.APLineaCantidad*lineaescandallo.EscandallolineaCantidad)/escandallo.EscandalloUnidadesproducidas).Value *100)/100).ToString(CultureInfo.CurrentCulture)
                            };
                            f.ShowDialog();
                            f.Dispose();
                            // The line is marked as transformed and saved only when the
                            // transformation form returns OK, so a cancelled one can be tried
                            // again.
                            if (f.DialogResult == DialogResult.OK) {
                                linea.APLineaProdTransformado = true;
                                linea.Save();
                            }
                        }
                    }
                }
            } else {
                MessageBox.Show("Tienes que elegir una línea del albarán.");
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
        }

        /// <summary>
        /// Imports codes read by the handheld reader. After the reader form returns OK and the user
        /// confirms, the codes in r.leidas are written to the current user's clipboard store.
        /// </summary>
        private void importarLíneasDelLectorToolStripMenuItem_Click(object sender, EventArgs e) {
            frmimportapistola r = new frmimportapistola();
            r.ShowDialog();
            r.Dispose();
            if (r.DialogResult == DialogResult.OK) {
                if (MessageBox.Show("¿Desea importar los artículos obtenidos del lector?", "Importa Artículos", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    // If copying succeeds, the paste handler is called directly, as if its menu
                    // item had been clicked, so the lines are added by the normal paste path. If
                    // it fails, nothing is pasted.
                    if (PortaPapeles.copia_portapapeles_lector(mainSGI.UsuarioActual, r.leidas)) {
                        pegarLíneasDelPortapapelesToolStripMenuItem_Click(pegarLíneasDelPortapapelesToolStripMenuItem, new EventArgs());
                    } else {
                        MessageBox.Show("Hay errores en los códigos leidos, importación cancelada");
                    }
                }
            }
        }

        private void btnescaner_Click(object sender, EventArgs e)
        {
            // Opens document management for this note under the type "ALBAPROV" with the flag
            // true, only when the header id is positive.
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow row = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
            if (row.AlbProveedor_Id > 0) {
                galriVik.Administracion.frmImportarGestionDocumental f = new galriVik.Administracion.frmImportarGestionDocumental(row.AlbProveedor_Id, "ALBAPROV", true);
                f.ShowDialog();
                f.Dispose();
            }
        }

        private void btncarpetapersonal_Click(object sender, EventArgs e) {
            // Same as the scanner button, but passes false as the last argument, for the personal
            // folder.
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow row = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
            if (row.AlbProveedor_Id > 0) {
                galriVik.Administracion.frmImportarGestionDocumental f = new galriVik.Administracion.frmImportarGestionDocumental(row.AlbProveedor_Id, "ALBAPROV", false);
                f.ShowDialog();
                f.Dispose();
            }
        }
    }
}
