/*
 * Event handlers of the supplier order form cover three kinds of work. The first duplicates the
 * current order through a data dialog and the business layer, then offers to open or print the
 * result. Others edit header fields: entry date, order number taken from a gap, department, and a
 * check that the supplier is active. The rest act on the lines selected in the grid: cancelling
 * pending delivery, setting the ordered quantity to what delivery notes received, printing product
 * statistics and showing registered pieces. Most handlers take the current header or line row from
 * its binding source, call EndEdit before changing it, and call ResetBindings afterwards so bound
 * controls show the new values; line changes made through the business layer are followed by
 * CargarLineasPedido to reload the dataset lines.
 */
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using EntitySpaces.Interfaces;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Administracion;
using galriVik.Comunes;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.Productos;
using galriVik.Informes2.PedidoProveedor;

namespace galriVik.PedProveedor
{
    public partial class frmDatosPedidoProveedor : FormBase
    {
        /// <summary>
        /// Duplicates the current order after confirmation. It collects the id of every line in the
        /// dataset, asks for the new order's data in FrmObtenerDatosProv, and passes both to
        /// GeneraPedidoDuplicado while a progress window runs through HiloNuevoCN.
        /// </summary>
        private void btnPedProveedor_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿ Deseas Duplicar el pedido de proveedor  ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<int> lstLineasOrigen = new List<int>();
                List<int> lstLinNuevas = new List<int>();
                List<int> lstApuntes = new List<int>();
                // EndEdit commits pending grid edits so that the line rows read just below are up
                // to date.
                eRP_PED_PROV_LINEASBindingSource.EndEdit();
                foreach (PedProveedorDS.ERP_PED_PROV_LINEASRow rLinea in pedProveedorDS.ERP_PED_PROV_LINEAS)
                    lstLineasOrigen.Add(rLinea.PPLinea_Id);
                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow rPedido = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                // An order whose id is not positive is skipped without any message, because the
                // defaults below are loaded from the stored record by that id.
                if (rPedido.PedProveedor_Id > 0)
                {
                    ErpPedidoProveedor eRP_PED = new ErpPedidoProveedor();
                    // Supplier, series, department, work, section and department id prefilled in
                    // the dialog come from the database record, not from unsaved values on the
                    // form; a null work, section or department id becomes 0 through
                    // GetValueOrDefault.
                    eRP_PED.LoadByPrimaryKey(rPedido.PedProveedor_Id);
                    FrmObtenerDatosProv frm = new FrmObtenerDatosProv(eRP_PED.PedProveedorCodProveedor, eRP_PED.PedProveedorSerie, eRP_PED.PedProveedorCodDep.ToString(), eRP_PED.PedProveedorIdObra.GetValueOrDefault(), eRP_PED.PedProveedorIdApartado.GetValueOrDefault(), eRP_PED.PedProveedorIdDepartamento.GetValueOrDefault());
                    frm.ShowDialog();
                    frm.Dispose();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        List<List<int>> LineasGeneradas = new List<List<int>>();
                        List<int> PedidosGenerados = new List<int>();
                        HiloNuevoCN h = new HiloNuevoCN();
                        // The progress window is started through HiloDeCarga and must be ended
                        // with FinalizarHilo on every path before any message box is shown.
                        h.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Pedido de proveedor ..."));

                        string mensaje = "";
                        try
                        {
                            // GeneraPedidoDuplicado returns the id of the new order, which is the
                            // only value ever added to this list.
                            PedidosGenerados.Add(PedidoProveedorCN.GeneraPedidoDuplicado(lstLineasOrigen, frm.DatosPedidoProv));
                            h.FinalizarHilo(5000);

                        }
                        catch (Exception ex)
                        {
                            // On failure the progress window is ended first and the exception
                            // message is shown; the list stays empty and execution continues to
                            // the count check below.
                            h.FinalizarHilo(5000);
                            MessageBox.Show("error inexperado, "+ex.Message);
                        }
                        // With exactly one generated id the user can open that order in a new
                        // instance of this form, built from the row returned by
                        // devuelve_pedido_prov; any other count goes to the print branch.
                        if (PedidosGenerados.Count == 1)

                        {
                            if (mbox.msgbox("El pedido de proveedor se ha generado correctamente, ¿Deseas ver el Pedido de Proveedor Generado? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow rPProv =
                                    PedidoProveedorCN.devuelve_pedido_prov(PedidosGenerados[0]);
                                frmDatosPedidoProveedor frmDatosPedidoProveedor = new frmDatosPedidoProveedor(rPProv);
                                frmDatosPedidoProveedor.ShowDialog();
                                frmDatosPedidoProveedor.Dispose();
                            }
                        }
                        else
                        {
                            /* imprimimos seleccion pedidos generados */
                            if (mbox.msgbox("Los Pedidos de proveedor se han generado correctamente, ¿ Deseas imprimirlos ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                infPedidoProveedor informe = new galriVik.Informes2.PedidoProveedor.infPedidoProveedor();
                                ErpPedidoProveedorCollection dtPedProveedor = new ErpPedidoProveedorCollection();
                                // With the Or conjunction each Where added in the loop becomes an
                                // alternative, so the query loads orders whose id matches any of
                                // the ids added.
                                dtPedProveedor.Query.es.DefaultConjunction = esConjunction.Or;
                                for (int x = 0; x < PedidosGenerados.Count-1; x++)
                                    dtPedProveedor.Query.Where(dtPedProveedor.Query.PedProveedorId.Equal(PedidosGenerados[x]));

                                // Load returns false when no order matches, and then no report is
                                // shown.
                                if (dtPedProveedor.Query.Load())
                                {
                                    foreach (ErpPedidoProveedor rPPedidoProv in dtPedProveedor)
                                    {
                                        // cambiaCodigosPorTexto is applied to each loaded order
                                        // before the collection becomes the report data source.
                                        rPPedidoProv.cambiaCodigosPorTexto();
                                    }
                                    ((XtraReport)informe).DataSource = dtPedProveedor;
                                    ImprimirInforme vImpInforme = new ImprimirInforme(informe, "PedidoProveedor");
                                    vImpInforme.ShowDialog();
                                    vImpInforme.Dispose();
                                }
                                
                            }
                        }

                    }
                    else
                    {
                        // Reached when the data dialog was not accepted; nothing is generated.
                        MessageBox.Show("No se han rellenado correctamente los datos de la generación del pedido del proveedor. Proceso cancelado");
                        frm.Dispose();
                    }
                }
            }
        }


