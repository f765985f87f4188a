/*
 * Handles the article code on one budget line, and then checks the quantity typed for that line.
 * When the article code box is validated, the handler first resolves a warehouse. It then picks
 * one of three paths: a new row, an existing row whose article changed, or the _modulo path. On
 * that path it fills the bound row through ProductoCN or ModulosCN and enables or locks the price
 * and quantity controls. It then refreshes the tariff, the price position and the discount list
 * from fields shared across the form, such as starifa, posicionPrecio, desc_global, pcompra and
 * precio_compra_medio. After that it recalculates the line, moves the focus, and last opens any
 * series or measure screens. CargaProducto refreshes pcompra from the product record. Quantity
 * validation multiplies by units per box where the product asks for it, and cancels on bad input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;

using BusinessObjects;


using System.Data.OleDb;
using galriVik.Genericas;
using galriVik.Clientes;
using System.Linq;
using System.Data.SqlClient;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Presupuestos
{
    ///<summary>
    /// Formulario que representa un registro de la tabla ErpPresupuestoLineas.
    ///</summary>
    public partial class frmDatosLineaPresup : ControlFormulario.FormBase
    {

        /// <summary>
        /// Order matters here. The warehouse is resolved before the row is filled. The row is
        /// filled before the tariff, the price position and the discounts are re-read from it.
        /// Recalculation, focus and the follow-up dialogs come last, so they see the finished row.
        /// </summary>
        private void presLinea_CodArticuloTextBox_Validated(object sender, EventArgs e)
        {
            String sCodigoAlmacen;
            String scadena_almacen;
            // The typed warehouse is used only if AlmacenCN.ExisteCodigo accepts it; otherwise the
            // user's warehouse from UsuarioData.Almacen is used. The out string is not read again
            // in this handler.
            if (TiendaNegocio.AlmacenCN.ExisteCodigo(presLinea_CodAlmacenTextBox.Text, out scadena_almacen))
                sCodigoAlmacen = presLinea_CodAlmacenTextBox.Text;
            else
                sCodigoAlmacen = UsuarioData.Almacen;

            // These flags are only set inside the branches. They are acted on at the very end,
            // after RecalculaLinea and the focus change, so pantalla_serie_ and medidas(false)
            // each open at most once, on a row that is already filled.
            bool hay_que_editar_serie = false;
            bool hay_que_editar_medida = false;

            // When the code box is blank, nothing runs: no row update, no recalculation, no focus
            // change.
            if (presLinea_CodArticuloTextBox.Text != "")
            {
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow presLinea = (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;

                // The row's own code must also be non-null and non-empty. If the box has text but
                // the bound code is empty, only the recalculation, focus and dialog steps run.
                if (!presLinea.IsPresLinea_CodArticuloNull() &&
                    presLinea.PresLinea_CodArticulo != "")
                {
                    // HasVersion(Original) is false for a row that was added and not yet accepted.
                    // So this splits new rows from rows loaded or saved earlier, and each kind
                    // gets its own path unless _modulo is set.
                    if (!_modulo)
                        if (!presLinea.HasVersion(DataRowVersion.Original))
                        {
                            // State kept from the previous article is dropped here: cut measures,
                            // pieces, component movements and, in the retal case, measures and the
                            // retal id. This stops it from leaking into the new article, and
                            // recalcula is set so it is rebuilt.
                            medidas_corte.Clear();
                            if (retal)
                            {
                                medidas_.Clear();
                                id_retal = -1;
                                edit_unides_alquiler.Text = "1";
                                hay_que_editar_medida = true;
                                editmultiplo.Text = "";
                            }
                            Piezas = new BusinessObjects.ErpVistaPiezasComprasCollection();
                            movimientos_desglose = new BusinessObjects.ErpMovimientosComponentesCollection();
                            recalcula = true;
                            // The typed quantity is captured before InsertaDatosEnPresupuesto
                            // writes to the row. The normal article branch below can then put it
                            // back into the row.
                            decimal tcant = decimal.Parse(presLinea_CantidadTextBox.Text);
                            // The CODIGOCAPITULO code carries no amounts. Every price, discount,
                            // VAT, quantity and cost field is zeroed, and every control that edits
                            // them is disabled, including GrupoAnidados.
                            if (presLinea.PresLinea_CodArticulo == EmpresaData.CODIGOCAPITULO)
                            {
                                presLinea.PresLinea_PorcIVA = 0;
                                presLinea.PresLinea_Cantidad = 0;
                                presLinea.PresLinea_Precio = 0;
                                presLinea.PresLinea_PorcDto = 0;
                                presLinea.PresLinea_PorcIVA = 0;
                                presLinea.PresLinea_DctoLineal = 0;
                                presLinea.preslinea_costo = 0;

                                presLinea_CantidadTextBox.Enabled = false;
                                presLinea_PrecioTextBox.Enabled = false;
                                edtprecioiva.Enabled = false;
                                edtcosto.Enabled = false;
                                editmargen.Enabled = false;
                                presLinea_PorcDtoTextBox.Enabled = false;
                                presLinea_DctoLinealTextBox.Enabled = false;
                                presLinea_CantidadTextBox.Visible = true;
                                panelalquiler.Visible = false;
                                GrupoAnidados.Enabled = false;
                            }
                            else
                            {
                                // With alquiler or retal, the row quantity is fixed at 1 and the
                                // rental units box is reset to "1" and shown. The enabled state of
                                // the price controls is left as it was.
                                if (alquiler||retal)
                                {
                                    presLinea.PresLinea_Cantidad = 1;
                                    edit_unides_alquiler.Text = "1";
                                    panelalquiler.Visible = true;
                                }
                                else
                                {
                                    // A normal article gets back the quantity typed before the
                                    // change. All price, cost, margin and discount controls are
                                    // re-enabled, which undoes any lock left by an earlier
                                    // CODIGOCAPITULO line.
                                    presLinea.PresLinea_Cantidad = tcant;

                                    presLinea_CantidadTextBox.Enabled = true;
                                    presLinea_PrecioTextBox.Enabled = true;
                                    edtprecioiva.Enabled = true;
                                    edtcosto.Enabled = true;
                                    editmargen.Enabled = true;
                                    presLinea_PorcDtoTextBox.Enabled = true;
                                    presLinea_DctoLinealTextBox.Enabled = true;
                                    presLinea_CantidadTextBox.Visible = true;
                                    panelalquiler.Visible = false;
                                    GrupoAnidados.Enabled = true;
                                }
                            }
                            // The row itself is passed in, so the product data lands in the bound
                            // row, using the current tariff, customer, the "%%" argument and the
                            // resolved warehouse. The row's tariff is re-read into starifa further
                            // down.
                            ProductoCN.InsertaDatosEnPresupuesto(presLinea.PresLinea_CodArticulo, presLinea, starifa,
                               sCodCliente, "%%", sCodigoAlmacen, modoTarifa);
                            // For a virtual warehouse with CODIGOVARIOS, the description and both
                            // sale prices are replaced with those of a product held in another
                            // database. That connection string is DameSQL's text plus the
                            // warehouse's AlmacenEmpVirtual plus ";". The product is looked up by
                            // cod_art_empresa_origen, not by the row's code. If either load finds
                            // nothing, the row keeps what InsertaDatosEnPresupuesto wrote. Null
                            // prices become 0 through GetValueOrDefault.
                            if (AlmacenCN.Es_almacen_Virtual(presLinea.PresLinea_CodAlmacen))
                            {
                                if (EmpresaData.CODIGOVARIOS == presLinea.PresLinea_CodArticulo)
                                {
                                    ErpAlmacen erpalmpedido = new ErpAlmacen();
                                    erpalmpedido.Query.Where(erpalmpedido.Query.AlmacenCodigo == presLinea.PresLinea_CodAlmacen);
                                    string codigoempresa = "";
                                    if (erpalmpedido.Query.Load())
                                    {
                                        codigoempresa = erpalmpedido.AlmacenEmpVirtual;
                                        ErpProducto erpentro = new ErpProducto();
                                        erpentro.es.Connection.ConnectionString = ConfigSQL.DameSQL(Application.StartupPath) + codigoempresa + ";";
                                        erpentro.Query.Where(erpentro.Query.ProductoCodigo == cod_art_empresa_origen);
                                        if (erpentro.Query.Load())
                                        {
                                            presLinea.preslinea_prodDescripcion = erpentro.ProductoDescripcion;
                                            presLinea.PresLinea_PrecioIva = erpentro.ProductoPrecioVenta1.GetValueOrDefault();
                                            presLinea.PresLinea_Precio= erpentro.ProductoPrecioVenta1SinIva.GetValueOrDefault();

                                        }
                                    }
                                }
                            }

                            // For CODIGOVARIOS, CODIGOCAPITULO or type "Z", precio_compra_medio is
                            // taken from the row's own cost. Every other article asks ProductoCN
                            // for its MEDIO price in the row's warehouse. The "Z" comparison is
                            // exact, with no trimming and no case folding.
                            if (EmpresaData.CODIGOVARIOS == presLinea.PresLinea_CodArticulo ||
                                EmpresaData.CODIGOCAPITULO == presLinea.PresLinea_CodArticulo
                                || presLinea.presLinea_TipoProducto=="Z")
                            {
                                precio_compra_medio = presLinea.preslinea_costo;
                            }
                            else
                                precio_compra_medio = ProductoCN.Devuelve_Tipo_Precio(presLinea.PresLinea_CodArticulo,
                                   presLinea.PresLinea_CodAlmacen, Enumerados.TiposPrecioMvto.MEDIO, "");

                            // Filling the row may have changed the tariff, so starifa follows the
                            // row and the F1 button shows it.
                            starifa = presLinea.PresLinea_CodTarifa;
                            bCambioTarifa.Text = "(F1) Cambio Tarifa " + starifa;

                            // CargaProducto refreshes pcompra. ResetBindings(false) then pushes
                            // the filled row's values back into the bound controls, so the
                            // discount box read below holds the new article's value.
                            CargaProducto();
                            presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
                            // posicionPrecio is 5 when a tariff is set and not blank, and 0
                            // otherwise. The F2 button label is reset either way.
                            if (starifa != null && starifa.Trim() != "")
                                posicionPrecio = 5;
                            else
                                posicionPrecio = 0;
                            bCambioPrecio.Text = "(F2) Cambio Precio";
                            // The discount list is rebuilt with the global discount first, then
                            // the line discount if it is not zero. The list is filled from the box
                            // before the box is overwritten. For example, desc_global 10 and a
                            // line discount of "5" give the items 10.00 and 5, and the box then
                            // shows calcula_descuento_final().
                            listadto.Items.Clear();
                            listadto.Items.Add(desc_global.ToString("N2"));
                            // The && makes sure decimal.Parse runs only on non-blank text. Parsing
                            // uses the current culture.
                            if (presLinea_PorcDtoTextBox.Text.Trim() != "" &&
                                decimal.Parse(presLinea_PorcDtoTextBox.Text.Trim()) != 0)
                                listadto.Items.Add(presLinea_PorcDtoTextBox.Text.Trim());
                            if (desc_global != 0)
                            {
                                presLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                            }
                            // With soy_coche, serie goes back to -1. A product whose
                            // ProductoControlaSerie is true, with null counting as false, gets
                            // quantity 1 and a locked quantity box, and raises the flag that opens
                            // pantalla_serie_ at the end. If the product is not found, bNumSerie
                            // keeps its current visibility.
                            if (soy_coche)
                            {
                                serie = -1;
                                ErpProducto erpproducto_ = new ErpProducto();
                                erpproducto_.Query.Where(erpproducto_.Query.ProductoCodigo == presLinea.PresLinea_CodArticulo);
                                if (erpproducto_.Query.Load())
                                {
                                    if (erpproducto_.ProductoControlaSerie.GetValueOrDefault())
                                    {
                                        presLinea.PresLinea_Cantidad = 1;
                                        presLinea_CantidadTextBox.Enabled = false;
                                        hay_que_editar_serie = true;
                                        bNumSerie.Visible = true;
                                    }
                                    else
                                        bNumSerie.Visible = false;
                                }
                            }
                            // With madera, btnpiezas shows only when the product has a unit of
                            // measure, and the row quantity then starts at 0. A product that is
                            // missing or has no unit hides the button.
                            if (madera)
                            {
                                ErpProducto erpproducto_ = new ErpProducto();
                                erpproducto_.Query.Where(erpproducto_.Query.ProductoCodigo == presLinea.PresLinea_CodArticulo);
                                if (erpproducto_.Query.Load())
                                {
                                    if (erpproducto_.ProductoUnidadMedida!=null)
                                    {
                                        btnpiezas.Visible = true;
                                        presLinea.PresLinea_Cantidad = 0;
                                    }
                                    else
                                        btnpiezas.Visible = false;
                                }
                                else

                                        btnpiezas.Visible = false;
                            }
                            // With manufactura, a manufactured product, or one that has a unit of
                            // measure, gets quantity 0 in both the row and the box. The box is
                            // locked, and medidas(false) is queued for the end. Otherwise
                            // btnpiezas is hidden. This runs after the madera block, so when both
                            // flags are set it can hide a button that block showed.
                            if (manufactura)
                            {
                                if (ProductoCN.Producto_Manufactura(presLinea.PresLinea_CodArticulo)||
                                    ProductoCN.Tiene_Unidad_Medida(presLinea.PresLinea_CodArticulo))
                                {
                                    presLinea.PresLinea_Cantidad = 0;
                                    presLinea_CantidadTextBox.Text = "0";
                                    presLinea_CantidadTextBox.Enabled = false;
                                    hay_que_editar_medida = true;
                                }
                                else
                                {
                                    btnpiezas.Visible = false;
                                    presLinea_CantidadTextBox.Enabled = true;
                                }
                            }
                            // editmultiplo is cleared for every article. When cerovarios is set,
                            // CODIGOVARIOS also starts at quantity 0 instead of the quantity
                            // restored earlier.
                            editmultiplo.Text = "";
                            if (cerovarios && presLinea.PresLinea_CodArticulo == EmpresaData.CODIGOVARIOS)
                            {
                                presLinea.PresLinea_Cantidad = 0;
                                presLinea_CantidadTextBox.Text = "0";
                            }

                            // The long description is cached in des_ampliada each time the article
                            // changes.
                            des_ampliada = ProductoCN.Descripcion_Larga(presLinea.PresLinea_CodArticulo);

                            // Stock is shown only for type "M", trimmed and case-insensitive. The
                            // null check comes first because reading a null column through a typed
                            // DataSet accessor throws. Every other type clears the label.
                            if (!presLinea.IspresLinea_TipoProductoNull() && presLinea.presLinea_TipoProducto.Trim() != ""
                                && presLinea.presLinea_TipoProducto.ToUpper().Trim() == "M"
                                )
                            {
                                TiendaNegocioAlmacen.AlmacenClass t = new TiendaNegocioAlmacen.AlmacenClass();

                                if (!presLinea.IsPresLinea_CodAlmacenNull() &&
                                    presLinea.PresLinea_CodAlmacen.Trim() != "")
                                {
                                    // The real stock is read for the row's warehouse, the current
                                    // calendar year as text, and the article. With "n4" a stock of
                                    // 12.5 shows as 12.5000, with the current culture's
                                    // separators. A blank warehouse clears the label.
                                    decimal s = t.getStock(presLinea.PresLinea_CodAlmacen,
                                            DateTime.Now.Year.ToString(),
                                            presLinea.PresLinea_CodArticulo).dStockReal;

                                    labelStockactual.Text = "Stock Almacén: " + s.ToString("n4");
                                }
                                else
                                    labelStockactual.Text = "";
                            }
                            else
                                labelStockactual.Text = "";
                        }
                        else
                        {
                            //en ediciones de registro ya existente
                            if (art_ant != presLinea.PresLinea_CodArticulo)
                            {
                                // This point is reached only when art_ant differs from the row's
                                // code. When they are equal, the else return leaves the handler at
                                // once, skipping flag defaults, RecalculaLinea, the focus change
                                // and the dialogs, so a re-validated unchanged line is left as it
                                // is.
                                medidas_corte.Clear();
                                if (retal)
                                {
                                    medidas_.Clear();
                                    id_retal = -1;
                                    edit_unides_alquiler.Text = "1";
                                    hay_que_editar_medida = true;
                                    editmultiplo.Text = "";
                                }
                                Piezas = new BusinessObjects.ErpVistaPiezasComprasCollection();
                                movimientos_desglose = new BusinessObjects.ErpMovimientosComponentesCollection();
                                recalcula = true;
                                // Unlike the new-row path, bad quantity text does not stop the
                                // handler here. Any parse failure falls back to the quantity
                                // already in the row. For example, "abc" with a row quantity of 4
                                // keeps 4.
                                decimal tcant;
                                tcant = 0;
                                try
                                {
                                    tcant = decimal.Parse(presLinea_CantidadTextBox.Text);
                                }
                                catch
                                {
                                    tcant = presLinea.PresLinea_Cantidad;
                                }

                                // The same CODIGOCAPITULO zeroing and locking as for new rows.
                                // Here the quantity box is made visible and the rental panel
                                // hidden before the controls are disabled.
                                if (presLinea.PresLinea_CodArticulo == TiendaComun.EmpresaData.CODIGOCAPITULO)
                                {
                                    presLinea.PresLinea_PorcIVA = 0;
                                    presLinea.PresLinea_Cantidad = 0;
                                    presLinea.PresLinea_Precio = 0;
                                    presLinea.PresLinea_PorcDto = 0;
                                    presLinea.PresLinea_PorcIVA = 0;
                                    presLinea.PresLinea_DctoLineal = 0;
                                    presLinea.preslinea_costo = 0;

                                    presLinea_CantidadTextBox.Visible = true;
                                    panelalquiler.Visible = false;

                                    presLinea_CantidadTextBox.Enabled = false;
                                    presLinea_PrecioTextBox.Enabled = false;
                                    edtprecioiva.Enabled = false;
                                    edtcosto.Enabled = false;
                                    editmargen.Enabled = false;
                                    presLinea_PorcDtoTextBox.Enabled = false;
                                    presLinea_DctoLinealTextBox.Enabled = false;
                                    GrupoAnidados.Enabled = false;
                                }
                                else
                                {
                                    // The rental and retal case and the normal case match the
                                    // new-row path, except that the restored quantity comes from
                                    // the parse-or-fallback value above.
                                    if (alquiler||retal)
                                    {
                                        presLinea.PresLinea_Cantidad = 1;
                                        edit_unides_alquiler.Text = "1";
                                        panelalquiler.Visible = true;
                                    }
                                    else
                                    {
                                        presLinea.PresLinea_Cantidad = tcant;

                                        presLinea_CantidadTextBox.Enabled = true;
                                        presLinea_PrecioTextBox.Enabled = true;
                                        edtprecioiva.Enabled = true;
                                        edtcosto.Enabled = true;
                                        editmargen.Enabled = true;
                                        presLinea_PorcDtoTextBox.Enabled = true;
                                        presLinea_DctoLinealTextBox.Enabled = true;
                                        presLinea_CantidadTextBox.Visible = true;
                                        panelalquiler.Visible = false;
                                        GrupoAnidados.Enabled = true;
                                    }
                                }
                                // Filling the row and the virtual warehouse price override work as
                                // on the new-row path, including the lookup by
                                // cod_art_empresa_origen.
                                ProductoCN.InsertaDatosEnPresupuesto(presLinea.PresLinea_CodArticulo, presLinea, starifa,
                                    sCodCliente, "%%", sCodigoAlmacen, modoTarifa);
                                if (AlmacenCN.Es_almacen_Virtual(presLinea.PresLinea_CodAlmacen))
                                {
                                    if (EmpresaData.CODIGOVARIOS == presLinea.PresLinea_CodArticulo)
                                    {
                                        ErpAlmacen erpalmpedido = new ErpAlmacen();
                                        erpalmpedido.Query.Where(erpalmpedido.Query.AlmacenCodigo == presLinea.PresLinea_CodAlmacen);
                                        string codigoempresa = "";
                                        if (erpalmpedido.Query.Load())
                                        {
                                            codigoempresa = erpalmpedido.AlmacenEmpVirtual;
                                            ErpProducto erpentro = new ErpProducto();
                                            erpentro.es.Connection.ConnectionString = ConfigSQL.DameSQL(Application.StartupPath) + codigoempresa + ";";
                                            erpentro.Query.Where(erpentro.Query.ProductoCodigo == cod_art_empresa_origen);
                                            if (erpentro.Query.Load())
                                            {
                                                presLinea.preslinea_prodDescripcion = erpentro.ProductoDescripcion;
                                                presLinea.PresLinea_PrecioIva = erpentro.ProductoPrecioVenta1.GetValueOrDefault();
                                                presLinea.PresLinea_Precio = erpentro.ProductoPrecioVenta1SinIva.GetValueOrDefault();

                                            }
                                        }
                                    }
                                }
                                // The source of precio_compra_medio follows the same rule as for
                                // new rows: the row's cost for CODIGOVARIOS, CODIGOCAPITULO or
                                // "Z", and the MEDIO price otherwise.
                                if ( TiendaComun.EmpresaData.CODIGOVARIOS == presLinea.PresLinea_CodArticulo ||
                                TiendaComun.EmpresaData.CODIGOCAPITULO == presLinea.PresLinea_CodArticulo || presLinea.presLinea_TipoProducto=="Z")
                                {
                                    precio_compra_medio = presLinea.preslinea_costo;
                                }
                                else
                                    precio_compra_medio = ProductoCN.Devuelve_Tipo_Precio(presLinea.PresLinea_CodArticulo,
                                 presLinea.PresLinea_CodAlmacen, Enumerados.TiposPrecioMvto.MEDIO, "");

                                // The tariff label, binding reset, price position and discount
                                // list are rebuilt exactly as on the new-row path, so both paths
                                // leave the form in the same state.
                                starifa = presLinea.PresLinea_CodTarifa;
                                bCambioTarifa.Text = "(F1) Cambio Tarifa " + starifa;

                                CargaProducto();
                                presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
                                if (starifa != null && starifa.Trim() != "")
                                    posicionPrecio = 5;
                                else
                                    posicionPrecio = 0;
                                bCambioPrecio.Text = "(F2) Cambio Precio";
                                listadto.Items.Clear();
                                listadto.Items.Add(desc_global.ToString("N2"));
                                if (presLinea_PorcDtoTextBox.Text.Trim() != "" &&
                                    decimal.Parse(presLinea_PorcDtoTextBox.Text.Trim()) != 0)
                                    listadto.Items.Add(presLinea_PorcDtoTextBox.Text.Trim());
                                if (desc_global != 0)
                                {
                                    presLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                                }
                                // The serie, madera, manufactura and cerovarios rules repeat those
                                // of the new-row path, so an edited line that changes article gets
                                // the same quantity locks and queued dialogs as a new one.
                                if (soy_coche)
                                {
                                    serie = -1;
                                    ErpProducto erpproducto_ = new ErpProducto();
                                    erpproducto_.Query.Where(erpproducto_.Query.ProductoCodigo == presLinea.PresLinea_CodArticulo);
                                    if (erpproducto_.Query.Load())
                                    {
                                        if (erpproducto_.ProductoControlaSerie.GetValueOrDefault())
                                        {
                                            presLinea.PresLinea_Cantidad = 1;
                                            presLinea_CantidadTextBox.Enabled = false;
                                            hay_que_editar_serie = true;
                                            bNumSerie.Visible = true;
                                        }
                                        else
                                            bNumSerie.Visible = false;
                                    }
                                }
                                if (madera)
                                {
                                    ErpProducto erpproducto_ = new ErpProducto();
                                    erpproducto_.Query.Where(erpproducto_.Query.ProductoCodigo == presLinea.PresLinea_CodArticulo);
                                    if (erpproducto_.Query.Load())
                                    {
                                        if (erpproducto_.ProductoUnidadMedida != null)
                                        {
                                            btnpiezas.Visible = true;
                                            presLinea.PresLinea_Cantidad = 0;
                                        }
                                        else
                                            btnpiezas.Visible = false;
                                    }
                                    else
                                        btnpiezas.Visible = false;
                                }
                                if (manufactura)
                                {
                                    if (ProductoCN.Producto_Manufactura(presLinea.PresLinea_CodArticulo) ||
                                        ProductoCN.Tiene_Unidad_Medida(presLinea.PresLinea_CodArticulo))
                                    {
                                        presLinea.PresLinea_Cantidad = 0;
                                        presLinea_CantidadTextBox.Text = "0";
                                        presLinea_CantidadTextBox.Enabled = false;
                                        hay_que_editar_medida = true;
                                    }
                                    else
                                    {
                                        btnpiezas.Visible = false;
                                        presLinea_CantidadTextBox.Enabled = true;
                                    }
                                }
                                editmultiplo.Text = "";
                                if (cerovarios && presLinea.PresLinea_CodArticulo == EmpresaData.CODIGOVARIOS)
                                {
                                    presLinea.PresLinea_Cantidad = 0;
                                    presLinea_CantidadTextBox.Text = "0";
                                }

                                // The long description is cached and the "M" stock label
                                // refreshed, with the same null and blank warehouse handling as
                                // for new rows.
                                des_ampliada = ProductoCN.Descripcion_Larga(presLinea.PresLinea_CodArticulo);

                                if (!presLinea.IspresLinea_TipoProductoNull() && presLinea.presLinea_TipoProducto.Trim() != ""
                                    && presLinea.presLinea_TipoProducto.ToUpper().Trim() == "M"
                                    )
                                {
                                    TiendaNegocioAlmacen.AlmacenClass t = new TiendaNegocioAlmacen.AlmacenClass();

                                    if (!presLinea.IsPresLinea_CodAlmacenNull() &&
                                        presLinea.PresLinea_CodAlmacen.Trim() != "")
                                    {
                                        decimal s = t.getStock(presLinea.PresLinea_CodAlmacen,
                                                DateTime.Now.Year.ToString(),
                                                presLinea.PresLinea_CodArticulo).dStockReal;

                                        labelStockactual.Text = "Stock Almacén: " + s.ToString("n4");
                                    }
                                    else
                                        labelStockactual.Text = "";
                                }
                                else
                                    labelStockactual.Text = "";
                            }
                            else
                                return;
                            
                        }
                    else //Módulo
                    {

                        // The _modulo path loads the module by the row's article code. pcompra
                        // takes the first module's taxable base only if one is found; otherwise it
                        // keeps its earlier value. CargaProducto and the product-specific control
                        // rules are not used on this path.
                        ModulosDS ModulosDS = new ModulosDS();
                        ModulosCN.CargarModulo(ModulosDS, presLinea.PresLinea_CodArticulo);
                        if (ModulosDS.ERP_MODULO.Count > 0)
                        {
                            pcompra = ModulosDS.ERP_MODULO[0].modulo_BaseImp;
                        }

                        // Modules are priced without a tariff, so after ModulosCN fills the row
                        // both starifa and the row's tariff are cleared, and the F1 label shows no
                        // tariff.
                        ModulosCN.InsertaDatosEnPresupuesto(presLinea.PresLinea_CodArticulo, presLinea);

                        starifa = "";
                        presLinea.PresLinea_CodTarifa = "";
                        bCambioTarifa.Text = "(F1) Cambio Tarifa " + starifa;

                        presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.ResetBindings(false);
                        // The price position and the discount list are reset only for a new row,
                        // or for an existing row whose article changed. An existing module line
                        // that keeps its article keeps its current posicionPrecio and discounts.
                        if (!presLinea.HasVersion(DataRowVersion.Original))
                        {
                            posicionPrecio = 0;
                            bCambioPrecio.Text = "(F2) Cambio Precio";

                            listadto.Items.Clear();
                            listadto.Items.Add(desc_global.ToString("N2"));
                            if (presLinea_PorcDtoTextBox.Text.Trim() != "" &&
                                decimal.Parse(presLinea_PorcDtoTextBox.Text.Trim()) != 0)
                                listadto.Items.Add(presLinea_PorcDtoTextBox.Text.Trim());
                            if (desc_global != 0)
                            {
                                presLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                            }
                        }
                        else
                        {
                            // The Original version is read through the indexer and turned into
                            // text, so a null original code compares as "" against the current
                            // code.
                            if (presLinea["PresLinea_CodArticulo", DataRowVersion.Original].ToString()
                                != presLinea.PresLinea_CodArticulo)
                            {
                                posicionPrecio = 0;
                                bCambioPrecio.Text = "(F2) Cambio Precio";


                                listadto.Items.Clear();
                                listadto.Items.Add(desc_global.ToString("N2"));
                                if (presLinea_PorcDtoTextBox.Text.Trim() != "" &&
                                    decimal.Parse(presLinea_PorcDtoTextBox.Text.Trim()) != 0)
                                    listadto.Items.Add(presLinea_PorcDtoTextBox.Text.Trim());
                                if (desc_global != 0)
                                {
                                    presLinea_PorcDtoTextBox.Text = calcula_descuento_final().ToString();
                                }

                            }

                        }


                    }

                    #region Producto con Talla y Color

                    // Null flags for size and colour, lot and expiry are forced to false. The
                    // combined test below can then read them without the typed accessors throwing.
                    if (presLinea.IsPresLinea_ProdtallaColorNull())
                        presLinea.PresLinea_ProdtallaColor = false;

                    #endregion
                    #region Producto con Lote y Caducidad

                    if (presLinea.IsPresLinea_ProdloteNull())
                        presLinea.PresLinea_Prodlote = false;
                    if (presLinea.IsPresLinea_ProdcaducaNull())
                        presLinea.PresLinea_Prodcaduca = false;
                    // When the article uses none of lot, expiry or size and colour, any lot text
                    // left from an earlier article is cleared.
                    if (!presLinea.PresLinea_Prodlote && !presLinea.PresLinea_Prodcaduca &&!presLinea.PresLinea_ProdtallaColor)
                    {
                        presLinea.PresLinea_LoteProducto = "";
                    }

                    #endregion

                    // This runs after all three paths, so an exempt customer or a serie_sin_iva
                    // series always ends with 0 VAT, whatever the row was filled with.
                    if (Cliente_exento_iva || serie_sin_iva)
                    {
                        presLinea.PresLinea_PorcIVA = 0;
                    }
                    // For an article with a breakdown, btndesglose is shown and the cost box is
                    // locked. This overrides the earlier enabling of edtcosto in every path.
                    desglose = ProductoCN.Articulo_Desglose(presLinea.PresLinea_CodArticulo);
                    btndesglose.Visible = desglose;
                    edtcosto.Enabled = !desglose;

                }

                // The line is recalculated whenever the code box is non-blank and the handler did
                // not return early, even when the row's code was empty.
                RecalculaLinea();
                // Focus is moved only when es_salto_linea_doc is true for the company and the
                // article is neither CODIGOVARIOS nor CODIGOCAPITULO. The order is: the quantity
                // box if enabled, then the rental units box if enabled and its panel is visible,
                // then the price with VAT if KeyData.Iva_Inc_Precios, else the net price.
                // SelectAll lets the next keystroke replace the value.
                if (Funciones_Estandar.es_salto_linea_doc(EmpresaData.Empresa) &&
                    presLinea.PresLinea_CodArticulo != EmpresaData.CODIGOVARIOS &&
                    presLinea.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO)
                {
                    if (presLinea_CantidadTextBox.Enabled == true ||
                        (edit_unides_alquiler.Enabled == true && panelalquiler.Visible == true))
                    {
                        if (presLinea_CantidadTextBox.Enabled == true )
                        {
                            presLinea_CantidadTextBox.Focus();
                            presLinea_CantidadTextBox.SelectAll();
                        }
                        else
                        {
                            edit_unides_alquiler.Focus();
                            edit_unides_alquiler.SelectAll();
                        }
                    }
                    else
                    {
                        if (KeyData.Iva_Inc_Precios)
                        {
                            edtprecioiva.Focus();
                            edtprecioiva.SelectAll();
                        }
                        else
                        {
                            presLinea_PrecioTextBox.Focus();
                            presLinea_PrecioTextBox.SelectAll();
                        }
                    }
                }

                // The series and measure screens open only after recalculation and focus. Each is
                // set up only on the paths that changed the article.
                if (hay_que_editar_serie)
                {
                    pantalla_serie_();
                }
                if(hay_que_editar_medida)
                {
                    medidas(false);
                }
            }
        }

        /// <summary>
        /// Loads the product for the bound row's code into a fresh ProductosDS and, if it is found,
        /// sets pcompra to its net purchase price. A blank code box or an unknown code leaves
        /// pcompra unchanged. pcompra is the only form state this method changes.
        /// </summary>
        private void CargaProducto()
        {
            if (presLinea_CodArticuloTextBox.Text != "")
            {
                ProductosDS productosData = new ProductosDS();
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow presLinea = (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;

                TiendaNegocio.ProductoCN.CargarProductoCodigo(productosData, presLinea.PresLinea_CodArticulo);
                if (productosData.ERP_PRODUCTO.Count > 0)
                {
                    pcompra = productosData.ERP_PRODUCTO[0].producto_PrecioCompraSinIva;
                    decimal precioventa = 0, iva_venta = 0;
                    precioventa = productosData.ERP_PRODUCTO[0].producto_precioVenta1SinIva;
                    iva_venta = productosData.ERP_PRODUCTO[0].producto_porcIvaVenta;
                    decimal coste_absoluto = 0;
                    if (precioventa > 0)
                    {
                        coste_absoluto = pcompra;


                    }
                }
                else
                {
                    return;
                }

            }
        }
        /// <summary>
        /// Quantity validation. The text must parse as a decimal, or the outer catch shows a
        /// message and keeps the focus. If the product has a non-zero ProductoUndsporcaja and
        /// ProductoMultixcaja is true, the typed figure is taken as a number of boxes.
        /// </summary>
        private void presLinea_CantidadTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {


                decimal tcantidad = decimal.Parse(presLinea_CantidadTextBox.Text);
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow presLinea = (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow)presupuestoDS_ERP_PRESUPUESTO_LINEASRowBindingSource.Current;

                // A missing product, returned as null, skips the per-box conversion, and the typed
                // quantity stands.
                ErpProducto entidad = TiendaNegocio.ProductoCN.Devuelve_Articulo_por_Codigo(presLinea.PresLinea_CodArticulo);

                if (entidad != null)
                {
                    if (entidad.ProductoUndsporcaja.GetValueOrDefault() != 0)
                    {
                        if (entidad.ProductoMultixcaja.GetValueOrDefault())
                        {
                            try
                            {
                                // The conversion is written to both the row and the box. For
                                // example, typing 3 with 12 units per box stores and shows 36. If
                                // the conversion fails, the empty catch keeps the typed text.
                                presLinea.PresLinea_Cantidad = tcantidad * (decimal)entidad.ProductoUndsporcaja;
                                presLinea_CantidadTextBox.Text = presLinea.PresLinea_Cantidad.ToString();
                            }
                            catch
                            {

                            }
                        }

                    }
                }


                // The check uses the typed value before any box conversion. The label shows only
                // when campoCalculado is non-zero and equals that value. Any other value resets
                // campoCalculado to 0, so the match is forgotten until it is set again.
                if (campoCalculado != 0 && campoCalculado == tcantidad)
                {
                    lblControlConver.Visible = true; ;
                }
                else
                {
                    campoCalculado = 0;
                    lblControlConver.Visible = false;
                }
            }
            catch
            {
                // Any exception in the block, whether from parsing or from the product lookup,
                // ends here. Setting e.Cancel keeps the focus in the quantity box until it holds
                // an accepted value.
                mbox.msgbox("Introduzca una cantidad correcta", false);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Clicking this panel does nothing.
        /// </summary>
        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler has no checks, so the margin box never cancels validation here.
        /// </summary>
        private void tMargen_Validating(object sender, CancelEventArgs e)
        {

        }



    }
}
