/*
 * Handles the charge grids of a work (materials, labour, machinery, expenses and third parties) on
 * the work administration form. The handlers turn selected expense rows into a supplier invoice,
 * show a material's component breakdown read-only, move selected rows to other sections, print
 * selected rows, and check the guarantee payment-term code. Most of them read row ids from the
 * display text of a hidden id column and act on the current work in BsObras or on id_obra. Actions
 * that change data first check that the work is open, then save it, then refresh the grid, reload
 * the work and rebuild the summary.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using TiendaNegocio;
using galriVik.Informes2;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : FormBase
    {
        #region eventos Obras
        /// <summary>
        /// Turns the selected expense rows into one supplier invoice. The flow is: confirm, reject
        /// the whole batch if any expense is already invoiced, ask for the invoice data, create the
        /// invoice behind a progress bar, open it for editing, and reload the expenses. It only
        /// starts when the grid has data rows and at least one selected row.
        /// </summary>
        private void btnGenerarFacturaProv_Click(object sender, EventArgs e)
        {
            if (gridViewgasto.DataRowCount > 0 && gridViewgasto.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("¿ Deseas Recepcionar la Factura de Proveedor de los Gastos Seleccionados ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    List<int> Lista_Gastos = new List<int>();
                    bool ya_generada = false;
                    int[] indexrows = gridViewgasto.GetSelectedRows();
                    List<int> indexrows_hijos = new List<int>();
                    // Fills indexrows_hijos from the selected handles. The loop below goes over
                    // this list rather than the raw selection.
                    galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(indexrows, ref gridViewgasto, ref indexrows_hijos);
                    // The loop stops at the first expense that already has a supplier invoice, so
                    // the rest are not loaded.
                    for (int i = 0; i < indexrows_hijos.Count && !ya_generada; i++)
                    {
                        ErpObrCargosGastos gasto = new ErpObrCargosGastos();
                        // The id comes from the display text of colId3. int.Parse throws if that
                        // cell is blank or not numeric.
                        gasto.LoadByPrimaryKey(int.Parse(gridViewgasto.GetRowCellDisplayText(indexrows_hijos[i], colId3)));
                        if (gasto.FacturaProvFk.HasValue)
                        {
                            ya_generada = true;
                        }
                        Lista_Gastos.Add(gasto.Id.GetValueOrDefault());
                    }
                    if (ya_generada)
                    {
                        MessageBox.Show("Existen Gastos Facturados en la Selección");
                        return;
                    }
                    // The dialog opens with the amount that
                    // FacturasProveedorCN.importeFacturaDeCargos computes for the collected
                    // expense ids, and it collects the invoice data in DatosFactura.
                    FrmObtenerDatosFacturaProv frmobtenerdatosfacturaprov = new FrmObtenerDatosFacturaProv(FacturasProveedorCN.importeFacturaDeCargos(Lista_Gastos), "Introducir Datos Facturación");
                    frmobtenerdatosfacturaprov.ShowDialog();
                    frmobtenerdatosfacturaprov.Dispose();
                    if (frmobtenerdatosfacturaprov.DialogResult != DialogResult.OK)
                    {
                        MessageBox.Show("No se confirmaron los datos. Proceso cancelado");
                        return;
                    }

                    ErpProveedor provedoor = new ErpProveedor();
                    // Looks up the supplier by the code typed in the dialog. If no supplier
                    // matches, ProveedorRecargoEquival has no value and GetValueOrDefault passes
                    // the type's default to the invoice creation.
                    provedoor.Query.Where(provedoor.Query.ProveedorCodigo.Equal(frmobtenerdatosfacturaprov.DatosFactura["Proveedor"]));
                    provedoor.Query.Load();

                    HiloNuevoCN hilo = new HiloNuevoCN();
                    // Shows a progress bar while the invoice is created. FinalizarHilo is called
                    // on both the success and the error path so the bar always closes.
                    hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Generando Factura de Proveedor."));
                    // The value -1 marks "no invoice". It stays -1 when CreaFacturaDeCargos
                    // throws, so the invoice editor is skipped but the expenses are still
                    // reloaded.
                    int id_factura_creada = -1;
                    try
                    {
                        id_factura_creada = FacturasProveedorCN.CreaFacturaDeCargos(Lista_Gastos, frmobtenerdatosfacturaprov.DatosFactura, provedoor.ProveedorRecargoEquival.GetValueOrDefault());
                        hilo.FinalizarHilo(5000);
                    }
                    catch (Exception ex)
                    {
                        hilo.FinalizarHilo(5000);
                        MessageBox.Show("Error al crear la Factura," + ex.Message);
                    }
                    if (id_factura_creada != -1)
                    {
                        ErpFacturasProveedor factura = new ErpFacturasProveedor();
                        factura.LoadByPrimaryKey(id_factura_creada);
                        // Opens the new invoice by the centre, register and fiscal-year values
                        // loaded from its primary key. TopMost keeps the editor above the progress
                        // window.
                        galriVik.FacturasProv.frmNuevaFacturaProveedor frm = new galriVik.FacturasProv.frmNuevaFacturaProveedor(factura.Centro, (int)factura.Registro, (int)factura.Ejercicio);
                        frm.TopMost = true;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    // Reloads the expenses so that the rows now invoiced show their invoice link.
                    Recarga_Gastos(true);
                }
            }
        }
        private void gridViewMaterial_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }
        /// <summary>
        /// Shows the component breakdown of the current material row when that row is a breakdown.
        /// Rows that are not a breakdown do nothing here.
        /// </summary>
        private void gridViewMaterial_DoubleClick(object sender, EventArgs e) //proceso para desplegar desglose de producto
        {
            if (gridViewMaterial.SelectedRowsCount == 0) return;
            ErpObrCargosMateriales material = (ErpObrCargosMateriales)bs_Materiales.Current;
            if (material.EsDesglose.GetValueOrDefault())
            {
                //se busca la serie del slave del cargo de materiales correspondiente al desglose
                Dictionary<int, List<string>> series = new Dictionary<int, List<string>>();
                ErpMovimientosComponentesCollection movimientos = new ErpMovimientosComponentesCollection();
                // Both lookups use the material row id. The movements list the component lines,
                // and the series dictionary maps each child movement id to its serial numbers.
                movimientos = ProductoCN.devuelve_movimientos_desglose_obra(material.Id.GetValueOrDefault());
                series = ProductoCN.devuelve_series_desglose_obra(material.Id.GetValueOrDefault());
                Dictionary<int, Dictionary<string, bool>> seleccionados = new Dictionary<int, Dictionary<string, bool>>();
                // Builds the series marks per child movement and skips movements that have no
                // series. For a movement with quantity 3, each series is added as false. For
                // quantity 0 or a negative quantity, each series is added as true.
                foreach (ErpMovimientosComponentes movimiento in movimientos)
                {
                    if (series.ContainsKey(movimiento.MovimientosComponentesIdHijo.GetValueOrDefault()))
                    {
                        Dictionary<string, bool> ser = new Dictionary<string, bool>();
                        foreach (string se in series[movimiento.MovimientosComponentesIdHijo.GetValueOrDefault()])
                        {
                            if (movimiento.MovimientosComponentesCantidad.GetValueOrDefault() > 0)
                            { ser.Add(se, false); }
                            else
                                ser.Add(se, true);
                        }
                        seleccionados.Add(movimiento.MovimientosComponentesIdHijo.GetValueOrDefault(), ser);
                    }
                }
                bool Desactivado = false;
                // The presence of the config file "fabricacion.cfg" chooses between the cargo
                // breakdown form and the manufacturing breakdown form. Both get the same data and
                // are opened read-only through solo_ver.
                if (!Existe_cfg("fabricacion.cfg"))
                {
                    Productos.FrmRepartoDesgloseComponentesCargo frm = new galriVik.Productos.FrmRepartoDesgloseComponentesCargo(material, movimientos, seleccionados, Desactivado);
                    frm.solo_ver = true;
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    FrmRepartoDesgloseComponentesFabricacion frm = new FrmRepartoDesgloseComponentesFabricacion(material, movimientos, seleccionados, Desactivado);
                    frm.solo_ver = true;
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
        }
        private void btncomparativa_Click(object sender, EventArgs e)
        {
            ErpObras obra = (ErpObras)BsObras.Current;
            FrmComparativa frm = new FrmComparativa(obra.ObraId.GetValueOrDefault());
            frm.ShowDialog();
            frm.Dispose();

        }
        /// <summary>
        /// The four MouseClick handlers below forward to the matching Click handler with empty
        /// EventArgs, so a mouse click runs the same logic as a normal click.
        /// </summary>
        private void button2_MouseClick(object sender, MouseEventArgs e)
        {
            button2_Click(sender, new EventArgs()); ;
        }
        private void botonMaquinaria_MouseClick(object sender, MouseEventArgs e)
        {
            botonMaquinaria_Click(sender, new EventArgs());
        }
        private void btngasto_MouseClick(object sender, MouseEventArgs e)
        {
            btngasto_Click(sender, new EventArgs());

        }
        private void botonTercero_MouseClick(object sender, MouseEventArgs e)
        {
            botonTercero_Click(sender, new EventArgs());

        }
        private void btngasto_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking a material cell opens the section-change dialog for that single row.
        /// Nothing happens when the click is outside a cell, when the grid is disabled, on the
        /// "Editar" or "Eliminar" columns, or on breakdown rows.
        /// </summary>
        private void gridControlMaterial_DoubleClick(object sender, EventArgs e)
        {
            if (gridViewMaterial.SelectedRowsCount == 0) return;
            // Control.MousePosition is in screen coordinates. It must be converted to grid client
            // coordinates before CalcHitInfo can find the row and column under the pointer.
            System.Drawing.Point p = gridControlMaterial.PointToClient(Control.MousePosition);
            GridHitInfo hit = this.gridViewMaterial.CalcHitInfo(p);
            if (hit.InRowCell)
            {
                int rowHandle = hit.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn fieldName = hit.Column;
                if (gridControlMaterial.Enabled)
                {
                    // Columns are matched by caption text, so renaming either caption changes
                    // which columns open the dialog.
                    if (fieldName.Caption != "Editar" && fieldName.Caption != "Eliminar")
                    {
                        ErpObrCargosMateriales material = (ErpObrCargosMateriales)bs_Materiales.Current;
                        if (!material.EsDesglose.GetValueOrDefault())
                        {
                            List<int> id1 = new List<int>();
                            id1.Add(material.Id.GetValueOrDefault());
                            // Type code 1 tells FrmCambiaApartados that the ids are material
                            // charges. Unlike the menu action, this path does not check whether
                            // the work is closed and does not save it first.
                            FrmCambiaApartados frm = new FrmCambiaApartados(id1, 1);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Recarga_Materiales(true);
                            }
                            frm.Dispose();
                        }
                    }
                }
            }
        }
        private void btngasto_MouseDown(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Moves the selected material rows to another section. The work must pass
        /// comprueba_obra_cerrada_permisos and be saved by guardar_obra before any id is collected.
        /// </summary>
        private void menucambiaapartadomaterial_Click(object sender, EventArgs e)
        {
            if (gridViewMaterial.SelectedRowsCount == 0) return;

            #region comprobar si la obra esta abierta
            if (!comprueba_obra_cerrada_permisos())
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }
            #endregion
            #region Guardar si es nuevo
            if (!guardar_obra())
            {
                return;
            }
            #endregion


            if (gridControlMaterial.Enabled)
            {
                String concatenar = "";
                int[] indexrows = gridViewMaterial.GetSelectedRows();
                List<int> id_mat = new List<int>();

                // Collects one id per selected row from the display text of colId. Convert.ToInt32
                // throws FormatException on a blank cell.
                for (int i = 0; i < gridViewMaterial.SelectedRowsCount; i++)
                {
                    int ind = Convert.ToInt32(gridViewMaterial.GetRowCellDisplayText(indexrows[i], colId));
                    id_mat.Add(ind);
                }

                if(id_mat.Count>0)
                {
                    // Type code 1 marks materials. The sibling handlers use 2 for labour, 3 for
                    // machinery, 4 for expenses and 5 for third parties.
                    FrmCambiaApartados frm = new FrmCambiaApartados(id_mat,1);
                    if(frm.ShowDialog()== DialogResult.OK)
                    {
                        Recarga_Materiales(true);
                        // QueryReset clears earlier criteria, so the Where below does not pile
                        // onto them. The collection then holds only the current work (id_obra),
                        // and ResetBindings(false) pushes the reloaded values to the bound
                        // controls before the summary is rebuilt.
                        erpObrasCollection1.QueryReset();
                        erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId == id_obra);
                        erpObrasCollection1.Query.Load();
                        BsObras.ResetBindings(false);
                        refrescar_resumen();
                    }
                    frm.Dispose();
                }
            }
        }
        /// <summary>
        /// Labour version of the section change: same checks and order as materials, with ids from
        /// colId1 and type code 2.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (gridViewManoObra.SelectedRowsCount == 0) return;
            #region comprobar si la obra esta abierta
            if (!comprueba_obra_cerrada_permisos())
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }
            #endregion
            #region Guardar si es nuevo
            if (!guardar_obra())
            {
                return;
            }
            #endregion
            if (gridControlManoObra.Enabled)
            {
                String concatenar = "";
                int[] indexrows = gridViewManoObra.GetSelectedRows();
                List<int> id_mano = new List<int>();

                for (int i = 0; i < gridViewManoObra.SelectedRowsCount; i++)
                {
                    int ind = Convert.ToInt32(gridViewManoObra.GetRowCellDisplayText(indexrows[i], colId1));
                    id_mano.Add(ind);
                }
                if (id_mano.Count > 0)
                {
                    FrmCambiaApartados frm = new FrmCambiaApartados(id_mano, 2);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Recarga_ManoObra(true);
                        erpObrasCollection1.QueryReset();
                        erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId == id_obra);
                        erpObrasCollection1.Query.Load();
                        BsObras.ResetBindings(false);
                        refrescar_resumen();
                    }
                    frm.Dispose();
                }
            }
        }
        /// <summary>
        /// Machinery version of the section change: ids come from colId2 and the type code is 3.
        /// Recarga_Maquinaria is called without the argument the other reloads take.
        /// </summary>
        private void toolStripMenuItemmaquinaria_Click(object sender, EventArgs e)
        {

            if (gridViewMaquinaria.SelectedRowsCount == 0) return;
            #region comprobar si la obra esta abierta
            if (!comprueba_obra_cerrada_permisos())
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }
            #endregion
            #region Guardar si es nuevo
            if (!guardar_obra())
            {
                return;
            }
            #endregion
            if (gridControlMaquinaria.Enabled)
            {
                String concatenar = "";
                int[] indexrows = gridViewMaquinaria.GetSelectedRows();
                List<int> id_maq = new List<int>();

                for (int i = 0; i < gridViewMaquinaria.SelectedRowsCount; i++)
                {
                    int ind = Convert.ToInt32(gridViewMaquinaria.GetRowCellDisplayText(indexrows[i], colId2));
                    id_maq.Add(ind);
                }
                if (id_maq.Count > 0)
                {
                    FrmCambiaApartados frm = new FrmCambiaApartados(id_maq, 3);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Recarga_Maquinaria();
                        erpObrasCollection1.QueryReset();
                        erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId == id_obra);
                        erpObrasCollection1.Query.Load();
                        BsObras.ResetBindings(false);
                        refrescar_resumen();
                    }
                    frm.Dispose();
                }
            }
        }
        /// <summary>
        /// Expense version of the section change: ids come from colId3 and the type code is 4. It
        /// is followed by the same reload of the work and summary.
        /// </summary>
        private void toolStripMenuItemgasto_Click(object sender, EventArgs e)
        {
            if (gridViewgasto.SelectedRowsCount == 0) return;
            #region comprobar si la obra esta abierta
            if (!comprueba_obra_cerrada_permisos())
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }
            #endregion
            #region Guardar si es nuevo
            if (!guardar_obra())
            {
                return;
            }
            #endregion
            if (gridControlGasto.Enabled)
            {
                String concatenar = "";
                int[] indexrows = gridViewgasto.GetSelectedRows();
                List<int> id_gasto = new List<int>();

                for (int i = 0; i < gridViewgasto.SelectedRowsCount; i++)
                {
                    int ind = Convert.ToInt32(gridViewgasto.GetRowCellDisplayText(indexrows[i], colId3));
                    id_gasto.Add(ind);
                }
                if (id_gasto.Count > 0)
                {
                    FrmCambiaApartados frm = new FrmCambiaApartados(id_gasto, 4);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Recarga_Gastos(true);
                        erpObrasCollection1.QueryReset();
                        erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId == id_obra);
                        erpObrasCollection1.Query.Load();
                        BsObras.ResetBindings(false);
                        refrescar_resumen();
                    }
                    frm.Dispose();
                }

            }
        }
        /// <summary>
        /// Third-party version of the section change: ids come from colidtercero and the type code
        /// is 5.
        /// </summary>
        private void toolStripMenuItemtercero_Click(object sender, EventArgs e)
        {
            if (gridViewTercero.SelectedRowsCount == 0) return;
            #region comprobar si la obra esta abierta
            if (!comprueba_obra_cerrada_permisos())
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }
            #endregion
            #region Guardar si es nuevo
            if (!guardar_obra())
            {
                return;
            }
            #endregion
            if (gridControlTercero.Enabled)
            {
                String concatenar = "";
                int[] indexrows = gridViewTercero.GetSelectedRows();
                List<int> id_tercero = new List<int>();

                for (int i = 0; i < gridViewTercero.SelectedRowsCount; i++)
                {
                    int ind = Convert.ToInt32(gridViewTercero.GetRowCellDisplayText(indexrows[i], colidtercero));
                    id_tercero.Add(ind);
                }
                if (id_tercero.Count > 0)
                {
                    FrmCambiaApartados frm = new FrmCambiaApartados(id_tercero, 5);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Recarga_Terceros(true);
                        erpObrasCollection1.QueryReset();
                        erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId == id_obra);
                        erpObrasCollection1.Query.Load();
                        BsObras.ResetBindings(false);
                        refrescar_resumen();
                    }
                    frm.Dispose();
                }
            }
        }
        private void selecionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridViewMaterial.SelectAll();
        }
        /// <summary>
        /// Prints the selected material rows. The ids are read the same way as for the section
        /// change, but there is no closed-work check or save, since nothing is written.
        /// </summary>
        private void imprimirSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //informe de los materiales de la obra
            String concatenar = "";
            int[] indexrows = gridViewMaterial.GetSelectedRows();
            List<int> id_mat = new List<int>();

            for (int i = 0; i < gridViewMaterial.SelectedRowsCount; i++)
            {
                int ind = Convert.ToInt32(gridViewMaterial.GetRowCellDisplayText(indexrows[i], colId));
                id_mat.Add(ind);
            }
            // With no rows selected the list stays empty and no report opens.
            if (id_mat.Count > 0)
            {
                ErpObrasCollection collobra = new ErpObrasCollection();
                // CustomObrasMateriales loads the collection from the selected ids. The collection
                // is then set as the report data source and previewed in ImprimirInforme under the
                // title "Obras".
                collobra.CustomObrasMateriales(id_mat);
                Informes2.Obras.Obras frmobra = new Informes2.Obras.Obras();
                frmobra.DataSource = collobra;
                Informes2.ImprimirInforme impr = new Informes2.ImprimirInforme(frmobra, "Obras");
                impr.ShowDialog();
                impr.Dispose();
            }
        }
        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridViewManoObra.SelectAll();
        }
        /// <summary>
        /// Labour print: ids come from colId1 and are loaded through CustomObrasManoObra into the
        /// same "Obras" report.
        /// </summary>
        private void imprimirSeleccionadoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String concatenar = "";
            int[] indexrows = gridViewManoObra.GetSelectedRows();
            List<int> id_mano = new List<int>();

            for (int i = 0; i < gridViewManoObra.SelectedRowsCount; i++)
            {
                int ind = Convert.ToInt32(gridViewManoObra.GetRowCellDisplayText(indexrows[i], colId1));
                id_mano.Add(ind);
            }
            if (id_mano.Count > 0)
            {
                ErpObrasCollection collobra = new ErpObrasCollection();
                collobra.CustomObrasManoObra(id_mano);
                Informes2.Obras.Obras frmobra = new Informes2.Obras.Obras();
                frmobra.DataSource = collobra;
                Informes2.ImprimirInforme impr = new Informes2.ImprimirInforme(frmobra, "Obras");
                impr.ShowDialog();
                impr.Dispose();
            }
        }
        private void seleccionarTodoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            gridViewMaquinaria.SelectAll();
        }
        /// <summary>
        /// Machinery print: ids come from colId2 and are loaded through CustomObrasMaquinaria.
        /// </summary>
        private void imprimirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String concatenar = "";
            int[] indexrows = gridViewMaquinaria.GetSelectedRows();
            List<int> id_maq = new List<int>();

            for (int i = 0; i < gridViewMaquinaria.SelectedRowsCount; i++)
            {
                int ind = Convert.ToInt32(gridViewMaquinaria.GetRowCellDisplayText(indexrows[i], colId2));
                id_maq.Add(ind);
            }
            if (id_maq.Count > 0)
            {
                ErpObrasCollection collobra = new ErpObrasCollection();
                collobra.CustomObrasMaquinaria(id_maq);
                Informes2.Obras.Obras frmobra = new Informes2.Obras.Obras();
                frmobra.DataSource = collobra;
                Informes2.ImprimirInforme impr = new Informes2.ImprimirInforme(frmobra, "Obras");
                impr.ShowDialog();
                impr.Dispose();
            }
        }
        private void seleccionarTodoToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            gridViewgasto.SelectAll();
        }
        /// <summary>
        /// Expense print: ids come from colId3 and are loaded through CustomObrasGastos.
        /// </summary>
        private void imprimirSeleccionadosToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            String concatenar = "";
            int[] indexrows = gridViewgasto.GetSelectedRows();
            List<int> id_gasto = new List<int>();

            for (int i = 0; i < gridViewgasto.SelectedRowsCount; i++)
            {
                int ind = Convert.ToInt32(gridViewgasto.GetRowCellDisplayText(indexrows[i], colId3));
                id_gasto.Add(ind);
            }
            if (id_gasto.Count > 0)
            {
                ErpObrasCollection collobra = new ErpObrasCollection();
                collobra.CustomObrasGastos(id_gasto);
                Informes2.Obras.Obras frmobra = new Informes2.Obras.Obras();
                frmobra.DataSource = collobra;
                Informes2.ImprimirInforme impr = new Informes2.ImprimirInforme(frmobra, "Obras");
                impr.ShowDialog();
                impr.Dispose();
            }
        }
        private void seleccionarTodoToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            gridViewTercero.SelectAll();
        }
        /// <summary>
        /// Third-party print: ids come from colidtercero and are loaded through
        /// CustomObrasTerceros.
        /// </summary>
        private void imprimirSeleccionadosToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            String concatenar = "";
            int[] indexrows = gridViewTercero.GetSelectedRows();
            List<int> id_tercero = new List<int>();

            for (int i = 0; i < gridViewTercero.SelectedRowsCount; i++)
            {
                int ind = Convert.ToInt32(gridViewTercero.GetRowCellDisplayText(indexrows[i],colidtercero));
                id_tercero.Add(ind);
            }
            if (id_tercero.Count > 0)
            {
                ErpObrasCollection collobra = new ErpObrasCollection();
                collobra.CustomObrasTerceros(id_tercero);
                Informes2.Obras.Obras frmobra = new Informes2.Obras.Obras();
                frmobra.DataSource = collobra;
                Informes2.ImprimirInforme impr = new Informes2.ImprimirInforme(frmobra, "Obras");
                impr.ShowDialog();
                impr.Dispose();
            }
        }
        /// <summary>
        /// Checks the guarantee payment-term code when the field loses focus. It writes the
        /// matching condition id to ObraFormaPagoGarantia on the current work and shows the
        /// condition's description. Nothing runs while the field is disabled.
        /// </summary>
        private void editcodfpago_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ErpObras obra = (ErpObras)BsObras.Current;
            if (editcodfpago.Enabled)
            {
                if (editcodfpago.Text != "")
                {
                    int CondicionId;
                    string nombre = "";
                    // The lookup runs outside the try, so an exception thrown inside
                    // CondPagoCN.Pago reaches the caller. Only the checks on the returned object
                    // are caught.
                    ErpVistaCondicionPlazo condi = CondPagoCN.Pago(editcodfpago.Text.Trim());
                    try
                    {
                        // Only an id above zero counts as found. A zero id goes to the else
                        // branch. When CondicionId has no value, the comparison is false, so it
                        // goes there too.
                        if (condi.CondicionId > 0)
                        {
                            CondicionId = (int)condi.CondicionId;
                            obra.ObraFormaPagoGarantia = (int)condi.CondicionId;
                            nombre = CondPagoCN.CondicionPagoToString(CondicionId);
                            editdesfpago.Text = nombre;
                        }
                        else
                        {
                            editdesfpago.Text = ("Seleccione una forma de pago");
                            obra.ObraFormaPagoGarantia = null;
                            MessageBox.Show("Error forma pago incorrecta");
                            // Setting e.Cancel keeps focus in the field, so the user cannot leave
                            // it with a wrong code.
                            e.Cancel = true;
                            editcodfpago.Focus();
                        }
                    }
                    catch
                    {
                        editdesfpago.Text = ("Seleccione una forma de pago");
                        obra.ObraFormaPagoGarantia = null;
                        MessageBox.Show("Error forma pago incorrecta");
                        e.Cancel = true;
                        editcodfpago.Focus();
                    }
                }
                else
                {
                    // An empty code is valid. It clears the description and removes the guarantee
                    // payment term from the work.
                    editdesfpago.Text = "";
                    editcodfpago.Text = "";
                    obra.ObraFormaPagoGarantia = null;
                }
            }
        }

        #endregion
    }
}
