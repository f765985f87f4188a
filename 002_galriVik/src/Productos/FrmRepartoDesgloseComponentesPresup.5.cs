/*
 * Event handlers for a form that edits the component rows of one quote line (`padre`), held in
 * `erpMovimientosComponentesCollection1` and shown through `bindingSource1`. One handler rebuilds
 * the rows from the line article's product breakdown. Another replaces the product of a type "Z"
 * row with one picked in `frmNuevoProducto` and copies that change to other lines and movements of
 * the quote that share its Presto reference. A third gathers components short of stock into a
 * purchase request, and the rest view the product or edit a row's description. Handlers that
 * change rows call `recalcula()` and then `ResetBindings(false)`, so totals are recomputed before
 * the grid is refreshed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using BusinessObjects;
using C1.Win.C1FlexGrid;
using ControlFormulario;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Ionic.Zip;
using Ionic.Zlib;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Genericas;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Productos
{
    public partial class FrmRepartoDesgloseComponentesPresup : FormBase
    {
        /// <summary>
        /// Scans every component row, totals by product id the quantities of rows whose required
        /// quantity exceeds the real stock in the line's warehouse, and passes that map to
        /// `FrmAñadirCompraPeticion` when it is not empty.
        /// </summary>
        private void añadirLíneasSinStockACestaDeCompraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keyed by `ProductoId`, so several short rows of the same product add up to one
            // entry; a null id is stored as 0.
            Dictionary<int, decimal> prodsCompra = new Dictionary<int, decimal>();

            try
            {
                foreach (ErpMovimientosComponentes mov in erpMovimientosComponentesCollection1)
                {
                    // Rows carrying `EmpresaData.CODIGOCAPITULO` are not looked up as products and
                    // never reach the stock check.
                    if (mov.MovimientosComponentesCodarticulo != EmpresaData.CODIGOCAPITULO)
                    {
                        ErpProducto producto1 = new ErpProducto();
                        producto1.Query.Where(producto1.Query.ProductoCodigo.Equal(mov.MovimientosComponentesCodarticulo));

                        // A row whose code matches no product is ignored.
                        if (producto1.Query.Load())
                        {
                            string prodcod = producto1.ProductoCodigo;
                            decimal cantidad1 = mov.MovimientosComponentesCantidad.GetValueOrDefault();
                            string almacenactivo1 = padre.PresLinea_CodAlmacen;
                            decimal acumulado1 = 0;
                            AcumuladoDS ac = new AcumuladoDS();

                            // Stock is checked only when the line has a warehouse and the product
                            // type is neither "Z" nor "T"; rows failing this are never added to
                            // the purchase map.
                            if (almacenactivo1.Trim() != "" && producto1.ProductoCodTipo != "Z" && producto1.ProductoCodTipo != "T")
                            {
                                AcumuladoCN.obtenerAcumuladoProdAlmacen(ac, prodcod, Funciones.WorkYear, Funciones.PERIODO_99, almacenactivo1);

                                // Only the first accumulated row is read; when none is returned
                                // the stock stays 0, so any positive quantity counts as short.
                                if (ac.ERP_ACUMULADO.Count > 0) acumulado1 = ac.ERP_ACUMULADO[0].acumulado_stockReal;

                                // The check is per row, not against the running total: with stock
                                // 3 and two rows of 3 and 4, only the row of 4 is short, and 4 is
                                // added.
                                if (acumulado1 < cantidad1)
                                {
                                    if (!prodsCompra.ContainsKey(producto1.ProductoId.GetValueOrDefault()))
                                        prodsCompra.Add(producto1.ProductoId.GetValueOrDefault(), mov.MovimientosComponentesCantidad.GetValueOrDefault());
                                    else
                                        prodsCompra[producto1.ProductoId.GetValueOrDefault()] = prodsCompra[producto1.ProductoId.GetValueOrDefault()] + mov.MovimientosComponentesCantidad.GetValueOrDefault();
                                }
                            }
                        }
                    }
                }
                
                // The quote is loaded only to build the dialog caption, in the form "Pre: serie -
                // number / year".
                if (prodsCompra.Count > 0)
                {
                    ErpPresupuesto pre = new ErpPresupuesto();
                    pre.LoadByPrimaryKey(padre.PresLinea_presupuesto_fk);

                    Almacenes.FrmAñadirCompraPeticion frmAcom = new Almacenes.FrmAñadirCompraPeticion(prodsCompra, "Pre: " + pre.PresupuestoSerie + " - " + pre.PresupuestoNum.ToString() + " / " + pre.PresupuestoEjercicio);
                    frmAcom.ShowDialog();
                    frmAcom.Dispose();
                }
            }
            catch { }
        }

        /// <summary>
        /// Subscribed to `frmNuevoProducto.CambioDatosProductos` in the create-article handler; its
        /// body is empty, so those notifications trigger nothing here.
        /// </summary>
        private void RecargaUI(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces the product of the current row, allowed only for type "Z" products, with one
        /// picked or created in `frmNuevoProducto`. When the row has a Presto reference, the same
        /// product is written to every quote line and Presupuesto-type movement of this quote with
        /// that reference.
        /// </summary>
        private void crearArtículoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ErpMovimientosComponentes mov = (ErpMovimientosComponentes)bindingSource1.Current;

                // A Presto reference already tied to a product (the call returns that product, or
                // an empty string if none) stops the operation before any form opens.
                if (mov.MovimientosComponentesReferenciaPresto != null && mov.MovimientosComponentesReferenciaPresto.Trim() != "")
                {
                    String resp = ProductoCN.existe_referencia_presto(mov.MovimientosComponentesReferenciaPresto.Trim());
                    if (resp != "")
                    {
                        MessageBox.Show("Ya existe esta referencia para el producto: " + resp + ". Rectifique el Producto y vuelva a intentarlo");
                        return;
                    }
                }

                ErpProducto producto = new ErpProducto();
                producto.Query.Where(producto.Query.ProductoCodigo.Equal(mov.MovimientosComponentesCodarticulo));

                // If the row's code matches no product, nothing happens.
                if (producto.Query.Load())
                {
                    if (producto.ProductoCodTipo == "Z")
                    {
                        String codigoseleccionado = "";

                        frmNuevoProducto frm = new frmNuevoProducto();
                        frm.CambioDatosProductos += RecargaUI;
                        frm.modo_nuevo = true;
                        frm.mov = mov;

                        frm.ShowDialog();
                        frm.Dispose();
                        // `prod_seleccionado` is read from the closed form; an empty value means
                        // no product was chosen and the row is left unchanged.
                        codigoseleccionado = frm.prod_seleccionado;

                        if (codigoseleccionado != "")
                        {
                            decimal preciodto = 0;
                            decimal precio = 0;
                            decimal dto1 = 0;
                            decimal dto2 = 0;

                            String tarifa = "";

                            ErpPresupuesto pre = new ErpPresupuesto();
                            pre.LoadByPrimaryKey(padre.PresLinea_presupuesto_fk);

                            if (pre.PresupuestoCodTarifa != null) tarifa = pre.PresupuestoCodTarifa;

                            Int32 modotarifa = pre.PresupuestoModoTarifa.GetValueOrDefault();

                            ErpProducto producto1 = new ErpProducto();
                            producto1.Query.Where(producto1.Query.ProductoCodigo.Equal(codigoseleccionado));

                            if (producto1.Query.Load())
                            {
                                // A product with its own breakdown is rejected, so a component row
                                // never points at an article that has further components.
                                if (producto1.ProductoConDesglose.GetValueOrDefault())
                                {
                                    MessageBox.Show("El código de artículo seleccionado es un artículo con desglose, imposible realizar la operación");
                                    return;
                                }
                            }

                            mov.MovimientosComponentesIdHijo = producto1.ProductoId.GetValueOrDefault();
                            mov.MovimientosComponentesCodarticulo = producto1.ProductoCodigo;
                            mov.MovimientosComponentesDescripcion = producto1.ProductoDescripcion;

                            // Serial-controlled products get whole quantities (2.5 becomes 3,
                            // rounding away from zero); others keep `EmpresaData.DECIMALES`
                            // decimals.
                            if (!producto1.ProductoControlaSerie.GetValueOrDefault())
                                mov.MovimientosComponentesCantidad = Math.Round(mov.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            else
                                mov.MovimientosComponentesCantidad = Math.Round(mov.MovimientosComponentesCantidad.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);

                            mov.MovimientosComponentesLineaAlb = this.padre.PresLinea_Id;
                            mov.MovimientosComponentesTarifa = tarifa;
                            mov.MovimientosComponentesTipo = (int)TiendaComun.Enumerados.TiposMovimientoComponentes.Presupuesto;
                            mov.MovimientosComponentesAlmacen = this.padre.PresLinea_CodAlmacen;
                            // Costs are looked up by the new code and the line warehouse, so this
                            // must follow the assignments of code and warehouse above.
                            mov.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, mov.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.UltimoCosto);
                            mov.MovimientosComponentesCostoMedio = ProductoCN.Devuelve_Tipo_Precio(mov.MovimientosComponentesCodarticulo, mov.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.CosteMedio);
                            mov.MovimientosComponentesIdDoc = this.padre.PresLinea_presupuesto_fk;

                            // The current row itself is not saved by this method, but the matching
                            // lines and movements below are saved straight away.
                            if (mov.MovimientosComponentesReferenciaPresto != null && mov.MovimientosComponentesReferenciaPresto.Trim() != "")
                            {
                                ErpPresupuestoLineasCollection clpres = new ErpPresupuestoLineasCollection();
                                clpres.Query.Where(clpres.Query.PreslineaReferenciaPresto.IsNotNull() &
                                    clpres.Query.PresLineaPresupuestoFk.Equal(this.padre.PresLinea_presupuesto_fk) &
                                    clpres.Query.PreslineaReferenciaPresto.Equal(mov.MovimientosComponentesReferenciaPresto));

                                if (clpres.Query.Load())
                                {
                                    foreach (ErpPresupuestoLineas prespuCol in clpres)
                                    {
                                        // Lines whose article has a breakdown keep their article;
                                        // other matching lines take the new product's code,
                                        // descriptions and references.
                                        if (!ProductoCN.Articulo_Desglose(prespuCol.PresLineaCodArticulo))
                                        {
                                            prespuCol.PresLineaCodArticulo = producto1.ProductoCodigo;
                                            prespuCol.PreslineaProdDescripcion = producto1.ProductoDescripcion;
                                            prespuCol.PresLineaDescLarga = producto1.ProductoDescLarga;
                                            prespuCol.PresLineaRefProveedor = producto1.ProductoRefproveedor;
                                            prespuCol.PresLineaReferenciaWeb = producto1.ProductoReferenciaweb;
                                        }
                                    }

                                    clpres.Save();
                                }

                                ErpMovimientosComponentesCollection clmov = new ErpMovimientosComponentesCollection();
                                // Movements are matched by quote id, Presto reference and
                                // Presupuesto type, so movements of other documents with the same
                                // reference are untouched.
                                clmov.Query.Where(clmov.Query.MovimientosComponentesReferenciaPresto.IsNotNull() &
                                    clmov.Query.MovimientosComponentesIdDoc.Equal(this.padre.PresLinea_presupuesto_fk) &
                                    clmov.Query.MovimientosComponentesReferenciaPresto.Equal(mov.MovimientosComponentesReferenciaPresto) &
                                    clmov.Query.MovimientosComponentesTipo.Equal((int)TiendaComun.Enumerados.TiposMovimientoComponentes.Presupuesto));

                                if (clmov.Query.Load())
                                {
                                    foreach (ErpMovimientosComponentes movimientosCol in clmov)
                                    {
                                        movimientosCol.MovimientosComponentesIdHijo = producto1.ProductoId.GetValueOrDefault();
                                        movimientosCol.MovimientosComponentesCodarticulo = producto1.ProductoCodigo;
                                        movimientosCol.MovimientosComponentesDescripcion = producto1.ProductoDescripcion;
                                    }

                                    clmov.Save();
                                }
                            }

                            // Totals are recomputed before the grid is refreshed so it shows the
                            // new values.
                            recalcula();
                            this.bindingSource1.ResetBindings(false);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No se pueden crear artículos sobre productos que no sean inmateriales");
                        return;
                    }
                }
            }
            catch { }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void editbenecostocomponente_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Discards the current component rows and rebuilds one row per breakdown entry of the
        /// line's article, in `DesgloseOrden` order, priced with the quote's tariff and tariff
        /// mode.
        /// </summary>
        private void btnrecalculardesglose_Click(object sender, EventArgs e)
        {
            // Existing rows are marked as deleted, not removed, so their deletion is carried out
            // when the collection is saved.
            erpMovimientosComponentesCollection1.MarkAllAsDeleted();

            String tarifa = "";

            ErpPresupuesto pre = new ErpPresupuesto();
            pre.LoadByPrimaryKey(padre.PresLinea_presupuesto_fk);

            if (pre.PresupuestoCodTarifa != null) tarifa = pre.PresupuestoCodTarifa;

            Int32 modotarifa = pre.PresupuestoModoTarifa.GetValueOrDefault();


            ErpProducto productopadre = new ErpProducto();
            productopadre.Query.Where(productopadre.Query.ProductoCodigo.Equal(padre.PresLinea_CodArticulo));
            // The load result is not checked; with no matching product the id defaults to 0 and
            // the breakdown query searches for product 0.
            productopadre.Query.Load();

            ErpProductoDesgloseCollection cldesglose = new ErpProductoDesgloseCollection();
            cldesglose.Query.Where(cldesglose.Query.ProductoId.Equal(productopadre.ProductoId.GetValueOrDefault()));
            cldesglose.Query.OrderBy(cldesglose.Query.DesgloseOrden.Ascending);

            if (cldesglose.Query.Load())
            {
                foreach (ErpProductoDesglose coldes in cldesglose)
                {
                    decimal preciodto = 0;
                    decimal precio = 0;
                    decimal dto1 = 0;
                    decimal dto2 = 0;

                    ErpMovimientosComponentes mcom = erpMovimientosComponentesCollection1.AddNew();

                    ErpProducto producto1 = new ErpProducto();
                    producto1.LoadByPrimaryKey(coldes.DesgloseId.GetValueOrDefault());

                    // Total quantity is the breakdown quantity per unit times the line quantity: 2
                    // per unit on a line of 5 gives 10, while `CantidadActual` keeps 2.
                    mcom.MovimientosComponentesCantidad = coldes.Cantidad.GetValueOrDefault() * padre.PresLinea_Cantidad;
                    mcom.MovimientosComponentesCantidadActual = coldes.Cantidad.GetValueOrDefault();
                    mcom.MovimientosComponentesCodarticulo = producto1.ProductoCodigo;
                    mcom.MovimientosComponentesDescripcion = producto1.ProductoDescripcion;
                    mcom.MovimientosComponentesLineaAlb = this.padre.PresLinea_Id;
                    mcom.MovimientosComponentesTarifa = tarifa;
                    // The stored price is the tariff price without VAT returned by the call; the
                    // out values for base price and discounts are only used by this call.
                    mcom.MovimientosComponentesPrecio = TarifaPreciosCN.DamePrecioTarifaSinIva(producto1.ProductoCodigo, tarifa, out precio, out dto1, out dto2, out preciodto, (TarifasCN.ModoTarifa)modotarifa, padre.PresLinea_CodAlmacen);
                    mcom.MovimientosComponentesTipo = (int)TiendaComun.Enumerados.TiposMovimientoComponentes.Presupuesto;
                    mcom.MovimientosComponentesAlmacen = this.padre.PresLinea_CodAlmacen;
                    mcom.MovimientosComponentesCosto = ProductoCN.Devuelve_Tipo_Precio(mcom.MovimientosComponentesCodarticulo, mcom.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.UltimoCosto);
                    mcom.MovimientosComponentesCostoMedio = ProductoCN.Devuelve_Tipo_Precio(mcom.MovimientosComponentesCodarticulo, mcom.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.CosteMedio);
                    mcom.MovimientosComponentesIdDoc = this.padre.PresLinea_presupuesto_fk;
                    mcom.MovimientosComponentesIdHijo = producto1.ProductoId.GetValueOrDefault();
                    // `Orden` takes the collection count right after `AddNew`, so new rows are
                    // numbered in the order the breakdown was read.
                    mcom.MovimientosComponentesOrden = erpMovimientosComponentesCollection1.Count;
                }
            } 

            recalcula();
            this.bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Lets the user retype the current row's description.
        /// </summary>
        private void editarDescripciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // `Validate()` commits any pending grid edit before the current row is read.
            Validate();
            ErpMovimientosComponentes mov = (ErpMovimientosComponentes)bindingSource1.Current;

            String descripcion = InputBox.showInputBox("Cambiar Descripción de la Línea", "Introduzca la Descripción a  Asignar", mov.MovimientosComponentesDescripcion,
                250,
                false, false, false, false);

            // A null result leaves the row as it was and skips the refresh; an empty string is
            // accepted and stored.
            if (descripcion != null)
            {
                mov.MovimientosComponentesDescripcion = descripcion;
            }
            else return;
            this.bindingSource1.ResetBindings(false);
        }

        private void toolStripDropDownButton3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides the add-to-purchase-basket item whenever the file `cestapresupuesto.cfg` exists;
        /// this handler never makes it visible again.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (FormBase.Existe_cfg("cestapresupuesto.cfg"))
            {
                añadirLíneasSinStockACestaDeCompraToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Opens the product form in edit mode (`modo_nuevo` false) for the current row's product,
        /// using the first product that matches its code.
        /// </summary>
        private void f11VerArtículoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Validate();
                ErpMovimientosComponentes mov = (ErpMovimientosComponentes)bindingSource1.Current;

                List<Int32> prods = new List<Int32>();

                ErpProductoCollection prodcol1 = new ErpProductoCollection();
                prodcol1.Query.Where(prodcol1.Query.ProductoCodigo.Equal(mov.MovimientosComponentesCodarticulo));

                // Nothing opens when the code matches no product.
                if (prodcol1.Query.Load())
                {
                    prods.Add(prodcol1[0].ProductoId.GetValueOrDefault());

                    frmNuevoProducto frmpr = new frmNuevoProducto(prods, prodcol1[0].ProductoId.GetValueOrDefault());
                    frmpr.StartPosition = FormStartPosition.CenterScreen;
                    frmpr.modo_nuevo = false;
                    frmpr.ShowDialog();
                    frmpr.Dispose();
                }
            }
            catch { }
        }

        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Releases the designer's `components` only on an explicit dispose, then lets the base
        /// form release its own resources.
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
