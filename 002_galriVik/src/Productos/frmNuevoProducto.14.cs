/*
 * Applies a pricing rule to one product row. The rule's header decides whether the steps that
 * overwrite sale prices may run, and its detail lines, read in their stored order, each recompute
 * either a margin or a sale price for one of six tariffs. Every step writes straight into the same
 * ProductosDS.ERP_PRODUCTORow, so later steps read the prices and margins that earlier steps left
 * behind. Depending on the step, cost comes from the product's purchase price, from the average
 * entry price returned by AlmacenClass, or from the text of the form's edtPrecioCompraFijo box.
 * Margins are measured either over cost or over sale price according to EmpresaData.TIPOGANACIA.
 * Every stored value is rounded half away from zero.
 */
using System;
using System.Data;
using ControlFormulario;
using C1.Win.C1FlexGrid;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using BusinessObjects;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System;  
using TiendaNegocioAlmacen;
using System.Collections.Generic;

namespace galriVik.Productos
{
    public partial class frmNuevoProducto : FormBase
    {
        /// <summary>
        /// Runs rule r against producto. When fuerza is true, the rule counts as automatic without
        /// its header being read; otherwise the header decides. When no_tocar_margen is true, every
        /// stored margin is kept: the margin-only steps do nothing, the formula steps still write
        /// prices but skip their margin refresh, and the steps that build a price from a margin are
        /// unaffected, since they only read the margin. Results go into the row's columns only, and
        /// the method returns nothing.
        /// </summary>
        private void Actualiza_Precio_Segun_Reglas(ProductosDS.ERP_PRODUCTORow producto, int r, Boolean no_tocar_margen, Boolean fuerza = false)
        {
            // This value is passed unchanged as the last argument of every
            // GetPrecioMedioEntradaGenericoAlmacen call below, so all average-price lookups in one
            // run use the same value.
            String sBloqueRuta = "-1";

            // A rule id of 0 makes the whole method a no-op. No header or detail lines are read,
            // and the row is left exactly as it came in.
            if (r != 0)
            {
                // automatica gates only the steps that overwrite sale prices: Margen, Formula and
                // their average-price and fixed-price variants. The steps that only derive a
                // margin from existing prices run whether it is true or false. With fuerza true,
                // the header is never loaded.
                Boolean automatica = fuerza;
                if (!fuerza)
                {
                    // es normal comprobamos si es automatica o no 
                    ErpMaestroReglas cabecera = new ErpMaestroReglas();
                    // If the header row is not found, automatica stays false, so only the
                    // margin-deriving steps can change the product. A header that is found with
                    // NoAutomatica null counts as automatic: GetValueOrDefault turns null into
                    // false, and the negation gives true.
                    if (cabecera.LoadByPrimaryKey(r))
                        automatica = !cabecera.NoAutomatica.GetValueOrDefault();
                }
                // Only detail lines whose IdCabecera equals r are loaded. If there are none, the
                // loop below never runs and the row keeps every value it had, even when the header
                // exists.
                ErpDetalleReglasCollection detalle = new ErpDetalleReglasCollection();
                detalle.Query.Where(detalle.Query.IdCabecera == r);
                // The order matters because each line writes into producto in place. A later line
                // that reads a margin, a price or the formula variables sees what earlier lines of
                // the same rule have just set. Reordering Orden values can therefore change the
                // final prices.
                detalle.Query.OrderBy(detalle.Query.Orden.Ascending);
                detalle.Query.Load();

                // These locals are shared by all cases, but each case assigns every one it reads
                // before using it. As a result, no value carries from one detail line to the next
                // except through the columns of producto.
                decimal precio_venta_sin_iva, precio_compra_sin_iva, margen, precio_venta_con_iva, iva;
                // A null VAT percentage counts as 0, which makes each VAT-inclusive price written
                // below equal to its pre-VAT value before rounding. The rate is read once, before
                // the loop, so every line of the rule uses the same rate even if a line changed
                // it.
                if (producto.Isproducto_porcIvaVentaNull())
                    iva = 0;
                else
                    iva = producto.producto_porcIvaVenta;

                foreach (ErpDetalleReglas row in detalle)
                {
                    // The stored Tarifa is one lower than the number used in the column names. A
                    // stored 0 addresses producto_precioVenta1SinIva, producto_precioVenta1 and
                    // producto_margenVenta1, and a stored 5 addresses the sixth set. A result
                    // outside 1 to 6 matches no case of the inner switches, so those switches
                    // write nothing for that line.
                    int tarifa = row.Tarifa.Value + 1;
                    // Opcion selects one of the TipoOperacionReglas operations. A value that
                    // matches none of the cases below leaves the line without any effect, and the
                    // loop moves on to the next line.
                    switch (row.Opcion.Value)
                    {
                        // Derives the tariff's margin from its current pre-VAT sale price and
                        // producto_PrecioCompraSinIva without touching any price. This runs for
                        // automatic and non-automatic rules alike and does nothing when
                        // no_tocar_margen is true.
                        case (int)TipoOperacionReglas.Recalcular: // Primero obtenemos el margen

                            if (!no_tocar_margen)
                            {
                                // Indexing with DataRowVersion.Current reads the value as edited
                                // in memory, including what earlier detail lines have written. The
                                // (decimal) cast needs the column to hold a value; a DBNull there
                                // throws InvalidCastException and stops the method.
                                precio_venta_sin_iva = (decimal)producto["producto_precioVenta" + tarifa.ToString() + "SinIva", DataRowVersion.Current];
                                precio_compra_sin_iva = producto.producto_PrecioCompraSinIva;
                                margen = 0;
                                // When EmpresaData.TIPOGANACIA is true, the margin is a markup
                                // over cost; otherwise it is a share of the sale price. Example
                                // with sale 150 and cost 100: the markup is (150 - 100) / 100 *
                                // 100 = 50. The share of sale is 50 / 150 * 100 = 33.333...,
                                // stored as 33.33 with two decimals.
                                if (EmpresaData.TIPOGANACIA)
                                {
                                    // A zero cost leaves the margin at 0 instead of dividing by
                                    // zero. A sale price below cost gives a negative markup: sale
                                    // 80 over cost 100 gives -20.
                                    if (precio_compra_sin_iva != 0)
                                        margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_compra_sin_iva) * 100;

                                }
                                else
                                {
                                    // A zero sale price leaves the margin at 0. With cost 100 and
                                    // sale 200 the result is 50. It reaches 100 only when cost is
                                    // 0, and it goes negative when the sale price is below cost.
                                    if (precio_venta_sin_iva != 0)
                                        margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_venta_sin_iva) * 100;
                                }

                                // Only the margin column of the tariff being processed is written;
                                // the other five tariffs keep their values.
                                switch (tarifa)
                                {
                                    case 1:
                                        // With MidpointRounding.AwayFromZero, 12.345 becomes 12.35
                                        // and -12.345 becomes -12.35 at two decimals. Math.Round's
                                        // default mode would give 12.34 for the first. The number
                                        // of decimals comes from EmpresaData.DECIMALES.
                                        producto.producto_margenVenta1 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 2:
                                        producto.producto_margenVenta2 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 3:
                                        producto.producto_margenVenta3 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 4:
                                        producto.producto_margenVenta4 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 5:
                                        producto.producto_margenVenta5 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 6:
                                        producto.producto_margenVenta6 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                }
                            }
                            break;

                        // Builds the tariff's pre-VAT sale price from its stored margin and
                        // producto_PrecioCompraSinIva, then derives the VAT-inclusive price from
                        // it. This runs only for automatic rules and ignores no_tocar_margen,
                        // since it reads the margin rather than writing it.
                        case (int)TipoOperacionReglas.Margen:

                            if (automatica)
                            {
                                precio_compra_sin_iva = producto.producto_PrecioCompraSinIva;
                                // The margin read here may be one that an earlier line of this
                                // rule has just written, for example by a Recalcular line placed
                                // before it in Orden.
                                margen = (decimal)producto["producto_margenVenta" + tarifa.ToString(), DataRowVersion.Current];
                                // The current sale price is read first so that it remains the
                                // result when the share-of-sale formula cannot be applied. In
                                // markup mode it is always overwritten.
                                precio_venta_sin_iva = (decimal)producto["producto_precioVenta" + tarifa.ToString() + "SinIva", DataRowVersion.Current];
                                if (EmpresaData.TIPOGANACIA)
                                {
                                    // In markup mode, cost 100 with margin 25 gives 100 * 1.25 =
                                    // 125. A margin of 0 makes the sale price equal to cost, and a
                                    // negative margin prices below cost.
                                    precio_venta_sin_iva = precio_compra_sin_iva * (1 + (margen / 100));
                                }
                                else
                                {
                                    // In share-of-sale mode, cost 100 with margin 25 gives 100 /
                                    // 0.75 = 133.333..., whose margin on sale is 25 again. A
                                    // margin of exactly 100 makes div zero and keeps the existing
                                    // price. A margin above 100 makes div negative and yields a
                                    // negative price.
                                    decimal div = (1 - (margen / 100));
                                    if (div != 0)
                                        precio_venta_sin_iva = precio_compra_sin_iva / div;
                                }

                                switch (tarifa)
                                {
                                    case 1:
                                        // The pre-VAT column gets the rounded value, but the
                                        // VAT-inclusive price is computed from the unrounded one.
                                        // Example: 133.3333... with iva 21 gives 161.3333..., so
                                        // 133.33 and 161.33 are stored. Working from the rounded
                                        // figure can differ by one unit in the last decimal for
                                        // other inputs.
                                        producto.producto_precioVenta1SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta1 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    // Cases 2 to 6 repeat the same two writes for their own pair
                                    // of columns: the rounded pre-VAT price, then the rounded
                                    // price with VAT.
                                    case 2:
                                        producto.producto_precioVenta2SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta2 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 3:
                                        producto.producto_precioVenta3SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta3 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 4:
                                        producto.producto_precioVenta4SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta4 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 5:
                                        producto.producto_precioVenta5SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta5 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 6:
                                        producto.producto_precioVenta6SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta6 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;

                                }
                            }
                            break;

                        // Evaluates the detail line's Formula with the product's current values as
                        // named variables. When evaluation succeeds, the result becomes the
                        // tariff's pre-VAT sale price. For a non-automatic rule, the formula is
                        // skipped and only the margin is refreshed, in the else branch.
                        case (int)TipoOperacionReglas.Formula:
                            if (automatica)
                            {
                                String tarifas;
                                // The variables string is a list of name=value pairs joined by
                                // '|'. T1 to T6 take producto_precioVenta1SinIva to 6SinIva, PVP1
                                // to PVP6 take producto_precioVenta1 to 6, and MG1 to MG6 take the
                                // six margins. Replace(',', '.') forces a dot as decimal separator
                                // even under a culture that writes a comma, so 12,50 becomes
                                // 12.50.
                                tarifas = "T1=" + Math.Round(producto.producto_precioVenta1SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "T2=" + Math.Round(producto.producto_precioVenta2SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "T3=" + Math.Round(producto.producto_precioVenta3SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "T4=" + Math.Round(producto.producto_precioVenta4SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "T5=" + Math.Round(producto.producto_precioVenta5SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "T6=" + Math.Round(producto.producto_precioVenta6SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP1=" + Math.Round(producto.producto_precioVenta1, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP2=" + Math.Round(producto.producto_precioVenta2, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP3=" + Math.Round(producto.producto_precioVenta3, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP4=" + Math.Round(producto.producto_precioVenta4, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP5=" + Math.Round(producto.producto_precioVenta5, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP6=" + Math.Round(producto.producto_precioVenta6, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                // PC and PCF are rounded to DECIMALESCOMPRAS rather than
                                // DECIMALES, so the purchase-side variables may carry a different
                                // number of decimals than the sale-side ones.
                                tarifas += "PC=" + Math.Round(producto.producto_PrecioCompraSinIva, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                // An empty or blank box counts as 0. Any other text is parsed with
                                // NumberStyles.Currency under the current culture, which accepts a
                                // currency symbol and group separators. Text that still is not a
                                // number throws FormatException, which stops the method and leaves
                                // earlier lines' changes in the row.
                                decimal precio_compra_fijo = edtPrecioCompraFijo.Text.Trim() == "" ? 0 : Decimal.Parse(edtPrecioCompraFijo.Text.Trim(), System.Globalization.NumberStyles.Currency);
                                tarifas += "PCF=" + Math.Round(precio_compra_fijo, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG1=" + Math.Round(producto.producto_margenVenta1, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG2=" + Math.Round(producto.producto_margenVenta2, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG3=" + Math.Round(producto.producto_margenVenta3, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG4=" + Math.Round(producto.producto_margenVenta4, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG5=" + Math.Round(producto.producto_margenVenta5, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG6=" + Math.Round(producto.producto_margenVenta6, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                decimal precio_produc_medio = 0;
                                // The average entry price is fetched for every Formula line,
                                // whether or not the formula refers to PCM. The call uses the
                                // working year and period from Funciones.
                                precio_produc_medio = new AlmacenClass().GetPrecioMedioEntradaGenericoAlmacen(Funciones.WorkYear, Funciones.PERIODO_99, producto.producto_codigo, sBloqueRuta);
                                // PCM is the last pair and is the only one without a trailing '|'.
                                tarifas += "PCM=" + Math.Round(precio_produc_medio, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero).ToString().Replace(',', '.');
                                // EvaluaExpresion hands back its result as text. The literal
                                // "ERROR" is the only failure this code checks for.
                                String resultado = Funciones.EvaluaExpresion(row.Formula, tarifas);
                                // When the result is "ERROR", this line changes nothing: neither
                                // the price nor the margin is written, and the loop goes on to the
                                // next line.
                                if (resultado != "ERROR")
                                {
                                    // decimal.Parse without a culture argument uses the current
                                    // culture, so the result text must follow that culture's
                                    // number format. A result that does not parse throws
                                    // FormatException and stops the method.
                                    precio_venta_sin_iva = decimal.Parse(resultado);
                                    // The unrounded pre-VAT result is kept because the switch
                                    // reuses precio_venta_sin_iva for the VAT-inclusive amount.
                                    // Without restoring it, the margin refresh would be computed
                                    // against a price that includes VAT.
                                    decimal saver_sin_iva = precio_venta_sin_iva;
                                    switch (tarifa)
                                    {
                                        case 1:
                                            producto.producto_precioVenta1SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta1 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 2:
                                            producto.producto_precioVenta2SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta2 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 3:
                                            producto.producto_precioVenta3SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta3 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 4:
                                            producto.producto_precioVenta4SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta4 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 5:
                                            producto.producto_precioVenta5SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta5 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 6:
                                            producto.producto_precioVenta6SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta6 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;

                                    }
                                    // The margin is refreshed so that it matches the new formula
                                    // price, with producto_PrecioCompraSinIva as cost, as
                                    // Recalcular uses. With no_tocar_margen, the prices change but
                                    // the old margin stays, so margin and price can disagree
                                    // afterwards.
                                    if (!no_tocar_margen)
                                    {
                                        precio_compra_sin_iva = producto.producto_PrecioCompraSinIva;
                                        margen = 0;
                                        // Restores the pre-VAT result. Example: a formula result
                                        // of 120 with iva 21 leaves 145.2 in the variable. With
                                        // cost 100 in markup mode, the margin must come from 120,
                                        // giving 20, not 45.2.
                                        precio_venta_sin_iva = saver_sin_iva;
                                        if (EmpresaData.TIPOGANACIA)
                                        {
                                            if (precio_compra_sin_iva != 0)
                                                margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_compra_sin_iva) * 100;
                                        }
                                        else
                                        {
                                            if (precio_venta_sin_iva != 0)
                                                margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_venta_sin_iva) * 100;
                                        }

                                        switch (tarifa)
                                        {
                                            case 1:
                                                producto.producto_margenVenta1 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                            case 2:
                                                producto.producto_margenVenta2 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                            case 3:
                                                producto.producto_margenVenta3 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                            case 4:
                                                producto.producto_margenVenta4 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                            case 5:
                                                producto.producto_margenVenta5 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                            case 6:
                                                producto.producto_margenVenta6 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                        }
                                    }
                                }
                            }
                            else // Si no es automatica, reseteamos el margen de venta al actual 
                            {
                                // For a non-automatic rule, the formula is not evaluated and no
                                // price changes. The margin is recomputed from the existing
                                // pre-VAT price and the purchase price, the same result a
                                // Recalcular line gives for this tariff.
                                if (!no_tocar_margen)
                                {
                                    // The price read here may already have been changed by an
                                    // earlier automatic step of this rule. Only this Formula line
                                    // is skipped, not the ones before it.
                                    precio_venta_sin_iva = (decimal)producto["producto_precioVenta" + tarifa.ToString() + "SinIva", DataRowVersion.Current];
                                    precio_compra_sin_iva = producto.producto_PrecioCompraSinIva;
                                    margen = 0;
                                    if (EmpresaData.TIPOGANACIA)
                                    {
                                        if (precio_compra_sin_iva != 0)
                                            margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_compra_sin_iva) * 100;
                                    }
                                    else
                                    {
                                        if (precio_venta_sin_iva != 0)
                                            margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_venta_sin_iva) * 100;
                                    }

                                    switch (tarifa)
                                    {
                                        case 1:
                                            producto.producto_margenVenta1 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 2:
                                            producto.producto_margenVenta2 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 3:
                                            producto.producto_margenVenta3 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 4:
                                            producto.producto_margenVenta4 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 5:
                                            producto.producto_margenVenta5 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 6:
                                            producto.producto_margenVenta6 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                    }
                                }
                            }
                            break;

                        // Performs the same margin-only computation as Recalcular, but the cost is
                        // the average entry price from AlmacenClass instead of
                        // producto_PrecioCompraSinIva. The purchase price column itself is never
                        // changed.
                        case (int)TipoOperacionReglas.PrecMedioRegPreCmp: // Primero obtenemos el margen

                            if (!no_tocar_margen)
                            {
                                precio_venta_sin_iva = (decimal)producto["producto_precioVenta" + tarifa.ToString() + "SinIva", DataRowVersion.Current];
                                // A new AlmacenClass is created for each lookup. When the average
                                // price is 0, markup mode leaves the margin at 0, while
                                // share-of-sale mode treats the whole sale price as margin: sale
                                // 80 gives (80 - 0) / 80 * 100 = 100.
                                precio_compra_sin_iva = new AlmacenClass().GetPrecioMedioEntradaGenericoAlmacen(Funciones.WorkYear, Funciones.PERIODO_99, producto.producto_codigo, sBloqueRuta);
                                margen = 0;
                                if (EmpresaData.TIPOGANACIA)
                                {
                                    if (precio_compra_sin_iva != 0)
                                        margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_compra_sin_iva) * 100;

                                }
                                else
                                {
                                    if (precio_venta_sin_iva != 0)
                                        margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_venta_sin_iva) * 100;
                                }

                                switch (tarifa)
                                {
                                    case 1:
                                        producto.producto_margenVenta1 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 2:
                                        producto.producto_margenVenta2 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 3:
                                        producto.producto_margenVenta3 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 4:
                                        producto.producto_margenVenta4 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 5:
                                        producto.producto_margenVenta5 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 6:
                                        producto.producto_margenVenta6 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                }
                            }
                            break;

                        // Works like Margen, but the stored margin is applied to the average entry
                        // price. Example in markup mode: average cost 80 and margin 50 give a
                        // pre-VAT price of 120, and with iva 10 a VAT-inclusive price of 132.
                        case (int)TipoOperacionReglas.MargenRegXPreCmpProm:

                            if (automatica)
                            {
                                // The lookup runs only for automatic rules. A non-automatic rule
                                // skips this whole step and leaves both price columns of the
                                // tariff untouched.
                                precio_compra_sin_iva = new AlmacenClass().GetPrecioMedioEntradaGenericoAlmacen(Funciones.WorkYear, Funciones.PERIODO_99, producto.producto_codigo, sBloqueRuta);
                                margen = (decimal)producto["producto_margenVenta" + tarifa.ToString(), DataRowVersion.Current];
                                precio_venta_sin_iva = (decimal)producto["producto_precioVenta" + tarifa.ToString() + "SinIva", DataRowVersion.Current];
                                if (EmpresaData.TIPOGANACIA)
                                {
                                    precio_venta_sin_iva = precio_compra_sin_iva * (1 + (margen / 100));
                                }
                                else
                                {
                                    // As in Margen, a margin of 100 makes div zero, so the price
                                    // read just above stays. A margin over 100 yields a negative
                                    // price.
                                    decimal div = (1 - (margen / 100));
                                    if (div != 0)
                                        precio_venta_sin_iva = precio_compra_sin_iva / div;
                                }

                                switch (tarifa)
                                {
                                    case 1:
                                        // The new pre-VAT price is stored rounded to DECIMALES,
                                        // and the VAT-inclusive one is derived from the unrounded
                                        // amount. Example with DECIMALES 2: 120.005 with iva 0
                                        // stores 120.01 in both columns.
                                        producto.producto_precioVenta1SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta1 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 2:
                                        producto.producto_precioVenta2SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta2 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 3:
                                        producto.producto_precioVenta3SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta3 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 4:
                                        producto.producto_precioVenta4SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta4 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 5:
                                        producto.producto_precioVenta5SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta5 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 6:
                                        producto.producto_precioVenta6SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta6 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;

                                }
                            }
                            break;
                        // Runs the same formula evaluation as Formula, with the same variables.
                        // The only difference is the cost used for the margin refresh: here it is
                        // the average entry price, both after a successful evaluation and in the
                        // non-automatic branch.
                        case (int)TipoOperacionReglas.FormulaEnFuncionPrecMedio:
                            if (automatica)
                            {
                                String tarifas;
                                // All three formula cases build the same string in the same order,
                                // so a formula sees the same variables whichever case runs it.
                                tarifas = "T1=" + Math.Round(producto.producto_precioVenta1SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "T2=" + Math.Round(producto.producto_precioVenta2SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "T3=" + Math.Round(producto.producto_precioVenta3SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "T4=" + Math.Round(producto.producto_precioVenta4SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "T5=" + Math.Round(producto.producto_precioVenta5SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "T6=" + Math.Round(producto.producto_precioVenta6SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP1=" + Math.Round(producto.producto_precioVenta1, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP2=" + Math.Round(producto.producto_precioVenta2, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP3=" + Math.Round(producto.producto_precioVenta3, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP4=" + Math.Round(producto.producto_precioVenta4, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP5=" + Math.Round(producto.producto_precioVenta5, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP6=" + Math.Round(producto.producto_precioVenta6, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PC=" + Math.Round(producto.producto_PrecioCompraSinIva, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                // The box is parsed even though this case never uses it as cost,
                                // because PCF is part of every formula's variables. Unparsable
                                // text in the box therefore stops this case as well.
                                decimal precio_compra_fijo = edtPrecioCompraFijo.Text.Trim() == "" ? 0 : Decimal.Parse(edtPrecioCompraFijo.Text.Trim(), System.Globalization.NumberStyles.Currency);
                                tarifas += "PCF=" + Math.Round(precio_compra_fijo, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG1=" + Math.Round(producto.producto_margenVenta1, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG2=" + Math.Round(producto.producto_margenVenta2, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG3=" + Math.Round(producto.producto_margenVenta3, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG4=" + Math.Round(producto.producto_margenVenta4, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG5=" + Math.Round(producto.producto_margenVenta5, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG6=" + Math.Round(producto.producto_margenVenta6, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                decimal precio_produc_medio = 0;
                                // This fetch feeds PCM. The margin refresh below makes its own
                                // lookup with the same arguments.
                                precio_produc_medio = new AlmacenClass().GetPrecioMedioEntradaGenericoAlmacen(Funciones.WorkYear, Funciones.PERIODO_99, producto.producto_codigo, sBloqueRuta);
                                tarifas += "PCM=" + Math.Round(precio_produc_medio, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero).ToString().Replace(',', '.');
                                String resultado = Funciones.EvaluaExpresion(row.Formula, tarifas);
                                if (resultado != "ERROR")
                                {
                                    precio_venta_sin_iva = decimal.Parse(resultado);
                                    // The unrounded formula result is kept here because the VAT
                                    // step in the switch overwrites precio_venta_sin_iva, and the
                                    // margin refresh needs the pre-VAT figure.
                                    decimal saver_sin_iva = precio_venta_sin_iva;
                                    switch (tarifa)
                                    {
                                        case 1:
                                            producto.producto_precioVenta1SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta1 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 2:
                                            producto.producto_precioVenta2SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta2 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 3:
                                            producto.producto_precioVenta3SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta3 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 4:
                                            producto.producto_precioVenta4SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta4 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 5:
                                            producto.producto_precioVenta5SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta5 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 6:
                                            producto.producto_precioVenta6SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta6 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;

                                    }
                                    // Computes the margin of the new formula price against the
                                    // average entry price. Example in share-of-sale mode: formula
                                    // 50 and average cost 40 give (50 - 40) / 50 * 100 = 20.
                                    if (!no_tocar_margen)
                                    {
                                        // A second lookup is made here instead of reusing
                                        // precio_produc_medio. Both calls use the same year,
                                        // period, product code and sBloqueRuta.
                                        precio_compra_sin_iva = new AlmacenClass().GetPrecioMedioEntradaGenericoAlmacen(Funciones.WorkYear, Funciones.PERIODO_99, producto.producto_codigo, sBloqueRuta);
                                        margen = 0;
                                        precio_venta_sin_iva = saver_sin_iva;
                                        if (EmpresaData.TIPOGANACIA)
                                        {
                                            if (precio_compra_sin_iva != 0)
                                                margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_compra_sin_iva) * 100;
                                        }
                                        else
                                        {
                                            if (precio_venta_sin_iva != 0)
                                                margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_venta_sin_iva) * 100;
                                        }

                                        switch (tarifa)
                                        {
                                            case 1:
                                                producto.producto_margenVenta1 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                            case 2:
                                                producto.producto_margenVenta2 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                            case 3:
                                                producto.producto_margenVenta3 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                            case 4:
                                                producto.producto_margenVenta4 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                            case 5:
                                                producto.producto_margenVenta5 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                            case 6:
                                                producto.producto_margenVenta6 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                        }
                                    }
                                }
                            }
                            else // Si no es automatica, reseteamos el margen de venta al actual 
                            {
                                // A non-automatic rule keeps the price and recomputes the margin
                                // against the average entry price. This gives the same result a
                                // PrecMedioRegPreCmp line would give for this tariff.
                                if (!no_tocar_margen)
                                {
                                    precio_venta_sin_iva = (decimal)producto["producto_precioVenta" + tarifa.ToString() + "SinIva", DataRowVersion.Current];
                                    precio_compra_sin_iva = new AlmacenClass().GetPrecioMedioEntradaGenericoAlmacen(Funciones.WorkYear, Funciones.PERIODO_99, producto.producto_codigo, sBloqueRuta);
                                    margen = 0;
                                    if (EmpresaData.TIPOGANACIA)
                                    {
                                        if (precio_compra_sin_iva != 0)
                                            margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_compra_sin_iva) * 100;
                                    }
                                    else
                                    {
                                        if (precio_venta_sin_iva != 0)
                                            margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_venta_sin_iva) * 100;
                                    }

                                    switch (tarifa)
                                    {
                                        case 1:
                                            producto.producto_margenVenta1 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 2:
                                            producto.producto_margenVenta2 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 3:
                                            producto.producto_margenVenta3 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 4:
                                            producto.producto_margenVenta4 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 5:
                                            producto.producto_margenVenta5 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 6:
                                            producto.producto_margenVenta6 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                    }
                                }
                            }
                            break;
                        // A margin-only step like Recalcular, with cost taken from the text of
                        // edtPrecioCompraFijo. The value comes from the form control, not from
                        // producto, so what the box holds at call time decides the result.
                        case (int)TipoOperacionReglas.PorcReguPreCompra: // Primero obtenemos el margen

                            if (!no_tocar_margen)
                            {
                                precio_venta_sin_iva = (decimal)producto["producto_precioVenta" + tarifa.ToString() + "SinIva", DataRowVersion.Current];
                                // A blank box gives cost 0. Markup mode then stores margin 0, and
                                // share-of-sale mode stores 100 whenever the sale price is not 0.
                                precio_compra_sin_iva = edtPrecioCompraFijo.Text.Trim() == "" ? 0 : Decimal.Parse(edtPrecioCompraFijo.Text.Trim(), System.Globalization.NumberStyles.Currency);
                                margen = 0;
                                if (EmpresaData.TIPOGANACIA)
                                {
                                    if (precio_compra_sin_iva != 0)
                                        margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_compra_sin_iva) * 100;

                                }
                                else
                                {
                                    if (precio_venta_sin_iva != 0)
                                        margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_venta_sin_iva) * 100;
                                }

                                switch (tarifa)
                                {
                                    case 1:
                                        producto.producto_margenVenta1 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 2:
                                        producto.producto_margenVenta2 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 3:
                                        producto.producto_margenVenta3 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 4:
                                        producto.producto_margenVenta4 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 5:
                                        producto.producto_margenVenta5 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 6:
                                        producto.producto_margenVenta6 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                }
                            }
                            break;

                        // A price-from-margin step like Margen, with cost from the
                        // edtPrecioCompraFijo box. A blank box gives cost 0, so the new pre-VAT
                        // price is 0 in either mode, except in share-of-sale mode with margin 100,
                        // which keeps the old price.
                        case (int)TipoOperacionReglas.MargenRegXPreCmpNormal:

                            if (automatica)
                            {

                                precio_compra_sin_iva = edtPrecioCompraFijo.Text.Trim() == "" ? 0 : Decimal.Parse(edtPrecioCompraFijo.Text.Trim(), System.Globalization.NumberStyles.Currency);
                                margen = (decimal)producto["producto_margenVenta" + tarifa.ToString(), DataRowVersion.Current];
                                precio_venta_sin_iva = (decimal)producto["producto_precioVenta" + tarifa.ToString() + "SinIva", DataRowVersion.Current];
                                if (EmpresaData.TIPOGANACIA)
                                {
                                    precio_venta_sin_iva = precio_compra_sin_iva * (1 + (margen / 100));
                                }
                                else
                                {
                                    // Example: a box value of 60 and margin 40 in share-of-sale
                                    // mode give 60 / 0.6 = 100, whose margin on sale is again 40.
                                    decimal div = (1 - (margen / 100));
                                    if (div != 0)
                                        precio_venta_sin_iva = precio_compra_sin_iva / div;
                                }

                                switch (tarifa)
                                {
                                    case 1:
                                        // Example: a pre-VAT price of 100 with iva 21 stores 100
                                        // in the pre-VAT column and 121 in the VAT-inclusive one.
                                        producto.producto_precioVenta1SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta1 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 2:
                                        producto.producto_precioVenta2SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta2 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 3:
                                        producto.producto_precioVenta3SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta3 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 4:
                                        producto.producto_precioVenta4SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta4 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 5:
                                        producto.producto_precioVenta5SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta5 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;
                                    case 6:
                                        producto.producto_precioVenta6SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        precio_venta_sin_iva = (1 + (iva / 100)) * precio_venta_sin_iva;
                                        producto.producto_precioVenta6 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                        break;

                                }
                            }
                            break;

                        // A formula step whose margin refresh uses the fixed purchase price from
                        // edtPrecioCompraFijo as cost. Its variables and price writes are the same
                        // as in the other two formula cases.
                        case (int)TipoOperacionReglas.FormulaEnFuncionPreCompra:
                            if (automatica)
                            {
                                String tarifas;
                                tarifas = "T1=" + Math.Round(producto.producto_precioVenta1SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "T2=" + Math.Round(producto.producto_precioVenta2SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "T3=" + Math.Round(producto.producto_precioVenta3SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "T4=" + Math.Round(producto.producto_precioVenta4SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "T5=" + Math.Round(producto.producto_precioVenta5SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "T6=" + Math.Round(producto.producto_precioVenta6SinIva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP1=" + Math.Round(producto.producto_precioVenta1, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP2=" + Math.Round(producto.producto_precioVenta2, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP3=" + Math.Round(producto.producto_precioVenta3, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP4=" + Math.Round(producto.producto_precioVenta4, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP5=" + Math.Round(producto.producto_precioVenta5, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PVP6=" + Math.Round(producto.producto_precioVenta6, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "PC=" + Math.Round(producto.producto_PrecioCompraSinIva, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                // This parsed value also serves as cost in the margin refresh
                                // below, so the automatic branch reads the box only once.
                                decimal precio_compra_fijo = edtPrecioCompraFijo.Text.Trim() == "" ? 0 : Decimal.Parse(edtPrecioCompraFijo.Text.Trim(), System.Globalization.NumberStyles.Currency);
                                tarifas += "PCF=" + Math.Round(precio_compra_fijo, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG1=" + Math.Round(producto.producto_margenVenta1, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG2=" + Math.Round(producto.producto_margenVenta2, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG3=" + Math.Round(producto.producto_margenVenta3, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG4=" + Math.Round(producto.producto_margenVenta4, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG5=" + Math.Round(producto.producto_margenVenta5, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                tarifas += "MG6=" + Math.Round(producto.producto_margenVenta6, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString().Replace(',', '.') + "|";
                                decimal precio_produc_medio = 0;
                                precio_produc_medio = new AlmacenClass().GetPrecioMedioEntradaGenericoAlmacen(Funciones.WorkYear, Funciones.PERIODO_99, producto.producto_codigo, sBloqueRuta);
                                tarifas += "PCM=" + Math.Round(precio_produc_medio, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero).ToString().Replace(',', '.');
                                String resultado = Funciones.EvaluaExpresion(row.Formula, tarifas);
                                if (resultado != "ERROR")
                                {
                                    // The result must be text that decimal.Parse accepts under the
                                    // current culture; anything other than "ERROR" that fails to
                                    // parse throws.
                                    precio_venta_sin_iva = decimal.Parse(resultado);
                                    decimal saver_sin_iva = precio_venta_sin_iva;
                                    switch (tarifa)
                                    {
                                        case 1:
                                            producto.producto_precioVenta1SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta1 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 2:
                                            producto.producto_precioVenta2SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta2 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 3:
                                            producto.producto_precioVenta3SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta3 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 4:
                                            producto.producto_precioVenta4SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta4 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 5:
                                            producto.producto_precioVenta5SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta5 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 6:
                                            producto.producto_precioVenta6SinIva = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            precio_venta_sin_iva = precio_venta_sin_iva * (1 + (iva / 100));
                                            producto.producto_precioVenta6 = Math.Round(precio_venta_sin_iva, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;

                                    }
                                    // Example in markup mode: a formula result of 90 and a fixed
                                    // cost of 60 give (90 - 60) / 60 * 100 = 50. A blank box gives
                                    // cost 0, and markup mode then keeps the margin at 0.
                                    if (!no_tocar_margen)
                                    {
                                        precio_compra_sin_iva = precio_compra_fijo;
                                        margen = 0;
                                        precio_venta_sin_iva = saver_sin_iva;
                                        if (EmpresaData.TIPOGANACIA)
                                        {
                                            if (precio_compra_sin_iva != 0)
                                                margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_compra_sin_iva) * 100;
                                        }
                                        else
                                        {
                                            if (precio_venta_sin_iva != 0)
                                                margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_venta_sin_iva) * 100;
                                        }

                                        switch (tarifa)
                                        {
                                            case 1:
                                                producto.producto_margenVenta1 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                            case 2:
                                                producto.producto_margenVenta2 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                            case 3:
                                                producto.producto_margenVenta3 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                            case 4:
                                                producto.producto_margenVenta4 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                            case 5:
                                                producto.producto_margenVenta5 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                            case 6:
                                                producto.producto_margenVenta6 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                                break;
                                        }
                                    }
                                }
                            }
                            else // Si no es automatica, reseteamos el margen de venta al actual 
                            {
                                // The non-automatic branch parses the box again and leaves the
                                // price alone, so it gives the same margin that a
                                // PorcReguPreCompra line would give for this tariff.
                                if (!no_tocar_margen)
                                {
                                    precio_venta_sin_iva = (decimal)producto["producto_precioVenta" + tarifa.ToString() + "SinIva", DataRowVersion.Current];
                                    precio_compra_sin_iva = edtPrecioCompraFijo.Text.Trim() == "" ? 0 : Decimal.Parse(edtPrecioCompraFijo.Text.Trim(), System.Globalization.NumberStyles.Currency);
                                    margen = 0;
                                    if (EmpresaData.TIPOGANACIA)
                                    {
                                        if (precio_compra_sin_iva != 0)
                                            margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_compra_sin_iva) * 100;
                                    }
                                    else
                                    {
                                        if (precio_venta_sin_iva != 0)
                                            margen = ((precio_venta_sin_iva - precio_compra_sin_iva) / precio_venta_sin_iva) * 100;
                                    }

                                    switch (tarifa)
                                    {
                                        case 1:
                                            producto.producto_margenVenta1 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 2:
                                            producto.producto_margenVenta2 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 3:
                                            producto.producto_margenVenta3 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 4:
                                            producto.producto_margenVenta4 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 5:
                                            producto.producto_margenVenta5 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                        case 6:
                                            producto.producto_margenVenta6 = Math.Round(margen, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                            break;
                                    }
                                }
                            }
                            // Lines are applied one after another without any try/catch. If a
                            // later line throws, the changes already written by earlier lines stay
                            // in the row.
                            break;
                    }
                }

            }
        }
    }
}
