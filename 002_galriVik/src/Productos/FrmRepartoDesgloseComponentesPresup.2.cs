/*
 * Builds and shows the component breakdown of one budget line held in padre, together with its
 * price, cost and margin figures. recarga_cabecera fills the header from padre and then appends
 * one row per component to erpMovimientosComponentesCollection1. Those rows are copied from
 * Lineas_desglose, or rebuilt from the product's breakdown table and priced with the budget's
 * tariff when that list is empty or recal is set. recalcula repeats only the totals and display
 * step over whatever rows the collection already holds. Both methods leave their results in the
 * fields unitario, unitario_coste, unitario_coste_medio and the total_componentes* fields, which
 * outlive the call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using TiendaComun;
using System.Data;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Productos
{
    public partial class FrmRepartoDesgloseComponentesPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Fills the parent header, appends the component rows, sums their amounts and derives unit
        /// price, unit costs and margins. The component rows go through the same rounding rules as
        /// recalcula, so both methods show matching figures for the same rows.
        /// </summary>
        void recarga_cabecera()
        {
            codigo_padre.Text = padre.PresLinea_CodArticulo;
            descripcionpadre.Text = padre.preslinea_prodDescripcion;
            cantidad_padre.Text = padre.PresLinea_Cantidad.ToString();
            precio_padre.Text = padre.PresLinea_Precio.ToString();
            precio_iva_padre.Text = padre.PresLinea_PrecioIva.ToString();
            // The displayed total is the raw product, and the currency format limits it to
            // DECIMALES digits. totalx is rounded explicitly so that VAT is computed on the
            // rounded amount.
            total_padre.Text = (padre.PresLinea_Precio * padre.PresLinea_Cantidad).ToString("c" + EmpresaData.DECIMALES.ToString());
            decimal totalx = Math.Round((padre.PresLinea_Precio * padre.PresLinea_Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            // The VAT total is always rounded to two decimals whatever DECIMALES is, for example
            // totalx 100.00 at 21 % gives 121.00.
            total_iva_padre.Text = Math.Round((totalx + ((totalx * padre.PresLinea_PorcIVA) / 100)), 2, MidpointRounding.AwayFromZero).ToString("c2");

            decimal total = 0, t_coste = 0, t_coste_medio = 0;

            // Saved lines are copied only when some exist and no recalculation was asked for.
            // Otherwise, including when recal is true, the rows are rebuilt from the product's
            // breakdown.
            if (Lineas_desglose.Count > 0 && !recal)
            {
                foreach (ErpMovimientosComponentes lineas in Lineas_desglose)
                {
                    // AddNew appends to the collection and nothing here clears it first, so the
                    // new rows follow any rows it already holds.
                    ErpMovimientosComponentes porgrabar = erpMovimientosComponentesCollection1.AddNew();

                    porgrabar.MovimientosComponentesCantidad=lineas.MovimientosComponentesCantidad;
                    // CantidadActual is the quantity per parent unit, for example 6 units on a
                    // line of quantity 3 gives 2. A zero parent quantity stores 0 instead of
                    // dividing.
                    if (padre.PresLinea_Cantidad!=0)
                        porgrabar.MovimientosComponentesCantidadActual=lineas.MovimientosComponentesCantidad.GetValueOrDefault() / padre.PresLinea_Cantidad;
                    else
                        porgrabar.MovimientosComponentesCantidadActual=0;
                    porgrabar.MovimientosComponentesCodarticulo=lineas.MovimientosComponentesCodarticulo;
                    porgrabar.MovimientosComponentesDescripcion=lineas.MovimientosComponentesDescripcion;
                    porgrabar.MovimientosComponentesLineaAlb=lineas.MovimientosComponentesLineaAlb;
                    porgrabar.MovimientosComponentesPrecio=lineas.MovimientosComponentesPrecio;
                    porgrabar.MovimientosComponentesCosto=lineas.MovimientosComponentesCosto;
                    porgrabar.MovimientosComponentesCostoMedio=lineas.MovimientosComponentesCostoMedio;
                    porgrabar.MovimientosComponentesTarifa=lineas.MovimientosComponentesTarifa;
                    porgrabar.MovimientosComponentesTipo=lineas.MovimientosComponentesTipo;
                    porgrabar.MovimientosComponentesAlmacen=lineas.MovimientosComponentesAlmacen;
                    porgrabar.MovimientosComponentesIdDoc=lineas.MovimientosComponentesIdDoc;
                    porgrabar.MovimientosComponentesReferenciaPresto=lineas.MovimientosComponentesReferenciaPresto;
                    porgrabar.MovimientosComponentesIdHijo=lineas.MovimientosComponentesIdHijo;
                    // A saved order is kept. Without one, the row takes the collection count read
                    // after AddNew, which places it after every existing row.
                    if (lineas.MovimientosComponentesOrden.HasValue)
                        porgrabar.MovimientosComponentesOrden=lineas.MovimientosComponentesOrden.GetValueOrDefault();
                    else
                        porgrabar.MovimientosComponentesOrden=erpMovimientosComponentesCollection1.Count;

                    // Each line amount is rounded before it is added, so the total equals the sum
                    // of the rounded line amounts. Sales use DECIMALES and both cost sums use
                    // DECIMALESCOMPRAS.
                    total += Math.Round(lineas.MovimientosComponentesPrecio.GetValueOrDefault() * lineas.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    t_coste += Math.Round(lineas.MovimientosComponentesCosto.GetValueOrDefault() * lineas.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                    t_coste_medio += Math.Round(lineas.MovimientosComponentesCostoMedio.GetValueOrDefault() * lineas.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                }
                // ResetBindings(false) makes bound controls re-read the list values without
                // re-reading its schema.
                bindingSource1.ResetBindings(false);
            }
            else
            {
                // The tariff code stays empty when the budget header has none, and a missing
                // tariff mode becomes 0 through GetValueOrDefault.
                string codt = "";
                ErpPresupuesto cab = new ErpPresupuesto();
                cab.LoadByPrimaryKey(padre.PresLinea_presupuesto_fk);
                if (cab.PresupuestoCodTarifa != null)
                    codt = cab.PresupuestoCodTarifa;
                int modo = cab.PresupuestoModoTarifa.GetValueOrDefault();

                // The parent article is looked up by its code, and its ProductoId then selects the
                // breakdown rows.
                ErpProducto p = new ErpProducto();
                p.Query.Where(p.Query.ProductoCodigo.Equal(padre.PresLinea_CodArticulo));
                p.Query.Load();

                ErpProductoDesgloseCollection hijos = new ErpProductoDesgloseCollection();
                hijos.Query.Where(hijos.Query.ProductoId.Equal(p.ProductoId.GetValueOrDefault()));
                hijos.Query.OrderBy(hijos.Query.DesgloseOrden.Ascending);
                // The loop runs only when the query loads rows, so an article with no breakdown
                // adds nothing and the totals stay 0.
                if (hijos.Query.Load())
                {
                    foreach (ErpProductoDesglose dato in hijos)
                    {

                        decimal costeinicio = 0;
                        decimal costemedio = 0;
                        decimal difprinicio = 0;
                        decimal difprmedio = 0;
                        ErpMovimientosComponentes porgrabar = erpMovimientosComponentesCollection1.AddNew();

                        ErpProducto p1 = new ErpProducto();
                        // DesgloseId is used as the primary key of the component product, whose
                        // code and description fill the row.
                        p1.LoadByPrimaryKey(dato.DesgloseId.GetValueOrDefault());

                        // This is the reverse of the copy branch: a per-unit quantity of 2 on a
                        // parent quantity of 3 stores 6 here and keeps 2 as CantidadActual.
                        porgrabar.MovimientosComponentesCantidad=dato.Cantidad.GetValueOrDefault() * padre.PresLinea_Cantidad;
                        porgrabar.MovimientosComponentesCantidadActual=dato.Cantidad.GetValueOrDefault();
                        porgrabar.MovimientosComponentesCodarticulo=p1.ProductoCodigo;
                        porgrabar.MovimientosComponentesDescripcion=p1.ProductoDescripcion;
                        porgrabar.MovimientosComponentesLineaAlb=padre.PresLinea_Id;
                        porgrabar.MovimientosComponentesTarifa=codt;
                        // The price without VAT comes from the budget's tariff and mode for the
                        // parent's warehouse. The cost values returned through the out parameters
                        // are not used, because the costs are fetched separately below.
                        porgrabar.MovimientosComponentesPrecio =TarifaPreciosCN.DamePrecioTarifaSinIva(p1.ProductoCodigo, codt, out costeinicio, out costemedio, out  difprinicio, out difprmedio, (TarifasCN.ModoTarifa)modo, padre.PresLinea_CodAlmacen);
                        // Rows built here are always given type 2, while copied rows keep their
                        // saved type.
                        porgrabar.MovimientosComponentesTipo=2;
                        porgrabar.MovimientosComponentesAlmacen=padre.PresLinea_CodAlmacen;
                        porgrabar.MovimientosComponentesIdDoc=padre.PresLinea_presupuesto_fk;
                        // The last cost and the average cost are looked up separately for the
                        // component in the same warehouse.
                        porgrabar.MovimientosComponentesCosto=ProductoCN.Devuelve_Tipo_Precio(porgrabar.MovimientosComponentesCodarticulo, porgrabar.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.LAST_COSTE, "");
                        porgrabar.MovimientosComponentesCostoMedio=ProductoCN.Devuelve_Tipo_Precio(porgrabar.MovimientosComponentesCodarticulo, porgrabar.MovimientosComponentesAlmacen, Enumerados.TiposPrecioMvto.AVERAGE_COST, "");
                        porgrabar.MovimientosComponentesIdHijo=p1.ProductoId.GetValueOrDefault();
                        porgrabar.MovimientosComponentesOrden=erpMovimientosComponentesCollection1.Count;

                        // The sums are built the same way as in the copy branch, from the values
                        // just stored on the row.
                        total += Math.Round(porgrabar.MovimientosComponentesPrecio.GetValueOrDefault() * porgrabar.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        t_coste += Math.Round(porgrabar.MovimientosComponentesCosto.GetValueOrDefault() * porgrabar.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                        t_coste_medio += Math.Round(porgrabar.MovimientosComponentesCostoMedio.GetValueOrDefault() * porgrabar.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

                    }
                }
                // The grid is refreshed once, after every row has been added.
                bindingSource1.ResetBindings(false);
            }


            // The unit values are reset first, so a zero parent quantity leaves them at 0 instead
            // of keeping figures from an earlier call.
            unitario = 0;
            unitario_coste = 0;
            unitario_coste_medio = 0;

            if (padre.PresLinea_Cantidad != 0)
                unitario = Math.Round(total / padre.PresLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            // The total is rebuilt from the rounded unit price and can therefore differ from the
            // sum. For example, a sum of 100.00 over quantity 3 gives a unit price of 33.33 and a
            // total of 99.99 with two decimals.
            total_componentes = Math.Round((unitario * padre.PresLinea_Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

            if (padre.PresLinea_Cantidad != 0)
            {
                unitario_coste = Math.Round(t_coste / padre.PresLinea_Cantidad, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                unitario_coste_medio = Math.Round(t_coste_medio / padre.PresLinea_Cantidad, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
            }
            // Costs follow the same path as the price but round to DECIMALESCOMPRAS.
            total_componentes_costo = Math.Round((unitario_coste * padre.PresLinea_Cantidad), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
            total_componentes_costo_medio = Math.Round((unitario_coste_medio * padre.PresLinea_Cantidad), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

            editcosto.Text = unitario_coste.ToString("c" + EmpresaData.DECIMALESCOMPRAS.ToString());
            editcostomedio.Text = unitario_coste_medio.ToString("c" + EmpresaData.DECIMALESCOMPRAS.ToString());
            editcostototal.Text = total_componentes_costo.ToString("c" + EmpresaData.DECIMALESCOMPRAS.ToString());
            editcostototalmedio.Text = total_componentes_costo_medio.ToString("c" + EmpresaData.DECIMALESCOMPRAS.ToString());

            // TIPOGANACIA picks the formula. When it is true, profit is a markup over cost; when
            // it is false, it is a margin over the sale price. For a price of 10 and a cost of 8
            // that gives 25.00 and 20.00 respectively.
            int modogana = 0;
            if (EmpresaData.TIPOGANACIA == false) modogana = 0;
            else modogana = 1;
            if (modogana == 1)
            {
                // The text is preset to 0,00 because a decimal division by zero, with a zero cost
                // or price, throws and the empty catch keeps that text. If only the second line
                // throws, the first keeps its computed value.
                editbene.Text = "0,00";
                editbenemedio.Text = "0,00";
                try
                {
                    editbene.Text = Math.Round(((padre.PresLinea_Precio - unitario_coste) / unitario_coste * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                    editbenemedio.Text = Math.Round(((padre.PresLinea_Precio - unitario_coste_medio) / unitario_coste_medio * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                }
                catch { }
            }
            else
            {
                editbene.Text = "0,00";
                editbenemedio.Text = "0,00";
                try
                {
                    editbene.Text = Math.Round(((padre.PresLinea_Precio - unitario_coste) / padre.PresLinea_Precio * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                    editbenemedio.Text = Math.Round(((padre.PresLinea_Precio - unitario_coste_medio) / padre.PresLinea_Precio * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                }
                catch { }
            }

            // The second pair of margins compares the components' own unit price, instead of the
            // line price, against the same unit costs.
            if (modogana == 1)
            {
                editbenecostocomponente.Text = "0,00";
                editbenecostomediocomponente.Text = "0,00";
                try
                {
                    editbenecostocomponente.Text = Math.Round(((unitario - unitario_coste) / unitario_coste * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                    editbenecostomediocomponente.Text = Math.Round(((unitario - unitario_coste_medio) / unitario_coste_medio * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                }
                catch { }
            }
            else
            {
                editbenecostocomponente.Text = "0,00";
                editbenecostomediocomponente.Text = "0,00";
                try
                {
                    editbenecostocomponente.Text = Math.Round(((unitario - unitario_coste) / unitario * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                    editbenecostomediocomponente.Text = Math.Round(((unitario - unitario_coste_medio) / unitario * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                }
                catch { }
            }

            // The comparison is exact on decimals, so a rounding difference alone is enough to
            // show the label.
            if (unitario != padre.PresLinea_Precio)
            {
                labeldifiere.Visible = true;
            }
            else
                labeldifiere.Visible = false;


            Precio_componente.Text = unitario.ToString("c" + EmpresaData.DECIMALES.ToString());

            // The unit price with VAT rounds to DECIMALES, while the total with VAT below always
            // rounds to two decimals.
            precio_componente_iva.Text = Math.Round((unitario + ((unitario * padre.PresLinea_PorcIVA) / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("c" + EmpresaData.DECIMALES.ToString());
            edttotalcomponente.Text = total_componentes.ToString("c" + EmpresaData.DECIMALES.ToString());
            total_componente_iva.Text = Math.Round((total_componentes + ((total_componentes * padre.PresLinea_PorcIVA) / 100)), 2, MidpointRounding.AwayFromZero).ToString("c2");
        }
        /// <summary>
        /// Recomputes the header, totals and margins from the rows already in
        /// erpMovimientosComponentesCollection1. It adds no rows, loads nothing from the database
        /// and does not refresh the binding source.
        /// </summary>
        void recalcula()
        {
            codigo_padre.Text = padre.PresLinea_CodArticulo;
            descripcionpadre.Text = padre.preslinea_prodDescripcion;

            cantidad_padre.Text = padre.PresLinea_Cantidad.ToString();
            precio_padre.Text = padre.PresLinea_Precio.ToString();
            precio_iva_padre.Text = padre.PresLinea_PrecioIva.ToString();
            decimal totalx = Math.Round((padre.PresLinea_Precio * padre.PresLinea_Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            total_iva_padre.Text = Math.Round((totalx + ((totalx * padre.PresLinea_PorcIVA) / 100)), 2, MidpointRounding.AwayFromZero).ToString("c2");
            // The displayed total is the raw product formatted to DECIMALES digits, while totalx
            // above is rounded before VAT is applied.
            total_padre.Text = (padre.PresLinea_Precio * padre.PresLinea_Cantidad).ToString("c" + EmpresaData.DECIMALES.ToString());
            decimal total = 0, t_coste = 0, t_coste_medio = 0;


            // Every row currently in the collection counts, whichever branch of recarga_cabecera
            // created it.
            foreach (ErpMovimientosComponentes lineas in erpMovimientosComponentesCollection1)
            {

                total += Math.Round(lineas.MovimientosComponentesPrecio.GetValueOrDefault() * lineas.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                t_coste += Math.Round(lineas.MovimientosComponentesCosto.GetValueOrDefault() * lineas.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                t_coste_medio += Math.Round(lineas.MovimientosComponentesCostoMedio.GetValueOrDefault() * lineas.MovimientosComponentesCantidad.GetValueOrDefault(), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
            }


            unitario = 0;
            unitario_coste = 0;
            unitario_coste_medio = 0;

            // This is the same derivation as in recarga_cabecera, so the unit price times quantity
            // can again differ slightly from the summed total.
            if (padre.PresLinea_Cantidad != 0)
                unitario = Math.Round(total / padre.PresLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            total_componentes = Math.Round((unitario * padre.PresLinea_Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

            if (padre.PresLinea_Cantidad != 0)
            {
                unitario_coste = Math.Round(t_coste / padre.PresLinea_Cantidad, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
                unitario_coste_medio = Math.Round(t_coste_medio / padre.PresLinea_Cantidad, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
            }
            // Cost totals come from the rounded unit costs, rounded to DECIMALESCOMPRAS.
            total_componentes_costo = Math.Round((unitario_coste * padre.PresLinea_Cantidad), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
            total_componentes_costo_medio = Math.Round((unitario_coste_medio * padre.PresLinea_Cantidad), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);

            editcosto.Text = unitario_coste.ToString("c" + EmpresaData.DECIMALESCOMPRAS.ToString());
            editcostomedio.Text = unitario_coste_medio.ToString("c" + EmpresaData.DECIMALESCOMPRAS.ToString());
            editcostototal.Text = total_componentes_costo.ToString("c" + EmpresaData.DECIMALESCOMPRAS.ToString());
            editcostototalmedio.Text = total_componentes_costo_medio.ToString("c" + EmpresaData.DECIMALESCOMPRAS.ToString());

            // The same TIPOGANACIA switch between markup over cost and margin over price applies
            // here.
            int modogana = 0;
            if (EmpresaData.TIPOGANACIA == false) modogana = 0;
            else modogana = 1;
            if (modogana == 1)
            {
                // The preset 0,00 text survives when the division throws on a zero cost.
                editbene.Text = "0,00";
                editbenemedio.Text = "0,00";
                try
                {
                    editbene.Text = Math.Round(((padre.PresLinea_Precio - unitario_coste) / unitario_coste * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                    editbenemedio.Text = Math.Round(((padre.PresLinea_Precio - unitario_coste_medio) / unitario_coste_medio * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                }
                catch { }
            }
            else
            {
                // The preset 0,00 text survives when the division throws on a zero line price.
                editbene.Text = "0,00";
                editbenemedio.Text = "0,00";
                try
                {
                    editbene.Text = Math.Round(((padre.PresLinea_Precio - unitario_coste) / padre.PresLinea_Precio * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                    editbenemedio.Text = Math.Round(((padre.PresLinea_Precio - unitario_coste_medio) / padre.PresLinea_Precio * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                }
                catch { }
            }

            // The component margins use the same formulas with unitario in place of the line
            // price.
            if (modogana == 1)
            {
                editbenecostocomponente.Text = "0,00";
                editbenecostomediocomponente.Text = "0,00";
                try
                {
                    editbenecostocomponente.Text = Math.Round(((unitario - unitario_coste) / unitario_coste * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                    editbenecostomediocomponente.Text = Math.Round(((unitario - unitario_coste_medio) / unitario_coste_medio * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                }
                catch { }
            }
            else
            {
                editbenecostocomponente.Text = "0,00";
                editbenecostomediocomponente.Text = "0,00";
                try
                {
                    editbenecostocomponente.Text = Math.Round(((unitario - unitario_coste) / unitario * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                    editbenecostomediocomponente.Text = Math.Round(((unitario - unitario_coste_medio) / unitario * 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("n2");
                }
                catch { }
            }

            // The label is shown whenever the component-based unit price differs from the line's
            // price by any amount.
            if (unitario != padre.PresLinea_Precio)
            {
                labeldifiere.Visible = true;
            }
            else
                labeldifiere.Visible = false;


            Precio_componente.Text = unitario.ToString("c" + EmpresaData.DECIMALES.ToString());

            // The unit price with VAT rounds to DECIMALES, while the total with VAT on the
            // following lines rounds to two decimals.
            precio_componente_iva.Text = Math.Round((unitario + ((unitario * padre.PresLinea_PorcIVA) / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero).ToString("c" + EmpresaData.DECIMALES.ToString());
            edttotalcomponente.Text = total_componentes.ToString("c" + EmpresaData.DECIMALES.ToString());
            total_componente_iva.Text = Math.Round((total_componentes + ((total_componentes * padre.PresLinea_PorcIVA) / 100)), 2, MidpointRounding.AwayFromZero).ToString("c2");
        }
    }
}