        /// <summary>
        /// When the masked entry date shows only its separators after trimming, the user has
        /// cleared it, so the entry date column is set to null instead of holding an empty date,
        /// and the bound controls are refreshed.
        /// </summary>
        private void maskedTextBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedTextBox1.Text.Trim() == "/  /")
            {
                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow rPedido = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                eRP_PEDIDO_PROVEEDORBindingSource.EndEdit();
                rPedido.SetPedProveedor_fecha_entradaNull();
                eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Opens the gap finder with the series text and the order date; on OK the chosen number
        /// becomes the order number and the controls are refreshed.
        /// </summary>
        private void bHuecos_Click(object sender, System.EventArgs e)
        {
            eRP_PEDIDO_PROVEEDORBindingSource.EndEdit();
            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow rPedido = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
            frmHuecosPedProv frmHuecos = new frmHuecosPedProv(pedProveedor_SerieTextBox.Text, rPedido.PedProveedor_Fecha);
            if (frmHuecos.ShowDialog() == DialogResult.OK)
            {
                rPedido.PedProveedor_Num = frmHuecos.numero;
                eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);
            }
            frmHuecos.Dispose();
        }

        /// <summary>
        /// For each selected grid row the line id is read from the column
        /// dataGridViewTextBoxColumn1 and the line is reloaded from the database. It is cancelled
        /// through the business layer only when both the pending quantity and the ordered quantity
        /// are non-zero, with null counted as zero.
        /// </summary>
        private void cancelarEntregaPendienteDeLíneasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿Desea Cancelar la entrega de las Líneas Seleccionadas?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bool bReCargarLineas = false;
                for (int x = eRP_PED_PROV_LINEASDataGridView.SelectedRows.Count - 1; x >= 0; x--)
                {
                    DataGridViewRow rFila = eRP_PED_PROV_LINEASDataGridView.SelectedRows[x];
                    string sLineaId = rFila.Cells["dataGridViewTextBoxColumn1"].Value.ToString();
                    ErpPedProvLineas lLinea = new ErpPedProvLineas();
                    lLinea.LoadByPrimaryKey(int.Parse(sLineaId));
                    if (lLinea.PPLineaPdteRecibir.GetValueOrDefault() != 0 && lLinea.PPLineaCantidad.GetValueOrDefault() != 0)
                    {
                        bReCargarLineas = true;
                        PedidoProveedorCN.cancelar_linea_pedido(lLinea.PPLineaId.GetValueOrDefault());
                    }
                }
                // The dataset lines are reloaded only if at least one line was cancelled; the
                // reload uses the id of the first header row, not the binding source's current
                // row.
                if (bReCargarLineas)
                {
                    PedidoProveedorCN.CargarLineasPedido(pedProveedorDS, pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
                    eRP_PED_PROV_LINEASBindingSource.ResetBindings(false);
                }
            }
        }
        /// <summary>
        /// Opens the supplier form in edit mode for the code typed in the supplier box; nothing
        /// happens when the box is blank or no supplier has that code.
        /// </summary>
        private void toolStripButtonprov_Click(object sender, EventArgs e)
        {
            string sCodProv = "";
            try
            {
                sCodProv = pedProveedor_CodProveedorTextBox.Text.Trim();
            }
            catch { }
            if (sCodProv != null && sCodProv.Trim() != "")
            {

                ErpProveedor lProveedor = new ErpProveedor();
                lProveedor.Query.Where(lProveedor.Query.ProveedorCodigo.Equal(sCodProv));

                // Load returns false when no supplier matches the code.
                if (lProveedor.Query.Load())
                {
                    galriVik.Proveedores.frmNuevoProveedor frmProveedor = new galriVik.Proveedores.frmNuevoProveedor(lProveedor.ProveedorId.GetValueOrDefault());
                    frmProveedor.modo_nuevo = false;
                    frmProveedor.ShowDialog();
                    frmProveedor.Dispose();
                }
            }
        }

        private void eRP_PED_PROV_LINEASDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            eRP_PED_PROV_LINEASDataGridView.SelectAll();
        }

        /// <summary>
        /// Prints product statistics for the articles of the selected lines. Each line is reloaded
        /// from the database to get its article and warehouse codes.
        /// </summary>
        private void imprimirSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> codigos = new List<string>();
            string sAlmacen = "-1";
            for (int x = eRP_PED_PROV_LINEASDataGridView.SelectedRows.Count - 1; x >= 0; x--)
            {
                DataGridViewRow rFila = eRP_PED_PROV_LINEASDataGridView.SelectedRows[x];
                string sLineaId = rFila.Cells["dataGridViewTextBoxColumn1"].Value.ToString();
                ErpPedProvLineas lLinea = new ErpPedProvLineas();
                lLinea.LoadByPrimaryKey(int.Parse(sLineaId));
                codigos.Add(lLinea.PPLineaCodArticulo);
                // Each pass overwrites the warehouse, and the loop runs backwards, so the
                // warehouse of SelectedRows[0] is used for all codes; for example, with A in
                // warehouse 01 at index 0 and B in warehouse 02 at index 1, B is visited first and
                // sAlmacen ends as 01.
                sAlmacen = lLinea.PPLineaCodAlmacen;
            }
            // With no selected rows the list is empty and the initial warehouse value is never
            // used.
            if (codigos.Count > 0)
            {
                VistaProductosCollection vpc = new VistaProductosCollection();
                vpc.CustomCargarEstadisticasAnuales(codigos, sAlmacen);
                // When no statistics are loaded the method returns without opening a report.
                if (vpc.Count == 0) return;
                Informes2.Productos.informeVistaProductos informeb = new Informes2.Productos.informeVistaProductos();
                ((XtraReport)informeb).DataSource = vpc;
                ImprimirInforme vImpInforme = new ImprimirInforme((object)informeb, "Productos");
                vImpInforme.ShowDialog();
                vImpInforme.Dispose();
            }
        }

        private void toolStripDropDownButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks for a date and stores it as the order's entry date; if the dialog is cancelled,
        /// only a message is shown and the row is unchanged.
        /// </summary>
        private void btncambio_Click(object sender, EventArgs e)
        {
            DateTime fechaFactura;
            FrmSeleccionFecha frmSelecFecha = new FrmSeleccionFecha("Selecciona Fecha", false, false);
            frmSelecFecha.ShowDialog();
            frmSelecFecha.Dispose();
            if (frmSelecFecha.DialogResult == DialogResult.OK)
            {
                fechaFactura = frmSelecFecha.fecha;

                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow rPedido = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;

                // EndEdit commits pending control edits before the row is changed, so the bound
                // controls do not write their old value back over the new date.
                eRP_PEDIDO_PROVEEDORBindingSource.EndEdit();
                rPedido.PedProveedor_fecha_entrada = fechaFactura;
                eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);

                frmSelecFecha.Dispose();
            }
            else
            {
                MessageBox.Show("No se ha elegido una fecha válida para el Albarán. Proceso cancelado");
                frmSelecFecha.Dispose();
            }

        }

        /// <summary>
        /// Both the series and the department validation call inicializa_departamento with the
        /// current series and department text, so a change in either field recomputes
        /// id_departamento, which is passed by reference.
        /// </summary>
        private void pedProveedor_SerieTextBox_Validated(object sender, EventArgs e)
        {
            inicializa_departamento(pedProveedor_SerieTextBox.Text, edtdep.Text,ref id_departamento);
        }

        private void edtdep_Validated(object sender, EventArgs e)
        {
            inicializa_departamento(pedProveedor_SerieTextBox.Text, edtdep.Text, ref id_departamento);
        }

        /// <summary>
        /// Shows the pieces registered for the current line. ErpPiezasPedido rows linked to the
        /// line id are copied, with quantity and measure, into a view collection together with the
        /// line's article and warehouse codes. FrmRegistraPiezasPedido then opens with false as its
        /// last argument.
        /// </summary>
        private void verPiezasLíneaSeleccionadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PedProveedorDS.ERP_PED_PROV_LINEASRow rLinea = (PedProveedorDS.ERP_PED_PROV_LINEASRow)((DataRowView)eRP_PED_PROV_LINEASBindingSource.Current).Row;
                ErpPiezasPedidoCollection ecPiezas = new ErpPiezasPedidoCollection();
                ecPiezas.Query.Where(ecPiezas.Query.PedLineaProvFk.Equal(rLinea.PPLinea_Id));
                // When the line has no registered pieces, no form is opened.
                if (ecPiezas.Query.Load())
                {
                    ErpVistaPiezasComprasCollection ecPiezasOrdenes = new ErpVistaPiezasComprasCollection();
                    foreach (ErpPiezasPedido rpPiezas in ecPiezas)
                    {
                        ErpVistaPiezasCompras ePiezasOrdenes = ecPiezasOrdenes.AddNew();
                        ePiezasOrdenes.Piezas = rpPiezas.PedLineaProvCantidad;
                        ePiezasOrdenes.Medida = rpPiezas.PedLineaProvMedida;
                        ePiezasOrdenes.CodigoArt = rLinea.PPLinea_CodArticulo;
                        ePiezasOrdenes.CodigoAlm = rLinea.PPLinea_CodAlmacen;
                    }

                    FrmRegistraPiezasPedido frmPiezasPedido = new FrmRegistraPiezasPedido(rLinea, ecPiezasOrdenes, false);
                    frmPiezasPedido.ShowDialog();
                    frmPiezasPedido.Dispose();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When madera is set, the registered pieces button is shown only for lines whose article
        /// passes articulo_madera, and any error hides it. When madera is not set, the button's
        /// visibility is left as it is.
        /// </summary>
        private void eRP_PED_PROV_LINEASBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (madera)
            {
                try
                {
                    PedProveedorDS.ERP_PED_PROV_LINEASRow rLinea = (PedProveedorDS.ERP_PED_PROV_LINEASRow)((DataRowView)eRP_PED_PROV_LINEASBindingSource.Current).Row;
                    if (OrdenCN.articulo_madera(rLinea.PPLinea_CodArticulo))
                    {
                        btnpiezasregistradas.Visible = true;
                    }
                    else
                        btnpiezasregistradas.Visible = false;
                }
                catch
                {
                    btnpiezasregistradas.Visible = false;
                }
            }
        }

        /// <summary>
        /// Runs the same steps as the context menu item for viewing the pieces of the selected
        /// line.
        /// </summary>
        private void btnpiezasregistradas_Click(object sender, EventArgs e)
        {
            try
            {
                PedProveedorDS.ERP_PED_PROV_LINEASRow rLinea = (PedProveedorDS.ERP_PED_PROV_LINEASRow)((DataRowView)eRP_PED_PROV_LINEASBindingSource.Current).Row;
                ErpPiezasPedidoCollection ecPiezas = new ErpPiezasPedidoCollection();
                ecPiezas.Query.Where(ecPiezas.Query.PedLineaProvFk.Equal(rLinea.PPLinea_Id));
                if (ecPiezas.Query.Load())
                {
                    ErpVistaPiezasComprasCollection ecPiezasOrdenes = new ErpVistaPiezasComprasCollection();
                    foreach (ErpPiezasPedido rpPiezas in ecPiezas)
                    {
                        ErpVistaPiezasCompras ePiezasOrdenes = ecPiezasOrdenes.AddNew();
                        ePiezasOrdenes.Piezas = rpPiezas.PedLineaProvCantidad;
                        ePiezasOrdenes.Medida = rpPiezas.PedLineaProvMedida;
                        ePiezasOrdenes.CodigoArt = rLinea.PPLinea_CodArticulo;
                        ePiezasOrdenes.CodigoAlm = rLinea.PPLinea_CodAlmacen;
                    }

                    FrmRegistraPiezasPedido frmPiezasPedido = new FrmRegistraPiezasPedido(rLinea, ecPiezasOrdenes, false);
                    frmPiezasPedido.ShowDialog();
                    frmPiezasPedido.Dispose();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works in three steps after confirmation. First, selected lines with a non-zero pending
        /// quantity and ordered quantity go through cancelar_linea_pedido and the lines are
        /// reloaded. Next, each selected line's quantity is set to the sum received in delivery
        /// notes. Finally, prices are set, the dataset is saved and the lines are reloaded.
        /// </summary>
        private void igualarCantidadPedidaACantidadRecibidaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿Desea Igualar la Cantidad Pedida a la Cantidad Recibida de las líneas Seleccionadas?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bool bReCargarLineas = false;
                List<int> lstLineaId = new List<int>();
                for (int x = eRP_PED_PROV_LINEASDataGridView.SelectedRows.Count - 1; x >= 0; x--)
                {
                    DataGridViewRow rFila = eRP_PED_PROV_LINEASDataGridView.SelectedRows[x];
                    string sLineaId = rFila.Cells["dataGridViewTextBoxColumn1"].Value.ToString();
                    // Every selected id is kept, whether or not its line meets the condition
                    // below, so the quantity step covers all selected lines.
                    lstLineaId.Add(int.Parse(sLineaId));
                    ErpPedProvLineas lLinea = new ErpPedProvLineas();
                    lLinea.LoadByPrimaryKey(int.Parse(sLineaId));
                    if (lLinea.PPLineaPdteRecibir.GetValueOrDefault() != 0 && lLinea.PPLineaCantidad.GetValueOrDefault() != 0)
                    {
                        bReCargarLineas = true;
                        PedidoProveedorCN.cancelar_linea_pedido(lLinea.PPLineaId.GetValueOrDefault());
                    }
                }
                if (bReCargarLineas)
                {
                    PedidoProveedorCN.CargarLineasPedido(pedProveedorDS, pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
                    eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);
                }
                // This loop runs on the dataset rows as they stand after the reload, so quantities
                // are set on current data.
                foreach (PedProveedorDS.ERP_PED_PROV_LINEASRow rLinea in pedProveedorDS.ERP_PED_PROV_LINEAS)
                {
                    if (lstLineaId.Contains(rLinea.PPLinea_Id))
                    {
                        // The sum adds the quantity of every delivery note line that points to
                        // this order line; for example, two delivery note lines of 4 and 6 give an
                        // ordered quantity of 10.
                        decimal suma;
                        suma = 0;
                        ErpAlbProvLineasCollection lalProvLineasCollection = new ErpAlbProvLineasCollection();
                        lalProvLineasCollection.Query.Where(lalProvLineasCollection.Query.APLineaPedidoLineaId.Equal(rLinea.PPLinea_Id));
                        if (lalProvLineasCollection.Query.Load())
                        {
                            foreach (ErpAlbProvLineas lalProvLinea in lalProvLineasCollection)
                            {
                                // A null delivery quantity counts as zero.
                                suma += lalProvLinea.APLineaCantidad.GetValueOrDefault();
                            }
                            rLinea.PPLinea_Cantidad = suma;
                            rLinea.RecalculaLinea();
                        }
                        else
                        {
                            // A line with no delivery note lines gets a quantity of 0, and
                            // RecalculaLinea recomputes its derived values.
                            rLinea.PPLinea_Cantidad = 0;
                            rLinea.RecalculaLinea();
                        }
                    }
                }

                // EstablecePrecios runs on the in-memory header before ActualizarDatos writes the
                // dataset. The tariff fill and Guarda_Bussines then work on the saved order id,
                // and the final reload makes the grid show what they stored.
                EstablecePrecios(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0]);
                PedidoProveedorCN.ActualizarDatos(pedProveedorDS, true);
                PedidoProveedorCN.Rellena_Nuevos_Datos_Desde_Tarifas(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
                Guarda_Bussines(pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id, -1, -1);
                PedidoProveedorCN.CargarLineasPedido(pedProveedorDS, pedProveedorDS.ERP_PEDIDO_PROVEEDOR[0].PedProveedor_Id);
                eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);
            }
        }

        private void edtdesc_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }

        /// <summary>
        /// Reads codes with the scanner import dialog; after OK and confirmation,
        /// copia_portapapeles_lector stores them for the current user.
        /// </summary>
        private void importarLíneasDelLectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmimportapistola frml = new frmimportapistola();
            frml.ShowDialog();
            frml.Dispose();
            if (frml.DialogResult == DialogResult.OK)
            {
                if (MessageBox.Show("¿Desea importar los artículos obtenidos del lector?", "Importa Artículos", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (PortaPapeles.copia_portapapeles_lector(mainSGI.UsuarioActual, frml.leidas))
                    {
                        // On success the paste handler is called directly, so scanned lines are
                        // added through the same path as lines pasted from the clipboard.
                        pegarLíneasDelPortapapelesToolStripMenuItem_Click(pegarLíneasDelPortapapelesToolStripMenuItem, new EventArgs());
                    }
                    else
                    {
                        // When the copy reports errors, no line is added.
                        MessageBox.Show("Hay errores en los códigos leidos, importación cancelada");
                    }
                }
            }
        }

        /// <summary>
        /// Enables the work group, its link and the section list so the order's work and section
        /// can be changed.
        /// </summary>
        private void btncambiobra_Click(object sender, EventArgs e)
        {
            groupBox1.Enabled = true;
            linkLabelobra.Enabled = true;
            cmbapartados.Enabled = true;
        }

        /// <summary>
        /// Enables the state code box so the order's state can be changed.
        /// </summary>
        private void btncambiaestado_Click(object sender, EventArgs e)
        {
            tCodEstado.Enabled = true;
        }

        /// <summary>
        /// A blank brand code is accepted and the label shows "Sin Marca". Otherwise validation is
        /// cancelled, keeping focus in the box, when ExisteCodigo returns false.
        /// </summary>
        private void producto_marca_fkTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sNombreMarca = "Sin Marca";
            if (producto_marca_fkTextBox.Text.Trim() != "")
            {
                e.Cancel = !MarcaCN.ExisteCodigo(producto_marca_fkTextBox.Text.Trim(),out sNombreMarca);
            }
            // The label shows the name returned through the out parameter of ExisteCodigo, or "Sin
            // Marca" when the box was blank.
            lblMarca.Text = sNombreMarca;
        }

        /// <summary>
        /// Edits the long description of the current line in a rich text editor, working on the
        /// record loaded from the database rather than on the dataset row.
        /// </summary>
        private void btnmodifampli_Click(object sender, EventArgs e)
        {
            if (eRP_PEDIDO_PROVEEDORBindingSource.Current != null)
            {
                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow rPedido = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
                PedProveedorDS.ERP_PED_PROV_LINEASRow rLinea = (PedProveedorDS.ERP_PED_PROV_LINEASRow)((DataRowView)eRP_PED_PROV_LINEASBindingSource.Current).Row;
                int id = rLinea.PPLinea_Id;
                ErpPedProvLineas vLinea = new ErpPedProvLineas();
                if (vLinea.LoadByPrimaryKey(id))
                {
                    frmRichEditor frm = new frmRichEditor(vLinea.PPLineaDescLarga, true);
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        vLinea.PPLineaDescLarga = frm.contenido;
                        // Save writes this record at once; the dataset line is not refreshed here.
                        vLinea.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Opens document import for a saved order under type "PEDPROV" with the flag true; the
        /// personal folder button below passes false, and both do nothing for an unsaved order.
        /// </summary>
        private void btnescaner_Click(object sender, EventArgs e)
        {
            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow rPedido = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
            if (rPedido.PedProveedor_Id > 0)
            {
                frmImportarGestionDocumental frm = new frmImportarGestionDocumental(rPedido.PedProveedor_Id, "PEDPROV", true);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Same as the scanner button but with the flag false.
        /// </summary>
        private void btncarpetapersonal_Click(object sender, EventArgs e)
        {
            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow rPedido = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;
            if (rPedido.PedProveedor_Id > 0)
            {
                frmImportarGestionDocumental frm = new frmImportarGestionDocumental(rPedido.PedProveedor_Id, "PEDPROV", false);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Only for a new order: after the supplier code is validated, the supplier is looked up.
        /// If it exists but is not active, with null counted as inactive, the user is warned, the
        /// code is cleared and focus returns to the box.
        /// </summary>
        private void pedProveedor_CodProveedorTextBox_Validated(object sender, EventArgs e)
        {
            if (bNuevo)
            {
                eRP_PEDIDO_PROVEEDORBindingSource.EndEdit();
                PedProveedorDS.ERP_PEDIDO_PROVEEDORRow rPedido = (PedProveedorDS.ERP_PEDIDO_PROVEEDORRow)((DataRowView)eRP_PEDIDO_PROVEEDORBindingSource.Current).Row;

                ErpProveedor lProv = new ErpProveedor();
                lProv.Query.Where(lProv.Query.ProveedorCodigo.Equal(rPedido.PedProveedor_CodProveedor));
                // A code with no matching supplier passes this check unchanged.
                if (lProv.Query.Load() && !lProv.ProveedorActivo.GetValueOrDefault())
                {
                    mbox.msgbox("El Proveedor: " + lProv.ProveedorCodigo + ", " + lProv.ProveedorRazonSocial + ". No Está Activo, Compruebe la gestión de Proveedores.");
                    rPedido.PedProveedor_CodProveedor = "";
                    eRP_PEDIDO_PROVEEDORBindingSource.ResetBindings(false);
                    pedProveedor_CodProveedorTextBox.Focus();
                    return;
                }
                

            }
        }
    }
}
