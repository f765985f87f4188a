/*
 * Event handlers for a form that edits the component breakdown of one budget line. The breakdown
 * is shown in gridView1, bound through bindingSource1 to erpMovimientosComponentesCollection1, and
 * the parent line is reached through padre. The handlers restore saved grid layouts and record the
 * window's maximised state. They also edit the current component through a dialog, which can
 * reorder it and recomputes its quantities and prices, apply a profit percentage to one or all
 * components, and send components to a purchase basket dialog with quantities summed per product.
 * Handlers that change amounts call recalcula() and then bindingSource1.ResetBindings(false) so
 * the grid shows the new values, and most wrap their work in an empty catch, so an exception ends
 * them without a message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data;
using TiendaNegocio;
using BusinessObjects;
using EntitySpaces.Core;
using TiendaDatos;
using TiendaDatos.UsuarioDSTableAdapters;
using EntitySpaces.Interfaces;
using ControlFormulario;
using TiendaComun;
using static TiendaComun.Enumerados;
using galriVik.Genericas;
using galriVik.Productos;
namespace galriVik.Productos
{
    public partial class FrmRepartoDesgloseComponentesPresup : FormBase
    {
        /// <summary>
        /// Applies a saved grid configuration whose numeric id is carried as text in the clicked
        /// menu item's Tag. A null Tag does nothing. An empty Tag unchecks every entry and applies
        /// nothing, which leaves no configuration marked.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                // Every entry in the drop-down must be a ToolStripMenuItem, because the foreach
                // casts each one. All entries are unchecked first so that only the applied
                // configuration ends up marked.
                foreach (ToolStripMenuItem cs in listaConfiguraciones.DropDownItems)
                {
                    cs.Checked = false;
                }
                if (item.Tag.ToString() != "")
                {
                    UsuarioDA u = new UsuarioDA();
                    UsuarioDS usuarioDS = new UsuarioDS();
                    u.FillByLogin(usuarioDS.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS configuracionRejillaDS = new ConfiguracionRejillaDS();
                    // int.Parse throws FormatException if the Tag is not numeric, so each item's
                    // Tag must hold a plain integer id.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejillaDS, int.Parse(item.Tag.ToString()));
                    // Reads the stored layout bytes from the first row returned, so the
                    // configuration must exist. An empty result throws here, before any layout is
                    // changed or any item is checked.
                    MemoryStream xmlStream = new MemoryStream((byte[])configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(xmlStream);
                    ErpConfiguracionRejilla erpConfiguracionRejilla = new ErpConfiguracionRejilla();
                    // The same id is loaded again as an entity to read the row height that goes
                    // with the layout.
                    if (erpConfiguracionRejilla.LoadByPrimaryKey(int.Parse(item.Tag.ToString())))
                    {
                        if (erpConfiguracionRejilla.ConfiguracionRejillaRow != null)
                        {
                            // Row height and footer panel height both take the same stored value,
                            // and a null value becomes 0 through GetValueOrDefault.
                            gridView1.RowHeight = erpConfiguracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = erpConfiguracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }

                    }
                    // Marked only after the layout has been applied. An exception on the way
                    // leaves every entry unchecked.
                    item.Checked = true;
                }
            }

        }
        /// <summary>
        /// Maximises the form and records this form's Name against the current user id through
        /// DBHelperBusiness. It is the counterpart of the restore handler below, which deletes that
        /// record.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(Name, UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Returns the form to normal size and removes the record written by the maximise handler
        /// for this form and user.
        /// </summary>
        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(Name, UsuarioData.Id_Usuario);
        }
        /// <summary>
        /// Edits the current component through frmAddEditDesglose after a Yes/No confirmation. On
        /// OK, the new article is validated, the row's order is shifted, and quantity, price, cost
        /// and links to the parent line are rewritten on the bound row.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Deseas Editar el Componente?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // Commits any value still being typed in the grid before the current row is
                    // read, so the dialog starts from the edited value.
                    gridView1.CloseEditor();
                    ErpMovimientosComponentes row = (ErpMovimientosComponentes)bindingSource1.Current;
                    string codarticulo = row.MovimientosComponentesCodarticulo;
                    decimal cant;
                    // When the unit-quantity column is visible, the dialog works with the per-unit
                    // quantity (CantidadActual). Otherwise it works with the total quantity. The
                    // branches further down read frm.Cant with the same meaning.
                    if (colcantunitaria.Visible) cant = row.MovimientosComponentesCantidadActual.GetValueOrDefault();
                    else cant = row.MovimientosComponentesCantidad.GetValueOrDefault();
                    frmAddEditDesglose frm = new frmAddEditDesglose(codarticulo, cant, row.MovimientosComponentesDescripcion);
                    decimal aputC = 0;
                    decimal aputI = 0;
                    decimal aputV = 0;
                    decimal aputIVA = 0;
                    string cod_tarifa = "";
                    // The dialog gets the number of components as the highest order it may pick
                    // and the row's current order as its starting value.
                    frm.orden_max = erpMovimientosComponentesCollection1.Count;
                    frm.orden_ = row.MovimientosComponentesOrden.GetValueOrDefault();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        ErpPresupuesto erpPresupuesto = new ErpPresupuesto();
                        // The budget is loaded to get its tariff code and tariff mode. A null code
                        // stays as an empty string, and a null mode becomes 0.
                        erpPresupuesto.LoadByPrimaryKey(this.padre.PresLinea_presupuesto_fk);
                        if (erpPresupuesto.PresupuestoCodTarifa != null) cod_tarifa = erpPresupuesto.PresupuestoCodTarifa;
                        int modo_tarifa = erpPresupuesto.PresupuestoModoTarifa.GetValueOrDefault();
                        //Comprobamos Ahora que el artículo no sea un artículo con desglose

                        BusinessObjects.ErpProducto erpProducto = new BusinessObjects.ErpProducto();
                        erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal(frm.Cod));
                        if (erpProducto.Query.Load())
                        {
                            // A product that has its own breakdown cannot be a component, so the
                            // edit stops here and the row is left untouched.
                            if (erpProducto.ProductoConDesglose.GetValueOrDefault())
                            {
                                MessageBox.Show("El código de artículo seleccionado es un artículo con desglose, imposible realizar la operación");
                                frm.Dispose();
                                return;
                            }
                        }


                        //Comprobamos Ahora que no exista el código de artículo en los mismos componentes
                        if (erpProducto.ProductoCodigo != frm.Cod)
                        {

                            // The code in EmpresaData.CODIGOVARIOS is exempt from the
                            // duplicate-code check.
                            if (erpProducto.ProductoCodigo != EmpresaData.CODIGOVARIOS)
                            {

                                // Types Z, V and T are compared after upper-casing, so either case
                                // matches, and these types are exempt from the duplicate check.
                                // Any other type is rejected if its code already appears among the
                                // components.
                                if (erpProducto.ProductoCodTipo.ToUpper() != "Z" && erpProducto.ProductoCodTipo.ToUpper() != "V" && erpProducto.ProductoCodTipo.ToUpper() != "T")
                                {
                                    foreach (ErpMovimientosComponentes c in erpMovimientosComponentesCollection1)
                                    {
                                        if (c.MovimientosComponentesCodarticulo == frm.Cod)
                                        {
                                            MessageBox.Show("El código de artículo seleccionado ya existe en el desglose de este artículo");
                                            frm.Dispose();
                                            return;
                                        }
                                    }
                                }
                            }
                        }

                        // Moving a row changes the order of every other row between the old and
                        // new positions. All rows in that inclusive range shift one place toward
                        // the old position, so the sequence stays contiguous.
                        int ant_orden = row.MovimientosComponentesOrden.GetValueOrDefault();
                        int nuevo_orden = frm.orden_;
                        if (ant_orden != nuevo_orden)
                        {
                            //recalcular orden
                            int minimo_orden = Math.Min(ant_orden, nuevo_orden);
                            int maximo_orden = Math.Max(ant_orden, nuevo_orden);
                            // Example with orders 1 to 5. Moving a row from 2 to 4 gives min 2,
                            // max 4 and shift -1, so the rows at 3 and 4 become 2 and 3 and the
                            // moved row takes 4. Moving it back from 4 to 2 gives shift +1, so the
                            // rows at 2 and 3 become 3 and 4.
                            int desplazamiento = nuevo_orden > ant_orden
                                ? -1   // Hemos bajado, los otros suben
                                : +1;  // Hemos subido, los otros bajan

                            foreach (var item in erpMovimientosComponentesCollection1)
                            {
                                int ord_ = item.MovimientosComponentesOrden.GetValueOrDefault();

                                // The moved row is skipped by reference, because its own order
                                // also lies in the range and is set separately after the loop.
                                if (item == row) continue;

                                if (ord_ >= minimo_orden && ord_ <= maximo_orden)
                                {
                                    item.MovimientosComponentesOrden = ord_ + desplazamiento;
                                }
                            }
                            row.MovimientosComponentesOrden = nuevo_orden;
                        }
                        // The id and code come from the product record loaded for frm.Cod, and the
                        // description comes from the dialog.
                        row.MovimientosComponentesIdHijo = erpProducto.ProductoId.GetValueOrDefault();
                        row.MovimientosComponentesCodarticulo = erpProducto.ProductoCodigo;
                        row.MovimientosComponentesDescripcion = frm.descripcion;
                        // With the unit column hidden, the dialog value is the total. It is
                        // rounded to 4 decimals, or to whole units for serial-controlled products,
                        // and the per-unit quantity is derived by dividing by the parent line's
                        // quantity. Example: total 10 and parent quantity 4 give a unit quantity
                        // of 2.5.
                        if (!colcantunitaria.Visible)
                        {
                            if (!erpProducto.ProductoControlaSerie.GetValueOrDefault())
                                row.MovimientosComponentesCantidad = Math.Round(frm.Cant, 4, MidpointRounding.AwayFromZero);
                            else
                                row.MovimientosComponentesCantidad = Math.Round(frm.Cant, 0, MidpointRounding.AwayFromZero);
                            // A parent quantity of 0 would divide by zero, so the unit quantity is
                            // set to 0 instead.
                            if (padre.PresLinea_Cantidad != 0)
                                row.MovimientosComponentesCantidadActual = Math.Round(row.MovimientosComponentesCantidad.GetValueOrDefault() / padre.PresLinea_Cantidad, 4, MidpointRounding.AwayFromZero);
                            else
                                row.MovimientosComponentesCantidadActual = 0;
                        }
                        else
                        {
                            // With the unit column visible, the dialog value is per unit, rounded
                            // the same way, and the total is that value times the parent quantity.
                            // Example: unit 2.5 and parent quantity 3 give a total of 7.5, rounded
                            // to 4 decimals.
                            if (!erpProducto.ProductoControlaSerie.GetValueOrDefault())
                                row.MovimientosComponentesCantidadActual = Math.Round(frm.Cant, 4, MidpointRounding.AwayFromZero);
                            else
                                row.MovimientosComponentesCantidadActual = Math.Round(frm.Cant, 0, MidpointRounding.AwayFromZero);
                            row.MovimientosComponentesCantidad = Math.Round(row.MovimientosComponentesCantidadActual.GetValueOrDefault() * padre.PresLinea_Cantidad, 4, MidpointRounding.AwayFromZero);
                        }
                        // The price excludes VAT and is looked up with the budget's tariff code
                        // and mode and the parent line's warehouse.
                        row.MovimientosComponentesPrecio = TarifaPreciosCN.DamePrecioTarifaSinIva(erpProducto.ProductoCodigo, cod_tarifa, out aputC, out aputI, out aputV, out aputIVA, (TarifasCN.ModoTarifa)modo_tarifa, padre.PresLinea_CodAlmacen);
                        row.MovimientosComponentesLineaAlb = padre.PresLinea_Id;
                        row.MovimientosComponentesTarifa = cod_tarifa;
                        row.MovimientosComponentesTipo = 2;
                        row.MovimientosComponentesAlmacen = padre.PresLinea_CodAlmacen;
                        // Cost and average cost are read for the new code in the warehouse just
                        // assigned, so the warehouse must be set before these two calls.
                        row.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(row.MovimientosComponentesCodarticulo, row.MovimientosComponentesAlmacen, TiposPrecioMvto.Costo, "");
                        row.MovimientosComponentesCostoMedio = ProductoCN.Devuelve_Tipo_Precio(row.MovimientosComponentesCodarticulo, row.MovimientosComponentesAlmacen, TiposPrecioMvto.CostoMedio, "");
                        row.MovimientosComponentesIdDoc = this.padre.PresLinea_presupuesto_fk;
                        // recalcula runs after every field of the row is set. ResetBindings(false)
                        // then refreshes the displayed values without rebuilding the columns.
                        recalcula();
                        bindingSource1.ResetBindings(false);
                    }
                    // The dialog is disposed here on the normal path. The two early returns above
                    // dispose it themselves.
                    frm.Dispose();
                }
                catch { }

            }
        }
        /// <summary>
        /// Sets the current component's price so that its sale total gives the entered profit
        /// percentage. Cancelling the input box (null result) does nothing, and text that is not a
        /// number shows a message and stops.
        /// </summary>
        private void aplicarPorcentajeBeneficioALaLíneaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate commits pending grid edits so that cost and quantity are read with
                // their latest values.
                Validate();
                decimal porcentaje = 0;
                string s= InputBox.showInputBox("Asignar Porcentaje A Línea", "Introduzca el Porcentaje a Asignar", "", 5, true, false, false, false);
                if (s != null)
                {
                    try
                    {
                        // Convert.ToDecimal parses with the current culture, so the decimal
                        // separator the user types must match it.
                        porcentaje = Convert.ToDecimal(s);
                    }
                    catch
                    {
                        MessageBox.Show("El importe introducido es incorrecto");
                        return;
                    }
                }
                else  return;
                // The percentage is rounded to 2 decimals with midpoints away from zero, so 12.345
                // becomes 12.35.
                porcentaje = Math.Round(porcentaje, 2, MidpointRounding.AwayFromZero);
                ErpMovimientosComponentes erpMovimientos = (ErpMovimientosComponentes)bindingSource1.Current;
                decimal precio_costo = erpMovimientos.MovimientosComponentesCosto.GetValueOrDefault();
                decimal costo_medio = erpMovimientos.MovimientosComponentesCostoMedio.GetValueOrDefault();

                bool comparar_costo;
                // The business method returns the line's sale total for that percentage. Its
                // comparar_costo flag decides whether the price is changed at all, and when the
                // flag is false the row keeps its price.
                decimal precio_venta = PresupuestoCN.calcular_total_venta_sobre_beneficio(erpMovimientos, porcentaje, out comparar_costo);

                if (comparar_costo)
                {
                    decimal multiplicador = 1;
                    // The unit price is the sale total divided by the quantity, rounded to
                    // EmpresaData.DECIMALES. Example: a total of 150 over a quantity of 3 gives
                    // 50. The multiplier is 1, so it does not change the result. A quantity of 0
                    // throws here and the outer catch leaves the price as it was.
                    decimal precio_linea = Math.Round(precio_venta / (erpMovimientos.MovimientosComponentesCantidad.GetValueOrDefault() * multiplicador), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    erpMovimientos.MovimientosComponentesPrecio = precio_linea;
                    recalcula();
                    bindingSource1.ResetBindings(false);
                }

            }
            catch { }
        }
        /// <summary>
        /// Applies one entered percentage to every component in the collection, with the same input
        /// rules, rounding and unit-price formula as the single-line handler. The prompt text is
        /// the same one used for a single line.
        /// </summary>
        private void aplicarPorcentajeBeneficioGeneralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Validate();
                decimal porcentaje = 0;
                string s= InputBox.showInputBox("Asignar Porcentaje A Línea", "Introduzca el Porcentaje a Asignar", "", 5, true, false, false, false);
                if (s != null)
                {
                    try
                    {
                        porcentaje = Convert.ToDecimal(s);
                    }
                    catch
                    { 
                        MessageBox.Show("El importe introducido es incorrecto");
                        return;
                    }
                }
                else
                    return;

                porcentaje = Math.Round(porcentaje, 2, MidpointRounding.AwayFromZero);
                // Each row is decided on its own: rows whose comparar_costo comes back false keep
                // their price. A zero quantity throws inside the loop, which leaves earlier rows
                // already repriced and skips recalcula.
                foreach (ErpMovimientosComponentes erpMovimientos in erpMovimientosComponentesCollection1)
                {
                    bool comparar_costo;
                    decimal precio_venta = PresupuestoCN.calcular_total_venta_sobre_beneficio(erpMovimientos, porcentaje, out comparar_costo);
                    if (comparar_costo)
                    {
                        decimal multiplicador = 1;
                        decimal precio_linea = Math.Round(precio_venta / (erpMovimientos.MovimientosComponentesCantidad.GetValueOrDefault() * multiplicador), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        erpMovimientos.MovimientosComponentesPrecio = precio_linea;
                    }
                }
                // recalcula and the grid refresh run once, after all rows have been repriced.
                recalcula();
                bindingSource1.ResetBindings(false);
            }
            catch { }
        }
        /// <summary>
        /// Sends the current component to a purchase basket dialog. The presence of
        /// cestapresupuesto.cfg chooses between summing quantities per product id and summing them
        /// per product id and description, and each mode opens its own dialog.
        /// </summary>
        private void añadirLíneaACestaDeCompraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dictionary<int, decimal> dic = new Dictionary<int, decimal>();
            Dictionary<int, Dictionary<string, decimal>> dictionary = new Dictionary<int, Dictionary<string, decimal>>();
            try
            {
                // Without the cfg file, quantities are keyed by product id only, and
                // FrmAñadirCompraPeticion receives them with a title built from the budget.
                if (!Existe_cfg("cestapresupuesto.cfg"))
                {
                    //Añadir líneas sin descripción
                    ErpMovimientosComponentes erpMovimientosC = (ErpMovimientosComponentes)bindingSource1.Current;
                    // Rows whose code is EmpresaData.CODIGOCAPITULO are never sent to the basket.
                    if (erpMovimientosC.MovimientosComponentesCodarticulo != EmpresaData.CODIGOCAPITULO)
                    {
                        BusinessObjects.ErpProducto erpProducto = new BusinessObjects.ErpProducto();
                        erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal(erpMovimientosC.MovimientosComponentesCodarticulo));
                        if (erpProducto.Query.Load())
                        {
                            if (!dic.ContainsKey(erpProducto.ProductoId.GetValueOrDefault()))
                                dic.Add(erpProducto.ProductoId.GetValueOrDefault(), erpMovimientosC.MovimientosComponentesCantidad.GetValueOrDefault());
                            else
                                dic[erpProducto.ProductoId.GetValueOrDefault()] = (dic[erpProducto.ProductoId.GetValueOrDefault()] + erpMovimientosC.MovimientosComponentesCantidad.GetValueOrDefault());
                        }
                    }
                    // If the product is not found or the row is a chapter, the dictionary stays
                    // empty and no dialog opens.
                    if (dic.Count > 0)
                    {
                        ErpPresupuesto erpPresupuesto = new ErpPresupuesto();
                        erpPresupuesto.LoadByPrimaryKey(padre.PresLinea_presupuesto_fk);
                        // The title joins the series, number and PresupuestoEjercicio. For
                        // example, series A and number 12 give "Pre: A - 12 / " followed by that
                        // value.
                        Almacenes.FrmAñadirCompraPeticion frm = new Almacenes.FrmAñadirCompraPeticion(dic, "Pre: " + erpPresupuesto.PresupuestoSerie + " - " + erpPresupuesto.PresupuestoNum.ToString() + " / " + erpPresupuesto.PresupuestoEjercicio);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
                else
                {
                    //Añadir líneas con descripción
                    ErpMovimientosComponentes erpMovimientosC = (ErpMovimientosComponentes)bindingSource1.Current;
                    // With the cfg file, quantities are nested by product id and then by
                    // description, so one product with two descriptions gives two entries.
                    if (erpMovimientosC.MovimientosComponentesCodarticulo != EmpresaData.CODIGOCAPITULO)
                    {
                        BusinessObjects.ErpProducto erpProducto = new BusinessObjects.ErpProducto();
                        erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal(erpMovimientosC.MovimientosComponentesCodarticulo));
                        if (erpProducto.Query.Load())
                        {
                            if (!dictionary.ContainsKey(erpProducto.ProductoId.GetValueOrDefault()))
                            {
                                Dictionary<string, decimal> dic2 = new Dictionary<string, decimal>();
                                dic2.Add(erpMovimientosC.MovimientosComponentesDescripcion, erpMovimientosC.MovimientosComponentesCantidad.GetValueOrDefault());
                                dictionary.Add(erpProducto.ProductoId.GetValueOrDefault(), dic2);
                            }
                            else
                            {
                                if (!dictionary[erpProducto.ProductoId.GetValueOrDefault()].ContainsKey(erpMovimientosC.MovimientosComponentesDescripcion))
                                {
                                    dictionary[erpProducto.ProductoId.GetValueOrDefault()].Add(erpMovimientosC.MovimientosComponentesDescripcion, erpMovimientosC.MovimientosComponentesCantidad.GetValueOrDefault());
                                }
                                else
                                {
                                    dictionary[erpProducto.ProductoId.GetValueOrDefault()][erpMovimientosC.MovimientosComponentesDescripcion] = (dictionary[erpProducto.ProductoId.GetValueOrDefault()][erpMovimientosC.MovimientosComponentesDescripcion] + erpMovimientosC.MovimientosComponentesCantidad.GetValueOrDefault());
                                }

                            }
                        }
                    }
                    if (dictionary.Count > 0)
                    {
                        ErpPresupuesto erpPresupuesto = new ErpPresupuesto();
                        erpPresupuesto.LoadByPrimaryKey(padre.PresLinea_presupuesto_fk);
                        // This dialog also receives the budget id, unlike the one used without the
                        // cfg file.
                        galriVik.Presupuestos.FrmAñadirCompraPeticionPresupuesto frm = new galriVik.Presupuestos.FrmAñadirCompraPeticionPresupuesto(dictionary, "Pre: " + erpPresupuesto.PresupuestoSerie + " - " + erpPresupuesto.PresupuestoNum.ToString() + " / " + erpPresupuesto.PresupuestoEjercicio, erpPresupuesto.PresupuestoId.GetValueOrDefault());
                        frm.ShowDialog();
                        frm.Dispose();
                    }

                }
            }
            catch { }
        }
        /// <summary>
        /// Sends every component to the purchase basket, using the same two modes chosen by
        /// cestapresupuesto.cfg as the single-line handler. Here, quantities from several rows of
        /// the same product are summed.
        /// </summary>
        private void añadirTodasLasLíneasACestaDeCompraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dictionary<int, decimal> dic = new Dictionary<int, decimal>();
            Dictionary<int, Dictionary<string, decimal>> dictionary = new Dictionary<int, Dictionary<string, decimal>>();
            try
            {
                if (!Existe_cfg("cestapresupuesto.cfg"))
                {
                    //Añadir líneas sin descripción
                    foreach (ErpMovimientosComponentes erpMovimientos in erpMovimientosComponentesCollection1)
                    {
                        if (erpMovimientos.MovimientosComponentesCodarticulo != EmpresaData.CODIGOCAPITULO)
                        {
                            BusinessObjects.ErpProducto erpProducto = new BusinessObjects.ErpProducto();
                            erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal(erpMovimientos.MovimientosComponentesCodarticulo));
                            if (erpProducto.Query.Load())
                            {
                                // Products of type Z or T are left out in this mode, compared by
                                // exact case. Example: two rows of product id 7 with quantities 2
                                // and 3 give one entry, 7 → 5.
                                if (erpProducto.ProductoCodTipo != "Z" && erpProducto.ProductoCodTipo != "T")
                                {
                                    if (!dic.ContainsKey(erpProducto.ProductoId.GetValueOrDefault()))
                                        dic.Add(erpProducto.ProductoId.GetValueOrDefault(), erpMovimientos.MovimientosComponentesCantidad.GetValueOrDefault());
                                    else
                                        dic[erpProducto.ProductoId.GetValueOrDefault()] = (dic[erpProducto.ProductoId.GetValueOrDefault()] + erpMovimientos.MovimientosComponentesCantidad.GetValueOrDefault());
                                }
                            }
                        }
                    }
                    if (dic.Count > 0)
                    {
                        ErpPresupuesto erpPresupuesto = new ErpPresupuesto();
                        erpPresupuesto.LoadByPrimaryKey(padre.PresLinea_presupuesto_fk);
                        Almacenes.FrmAñadirCompraPeticion frm = new Almacenes.FrmAñadirCompraPeticion(dic, "Pre: " + erpPresupuesto.PresupuestoSerie + " - " + erpPresupuesto.PresupuestoNum.ToString() + " / " + erpPresupuesto.PresupuestoEjercicio);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
                else
                {
                    //Añadir líneas con descripción
                    foreach (ErpMovimientosComponentes erpMovimientos in erpMovimientosComponentesCollection1)
                    {
                        if (erpMovimientos.MovimientosComponentesCodarticulo != EmpresaData.CODIGOCAPITULO)
                        {
                            BusinessObjects.ErpProducto erpProducto = new BusinessObjects.ErpProducto();
                            erpProducto.Query.Where(erpProducto.Query.ProductoCodigo.Equal(erpMovimientos.MovimientosComponentesCodarticulo));
                            if (erpProducto.Query.Load())
                            {
                                // Because && binds tighter than ||, a row is kept if its type is
                                // neither Z nor T, or if its code is EmpresaData.CODIGOVARIOS
                                // whatever its type.
                                if (erpProducto.ProductoCodTipo != "Z" && erpProducto.ProductoCodTipo != "T" || erpMovimientos.MovimientosComponentesCodarticulo == EmpresaData.CODIGOVARIOS)
                                {
                                    if (!dictionary.ContainsKey(erpProducto.ProductoId.GetValueOrDefault()))
                                    {
                                        Dictionary<string, decimal> dic2 = new Dictionary<string, decimal>();
                                        dic2.Add(erpMovimientos.MovimientosComponentesDescripcion, erpMovimientos.MovimientosComponentesCantidad.GetValueOrDefault());
                                        dictionary.Add(erpProducto.ProductoId.GetValueOrDefault(), dic2);
                                    }
                                    else
                                    {
                                        // Rows of the same product with the same description add
                                        // their quantities, and different descriptions stay as
                                        // separate entries under that product. Example:
                                        // descriptions x, x and y with quantities 1, 2 and 4 give
                                        // x → 3 and y → 4.
                                        if (!dictionary[erpProducto.ProductoId.GetValueOrDefault()].ContainsKey(erpMovimientos.MovimientosComponentesDescripcion))
                                        {
                                            dictionary[erpProducto.ProductoId.GetValueOrDefault()].Add(erpMovimientos.MovimientosComponentesDescripcion, erpMovimientos.MovimientosComponentesCantidad.GetValueOrDefault());
                                        }
                                        else
                                        {
                                            dictionary[erpProducto.ProductoId.GetValueOrDefault()][erpMovimientos.MovimientosComponentesDescripcion] = (dictionary[erpProducto.ProductoId.GetValueOrDefault()][erpMovimientos.MovimientosComponentesDescripcion] + erpMovimientos.MovimientosComponentesCantidad.GetValueOrDefault());
                                        }

                                    }
                                }
                            }
                        }
                    }
                    // No dialog opens when every row was a chapter, a filtered type or an unknown
                    // product.
                    if (dictionary.Count > 0)
                    {
                        ErpPresupuesto erpPresupuesto = new ErpPresupuesto();
                        erpPresupuesto.LoadByPrimaryKey(padre.PresLinea_presupuesto_fk);
                        galriVik.Presupuestos.FrmAñadirCompraPeticionPresupuesto frm = new galriVik.Presupuestos.FrmAñadirCompraPeticionPresupuesto(dictionary, "Pre: " + erpPresupuesto.PresupuestoSerie + " - " + erpPresupuesto.PresupuestoNum.ToString() + " / " + erpPresupuesto.PresupuestoEjercicio, erpPresupuesto.PresupuestoId.GetValueOrDefault());
                        frm.ShowDialog();
                        frm.Dispose();
                    }

                }
            }
            catch { }
        }
    }
}
