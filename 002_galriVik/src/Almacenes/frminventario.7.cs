/*
 * Event handlers for an inventory form. They print the stock count report, save, apply and reset
 * grid layouts, and restamp recount dates on selected lines. They also validate and immediately
 * save counted quantities, colour the difference column, and cancel the inventory. They share the
 * loaded header in erpInventarioCollection1[0], the lines behind bindingSourceInventarioLineasCol
 * and gridView1, the recount date field fecha_r and the default layout stream str. Several
 * handlers look up the current employee by mainSGI.DependActual and check with
 * DependientesCN.Es_Responsable_almacen whether that employee is responsible for the inventory's
 * warehouse. Line edits go from the grid editor to the entity, then to
 * erpInventarioLineasCollection1.Save(), and ResetBindings refreshes the display.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BusinessObjects;
using EntitySpaces.Interfaces;
using Infragistics.Win.UltraWinGrid;
using galriVik.Genericas;
using System.IO;
using TiendaDatos;
using TiendaNegocio;
using System.Data;
using galriVik.Informes2;
using System.Media;
using DevExpress.XtraReports.UI;
using System.Linq;
using TiendaNegocioAlmacen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Stream = System.IO.Stream;
using DevExpress.XtraGrid.Views.Base;
namespace galriVik.Almacenes
{
    public partial class frminventario : ControlFormulario.FormBase
    {
        private void btnimprimir_Click(object sender, EventArgs e)
        {
            // An inventory that is still new (nuevo) has not been saved yet, so there is nothing
            // to print.
            if (nuevo)
                mbox.msgbox("Guarde Inventario", false);
            else
            {
                ErpDependientes dependiente = new ErpDependientes();
                dependiente.Query.Where(dependiente.Query.Codigo.Equal(mainSGI.DependActual));
                dependiente.Query.Load();

                // If no employee matches the current code, the id falls back to 0 and is passed to
                // the responsibility check as is.
                int Iddependiente = dependiente.IdDependiente.GetValueOrDefault();
                if (DependientesCN.Es_Responsable_almacen(erpInventarioCollection1[0].InventarioCodAlmacenFk, Iddependiente))
                {
                    var c = new ErpInventarioCollection();

                    // A null InventarioGenerado counts as false, so the report is loaded with the
                    // not-generated loader.
                    if (erpInventarioCollection1[0].InventarioGenerado.GetValueOrDefault())
                        c.CustomCargarInventario(int.Parse(txtInventarioCodigo.Text.Trim()));
                    else
                        c.CustomCargarInventarioNoGenerado(int.Parse(txtInventarioCodigo.Text.Trim()));

                    Informes2.Almacen.InformePeticion i1 = new Informes2.Almacen.InformePeticion();
                    i1.DataSource = c;

                    // The report is shown modally and disposed as soon as the dialog closes.
                    ImprimirInforme i = new ImprimirInforme(i1, "Inventario");
                    i.ShowDialog();
                    i.Dispose();
                }
                else mbox.msgbox("Imposible Realizar la operación, Solo el Responsable del Almacén Puede Imprimir el Inventario", false);
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands the grid, the menu of saved layouts and the handler for its items to the
            // shared helper, so saved layouts can be picked from listaConfiguraciones.
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, ""); 
        }
        
        /// <summary>
        /// Each menu item's Tag holds a saved layout id as text. A null Tag does nothing, and an
        /// empty Tag only clears the check marks.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            if (menuItem.Tag != null)
            {
                // Clears every check mark first, so that only the applied layout ends up checked.
                foreach (ToolStripMenuItem o in listaConfiguraciones.DropDownItems)
                {
                    o.Checked = false;
                }
                if (menuItem.Tag.ToString() != "")
                {
                    //Obtengo Usuario
                    UsuarioDSTableAdapters.UsuarioDA ta_usuario = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS ds_usuario = new UsuarioDS();
                    ta_usuario.FillByLogin(ds_usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS ds_conf = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ds_conf, int.Parse(menuItem.Tag.ToString()));
                    // Reads the stored layout bytes from the first returned row and restores the
                    // grid from them.
                    MemoryStream str = new MemoryStream((byte[])ds_conf.ERP_CONFIGURACION_REJILLA.Rows[0][ds_conf.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn.ColumnName]);
                    gridView1.RestoreLayoutFromStream(str);

                    ErpConfiguracionRejilla confRej = new ErpConfiguracionRejilla();
                    // The same id is loaded again as an entity, only to apply the saved row size.
                    if (confRej.LoadByPrimaryKey((int.Parse(menuItem.Tag.ToString()))))
                    {
                        if (confRej.ConfiguracionRejillaRow.HasValue)
                        {
                            // A single stored value sets both the row height and the footer panel
                            // height.
                            gridView1.RowHeight = confRej.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = confRej.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                      menuItem.Checked = true;
                }
            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When InvNoStockActual.cfg exists, only the warehouse's responsible employee may open
            // column customization. If the inventory has no warehouse, nothing opens. Without that
            // file, anyone may open it.
            if (Existe_cfg("InvNoStockActual.cfg"))
            {
                ErpDependientes dependiente = new ErpDependientes();
                dependiente.Query.Where(dependiente.Query.Codigo.Equal(mainSGI.DependActual));
                dependiente.Query.Load();

                int Iddependiente = dependiente.IdDependiente.GetValueOrDefault();

                if(erpInventarioCollection1[0].InventarioCodAlmacenFk!=null)
                {
                    if (!DependientesCN.Es_Responsable_almacen(erpInventarioCollection1[0].InventarioCodAlmacenFk, Iddependiente))
                    {
                        mbox.msgbox("Imposible Realizar la operación, Solo el Responsable del Almacén Puede Modificar Columnas", false);
                        return;
                    }
                        gridView1.ShowCustomization();
                }
            }
            else gridView1.ShowCustomization();
           
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            // Shows a progress bar through HiloNuevoCN while the default layout is restored. Both
            // the success path and the error path close it with FinalizarHilo(5000).
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                if (erpInventarioCollection1[0].InventarioCodAlmacenFk != null)
                {
                    // str holds the default layout. After each restore it is rewound to the start
                    // so the next reset can read it again.
                    gridView1.RestoreLayoutFromStream(str);
                    str.Seek(0, SeekOrigin.Begin);
                   
                    if(Existe_cfg("InvNoStockActual.cfg"))
                    {
                        ErpDependientes dependiente = new ErpDependientes();
                        dependiente.Query.Where(dependiente.Query.Codigo.Equal(mainSGI.DependActual));
                        dependiente.Query.Load();

                        int Iddependiente = dependiente.IdDependiente.GetValueOrDefault();
                        
                        if (!DependientesCN.Es_Responsable_almacen(erpInventarioCollection1[0].InventarioCodAlmacenFk, Iddependiente))
                        {
                            // For a non-responsible employee under InvNoStockActual.cfg, the stock
                            // column is hidden again, the hiding panel is shown and the stock
                            // option is disabled. Gallaza.cfg also disables the zero option.
                            colInventarioLineasStock.Visible = false;
                            tpanelocultastock.Visible = true;
                            rbstock.Enabled = false;

                            if (Funciones_Estandar.existe_cfg ("Gallaza.cfg"))
                                    rbcero.Enabled = false;
                        }
                    }

                    try
                    {
                        // Quantities stay editable only while the inventory is neither generated
                        // nor cancelled, and null flags count as false.
                        if (erpInventarioCollection1[0].InventarioGenerado.GetValueOrDefault() || erpInventarioCollection1[0].InventarioCancelado.GetValueOrDefault())
                            colInventarioLineasCantidad.OptionsColumn.AllowEdit = false;
                        else
                            colInventarioLineasCantidad.OptionsColumn.AllowEdit = true;
                    }
                    catch
                    {
                    }

                }
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        private void cambiarFechaRecuentoSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Validate and EndEdit commit any pending grid edit before the selected lines are
            // changed.
            if (!Validate())
            {
                return;
            }

            bindingSourceInventarioLineasCol.EndEdit();

            // Only an inventory with InventarioAbiertas set may restamp dates. Cancelling the date
            // dialog aborts without touching any line.
            if (erpInventarioCollection1[0].InventarioAbiertas.GetValueOrDefault())
            {
                fecha_r = DateTime.Now;
                FrmFechaRecuento fec = new FrmFechaRecuento();
                if (fec.ShowDialog() == DialogResult.OK)
                {
                    fecha_r = fec.fecha;
                    fec.Dispose();
                }
                else
                {
                    MessageBox.Show("Proceso Cancelado");
                    fec.Dispose();
                    return;
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación, Inventario No en Horario de Venta");
                return;
            }

            Dictionary<int, ErpVistaPeticionesLineas> lb = new Dictionary<int, ErpVistaPeticionesLineas>();
            int[] filasSelc = gridView1.GetSelectedRows();

            List<int> indexReales = new List<int>();
            // The selected grid handles are turned into the row handles gathered in indexReales.
            Funciones_Estandar.obtener_hijos_grid(filasSelc, ref gridView1, ref indexReales);

            for (int i = 0; i < indexReales.Count; i++)
            {
                // Grid handles follow the view's sorting and grouping, so each line is found in
                // the binding source by its InventarioLineasId.
                int rowIndex = bindingSourceInventarioLineasCol.Find("InventarioLineasId", (int)gridView1.GetRowCellValue(indexReales[i], colInventarioLineasId));
                ErpInventarioLineas lc = (ErpInventarioLineas)bindingSourceInventarioLineasCol[rowIndex];

                AlmacenClass al = new AlmacenClass();
                // Stock is recalculated as of the chosen date for the article in the warehouse
                // typed in txtAlmacen. The difference is not recomputed here, and nothing is saved
                // in this handler.
                lc.InventarioLineasStock = al.stockRealaFechaX(fecha_r, lc.InventarioLineasCodigo, txtAlmacen.Text, "");
                lc.InvertarioLineasFechaRecuento = fecha_r;
            }
            // Refreshes the grid so it shows the new stock and dates.
            bindingSourceInventarioLineasCol.ResetBindings(false);
        }

        private void gridControl1_TextChanged(object sender, EventArgs e)
        {

        }

        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
             try
            {
                // The new-item row has no saved line behind it, so it is skipped.
                if (gridView1.FocusedRowHandle == GridControl.NewItemRowHandle)
                    return;

                // Open inventories record a recount date with each change. Other inventories
                // compare the count against the stock already stored.
                if (erpInventarioCollection1[0].InventarioAbiertas.GetValueOrDefault())
                {
                    ErpInventarioLineas li = (ErpInventarioLineas)bindingSourceInventarioLineasCol.Current;
                    if (e.Value != null)
                    {
                        // The date dialog only opens when the value really changes, or when the
                        // line had no quantity yet.
                        if (!li.InventarioLineasCantidad.HasValue || li.InventarioLineasCantidad.GetValueOrDefault() != Convert.ToDecimal(e.Value))
                        {
                            // Cancelling the dialog keeps the line's existing recount date. A line
                            // with no date falls back to DateTime.MinValue.
                            fecha_r = li.InvertarioLineasFechaRecuento.GetValueOrDefault();

                            FrmFechaRecuento fec = new FrmFechaRecuento();
                            if (fec.ShowDialog() == DialogResult.OK)
                            {
                                fecha_r = fec.fecha;
                            }
                            fec.Dispose();

                            AlmacenClass al = new AlmacenClass();
                            bindingSourceInventarioLineasCol.EndEdit();
                            li.InventarioLineasCantidad = Convert.ToDecimal(e.Value);
                            li.InventarioLineasStock = al.stockRealaFechaX(fecha_r, li.InventarioLineasCodigo, txtAlmacen.Text, "");
                            li.InvertarioLineasFechaRecuento = fecha_r;
                            // Difference is counted minus stock. For example, 12 counted against
                            // 10 in stock gives 2.
                            li.InventarioLineasDiferencia = Convert.ToDecimal(e.Value)- li.InventarioLineasStock;
                            // Every accepted edit is saved to the database straight away rather
                            // than waiting for a form-level save.
                            erpInventarioLineasCollection1.Save();
                            bindingSourceInventarioLineasCol.ResetBindings(false);
                        }
                    }
                    else
                    {
                        // Clearing the cell removes both the quantity and the difference.
                        bindingSourceInventarioLineasCol.EndEdit();
                        li.InventarioLineasCantidad = null;
                        li.InventarioLineasDiferencia = null;
                        erpInventarioLineasCollection1.Save();
                        bindingSourceInventarioLineasCol.ResetBindings(false);
                    }
                }
                else
                {
                    ErpInventarioLineas li = (ErpInventarioLineas)bindingSourceInventarioLineasCol.Current;
                    if (e.Value != null)
                    {
                        // For wood articles (when madera is set) and for lot-tracked products, the
                        // typed value is replaced by the current quantity, or 0 if there is none.
                        // This keeps those quantities from being edited directly in the grid.
                        if (madera)
                        {
                            if (OrdenCN.articulo_madera(li.InventarioLineasCodigo))
                           {
                             e.Value =li.InventarioLineasCantidad.GetValueOrDefault();
                           }
                        }

                        if (ProductoCN.Producto_con_lotes(li.InventarioLineasCodigo))
                        {
                            e.Value = li.InventarioLineasCantidad.GetValueOrDefault();
                        }
                        bindingSourceInventarioLineasCol.EndEdit();
                        li.InventarioLineasCantidad = Convert.ToDecimal(e.Value); 
                        // A null stored stock makes the lifted subtraction yield a null
                        // difference.
                        li.InventarioLineasDiferencia = Convert.ToDecimal(e.Value) - li.InventarioLineasStock;
                        erpInventarioLineasCollection1.Save();
                        bindingSourceInventarioLineasCol.ResetBindings(false);
                    }
                    else
                    {
                        if(madera)
                        {
                            // Clearing a wood article's quantity also deletes its piece rows
                            // linked to this line.
                            ErpPiezasInventarioCollection coll = new ErpPiezasInventarioCollection();
                            coll.Query.Where(coll.Query.LineaInventarioFk.Equal(li.InventarioLineasId.GetValueOrDefault()));
                            if (coll.Query.Load())
                            {
                                coll.MarkAllAsDeleted();
                                coll.Save();
                            }
                        }

                        if (ProductoCN.Producto_con_lotes(li.InventarioLineasCodigo))
                        {
                            // Likewise, the lot rows linked to the line are deleted for
                            // lot-tracked products.
                            ErpLoteInventarioCollection coll = new ErpLoteInventarioCollection();
                            coll.Query.Where(coll.Query.LineaInventarioFk.Equal(li.InventarioLineasId.GetValueOrDefault()));
                            if (coll.Query.Load())
                            {
                                coll.MarkAllAsDeleted();
                                coll.Save();
                            }
                        }
                        bindingSourceInventarioLineasCol.EndEdit();
                        li.InventarioLineasCantidad = null;
                        li.InventarioLineasDiferencia = null;
                        erpInventarioLineasCollection1.Save();
                        bindingSourceInventarioLineasCol.ResetBindings(false);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Colours the difference cell from its display text: zero turns green and any other number
        /// turns mainSGI.Color_Rojo. For example, "0" is green and "-3" is red.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if(e.Column==coldiferencia)
            {
                try
                {
                    string valor = gridView1.GetRowCellDisplayText(e.RowHandle, coldiferencia);

                    // Empty cells keep their normal appearance. Text that does not parse as a
                    // decimal is caught and left uncoloured.
                    if (valor != null && valor.Trim() != "")
                    {
                        decimal val = decimal.Parse(valor);
                        if (val == decimal.Zero)
                        {
                            e.Appearance.BackColor = Color.Green;
                        }
                        else
                        {
                            e.Appearance.BackColor = mainSGI.Color_Rojo;
                        }
                    }
                }
                catch
                {
                }
            }
        }

       
        private void btncancela_Click(object sender, EventArgs e)
        {
            // A generated inventory cannot be cancelled.
            if (!erpInventarioCollection1[0].InventarioGenerado.GetValueOrDefault())
            {
                if (MessageBox.Show("¿Desea Cancelar el Inventario?", "Cancela Inventario", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string observacion=galriVik.Genericas.InputBox.showInputBox("Introducir Observación", "Introduzca la Observación", "", 250, false, false, false, false);
                    // A null result from the input box is refused with a message and the inventory
                    // is left unchanged.
                    if (observacion != null)
                    {
                        // Records the cancellation date, flag, responsible employee id and reason
                        // on the header, then saves it.
                        erpInventarioCollection1[0].InventarioFechaCancelacion = DateTime.Now;
                        erpInventarioCollection1[0].InventarioCancelado = true;
                        ErpDependientes dependiente = new ErpDependientes();
                        dependiente.Query.Where(dependiente.Query.Codigo.Equal(mainSGI.DependActual));
                        dependiente.Query.Load();
                        int Iddependiente = dependiente.IdDependiente.GetValueOrDefault();
                        erpInventarioCollection1[0].InventarioResponsableCancelacion = Iddependiente;
                        erpInventarioCollection1[0].InventarioMotivoCancelacion = observacion;
                        erpInventarioCollection1.Save();
                        // After saving, the controls are locked and the inventory is reloaded by
                        // its code so the form shows the cancelled state.
                        desactiva_controles(true);
                        cargaInventarioPorCodigo(txtInventarioCodigo.Text.Trim());
                    }
                    else MessageBox.Show("Debe Especificar un Motivo");
                }
            }
            else
                MessageBox.Show("Imposible Cancelar un Inventario Generado");
        }

    }
}
