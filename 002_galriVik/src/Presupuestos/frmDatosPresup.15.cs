/*
 * Pastes the current user's clipboard lines into the open budget and supports editing budget lines
 * directly in the grid. Each clipboard entry is a '|'-separated string that becomes a new row in
 * presupuestoDS.ERP_PRESUPUESTO_LINEAS. These rows are saved through PresupuestoCN.ActualizarDatos
 * and Guarda_Bussines, placed in chapter order by CapitulosCN, and then reloaded into the binding
 * source. The grid handlers check the article code and VAT percentage as the user leaves a column,
 * recalculate the line and the header totals, and save when focus leaves the grid. They also
 * delete blank lines. The form-level flags edicion_en_rejilla, dentro_de_rejilla, es_nueva_linea,
 * activando_busqueda, cerrando_y_Borrando and trinfinity decide which of these steps run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using galriVik;
using galriVik.Genericas;
using galriVik.Productos;
using galriVik.Clientes;
using System.Data.SqlClient;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using TiendaNegocioAlmacen;
using galriVik.Informes;
using BusinessObjects;
using EntitySpaces.Core;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DataRowView = System.Data.DataRowView;

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : ControlFormulario.FormBase
    {

        #region PORTAPAPELES

        /// <summary>
        /// Appends every clipboard entry as a new line after the current line's sibling group,
        /// saves, and then lets CapitulosCN assign the chapter order, using maximoOrden and the
        /// current line's parent id.
        /// </summary>
        private void inserta_lineas_portapapeles_siguiente()
        {
            int usuario = mainSGI.UsuarioActual;
            // Starting order used when the grid has no current line; in that case fila stays a
            // fresh object and GetValueOrDefault turns an empty parent id into 0.
            decimal maximoOrden = TiendaNegocio.CapitulosCN.Obtener_Orden_Nivel_Cero(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            ErpVistaPresupuestoLineas fila = new BusinessObjects.ErpVistaPresupuestoLineas();
            // With a current view row, the ordering is scoped to that row's parent instead of the
            // top level.
            if (this.bindingSourceLineasPresupuestoVista.Current != null || this.bindingSourceLineasPresupuestoVista.Count != 0)
            {
                fila = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;
                maximoOrden = TiendaNegocio.CapitulosCN.Obtener_Siguiente_Orden(0, fila.PreslineaIdPadre.GetValueOrDefault(), presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                // The value passed on is one below the next free order under the parent; for a
                // returned 5, the recalculation call later receives 4.
                maximoOrden -= 1;
            }
            // Field layout of each entry, as the parsing below reads it: 0 code, 1 description, 2
            // quantity, 3 price, 4 linear discount, 5 percent discount, 6 VAT percent, 7 total, 8
            // text stored with a "porta-" prefix, and 9 cost, which is read only for some
            // products.
            string[] productosPegar = galriVik.Genericas.PortaPapeles.Pega_PortaPapeles(usuario, "");
            for (int contador = 0; contador < productosPegar.Length; contador++)
            {
                string[] producto = productosPegar[contador].Split(new char[] { '|' });
                TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow fila_presupuesto = presupuestoDS.ERP_PRESUPUESTO[0];
                // The header row is taken from the header binding source's current item, replacing
                // row 0, and its id becomes the line's foreign key.
                fila_presupuesto = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow l = presupuestoDS.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
                int idpres = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;

                l.PresLinea_presupuesto_fk = fila_presupuesto.presupuesto_Id;
                // The sale warehouse comes from the budget series together with the user's
                // warehouse; the same lookup also feeds the warehouse name and the cost price
                // below.
                l.PresLinea_CodAlmacen = TiendaNegocio.SeriesCN.Devuelve_Almacen_Venta(fila_presupuesto.presupuesto_Serie, UsuarioData.Almacen);
                l.PresLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(TiendaNegocio.SeriesCN.Devuelve_Almacen_Venta(fila_presupuesto.presupuesto_Serie, UsuarioData.Almacen));
                l.PresLinea_LoteProducto = "";
                l.PresLinea_ProdtallaColor = false;
                l.PresLinea_CodArticulo = producto[0];
                String codigoarticulo = l.PresLinea_CodArticulo;
                // The product is loaded by code only to copy its type onto the line; the type
                // decides below how the cost is obtained.
                ErpProducto oProducto = new ErpProducto();
                oProducto.Query.Where(oProducto.Query.ProductoCodigo.Equal(codigoarticulo));
                oProducto.Query.Load();
                l.presLinea_TipoProducto = oProducto.ProductoCodTipo;
                String alma = TiendaNegocio.SeriesCN.Devuelve_Almacen_Venta(fila_presupuesto.presupuesto_Serie, UsuarioData.Almacen);
                l.preslinea_prodDescripcion = producto[1];
                // decimal.Parse uses the current culture and throws on text it cannot read; an
                // entry with fewer than nine fields throws on indexing. Either way the method ends
                // before the save steps after the loop run.
                l.PresLinea_Cantidad = decimal.Parse(producto[2]);

                // KeyData.Iva_Inc_Precios decides whether fields 3 and 7 fill the VAT-inclusive
                // price and total or the net price and total.
                if (KeyData.Iva_Inc_Precios)
                {
                    l.PresLinea_PrecioIva = Decimal.Parse(producto[3]);
                    l.PresLinea_TotalIva = Decimal.Parse(producto[7]);
                }
                else
                {
                    l.PresLinea_Precio = decimal.Parse(producto[3]);
                    l.PresLinea_Total = decimal.Parse(producto[7]);
                }
                l.PresLinea_PorcDto = decimal.Parse(producto[5]);
                l.PresLinea_DctoLineal = decimal.Parse(producto[4]);
                l.PresLinea_PorcIVA = decimal.Parse(producto[6]);
                // Every pasted line is marked by the "porta-" prefix in this column.
                l.PresLinea_ProdCaracteristica2Nombre = "porta-" + producto[8];

                decimal descuento = 0;
                decimal descuadto2 = 0;
                // A line whose code equals EmpresaData.CODIGOCAPITULO is a chapter and takes the
                // else branch, where VAT amounts and cost are forced to 0.
                if (l.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO)
                {

                    if (!l.IsPresLinea_PorcDtoNull()) descuento = l.PresLinea_PorcDto;
                    if (!l.IsPresLinea_DctoLinealNull()) descuadto2 = l.PresLinea_DctoLineal;
                    // Ordinary products take the purchase price for the sale warehouse as cost;
                    // the generic code CODIGOVARIOS or product type "Z" (in any case) take field 9
                    // from the clipboard instead.
                    if (l.PresLinea_CodArticulo != EmpresaData.CODIGOVARIOS && l.presLinea_TipoProducto.ToUpper() != "Z") l.preslinea_costo = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(producto[0], TiendaNegocio.SeriesCN.Devuelve_Almacen_Venta(fila_presupuesto.presupuesto_Serie, UsuarioData.Almacen), TiendaComun.Enumerados.TiposPrecioMvto.PrecioCompra);
                    else l.preslinea_costo = Decimal.Parse(producto[9]);
                    l.preslinea_capitulo = "";
                    l.preslinea_oferta = false;
                    l.PresLinea_Modulo = false;
                    l.PresLinea_CodTarifa = "";

                    // Here the row joins the table before RecalculaLinea, whereas the chapter
                    // branch recalculates first and adds afterwards.
                    presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(l);
                    l.RecalculaLinea(false, false, 0);
                }
                else
                {
                    l.preslinea_capitulo = "";
                    l.preslinea_oferta = false;
                    l.PresLinea_Modulo = false;
                    l.PresLinea_CodTarifa = "";
                    l.PresLinea_CuotaIva = 0;
                    l.PresLinea_CuotaIvaTotal = 0;
                    l.PresLinea_TotalIva = 0;
                    l.preslinea_costo = 0;
                    l.RecalculaLinea(false, false, 0);
                    presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(l);
                }
            }
            // Order after the loop: write the DataSet, run the business save, run
            // Rellena_Nuevos_Datos_Desde_Portapapeles, renumber, recalculate chapters, reload the
            // lines, then refresh the grid binding.
            TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
            this.Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            TiendaNegocio.PresupuestoCN.Rellena_Nuevos_Datos_Desde_Portapapeles(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            // id_pos is reset before being passed by ref so that the renumbering call starts from
            // -1.
            id_pos = -1;
            TiendaNegocio.CapitulosCN.Recalcula_Nuevos_Datos_Desde_Portapapeles_Presupuesto(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id, maximoOrden, fila.PreslineaIdPadre.GetValueOrDefault(), ref id_pos);
            this.RecalculaCapitulos(-1);
            TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            this.eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
            // Energy-related recalculation runs only for budgets flagged energetico, after the
            // lines have been reloaded.
            if (energetico)
            {
                this.RecalculaEnergeticas(-1);
            }

        }

        /// <summary>
        /// Same parsing and saving as the append variant, but the pasted lines take the current
        /// line's position: siblings collected before the paste are pushed down by the number of
        /// positions the renumbering reports.
        /// </summary>
        private void inserta_lineas_portapapeles_posicion()
        {
            int usuario = mainSGI.UsuarioActual;
            decimal maximoOrden = TiendaNegocio.CapitulosCN.Obtener_Orden_Nivel_Cero(0, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            ErpVistaPresupuestoLineas fila = new BusinessObjects.ErpVistaPresupuestoLineas();
            List<int> hermanos = new List<int>();
            if (this.bindingSourceLineasPresupuestoVista.Current != null || this.bindingSourceLineasPresupuestoVista.Count != 0)
            {
                fila = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;
                // The start order is the current line's own chapter order minus one; for a current
                // order of 3, the renumbering receives 2.
                maximoOrden = fila.PresLineaOrdenCapitulo.GetValueOrDefault();
                maximoOrden -= 1;
                // The siblings are collected before any pasted row exists, so the list holds only
                // ids of pre-existing lines under the same parent.
                hermanos = TiendaNegocio.CapitulosCN.devuelve_hermanos(0, fila.PreslineaIdPadre.GetValueOrDefault(), fila.PresLineaPresupuestoFk.GetValueOrDefault(), fila.PresLineaOrdenCapitulo.GetValueOrDefault());
            }
            string[] productosPegar = galriVik.Genericas.PortaPapeles.Pega_PortaPapeles(usuario, "");
            for (int contador = 0; contador < productosPegar.Length; contador++)
            {
                string[] producto = productosPegar[contador].Split(new char[] { '|' });
                TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow fila_presupuesto = presupuestoDS.ERP_PRESUPUESTO[0];
                fila_presupuesto = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
                TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow l = presupuestoDS.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
                int idpres = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id;

                l.PresLinea_presupuesto_fk = fila_presupuesto.presupuesto_Id;
                l.PresLinea_CodAlmacen = TiendaNegocio.SeriesCN.Devuelve_Almacen_Venta(fila_presupuesto.presupuesto_Serie, UsuarioData.Almacen);
                l.PresLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(TiendaNegocio.SeriesCN.Devuelve_Almacen_Venta(fila_presupuesto.presupuesto_Serie, UsuarioData.Almacen));
                l.PresLinea_LoteProducto = "";
                l.PresLinea_ProdtallaColor = false;
                l.PresLinea_CodArticulo = producto[0];
                String codigoarticulo = l.PresLinea_CodArticulo;
                ErpProducto oProducto = new ErpProducto();
                oProducto.Query.Where(oProducto.Query.ProductoCodigo.Equal(codigoarticulo));
                oProducto.Query.Load();
                l.presLinea_TipoProducto = oProducto.ProductoCodTipo;
                String alma = TiendaNegocio.SeriesCN.Devuelve_Almacen_Venta(fila_presupuesto.presupuesto_Serie, UsuarioData.Almacen);
                l.preslinea_prodDescripcion = producto[1];
                l.PresLinea_Cantidad = decimal.Parse(producto[2]);

                if (KeyData.Iva_Inc_Precios)
                {
                    l.PresLinea_PrecioIva = Decimal.Parse(producto[3]);
                    l.PresLinea_TotalIva = Decimal.Parse(producto[7]);
                }
                else
                {
                    l.PresLinea_Precio = decimal.Parse(producto[3]);
                    l.PresLinea_Total = decimal.Parse(producto[7]);
                }
                l.PresLinea_PorcDto = decimal.Parse(producto[5]);
                l.PresLinea_DctoLineal = decimal.Parse(producto[4]);
                l.PresLinea_PorcIVA = decimal.Parse(producto[6]);
                l.PresLinea_ProdCaracteristica2Nombre = "porta-" + producto[8];

                decimal descuento = 0;
                decimal descuadto2 = 0;
                if (l.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO)
                {

                    if (!l.IsPresLinea_PorcDtoNull()) descuento = l.PresLinea_PorcDto;
                    if (!l.IsPresLinea_DctoLinealNull()) descuadto2 = l.PresLinea_DctoLineal;
                    if (l.PresLinea_CodArticulo != EmpresaData.CODIGOVARIOS && l.presLinea_TipoProducto.ToUpper() != "Z") l.preslinea_costo = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(producto[0], TiendaNegocio.SeriesCN.Devuelve_Almacen_Venta(fila_presupuesto.presupuesto_Serie, UsuarioData.Almacen), TiendaComun.Enumerados.TiposPrecioMvto.PrecioCompra);
                    else l.preslinea_costo = Decimal.Parse(producto[9]);
                    l.preslinea_capitulo = "";
                    l.preslinea_oferta = false;
                    l.PresLinea_Modulo = false;
                    l.PresLinea_CodTarifa = "";

                    presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(l);
                    l.RecalculaLinea(false, false, 0);
                }
                else
                {
                    l.preslinea_capitulo = "";
                    l.preslinea_oferta = false;
                    l.PresLinea_Modulo = false;
                    l.PresLinea_CodTarifa = "";
                    l.PresLinea_CuotaIva = 0;
                    l.PresLinea_CuotaIvaTotal = 0;
                    l.PresLinea_TotalIva = 0;
                    l.preslinea_costo = 0;
                    l.RecalculaLinea(false, false, 0);
                    presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(l);
                }
            }
            TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
            this.Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            TiendaNegocio.PresupuestoCN.Rellena_Nuevos_Datos_Desde_Portapapeles(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            id_pos = -1;
            // incremento is the shift the renumbering reports for the pasted block; it is applied
            // to the earlier siblings below.
            int incremento = TiendaNegocio.CapitulosCN.Recalcula_Nuevos_Datos_Desde_Portapapeles_Presupuesto(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id, maximoOrden, fila.PreslineaIdPadre.GetValueOrDefault(), ref id_pos);
            // Siblings move only when there are some and the shift is positive; for example,
            // siblings at orders 3 and 4 with an increment of 2 end at 5 and 6.
            if (hermanos.Count > 0 && incremento > 0)
            {
                ErpPresupuestoLineasCollection colhermanos = new ErpPresupuestoLineasCollection();
                colhermanos.Query.Where(colhermanos.Query.PresLineaId.In(hermanos));
                // Load returns false when no id matches, in which case nothing is saved.
                if (colhermanos.Query.Load())
                {
                    foreach (ErpPresupuestoLineas oHermano in colhermanos)
                    {
                        oHermano.PresLineaOrdenCapitulo = oHermano.PresLineaOrdenCapitulo + incremento;
                    }
                    colhermanos.Save();
                }

            }
            // Chapter totals are recalculated only after the siblings have been shifted, so they
            // see the final order.
            this.RecalculaCapitulos(-1);
            TiendaNegocio.PresupuestoCN.CargarLineasPresupuesto(presupuestoDS, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            this.eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
            if (energetico)
            {
                this.RecalculaEnergeticas(-1);
            }

        }

        #endregion 

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes the header prices from the lines, commits pending edits in both binding
        /// sources so that ActualizarDatos sees them, saves, and clears the change flag.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow row = presupuestoDS.ERP_PRESUPUESTO[0];
            EstablecePrecios(row);
            eRP_PRESUPUESTOBindingSource.EndEdit();
            eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
            TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
            Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            _bCambioPresupuesto = false;
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void gridControl1_EditorKeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Grid-edit mode shows the grid, the auxiliary group and button3; otherwise only the
        /// separate line-modify toolbar item is shown.
        /// </summary>
        private void Opciones_Edicion_Rejilla()
        {
            ControlRejilla.Visible = edicion_en_rejilla;
            tsModLinea.Visible = !edicion_en_rejilla;
            button3.Visible = edicion_en_rejilla;
            GrupoAuxiliares.Visible = edicion_en_rejilla;


        }

        /// <summary>
        /// Pressing the configured search key in the code column opens the article selector.
        /// activando_busqueda stays true while the selector is open, so VistaRejilla_LostFocus
        /// neither saves nor purges lines when focus moves to the dialog.
        /// </summary>
        private void ControlRejilla_EditorKeyUp(object sender, KeyEventArgs e)
        {
            if (edicion_en_rejilla)
            {
                if (e.KeyCode == KeyData.tbusca)
                {
                    if (VistaRejilla.FocusedColumn == colPresLinea_CodArticulo)
                    {
                        string resultado = "";
                        activando_busqueda = true;
                        resultado = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.ModoTarifaNormal);
                        // An empty result means nothing was chosen, and the row is left untouched.
                        if (resultado != "")
                        {
                            TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow row = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)((DataRowView)eRP_PRESUPUESTO_LINEASBindingSource.Current).Row;
                            try
                            {
                                row.PresLinea_CodArticulo = resultado;
                                // Fills the current row from the product, the budget's customer
                                // and series, and the series' sale warehouse.
                                TiendaNegocio.ProductoCN.InsertaDatosEnPresupuesto(resultado, row, "", presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_CodCliente, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie, TiendaNegocio.SeriesCN.Devuelve_Almacen_Venta(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie, UsuarioData.Almacen));
                                // Sends an Enter keystroke to the grid unless trinfinity is set.
                                if (!trinfinity) SendKeys.Send("{ENTER}");
                                eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
                            }
                            catch (Exception exx)
                            {
                                // If filling fails, the message includes the exception text, and
                                // the code assigned just above remains on the row.
                                mbox.msgbox("El producto indicado contiene datos erroneos y no puede ser añadido al presupuesto. Revise la ficha del producto. Error detectado: " + exx.Message, false);
                            }
                        }
                        activando_busqueda = false;
                    }

                }

            }

        }

        /// <summary>
        /// Validates the column the user just left (PrevFocusedColumn), then recalculates the
        /// current line and the header totals.
        /// </summary>
        private void VistaRejilla_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (edicion_en_rejilla)
            {
                if (eRP_PRESUPUESTO_LINEASBindingSource.Current != null)
                {
                    TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow row = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)((DataRowView)eRP_PRESUPUESTO_LINEASBindingSource.Current).Row;

                    // Leaving the code column with a blank or unknown code shows a message, sends
                    // a Left keystroke unless trinfinity is set, clears es_nueva_linea and returns
                    // before any recalculation.
                    if (e.PrevFocusedColumn == colPresLinea_CodArticulo)
                    {
                        try
                        {
                            if (row.PresLinea_CodArticulo.Trim() != "")
                            {
                                int id_producto = -1;
                                // Existe_Articulo signals a match with a non-blank return value;
                                // the product id comes back through the ref argument.
                                string existe_producto = TiendaNegocio.ProductoCN.Existe_Articulo(row.PresLinea_CodArticulo, ref id_producto);
                                if (existe_producto.Trim() != "")
                                {
                                    TiendaNegocio.ProductoCN.InsertaDatosEnPresupuesto(row.PresLinea_CodArticulo, row, "", presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_CodCliente, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie, TiendaNegocio.SeriesCN.Devuelve_Almacen_Venta(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie, UsuarioData.Almacen));
                                    eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
                                    
                                }
                                else
                                {
                                    MessageBox.Show("El código seleccionado no existe");
                                    // An unknown code is blanked, which lets Borra_Lineas_Vacias
                                    // delete the line later.
                                    row.PresLinea_CodArticulo = "";
                                    if (!trinfinity) SendKeys.Send("{LEFT}");

                                    es_nueva_linea = false;
                                    return;
                                }


                            }
                            else
                            {
                                MessageBox.Show("Debe especificar un código de artículo válido");
                                if (!trinfinity) SendKeys.Send("{LEFT}");
                                es_nueva_linea = false;
                                return;
                            }

                        }
                        catch (Exception exx)
                        {
                            // Exceptions from filling the row are reported here, and execution
                            // continues to the recalculation below.
                            mbox.msgbox("El producto indicado contiene datos erroneos y no puede ser añadido al presupuesto. Revise la ficha del producto. Error detectado: " + exx.Message, false);
                        }
                    }

                    // An undefined VAT percentage only triggers a warning; the value stays on the
                    // row and the line is still recalculated.
                    if (e.PrevFocusedColumn == colPresLinea_PorcIVA)
                    {
                        if (!TiendaNegocio.TipoIvaCN.Existe_porcentaje_iva_introducido(row.PresLinea_PorcIVA))
                        {
                            MessageBox.Show("El porcentaje de iva introducido no está definido en la aplicación");
                            if (!trinfinity) SendKeys.Send("{LEFT}");
                        }
                    }


                    // Only leaving the cost column passes true to RecalculaLinea; every other
                    // column passes false.
                    if (e.PrevFocusedColumn == colpreslinea_costo) row.RecalculaLinea(true);
                    else row.RecalculaLinea(false);

                    eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);

                    EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                    eRP_PRESUPUESTOBindingSource.ResetBindings(false);

                    // Tabbing from the percent-discount column into the total column starts a new
                    // line through the navigator's add handler.
                    if (e.FocusedColumn == colPresLinea_Total && e.PrevFocusedColumn == colPresLinea_PorcDto)
                    {
                        bindingNavigatorAddNewItem_Click(this.bindingNavigatorAddNewItem, new System.EventArgs());
                    }


                }

            }
        }

        /// <summary>
        /// In grid mode a row change purges blank lines; when the auxiliary group is visible, it
        /// also shows the current article's sale format and real stock, formatted with two
        /// decimals.
        /// </summary>
        private void VistaRejilla_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (edicion_en_rejilla)
            {
                Borra_Lineas_Vacias();
                Posicionate_en_Rejilla();
            }
            if (GrupoAuxiliares.Visible)
            {
                if (eRP_PRESUPUESTO_LINEASBindingSource.Current != null)
                {
                    TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow row = (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)((DataRowView)eRP_PRESUPUESTO_LINEASBindingSource.Current).Row;
                    edtFormato.Text = TiendaNegocio.ProductoCN.Devuelve_Formato_Venta(row.PresLinea_CodArticulo);
                    edtStock.Text = TiendaNegocio.ProductoCN.devuelve_stock_real_articulo(row.PresLinea_CodArticulo).ToString("N2");
                }
            }
        }




        private void eRP_PRESUPUESTO_LINEASBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// dentro_de_rejilla set here is the condition Borra_Lineas_Vacias checks when called
        /// without saliendo.
        /// </summary>
        private void VistaRejilla_GotFocus(object sender, EventArgs e)
        {
            if (edicion_en_rejilla)
            {
                button1.Text = "dentro";
                dentro_de_rejilla = true;
            }
        }

        /// <summary>
        /// Leaving the grid saves and purges blank lines, except while the article search is open
        /// or the form is closing and deleting.
        /// </summary>
        private void VistaRejilla_LostFocus(object sender, EventArgs e)
        {
            if (edicion_en_rejilla && !activando_busqueda && !cerrando_y_Borrando)
            {
                button1.Text = "Sale";
                dentro_de_rejilla = false;
                // es_nueva_linea is cleared before the purge so that a blank line still being
                // started is deleted too.
                es_nueva_linea = false;
                Confirma_Modificaciones();
                Borra_Lineas_Vacias(true);
            }
        }

        /// <summary>
        /// Deletes at most one blank line per call and then saves; it runs only while the grid has
        /// focus or when called with saliendo = true.
        /// </summary>
        private void Borra_Lineas_Vacias(bool saliendo = false)
        {

            //Borramos las líneas vacias de la rejilla
            if (dentro_de_rejilla || saliendo)
            {
                bool borra = false;
                // The purge requires a header row that is still attached to the table.
                if (presupuestoDS.ERP_PRESUPUESTO[0] != null && presupuestoDS.ERP_PRESUPUESTO[0].RowState != DataRowState.Detached)
                {
                    foreach (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow dettellatow in presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                    {
                        // Deleted and detached rows are skipped, since reading fields of a deleted
                        // row throws; unchanged and modified rows with a blank code are deleted
                        // unless es_nueva_linea is set.
                        if (dettellatow.RowState != DataRowState.Deleted && dettellatow.RowState != DataRowState.Detached && dettellatow.RowState != DataRowState.Added)
                        {
                            if (dettellatow.PresLinea_CodArticulo.Trim() == "" && !es_nueva_linea)
                            {
                                dettellatow.Delete();
                                borra = true;
                                // Leaving the loop right after Delete also matters because
                                // deleting an Added row removes it from the table, which would
                                // break the foreach enumeration.
                                break;
                            }

                        }
                        else if (dettellatow.RowState == DataRowState.Added)
                        {
                            // Added rows are compared with the grid's focused row: a blank
                            // unfocused one is always deleted, while the focused one is deleted
                            // only when es_nueva_linea is false.
                            int focusedid = (int)VistaRejilla.GetFocusedRowCellValue(colPresLinea_Id);
                            string articulorejilla = "";
                            if (VistaRejilla.GetFocusedRowCellValue(colPresLinea_CodArticulo) != null)
                                articulorejilla = VistaRejilla.GetFocusedRowCellValue(colPresLinea_CodArticulo).ToString();
                            if (focusedid != dettellatow.PresLinea_Id)
                            {
                                if (dettellatow.PresLinea_CodArticulo.Trim() == "")
                                {
                                    dettellatow.Delete();
                                    borra = true;
                                    break;
                                }

                            }

                            else
                            {
                                if (dettellatow.PresLinea_CodArticulo.Trim() == "" && !es_nueva_linea)
                                {
                                    dettellatow.Delete();
                                    borra = true;
                                    break;
                                }
                            }

                        }
                    }
                    // The save runs only when a row was deleted, so the deletion reaches the
                    // database.
                    if (borra)
                    {
                        Confirma_Modificaciones();
                    }
                }
            }
        }

        /// <summary>
        /// Lets focus reach only the article code column.
        /// </summary>
        private void Saliendo()
        {
            //no nos metemos en nadie de la rejilla
            foreach (GridColumn col in this.VistaRejilla.Columns)
            {
                if (col != colPresLinea_CodArticulo) col.OptionsColumn.AllowFocus = false;
            }
        }

        /// <summary>
        /// Moves focus to the code column and allows focus on every column except the description
        /// column, whose setting is left as it was.
        /// </summary>
        private void Entrando()
        {
            VistaRejilla.FocusedColumn = colPresLinea_CodArticulo;
            foreach (GridColumn col in this.VistaRejilla.Columns)
            {
                if (col != colpreslinea_prodDescripcion) col.OptionsColumn.AllowFocus = true;
            }
        }

        /// <summary>
        /// Shared save path used on leaving the grid, after a purge and after a bulk discount:
        /// recompute header prices, commit edits, refresh lines, then ActualizarDatos followed by
        /// Guarda_Bussines. Nothing happens when there is no header row.
        /// </summary>
        private void Confirma_Modificaciones()
        {

            if (presupuestoDS.ERP_PRESUPUESTO.Count != 0)
            {
                EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                eRP_PRESUPUESTOBindingSource.EndEdit();
                eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
                TiendaNegocio.PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
            }

        }

        private void Posicionate_en_Rejilla()
        {

        }

        private void VistaRejilla_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {

        }

        /// <summary>
        /// Applies one percent discount to every line, recalculates each line, and saves once at
        /// the end while a progress form is shown.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            //Solicitamos el importe
            string resultado = "";
            decimal importe = 0;
            resultado = galriVik.Genericas.InputBox.showInputBox("Aplicar descuento", "Introduzaca el % de descuento:");
            // When the input box returns null, parsing is skipped and importe stays 0, so the loop
            // below sets every line's discount to 0.
            if (resultado != null)
            {
                try
                {
                    // The text goes through quita_comas_sustituye_punto before Convert.ToDecimal;
                    // a failed conversion shows a message and returns with no line changed.
                    importe = Convert.ToDecimal(galriVik.Genericas.Funciones_Estandar.quita_comas_sustituye_punto(resultado.ToString()));
                }
                catch
                {
                    MessageBox.Show("La cantidad introducida es incorrecta");
                    return;
                }
            }

            if (presupuestoDS.ERP_PRESUPUESTO[0] != null && presupuestoDS.ERP_PRESUPUESTO[0].RowState != DataRowState.Detached)
            {
                galriVik.Genericas.frmBarraProgreso oFormularioProgreso = new Genericas.frmBarraProgreso("Aplicando descuento y recalculando importes");
                oFormularioProgreso.Show();
                foreach (TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow dettellatow in presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                {
                    dettellatow.PresLinea_PorcDto = importe;
                    dettellatow.RecalculaLinea(true);
                    dettellatow.EndEdit();
                    // DoEvents lets the progress form repaint between lines during the loop.
                    System.Windows.Forms.Application.DoEvents();
                }
                Confirma_Modificaciones();
                oFormularioProgreso.Close();
                oFormularioProgreso = null;

            }

        }


        private void ControlRejilla_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// In the quantity, price, VAT and discount columns a typed '.' is swallowed, and unless
        /// trinfinity is set a ',' is sent in its place, so the decimal separator is always entered
        /// as a comma.
        /// </summary>
        private void ControlRejilla_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            if (VistaRejilla.FocusedColumn == colPresLinea_Cantidad || VistaRejilla.FocusedColumn == colPresLinea_Precio || VistaRejilla.FocusedColumn == colPresLinea_PorcIVA || VistaRejilla.FocusedColumn == colPresLinea_PorcDto)
                if (e.KeyChar == Convert.ToChar("."))
                {
                    if (!trinfinity) SendKeys.Send(",");
                    e.Handled = true;
                }
        }


    }
}
