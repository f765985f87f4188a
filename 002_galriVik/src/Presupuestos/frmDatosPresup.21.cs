/*
 * Replaces a leading code prefix chosen by the user in the article codes of the selected budget
 * lines, including every line under a selected chapter, and then re-prices and saves the budget.
 * The dialog supplies the old and new prefix. A line is switched to the new product only if a
 * product with the rewritten code exists, and its type-2 component rows are then rebuilt from that
 * product's breakdown. Otherwise each of its components is renamed on its own and the line price
 * is recomputed from the component totals. After the loop the dataset is persisted, the changed
 * lines are completed from the product table, and lines whose components could not be renamed are
 * listed to the user.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Runtime.InteropServices;
using System.Linq;
using TiendaDatos;
using BusinessObjects;
using TiendaNegocio;
using Ionic.Zip;
using Ionic.Zlib;
using TiendaComun;
using EntitySpaces.Interfaces;
using DevExpress.XtraPrinting;
using System.Text.RegularExpressions;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Budget dataset the handler works on: row 0 of ERP_PRESUPUESTO is the header, and lines
        /// are found by id in ERP_PRESUPUESTO_LINEAS.
        /// </summary>
        private PresupuestoDS presupuestoDS = null;
        #region eventosMenus
        private void cambioRaizDesgloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A read-only budget is left untouched and no dialog is shown.
            if (soloLectura)
                return;
            FormSeleccionaRaiz frm = new FormSeleccionaRaiz();
            // On cancel the dialog is disposed at once; otherwise it stays alive until the end
            // because raiz_ini and raiz_fin are read throughout the loop.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                frm.Dispose();
                return;
            }
            // The progress window is started before the try so that both the normal path and the
            // catch can close it.
            HiloNuevoCN roda = new HiloNuevoCN();
            roda.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Recalculando Precios, Espere."));
            try
            {
                // Commits any pending grid edit into the dataset before rows are read and changed.
                eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                DevExpress.XtraTreeList.TreeListSelection seleccion = this.treeList1.Selection;
                List<int> l_seleccion = new List<int>();
                // Expands the selection with the child chapters of each selected node; the
                // Contains checks keep each id once, so selecting chapter 10 (children 11 and 12)
                // together with 11 gives [10, 11, 12].
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode nodo in seleccion)
                {
                    List<int> nodos_familia = new List<int>();
                    if (!l_seleccion.Contains((int)nodo.GetValue(colidlinea)))
                    {
                        l_seleccion.Add((int)nodo.GetValue(colidlinea));
                        //Recorrer todos los capitulos hijos que tenga.
                        nodos_familia = CapitulosCN.devuelve_hijos(0, (int)nodo.GetValue(colidlinea));
                        foreach (int id_capitulo in nodos_familia)
                        {
                            if (!l_seleccion.Contains(id_capitulo))
                            {
                                l_seleccion.Add(id_capitulo);
                            }
                        }
                    }
                }
                // With nothing selected the handler returns before anything is changed or saved.
                if (l_seleccion.Count == 0)
                    return;
                List<int> l_lineas_cambio = new List<int>();
                List<int> l_lineas_desgloses = new List<int>();
                foreach (int id_linea_cambio in l_seleccion)
                {
                    // Each id, including those returned by devuelve_hijos, is looked up in the
                    // loaded dataset.
                    PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea_cambio = presupuestoDS.ERP_PRESUPUESTO_LINEAS.FindByPresLinea_Id(id_linea_cambio);
                    // Chapter rows are skipped, as are lines whose Caracteristica2 is set to
                    // anything other than "1".
                    if (linea_cambio.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && (linea_cambio.IsPresLinea_Caracteristica2Null() || linea_cambio.PresLinea_Caracteristica2 == "1"))
                    {
                        bool b_cambio = false;
                        bool b_completado = false;
                        // The pattern is anchored with ^, so the old prefix only matches at the
                        // start of the code; both the pattern and the code are upper-cased for the
                        // test.
                        Regex regex = new Regex("^" + frm.raiz_ini.Trim().ToUpper());
                        String nuevo_codigo = "";
                        if (regex.IsMatch(linea_cambio.PresLinea_CodArticulo.ToUpper()))
                        {
                            // Only the leading prefix is replaced, e.g. prefix "AB" to "XY" turns
                            // "AB100" into "XY100"; the line switches only if product XY100
                            // exists.
                            nuevo_codigo = Regex.Replace(linea_cambio.PresLinea_CodArticulo, "^" + frm.raiz_ini, frm.raiz_fin);
                            ErpProducto p_nuevoProducto = new ErpProducto();
                            p_nuevoProducto.Query.es.Top = 1;
                            p_nuevoProducto.Query.Where(p_nuevoProducto.Query.ProductoCodigo.Equal(nuevo_codigo));
                            if (p_nuevoProducto.Query.Load())
                            {
                                b_completado = true;
                            }
                        }
                        if (b_completado)
                        {
                            // The product is queried again here to read its code, description, id
                            // and breakdown flag.
                            ErpProducto p_nuevoProducto = new ErpProducto();
                            p_nuevoProducto.Query.es.Top = 1;
                            p_nuevoProducto.Query.Where(p_nuevoProducto.Query.ProductoCodigo.Equal(nuevo_codigo));
                            p_nuevoProducto.Query.Load();
                            linea_cambio.PresLinea_CodArticulo = p_nuevoProducto.ProductoCodigo;
                            linea_cambio.preslinea_prodDescripcion = p_nuevoProducto.ProductoDescripcion;

                            // The cost is taken for the new product in the line's warehouse before
                            // RecalculaLineaTarifaDescuento recalculates the line.
                            linea_cambio.preslinea_costo = ProductoCN.Devuelve_Tipo_Precio(linea_cambio.PresLinea_CodArticulo, linea_cambio.PresLinea_CodAlmacen, Enumerados.TiposPrecioMvto.COSTO);
                            RecalculaLineaTarifaDescuento(linea_cambio);

                            // Every existing type-2 component row of this line is deleted, so none
                            // of the old product's breakdown stays behind even when the new
                            // product has none.
                            ErpMovimientosComponentesCollection eRPMovimientosComponentesCancollection = new ErpMovimientosComponentesCollection();
                            eRPMovimientosComponentesCancollection.Query.Where(eRPMovimientosComponentesCancollection.Query.MovimientosComponentesLineaAlb.Equal(id_linea_cambio) &
                                 eRPMovimientosComponentesCancollection.Query.MovimientosComponentesTipo.Equal(2));
                            if (eRPMovimientosComponentesCancollection.Query.Load())
                            {
                                eRPMovimientosComponentesCancollection.MarkAllAsDeleted();
                                eRPMovimientosComponentesCancollection.Save();
                            }
                            // The breakdown is rebuilt only when the new product is flagged as
                            // having one; otherwise the line is left without type-2 components.
                            if (p_nuevoProducto.ProductoConDesglose.GetValueOrDefault())
                            {
                                String identificador_tarifa = "";
                                // The tariff code typed in the form header is used for every
                                // component price and is stored on each component row.
                                identificador_tarifa = tCodTarifa.Text.Trim();
                                ErpProductoDesgloseCollection productoDesgloseCAncollection = new ErpProductoDesgloseCollection();
                                productoDesgloseCAncollection.Query.Where(productoDesgloseCAncollection.Query.ProductoId.Equal(p_nuevoProducto.ProductoId.GetValueOrDefault()));
                                // Components are created in the breakdown's DesgloseOrden order.
                                productoDesgloseCAncollection.Query.OrderBy(productoDesgloseCAncollection.Query.DesgloseOrden.Ascending);
                                if (productoDesgloseCAncollection.Query.Load())
                                {
                                    ErpMovimientosComponentesCollection eRPMovimientosComponentesCollection = new ErpMovimientosComponentesCollection();
                                    foreach (var item in productoDesgloseCAncollection)
                                    {
                                        decimal dtos, pdto1, pdto2, pdto3;
                                        dtos = pdto1 = pdto2 = pdto3 = 0;

                                        ErpMovimientosComponentes eRPMovimientosComponentesCAN = eRPMovimientosComponentesCollection.AddNew();
                                        ErpProducto productoCAN = new ErpProducto();
                                        productoCAN.LoadByPrimaryKey(item.DesgloseId.GetValueOrDefault());
                                        // Component quantity is the per-unit breakdown quantity
                                        // times the line quantity, e.g. 2 per unit on a line of 5
                                        // gives 10.
                                        eRPMovimientosComponentesCAN.MovimientosComponentesCantidad = item.Cantidad.GetValueOrDefault() * linea_cambio.PresLinea_Cantidad;
                                        eRPMovimientosComponentesCAN.MovimientosComponentesCodarticulo = productoCAN.ProductoCodigo;
                                        eRPMovimientosComponentesCAN.MovimientosComponentesDescripcion = productoCAN.ProductoDescripcion;
                                        eRPMovimientosComponentesCAN.MovimientosComponentesLineaAlb = linea_cambio.PresLinea_Id;
                                        eRPMovimientosComponentesCAN.MovimientosComponentesTarifa = identificador_tarifa;
                                        // The tariff mode comes from the tariff combo; the
                                        // discount values returned through the out parameters are
                                        // not used.
                                        eRPMovimientosComponentesCAN.MovimientosComponentesPrecio = TarifaPreciosCN.DamePrecioTarifaSinIva(productoCAN.ProductoCodigo, identificador_tarifa, out dtos, out pdto1, out pdto2, out pdto3, galriVik.Genericas.Funciones_Estandar.ObtenerModoTarifa(comboBoxTarifa.SelectedIndex), linea_cambio.PresLinea_CodAlmacen);
                                        eRPMovimientosComponentesCAN.MovimientosComponentesTipo = 2;
                                        eRPMovimientosComponentesCAN.MovimientosComponentesAlmacen = linea_cambio.PresLinea_CodAlmacen;
                                        eRPMovimientosComponentesCAN.MovimientosComponentesIdDoc = linea_cambio.PresLinea_presupuesto_fk;
                                        eRPMovimientosComponentesCAN.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(eRPMovimientosComponentesCAN.MovimientosComponentesCodarticulo, eRPMovimientosComponentesCAN.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.COSTO);
                                        eRPMovimientosComponentesCAN.MovimientosComponentesIdHijo = productoCAN.ProductoId.GetValueOrDefault();
                                    }
                                    eRPMovimientosComponentesCollection.Save();
                                }
                            }
                            // Only lines whose own article changed are recorded, for the
                            // completion pass after saving.
                            l_lineas_cambio.Add(linea_cambio.PresLinea_Id);
                        }
                        else
                        {
                            //Verificamos ComponentesCan
                            ErpMovimientosComponentesCollection p_componentes = new ErpMovimientosComponentesCollection();
                            p_componentes.Query.Where(p_componentes.Query.MovimientosComponentesLineaAlb.Equal(id_linea_cambio) &
                                p_componentes.Query.MovimientosComponentesTipo.Equal(2));
                            if (p_componentes.Query.Load())
                            {
                                decimal total_precio, total_costo;
                                total_precio = total_costo = 0;
                                foreach (var item in p_componentes)
                                {
                                    // Reset for each component so one component's success does not
                                    // carry over to the next.
                                    b_completado = false;
                                    string cod_comp = item.MovimientosComponentesCodarticulo;
                                    Regex regex_comp = new Regex("^" + frm.raiz_ini.Trim().ToUpper());
                                    String nuevo_codigo_comp = "";
                                    if (regex_comp.IsMatch(cod_comp.ToUpper()))
                                    {
                                        nuevo_codigo_comp = Regex.Replace(cod_comp, "^" + frm.raiz_ini, frm.raiz_fin);
                                        ErpProducto p_nuevoProductoComponente = new ErpProducto();
                                        p_nuevoProductoComponente.Query.es.Top = 1;
                                        p_nuevoProductoComponente.Query.Where(p_nuevoProductoComponente.Query.ProductoCodigo.Equal(nuevo_codigo_comp));
                                        if (p_nuevoProductoComponente.Query.Load())
                                        {
                                            b_completado = true;
                                        }
                                        else
                                        {
                                            // The component matched the prefix but no product has
                                            // the new code, so the line is recorded once for the
                                            // final message.
                                            if (!l_lineas_desgloses.Contains(id_linea_cambio))
                                            {
                                                l_lineas_desgloses.Add(id_linea_cambio);
                                            }
                                        }
                                    }
                                    if (b_completado)
                                    {
                                        // b_cambio marks that at least one component of this line
                                        // was renamed.
                                        b_cambio = true;
                                        ErpProducto p_nuevoProductoComponente = new ErpProducto();
                                        p_nuevoProductoComponente.Query.es.Top = 1;
                                        p_nuevoProductoComponente.Query.Where(p_nuevoProductoComponente.Query.ProductoCodigo.Equal(nuevo_codigo_comp));
                                        p_nuevoProductoComponente.Query.Load();
                                        decimal dtos, pdto1, pdto2, pdto3;
                                        dtos = pdto1 = pdto2 = pdto3 = 0;
                                        item.MovimientosComponentesCodarticulo = p_nuevoProductoComponente.ProductoCodigo;
                                        item.MovimientosComponentesDescripcion = p_nuevoProductoComponente.ProductoDescripcion;
                                        item.MovimientosComponentesPrecio = TarifaPreciosCN.DamePrecioTarifaSinIva(p_nuevoProductoComponente.ProductoCodigo, item.MovimientosComponentesTarifa, out dtos, out pdto1, out pdto2, out pdto3, galriVik.Genericas.Funciones_Estandar.ObtenerModoTarifa(comboBoxTarifa.SelectedIndex), item.MovimientosComponentesAlmacen);
                                        item.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(item.MovimientosComponentesCodarticulo, item.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.COSTO);
                                        item.MovimientosComponentesIdHijo = p_nuevoProductoComponente.ProductoId.GetValueOrDefault();
                                        // Each component subtotal is rounded on its own before
                                        // being summed, e.g. price 1.235 times 2 gives 2.47 at two
                                        // decimals.
                                        total_precio += Math.Round(item.MovimientosComponentesPrecio.GetValueOrDefault() * item.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        total_costo += Math.Round(item.MovimientosComponentesCosto.GetValueOrDefault() * item.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        // Unchanged components are still added, so the totals
                                        // cover the whole breakdown and not just the renamed
                                        // parts.
                                        total_precio += Math.Round(item.MovimientosComponentesPrecio.GetValueOrDefault() * item.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        total_costo += Math.Round(item.MovimientosComponentesCosto.GetValueOrDefault() * item.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                                    }
                                }
                                // Components are saved and the line re-priced only if at least one
                                // component was renamed.
                                if (b_cambio)
                                {
                                    p_componentes.Save();
                                    // Unit price is the breakdown total divided by the line
                                    // quantity, e.g. 30.00 over 4 gives 7.50; a zero quantity
                                    // raises DivideByZeroException, which the catch reports.
                                    decimal p_costo_hijo = Math.Round(total_precio / linea_cambio.PresLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    decimal c_costo_hijo = Math.Round(total_costo / linea_cambio.PresLinea_Cantidad, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                                    decimal p_nuevo_importe = p_costo_hijo;
                                    linea_cambio.PresLinea_Precio = p_nuevo_importe;
                                    // Price with VAT applies the line's percentage, e.g. 7.50 at
                                    // 21 gives 9.075, rounded away from zero to 9.08 with two
                                    // decimals.
                                    linea_cambio.PresLinea_PrecioIva = Math.Round(p_nuevo_importe * (1 + linea_cambio.PresLinea_PorcIVA / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                    linea_cambio.preslinea_costo = c_costo_hijo;
                                    linea_cambio.RecalculaLinea(false, false, 0);
                                }
                            }
                        }
                    }
                }
                // Header prices are set and the dataset is persisted before the completion pass,
                // which reads the lines back from the database.
                EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                if (l_lineas_cambio.Count > 0)
                {
                    foreach (int id_linea in l_lineas_cambio)
                    {
                        // Each changed line is reloaded from the database and given the long
                        // description, supplier reference, web reference and average cost of its
                        // new product, then saved.
                        ErpPresupuestoLineas linea = new ErpPresupuestoLineas();
                        linea.LoadByPrimaryKey(id_linea);
                        ErpProducto p_producto = new ErpProducto();
                        p_producto.Query.Where(p_producto.Query.ProductoCodigo.Equal(linea.PresLineaCodArticulo));
                        p_producto.Query.Load();
                        linea.PresLineaDescLarga = p_producto.ProductoDescLarga;
                        linea.PresLineaRefProveedor = p_producto.ProductoRefproveedor;
                        linea.PresLineaReferenciaWeb = p_producto.ProductoReferenciaweb;
                        linea.PresLineaCostoMedio = ProductoCN.Devuelve_Tipo_Precio(linea.PresLineaCodArticulo, linea.PresLineaCodAlmacen, Enumerados.TiposPrecioMvto.MEDIO);
                        linea.Save();
                    }
                }
                // Runs after the line changes are stored, with the budget id of the header row.
                EstableceBeneficioMedio(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                this.RecalculaCapitulos(-1);
                // The budget is marked as having no pending changes, and recalcula_obra is set.
                _bCambioPresupuesto = false;
                recalcula_obra = true;
                // The progress window is closed before any message box is shown.
                roda.FinalizarHilo(5000);
                if (l_lineas_desgloses.Count > 0)
                {
                    ErpPresupuestoLineasCollection p_lineas_no = new ErpPresupuestoLineasCollection();
                    // All lines with unrenamed components are fetched in one query using an In
                    // condition on their ids.
                    p_lineas_no.Query.Where(p_lineas_no.Query.PresLineaId.In(l_lineas_desgloses));
                    if (p_lineas_no.Query.Load())
                    {
                        string linea_articulo = "";
                        foreach (var item in p_lineas_no)
                        {
                            // Builds one text line per article with its code and description for
                            // the message.
                            linea_articulo += item.PresLineaCodArticulo + ", " + item.PreslineaProdDescripcion + " " + Environment.NewLine;
                        }
                        MessageBox.Show("Artículos Coincidentes en Raiz no Completados: " + Environment.NewLine + linea_articulo);
                    }
                }
            }
            catch (Exception ex)
            {
                // Saves already made inside the loop are not undone here; the progress window is
                // closed and the exception message is shown.
                roda.FinalizarHilo(5000);
                MessageBox.Show("Error inexperado: " + ex.Message);
            }
            // The prefix dialog is disposed only after both the success and the failure paths have
            // finished with it.
            frm.Dispose();
        }
        #endregion eventosMenus

    }
}
