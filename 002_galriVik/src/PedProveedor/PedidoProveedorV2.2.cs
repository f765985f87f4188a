/*
 * Edits a supplier purchase order and its lines, with the lines shown in a DevExpress grid bound
 * to the current ErpPedidoProveedor. Edits to a line's warehouse, article or quantity fill in the
 * related cells. Row validation then recomputes that line's amounts and the order's header totals.
 * The shared flagCambiandoValor lets the form skip the change event raised by its own cell writes,
 * and almacenactual carries the last accepted warehouse into new rows. The form also prints the
 * order, can set every line's pending quantity to zero, and asks whether to save when it closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using galriVik.Genericas;
using TiendaComun;
using BusinessObjects;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using galriVik.Productos;
using TiendaNegocio;
using TiendaComun;
using galriVik.Informes2.PedidoProveedor;

namespace galriVik.PedProveedor 
{
    public partial class PedidoProveedorV2 : DevExpress.XtraEditors.XtraForm
    {
        #region funciones
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A true flag means the event was raised by this form's own SetRowCellValue call, so
            // the else branch only clears the flag. Only the next single event is skipped this
            // way, not every write the handler makes.
            if(flagCambiandoValor==false)
            {
                if (e.Column == colPPLineaCodAlmacen)
                {
                    // e.Value.ToString() assumes the cell value is not null.
                    if (e.Value.ToString().Length > 0)
                    {
                        
                        //existe almacen
                        flagCambiandoValor = true;
                        string nombre;
                        // When the code exists, its name is written both to the grid cell and to
                        // the bound line object. The code is also remembered for
                        // gridView1_InitNewRow.
                        if (AlmacenCN.ExisteCodigo(e.Value.ToString(), out nombre))
                        {
                            gridView1.SetRowCellValue(e.RowHandle, colPPLineaAlmacenNombre, nombre);
                            ErpPedProvLineas linea = (ErpPedProvLineas)erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource1.Current;
                            linea.PPLineaAlmacenNombre = nombre;
                            almacenactual = e.Value.ToString();
                        }
                        else
                        {
                            // An unknown warehouse code leaves the value in the cell and only
                            // moves focus back to the warehouse column.
                            gridView1.FocusedColumn = colPPLineaCodAlmacen;
                        }
                    }
                }
                // This branch writes only to the line object, not through the grid, so it never
                // sets the flag.
                if (e.Column == colPPLineaCantidad)
                {
                    if (e.Value.ToString().Length > 0)
                    {
                        decimal out1;
                        if (decimal.TryParse(e.Value.ToString(), out out1))
                        {
                            ErpPedProvLineas linea = (ErpPedProvLineas)erpPedProvLineasCollectionByPPLineaPEDProveedorFkBindingSource1.Current;
                            // The entity state decides the branch, but all three end with the
                            // pending quantity equal to the new quantity.
                            if (linea.es.IsAdded)
                            {
                                linea.PPLineaPdteRecibir = linea.PPLineaCantidad;
                            }
                            else if (linea.es.IsModified)
                            {
                                decimal diferencia;
                                // For example, quantity 10 and pending 4 give a difference of 6,
                                // so pending becomes 4 + 6 = 10.
                                diferencia = linea.PPLineaCantidad.GetValueOrDefault(0) - linea.PPLineaPdteRecibir.GetValueOrDefault(0);
                                linea.PPLineaPdteRecibir=linea.PPLineaPdteRecibir.GetValueOrDefault(0)+diferencia;
                            }
                            else
                            {
                                linea.PPLineaPdteRecibir = linea.PPLineaCantidad;
                            }
                        }
                    }
                }

                if (e.Column == colPPLineaCodArticulo)
                {
                    if (e.Value.ToString().Length > 0)
                    {
                        flagCambiandoValor = true;

                        //comprobar que es valido
                        string valor=frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Productos, e.Value.ToString(), true, false, true);
                        // The selector may return a different code than the one typed. That result
                        // is written back into the same cell, and this write is the event the flag
                        // skips.
                        gridView1.SetRowCellValue(e.RowHandle, e.Column, valor);

                        if (BusinessObjects.ErpProductoCollection.ExisteCodigoProducto(valor)== true)
                        {
                            //cargar el producto
                            ErpProductoCollection ErpProductoCollection1 = new ErpProductoCollection();
                            // Like is used with the exact selected code, so any wildcard
                            // characters in it would act as a pattern. Only the first loaded row
                            // is used below.
                            ErpProductoCollection1.Query.Where(ErpProductoCollection1.Query.ProductoCodigo.Like(valor));
                            if (ErpProductoCollection1.Query.Load() == true)
                            {
                                //cargar nombre,lote

                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaArticuloDescripcion, ErpProductoCollection1[0].ProductoDescripcion);
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaLoteProducto, " ");
                                // The order value is the current row count, so it depends on how
                                // many rows the grid holds at that moment.
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaOrden, gridView1.RowCount);
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaPorcIVA, ErpProductoCollection1[0].ProductoPorcIvaCompra.ToString());

                                //precios e IVAs
                                decimal precio = 0;
                                decimal descuento = 0;
                                decimal descuentolin = 0;
                                string refprov = null;
                                decimal cantidad = 0;
                                // This looks up the purchase price, percentage discount, per-unit
                                // discount, supplier reference and default quantity for this
                                // article and the supplier code in the header. The quantity is
                                // used for both the ordered and the pending cells.
                                Funciones.DameValoresPrecioCompra2(valor, PedProveedorCodProveedorTextEdit.Text, out precio, out descuento, out descuentolin, out refprov, out cantidad);
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaCantidad, cantidad);
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaPdteRecibir, cantidad);
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaProdcaduca, ErpProductoCollection1[0].ProductoCaduca.GetValueOrDefault());
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaProdcodFamilia, ErpProductoCollection1[0].ProductoFamiliaFk);
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaProdFamiliaDescripcion, TiendaNegocio.FamiliaCN.FamiliaToString(ErpProductoCollection1[0].ProductoFamiliaFk));
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaProdlote, ErpProductoCollection1[0].ProductoLote.GetValueOrDefault());
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaProdNumSerie, ErpProductoCollection1[0].ProductoControlaSerie.GetValueOrDefault());
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaProdtallaColor, false);
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaRecibido, 0);
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaRefProveedor, refprov);
                                
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaDctoLineal, descuentolin);
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaPorcDto, descuento);
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaPrecio, precio);
                                // This value is the price with VAT added, rounded to the company's
                                // purchase decimals. For example, price 10 with 21% VAT gives 10 ×
                                // 121 / 100 = 12.10.
                                gridView1.SetRowCellValue(e.RowHandle, colPPLineaCuotaIva, Math.Round(precio * ((100 + ErpProductoCollection1[0].ProductoPorcIvaCompra.GetValueOrDefault(0)) / 100), EmpresaData.DECIMALESCOMPRAS));
                               
                            }
                        }
                    }
                }
                
            }
            else
            {
                // This clears the flag set by the handler's own write, gridView1_InitNewRow or
                // recalculaLinea, so the next user edit is processed normally.
                flagCambiandoValor = false;
            }

            
        }
        /// <summary>
        /// This sums the stored line amounts of the current order. It does not recompute them, so
        /// it relies on recalculaLinea having run for each changed line.
        /// </summary>
        public void recalculaTotales()
        {
            decimal baseImp=0;
            decimal cuotaIva = 0;
            decimal total=0;

            

            // EndEdit commits pending edits on the header binding before its lines are read.
            erpPedidoProveedorBindingSource.EndEdit();
            foreach (ErpPedProvLineas linea in ((ErpPedidoProveedor)erpPedidoProveedorBindingSource.Current).ErpPedProvLineasCollectionByPPLineaPEDProveedorFk)
            {
                baseImp = baseImp +linea.PPLineaTotal.GetValueOrDefault(0);
                cuotaIva = cuotaIva + linea.PPLineaCuotaIvaTotal.GetValueOrDefault(0);
                total = total + linea.PPLineaTotalIva.GetValueOrDefault(0);
            }
            // The "c2" format uses the current culture's currency symbol with two decimals. An
            // order with no lines shows zero in all three boxes.
            PedProveedorBaseImpTextEdit.Text = baseImp.ToString("c2");
            PedProveedorIVATextEdit.Text = cuotaIva.ToString("c2");
            PedProveedorImporteTextEdit.Text = total.ToString("c2");
        }
        /// <summary>
        /// The line total is quantity × price × (100 − discount%) / 100 − quantity × per-unit
        /// discount, rounded to 2 decimals. VAT is then applied to that stored total. For example,
        /// 3 × 10 at 10% with 0.5 per unit gives 27 − 1.5 = 25.50. At 10% VAT, the total with VAT
        /// is 28.05 and the VAT amount is 2.55.
        /// </summary>
        public void recalculaLinea(int filaHandle)
        {

            try
            {
                // The flag makes the change event raised by the first write below be skipped.
                flagCambiandoValor = true;
                // Each value is read back as text and parsed, so it follows the current culture's
                // number format.
                gridView1.SetRowCellValue(filaHandle, colPPLineaTotal, Math.Round((decimal.Parse(gridView1.GetRowCellValue(filaHandle, colPPLineaCantidad).ToString()) * decimal.Parse(gridView1.GetRowCellValue(filaHandle, colPPLineaPrecio).ToString())) * ((100 - decimal.Parse(gridView1.GetRowCellValue(filaHandle, colPPLineaPorcDto).ToString())) / 100) - decimal.Parse(gridView1.GetRowCellValue(filaHandle, colPPLineaCantidad).ToString()) * decimal.Parse(gridView1.GetRowCellValue(filaHandle, colPPLineaDctoLineal).ToString()), 2));
                // This reads back the total just written, so it must run after the previous line.
                gridView1.SetRowCellValue(filaHandle, colPPLineaTotalIva, Math.Round(decimal.Parse(gridView1.GetRowCellValue(filaHandle, colPPLineaTotal).ToString()) * (1 + decimal.Parse(gridView1.GetRowCellValue(filaHandle, colPPLineaPorcIVA).ToString()) / 100), 2));
                gridView1.SetRowCellValue(filaHandle, colPPLineaCuotaIvaTotal, Math.Round(decimal.Parse(gridView1.GetRowCellValue(filaHandle, colPPLineaTotal).ToString()) * (decimal.Parse(gridView1.GetRowCellValue(filaHandle, colPPLineaPorcIVA).ToString()) / 100), 2));
            }
            catch
            {
                
            }
            
        }

        #endregion

        /// <summary>
        /// A new row gets the last accepted warehouse, its position as the order value, and zero
        /// pending. Focus then goes to the article cell in edit mode.
        /// </summary>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // The flag causes the first of these default writes to be skipped by
            // gridView1_CellValueChanged.
            flagCambiandoValor = true;
            gridView1.SetRowCellValue(e.RowHandle, colPPLineaCodAlmacen, almacenactual);
            gridView1.SetRowCellValue(e.RowHandle, colPPLineaOrden, gridView1.RowCount);
            gridView1.SetRowCellValue(e.RowHandle, colPPLineaPdteRecibir, 0);

            gridView1.FocusedColumn = colPPLineaCodArticulo;
            gridView1.ShowEditorByMouse();
        }

        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // The line must be recalculated first, because recalculaTotales sums the line values
            // it writes.
            recalculaLinea(e.RowHandle);
            recalculaTotales();
        }

        private void eliminarLineasSeleccionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Totals are summed again after deletion so the header stays in step with the
            // remaining lines.
            gridView1.DeleteSelectedRows();
            recalculaTotales();
        }
        
        private void erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl_ContextMenuStripChanged(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //imprimir
            infPedidoProveedor inf = new infPedidoProveedor();
            VistaPedidoProveedorStockVentasCollection pp = new VistaPedidoProveedorStockVentasCollection();
            // A missing current id becomes 0. The report opens only if the view returns rows for
            // this order.
            pp.Query.Where(pp.Query.PedProveedorId.Equal(((ErpPedidoProveedor)erpPedidoProveedorBindingSource.Current).PedProveedorId.GetValueOrDefault(0)));
            if (pp.Query.Load()==true)
            {
                inf.DataSource = pp;
                galriVik.Informes2.ImprimirInforme ii = new Informes2.ImprimirInforme(inf, "PedidoProveedor");
                
                // The supplier code passed to the print dialog is taken from the first row of the
                // loaded view.
                ii.codigo_Proveedor = pp[0].PedProveedorCodProveedor;
                ii.ShowDialog();
                ii.Dispose();
            }
            
        }

        private void PedidoProveedorV2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // finalizar transaccion antes de guardar
            erpPedidoProveedorBindingSource.EndEdit();
            // guardar si es necesario
            if (erpPedidoProveedorCollection1.IsDirty == true)
            {
                // Configure the message box to be displayed
                System.Windows.Forms.DialogResult result;
                // Displays the MessageBox.
                result = MessageBox.Show("Guardar los cambios?", "Pedido Proveedor", MessageBoxButtons.YesNo);
                // Answering No to this question closes the form without saving.
                if (result == DialogResult.Yes)
                {
                    // el usuario quiere guardar
                    try
                    {
                        // If saving throws, the user chooses whether to close anyway. Only a No
                        // answer cancels the close and keeps the form open.
                        erpPedidoProveedorCollection1.Save();
                    }
                    catch (Exception ee)
                    {
                        // Configure the message box to be displayed
                        System.Windows.Forms.DialogResult result2;
                        result2 = MessageBox.Show("Se produjo un error al guardar, desea salir sin guardar los cambios?  " + ee.Message, "Pactos", MessageBoxButtons.YesNo);
                        if (result2 == DialogResult.No)
                        {
                            e.Cancel = true;
                        }

                    }
                }
            }
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // asignacion directa
            ErpPedidoProveedor comp = erpPedidoProveedorCollection1.AddNew();
            comp.PedProveedorActivo = 1;
            DateTime mifecha=DateTime.Now;
            // The year and month are stored as plain strings with no padding, so March becomes
            // "3".
            comp.PedProveedorEjercicio = mifecha.Year.ToString();
            comp.PedProveedorPeriodo = mifecha.Month.ToString();
            comp.PedProveedorFCreacion = mifecha;
            comp.PedProveedorFecha = mifecha;
            comp.PedProveedorFechaMod = mifecha;
            // The expected entry date is set to three days after creation.
            comp.PedProveedorFechaEntrada = mifecha.AddDays(3);
            comp.PedProveedorUserAlta=EmpresaData.Usuario;
            comp.PedProveedorUserMod = EmpresaData.Usuario;
            // This moves the binding to the last item, where the form expects the new order,
            // before focusing the date field.
            erpPedidoProveedorBindingSource.MoveLast();
            PedProveedorFechaTextEdit.Focus();
        }

        private void erpPedProvLineasCollectionByPPLineaPEDProveedorFkGridControl_EditorKeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+K while editing a grid cell opens XtraForm1 modally for the focused line's
            // article code. This happens only if the code exists.
            if (e.Control == true && e.KeyCode == Keys.K)
            {
                try
                {
                    string codigo = gridView1.GetFocusedRowCellValue(colPPLineaCodArticulo).ToString();
                    if (ErpProductoCollection.ExisteCodigoProducto(codigo))
                    {
                        XtraForm1 f = new XtraForm1(codigo);
                        f.ShowDialog();
                        f.Dispose();

                    }
                }
                catch
                {

                }
            } 
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The new-item row has no article yet, so only focus is moved and the information
            // panel is not loaded.
            if (gridView1.IsNewItemRow(e.FocusedRowHandle))
            {
                gridView1.FocusedColumn = colPPLineaCodArticulo;
            }
            else
            {
                try
                {
                    // This loads product information for the focused line's article, warehouse and
                    // quantity. A null cell or an unparsable quantity is ignored by the empty
                    // catch below.
                    if(gridView1.GetFocusedRowCellValue(colPPLineaCodArticulo).ToString().Length>0)
                        ctrlProductoInformacion1.cargaDatos(gridView1.GetFocusedRowCellValue(colPPLineaCodArticulo).ToString(), gridView1.GetFocusedRowCellValue(colPPLineaCodAlmacen).ToString(), decimal.Parse(gridView1.GetFocusedRowCellValue(colPPLineaCantidad).ToString()));
                }
                catch
                {
                }
                
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // ponemos todas las lineas a servido
            // Configure the message box to be displayed
            System.Windows.Forms.DialogResult result;
            // Displays the MessageBox.
            result = MessageBox.Show("Marcar las lineas como recibidas?", "Pedido Proveedor", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // The change is made only after the user confirms. It changes the bound objects in
                // memory; saving happens later, as for any other edit.
                ponerRECIBIDO();
            }
        }
        /// <summary>
        /// This sets the pending quantity to zero on every line of the current order. It does not
        /// change PPLineaRecibido or the line amounts.
        /// </summary>
        public void ponerRECIBIDO()
        {
            // The binding is committed before the loop so the current header and its lines are up
            // to date. It is committed again afterwards to close the changes.
            erpPedidoProveedorBindingSource.EndEdit();
            foreach (ErpPedProvLineas linea in ((ErpPedidoProveedor)erpPedidoProveedorBindingSource.Current).ErpPedProvLineasCollectionByPPLineaPEDProveedorFk)
            {
                decimal cero;
                cero = 0;
                linea.PPLineaPdteRecibir = cero;
            }
            erpPedidoProveedorBindingSource.EndEdit();
        }
        private void ctrlProductoInformacion1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // This is the standard designer pattern: components exist only when the designer
            // created them. Base disposal runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
