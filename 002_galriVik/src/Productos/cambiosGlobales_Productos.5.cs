/*
 * Applies bulk changes to every product in the form's shared collection `col`, one button at a
 * time. The changes include minimum web sale units, location, characteristics, web sale flags, the
 * offer watermark, deletion, and building a stock-count inventory. Most handlers confirm with the
 * user, set one field on each product, then persist the whole collection with one `col.Save()`.
 * Key filters limit what can be typed into the numeric editors. Closing the form can queue the
 * published products for a web update. A hidden delete button appears only after a keyboard
 * toggle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using BusinessObjects;
using System.Data.SqlClient;
using TiendaComun;
using galriVik.Genericas;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using DevExpress.XtraReports.UI;
using CrystalDecisions.CrystalReports.Engine;
using EntitySpaces.Core;
using galriVik.Proveedores;
using DevExpress.XtraPrinting;
using CrystalDecisions.Shared;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using ZXing.OneD;
using ZXing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using System.Linq.Expressions;
using DevExpress.Data.Filtering;
using galriVik.Productos;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Productos
{
    public partial class cambiosGlobales_Productos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Accepts only digits and backspace (char code 8); every other key, including minus, comma
        /// and period, is swallowed by setting Handled.
        /// </summary>
        private void edtunidadesmin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Sets the minimum web sale units of all selected products to one whole number.
        /// </summary>
        private void simpleButton14_Click(object sender, EventArgs e)
        {
            Int16 cantidad;
            // Convert.ToInt16 throws on empty text, non-numeric text, or values outside
            // -32768..32767 (for example "40000"), so any of these cancels before anything is
            // changed.
            try
            {
                cantidad = Convert.ToInt16(edtunidadesmin.Text);
            }
            catch
            {
                MessageBox.Show("La cantidad introducida para las unidades mínimas es incorrecta, proceso cancelado");
                return;
            }
            if (MessageBox.Show("Va a actualizar las unidades mínimas de venta en la Web para los productos seleccionados, ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto producto in col)
                {
                    // The text is parsed again here; it already passed the check above, so this
                    // conversion cannot fail for the same text.
                    producto.ProductoUnidadesminimasweb = Convert.ToInt16(edtunidadesmin.Text);
                }
                // A single Save persists every modified product in the collection at once.
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// Writes the location typed by the user into each selected product; which field receives
        /// it depends on a configuration file.
        /// </summary>
        private void simpleButton15_Click(object sender, EventArgs e)
        {
            int cantidad;
            if (edtubica.Text.Trim() == "")
            {
                MessageBox.Show("Debe introducir una ubicación");
                return;
            }
            // When UbicaStk0.cfg exists, the location must be numeric and fit Int16; otherwise any
            // non-blank text is accepted.
            if (TiendaComun.KeyData.Existe_cfg("UbicaStk0.cfg"))
            {
                try
                {
                    // The parsed value only serves as validation; it is converted again inside the
                    // loop.
                    cantidad = Convert.ToInt16(edtubica.Text);
                }
                catch
                {
                    MessageBox.Show("El valor del campo ubicación debe ser numérico");
                    return;
                }
            }

            if (MessageBox.Show("Va a actualizar la ubicación de los productos seleccionados, ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto producto in col)
                {

                    // With the configuration present, the numeric value goes into
                    // ProductoStockMinimo; without it, the raw text goes into ProductoDescCorta.
                    if (TiendaComun.KeyData.Existe_cfg("UbicaStk0.cfg"))
                        producto.ProductoStockMinimo = Convert.ToInt16(edtubica.Text);
                    else
                        producto.ProductoDescCorta = edtubica.Text;

                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// Assigns characteristic/value pairs chosen in frmProdCaracteristicas to every selected
        /// product, optionally clearing the existing ones first.
        /// </summary>
        private void simpleButton17_Click(object sender, EventArgs e)
        {
            // One collection is reused for every query; QueryReset before each query keeps earlier
            // filters and rows from leaking into the next lookup.
            ErpProductoCaracteristicasCollection fc = new ErpProductoCaracteristicasCollection();
            Boolean rr = true;
            // If the user cancels this warning, rr stays false and the selection dialog is never
            // opened.
            if (chkeliminar.Checked)
            {
                rr = (MessageBox.Show("Ha seleccionado eliminar las características asignadas previamente a los artículos, ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK);
            }
            if (rr)
            {
                // Lista_Ids, Lista_Ids_Valores and the items of chklistacar are read with the same
                // index cont, so the three must stay in the same order.
                frmProdCaracteristicas frm = new frmProdCaracteristicas(-1);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (MessageBox.Show("¿Actualizar las caracerísticas de los productos seleccionados?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {

                        foreach (ErpProducto producto in col)
                        {
                            // Deletion runs per product before the new pairs are added, so with
                            // chkeliminar checked a product ends with exactly the checked pairs.
                            if (chkeliminar.Checked)
                            {
                                fc.QueryReset();
                                fc.Query.Where(fc.Query.IdProducto.Equal(producto.ProductoId));
                                fc.Query.Load();
                                fc.MarkAllAsDeleted();
                                fc.Save();
                            }
                            for (int cont = 0; cont < frm.Lista_Ids.Count; cont++)
                            {
                                fc.QueryReset();
                                // The lookup matches product, characteristic and value together;
                                // the same characteristic with a different value is not found and
                                // gets a new row when checked.
                                fc.Query.Where(fc.Query.IdProducto.Equal(producto.ProductoId) & fc.Query.IdCaracteristica.Equal(frm.Lista_Ids[cont]) & fc.Query.IdValor.Equal(frm.Lista_Ids_Valores[cont]));
                                if (!fc.Query.Load())
                                {
                                    // Unchecked entries with no existing row are skipped, so only
                                    // checked items create rows.
                                    if (frm.chklistacar.GetItemChecked(cont))
                                    {
                                        // Each new row is saved immediately, before the next
                                        // lookup, so a later query for the same product sees it.
                                        ErpProductoCaracteristicas pc = fc.AddNew();
                                        pc.IdCaracteristica = frm.Lista_Ids[cont];
                                        pc.IdProducto = producto.ProductoId;
                                        pc.IdValor = frm.Lista_Ids_Valores[cont];
                                        fc.Save();
                                    }
                                }
                                else
                                {
                                    //si ya estana asigando se modifica el valor si tiene check
                                    if (frm.chklistacar.GetItemChecked(cont))
                                    {
                                        fc[0].IdValor = frm.Lista_Ids_Valores[cont];
                                        fc.Save();
                                    }
                                }
                            }
                        }
                        MessageBox.Show("Proceso Finalizado");
                    }

                }

                // The dialog is disposed whether the user confirmed or cancelled, but only on the
                // path where it was created.
                frm.Dispose();
            }
        }

        private void cambiosGlobales_Productos_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Deletes every selected product after two separate confirmations; the button is hidden
        /// until toggled by the key combination below.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Ha seleccionado eliminar los artículos, si continua eliminará los artículos de la empresa ¿desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if (MessageBox.Show("¿Está seguro de continuar y eliminar los artículos?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {

                    // Marks every product in the collection for deletion, and the following Save
                    // removes them all in one call.
                    col.MarkAllAsDeleted();
                    col.Save();

                    MessageBox.Show("Proceso Finalizado");
                }
            }
        }

        /// <summary>
        /// Ctrl+Alt+F10 flips both Visible and Enabled of the delete button, so pressing it twice
        /// hides and disables it again.
        /// </summary>
        private void cambiosGlobales_Productos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt && e.KeyCode == Keys.F10)
            {
                btneliminar.Visible = !btneliminar.Visible;
                btneliminar.Enabled = !btneliminar.Enabled;
            }

        }

        /// <summary>
        /// Answering Cancel only skips the queueing; the form still closes, because e.Cancel is
        /// never set.
        /// </summary>
        private void cambiosGlobales_Productos_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("¿Desea que se actualicen los datos de los artículos seleccionados en la web ?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto producto in col)
                {
                    // Products whose publish flag is null or false are skipped; only those
                    // explicitly set to true are queued with code 2.
                    if (producto.ProductoPublicarEnWeb.HasValue)
                    {
                        if (producto.ProductoPublicarEnWeb.Value)
                        {
                            Funciones_Estandar.Inserta_En_Demonio(2, producto.ProductoId.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the offer watermark flag on published products and queues them with code 5; the
        /// modification date is set on every selected product.
        /// </summary>
        private void simpleButton16_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea que se actualice el dato sobre las marca de agua 'Oferta' en las imágenes de la web en los artículos seleccionados ?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto producto in col)
                {
                    // The date is stamped before the publish check, so unpublished products also
                    // get a new modification date even though their watermark flag is left as it
                    // was.
                    producto.ProductoFechaMod = DateTime.Now.ToString();  //En su la marca cambia cambio fechamod para forzar web
                    if (producto.ProductoPublicarEnWeb.HasValue)
                    {
                        if (producto.ProductoPublicarEnWeb.Value)
                        {
                            producto.ProductoMarcaaguaoferta = chkmarcadeagua.Checked;
                            Funciones_Estandar.Inserta_En_Demonio(5, producto.ProductoId.ToString());
                        }
                    }
                }
                col.Save();
                MessageBox.Show("Proceso Finalizado");
            }
        }

        /// <summary>
        /// Key filter for decimal input in a TextEdit that allows at most one comma and turns a
        /// period into a comma.
        /// </summary>
        public void soloNumeros(object sender, KeyPressEventArgs e)
        {
            Boolean nroPuntos = false;

            //-- Se comprueba si ya aparece el delimitador ","
            if ((((TextEdit)sender)).Text.IndexOf(",") >= 0)
            {
                nroPuntos = true;
            }
            //-- Se reemplaza el punto por la coma en caso de pulsar el punto.
            //-- IMPORTANTE: el punto se sitúa en el teclado numérico
            if ((e.KeyChar == '.') && !nroPuntos)
            {
                e.KeyChar = ',';
            }

            //-- Si se pulsa la coma (de nuevo) y ya existe una coma delimitadora
            //-- se anulará la pulsación.
            if ((e.KeyChar == ',') & nroPuntos)
            {
                e.Handled = true;
            }

            // Because && binds tighter than ||, a key is blocked when it is above '9', or when it
            // is below '0' and is neither backspace (8) nor a comma (44). For example, 'a' is
            // blocked as above '9', '-' is blocked as below '0', and backspace passes.
            if (!(e.KeyChar >= '0') && !(e.KeyChar == 8) && !(e.KeyChar == ',') || e.KeyChar > '9')
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Same filter as soloNumeros, but the sender is cast to TextBox, so it can only be
        /// attached to a standard TextBox; a TextEdit sender would throw InvalidCastException.
        /// </summary>
        public void soloNumeros2(object sender, KeyPressEventArgs e)
        {
            Boolean nroPuntos = false;

            //-- Se comprueba si ya aparece el delimitador ","
            if ((((TextBox)sender)).Text.IndexOf(",") >= 0)
            {
                nroPuntos = true;
            }
            //-- Se reemplaza el punto por la coma en caso de pulsar el punto.
            //-- IMPORTANTE: el punto se sitúa en el teclado numérico
            if ((e.KeyChar == '.') && !nroPuntos)
            {
                e.KeyChar = ',';
            }

            //-- Si se pulsa la coma (de nuevo) y ya existe una coma delimitadora
            //-- se anulará la pulsación.
            if ((e.KeyChar == ',') & nroPuntos)
            {
                e.Handled = true;
            }

            if (!(e.KeyChar >= '0') && !(e.KeyChar == 8) && !(e.KeyChar == ',') || e.KeyChar > '9')
            {
                e.Handled = true;
            }

        }

        private void txtPvp2_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the web sale flag on every selected product from chkpermitirventa.
        /// </summary>
        private void simpleButton18_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Va a activar/desactivar la opción Permitir la Venta en la Web de los productos seleccionados, (Si se marcan como 'Permitir' también se marcará 'Mostrar Precio en Web' ya que no se puede poner disponible para la venta sin mostrar el precio) ,desea continuar?", "Cambios globales", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                foreach (ErpProducto producto in col)
                {
                    producto.ProductoDisponibleVentaWeb = chkpermitirventa.Checked;
                    // Enabling web sale also forces "show price on web" on; disabling it leaves
                    // the price flag as it was.
                    if (chkpermitirventa.Checked)
                        producto.ProductoMostraprecioenweb = true;

                }
                col.Save();
                MessageBox.Show("Proceso completado");
            }
        }

        /// <summary>
        /// Creates an inventory header for warehouse textBox2, adds one line per selected product,
        /// and saves each line before attaching any wood pieces or lots to it.
        /// </summary>
        private void simpleButton19_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea crear un inventario con los artículos seleccionados?", "Generar Inventario Automático", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Boolean es_madera = Funciones_Estandar.existe_cfg("madera.cfg");
                Boolean existe = false;
                // Loads at most one regularization type flagged as opening; existe records whether
                // one was found, for use on each line.
                ErpTipoRegularizacion tr = new ErpTipoRegularizacion();
                tr.Query.es.Top = 1;
                tr.Query.Where(tr.Query.TipoRegularizacionApertura.Equal(true));
                if (tr.Query.Load()) existe = true;
                // The new inventory code is the returned number plus one, for example 57 gives
                // "58"; the lines refer to the header by this same string.
                Int32 ultinv = DBHelperBusiness.Obtener_Siguiente_Inventario(TiendaComun.UsuarioData.Empresa);
                ErpInventario inv = new ErpInventario();
                inv.InventarioCodigo = (ultinv + 1).ToString();
                inv.InventarioCodAlmacenFk = textBox2.Text;
                inv.InventarioFechaHora = DateTime.Now;
                inv.InventarioGenerado = false;
                inv.InventarioCancelado = false;
                inv.InventarioAbiertas = false;
                inv.InventarioDeTraspaso = false;
                inv.InventarioNombre = editobervainventario.Text;
                inv.InventarioApertura = checkBoxapertura.Checked;
                // The header is saved before any line, since every line stores the header code as
                // its foreign key.
                inv.Save();
                Int32 pos = 0;
                AlmacenClass a = new AlmacenClass();
                foreach (ErpProducto producto in col)
                {
                    // Products of type "Z" or "T" get no line and do not advance pos, so line
                    // order numbers stay consecutive.
                    if (producto.ProductoCodTipo != "Z" && producto.ProductoCodTipo != "T")
                    {
                        ErpInventarioLineas il = new ErpInventarioLineas();
                        il.InventarioLineasInventarioFk = (ultinv + 1).ToString();
                        il.InventarioLineasCodigo = producto.ProductoCodigo;
                        il.InventarioLineasGenerado = false;
                        pos++;
                        il.InventarioLineasDescripcion = producto.ProductoDescripcion;
                        il.InventarioLineasOrden = pos;
                        il.InventarioLineasSeleccionado = true;
                        // One timestamp per product is used for both the stock lookup and the
                        // recount date, so the two agree.
                        DateTime fechaInventario = DateTime.Now;
                        il.InventarioLineasStock = a.stockRealaFechaX(fechaInventario, producto.ProductoCodigo, textBox2.Text, "");
                        // An enabled textBox1 means a fixed count typed by the user for every
                        // line; when it is disabled, each line's count equals its current stock,
                        // so the difference is zero.
                        if (textBox1.Enabled)
                        {
                            il.InventarioLineasCantidad = Convert.ToDecimal(textBox1.Text);
                            // In wood mode, wood articles get a count of 0 even when a fixed count
                            // is entered.
                            if (es_madera)
                            {
                                if (OrdenCN.articulo_madera(producto.ProductoCodigo))
                                {
                                    il.InventarioLineasCantidad = 0;
                                }
                            }
                        }
                        else il.InventarioLineasCantidad = il.InventarioLineasStock;
                        il.InventarioLineasUserAlta = TiendaComun.EmpresaData.Usuario;
                        il.InventarioLineasControlLote = false;
                        il.InventarioLineasLote = "";
                        il.InventarioLineasCodFamilia = producto.ProductoFamiliaFk;
                        if ((producto.ProductoFamiliaFk != null) && (producto.ProductoFamiliaFk.Trim() != ""))
                        {
                            ErpFamilia f = new ErpFamilia();
                            f.Query.es.Top = 1;
                            f.Query.Where(f.Query.FamiliaCodigo.Equal(producto.ProductoFamiliaFk));
                            if (f.Query.Load())
                            {
                                il.InventarioLineasNombreFamilia = f.FamiliaNombre;
                            }
                        }
                        if (il.InventarioLineasCantidad.HasValue)
                        {
                            // Difference is counted minus stock, treating a null stock as 0; for
                            // example, a count of 10 against a stock of 7 gives 3.
                            il.InventarioLineasDiferencia = il.InventarioLineasCantidad.Value - il.InventarioLineasStock.GetValueOrDefault();
                        }
                        il.InventarioLineasMedida = producto.ProductoFormatoPresentacion;
                        il.InvertarioLineasFechaRecuento = fechaInventario;
                        // This second assignment replaces the user set earlier on the line, so
                        // this value is the one saved.
                        il.InventarioLineasUserAlta = mainSGI.DependActual.ToString();
                        il.InventarioLineasCosto = ProductoCN.Devuelve_Tipo_Precio(producto.ProductoCodigo, inv.InventarioCodAlmacenFk, Enumerados.TiposPrecioMvto.precio_compra, "");
                        il.InventarioLineasUbicacion = producto.ProductoDescCorta;
                        il.InventarioLineasCodbarras = producto.ProductoCodigoBarras;
                        il.InventarioLineasRefweb = producto.ProductoReferenciaweb;
                        // Lines default to type -1 "GENERAL" and take the opening regularization
                        // type only when one exists and the apertura box is checked.
                        il.InventarioLineasTipoId = -1;
                        il.InvetarioLineasTipoNombre = "GENERAL";
                        if (existe && checkBoxapertura.Checked)
                        {
                            il.InventarioLineasTipoId = tr.TipoRegularizacionId.GetValueOrDefault();
                            il.InvetarioLineasTipoNombre = tr.TipoRegularizacionNombre;
                        }
                        if ((producto.ProductoMarcaFk != null) && (producto.ProductoMarcaFk.Trim() != ""))
                            il.InventarioLineasMarca = MarcaCN.MarcaToString(producto.ProductoMarcaFk);

                        il.InventarioLineasCostoMedio = ProductoCN.Devuelve_Tipo_Precio(producto.ProductoCodigo, inv.InventarioCodAlmacenFk, Enumerados.TiposPrecioMvto.pmp, "");
                        // The line must be saved here so that InventarioLineasId exists for the
                        // piece and lot records created below.
                        il.Save();
                        if (es_madera)
                        {
                            if (OrdenCN.articulo_madera(producto.ProductoCodigo))
                            {
                                // Piece detail is copied from the warehouse only when the count
                                // comes from stock, not when a fixed count was entered.
                                if (!textBox1.Enabled)
                                {
                                    if (OrdenCN.articulo_madera_paquete(producto.ProductoCodigo))
                                    {
                                        ErpPiezasInventarioCollection piezas = new ErpPiezasInventarioCollection();
                                        ErpVistaAlmacenPiezasPaquetesCollection vapi = new ErpVistaAlmacenPiezasPaquetesCollection();
                                        if (vapi.CustomCargarAlmacenPiezasPaquete(producto.ProductoCodigo, textBox2.Text.Trim()))
                                        {
                                            foreach (ErpVistaAlmacenPiezasPaquetes v in vapi)
                                            {
                                                ErpPiezasInventario pi = piezas.AddNew();
                                                pi.Piezas = v.Piezas;
                                                // A package id of -1 is treated as no package, so
                                                // Paquete is left unset for those pieces.
                                                if (v.Idpaquete.GetValueOrDefault() != -1)
                                                    pi.Paquete = v.Idpaquete;
                                                pi.Medida = v.Medida;
                                            }
                                            OrdenCN.entrada_linea_inventario(il.InventarioLineasId.GetValueOrDefault(), piezas);
                                        }
                                    }
                                    else
                                    {
                                        ErpPiezasInventarioCollection piezas = new ErpPiezasInventarioCollection();
                                        ErpVistaAlmacenPiezasTotalCollection vapi = new ErpVistaAlmacenPiezasTotalCollection();
                                        if (vapi.CustomCargarProducto(producto.ProductoCodigo, textBox2.Text.Trim()))
                                        {
                                            foreach (ErpVistaAlmacenPiezasTotal v in vapi)
                                            {
                                                ErpPiezasInventario pi = piezas.AddNew();
                                                pi.Piezas = v.Piezas;
                                                pi.Medida = v.Medida;
                                            }
                                            OrdenCN.entrada_linea_inventario(il.InventarioLineasId.GetValueOrDefault(), piezas);
                                        }
                                    }
                                }
                            }
                        }
                        // For lot-controlled products counted from stock, the current lots of the
                        // warehouse are copied into lot records for this line.
                        if (ProductoCN.Producto_con_lotes(producto.ProductoCodigo))
                        {
                            if (!textBox1.Enabled)
                            {
                                ErpLoteInventarioCollection li = new ErpLoteInventarioCollection();
                                ErpVistaStockLotesCollection v = new ErpVistaStockLotesCollection();
                                // If the lot view returns nothing, li stays empty, but it is still
                                // used for the quantity and still linked to the line.
                                if (v.CustomStockLotesVistaNumLote(producto.ProductoCodigo, textBox2.Text.Trim(), "F", ""))
                                {
                                    foreach (ErpVistaStockLotes vl in v)
                                    {
                                        ErpLoteInventario l = li.AddNew();
                                        l.Cantidad = vl.Cantidad;
                                        l.Lote = vl.NumLote;
                                        l.FechaCaducidad = vl.FechaCad;
                                        l.Cajas = vl.Cajas;
                                        l.Ubicacion = vl.Ubicacion;
                                        l.IdEntrada = vl.IDEntrada;
                                        l.FechaEntrada = vl.FEntrada;
                                    }
                                }
                                // The count is recalculated from the collected lots, and the
                                // difference is recomputed against the stock with nulls treated as
                                // 0.
                                il.InventarioLineasCantidad = ProductoCN.salida_consumo(li);
                                il.InventarioLineasDiferencia = il.InventarioLineasCantidad.GetValueOrDefault() - il.InventarioLineasStock.GetValueOrDefault();
                                ProductoCN.entrada_linea_inventario_lote(il.InventarioLineasId.GetValueOrDefault(), li);
                            }
                        }
                    }

                }
                MessageBox.Show("Proceso completado");
            }
        }
    }
}
