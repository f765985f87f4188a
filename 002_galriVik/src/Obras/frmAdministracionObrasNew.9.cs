/*
 * Keeps the running "materials done" totals of a work (ErpObras) and of its phase (ErpObrasFase)
 * in step with material charges. The two refrescar methods add a charge's rounded price times
 * quantity to those totals. The three reinicia_previsto_material overloads subtract the same kind
 * of amount when a charge is taken back. Every method reloads fresh rows by primary key instead of
 * editing the bound objects, applies the work's price mode (ObraTipoAcumularPrecio) and charge
 * mode (ObraTipoAcumularCargo), and saves the phase before the work. Adding and subtracting share
 * the same rounding and mode rules, so removing a charge with the price and quantity it was added
 * with takes back exactly what it added.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using TiendaNegocioAlmacen;
using TiendaNegocio;
using TiendaComun;
using BusinessObjects;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using ControlFormulario;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : ControlFormulario.FormBase
    {

        /// <summary>
        /// Sobrecargamos la función para cuando el cargo lo inserta el usuario, directamente sobre el bindingsource bs_materiales que es el que se usa
        /// </summary>
        private void refrescar_realizado_materiales_forzado(bool facturable = false, ErpObrCargosMateriales cargo_provisional = null)
        {
            // The current work on BsObras only supplies the key. rowM is a copy loaded from
            // storage, so the amount is added to the stored totals rather than to whatever the
            // bound row holds.
            ErpObras row = (ErpObras)BsObras.Current;
            ErpObras rowM = new ErpObras();
            rowM.LoadByPrimaryKey(row.ObraId.GetValueOrDefault());
            ErpObrasFase rowf = new ErpObrasFase();
            // hay_fase is true only when the charge's Fase key loads a phase row. A null Fase
            // becomes 0 through GetValueOrDefault, and in that case only the work total changes.
            bool hay_fase = false;
            if (rowf.LoadByPrimaryKey(cargo_provisional.Fase.GetValueOrDefault()))
            {
                hay_fase = true;
            }

            // Price mode "P" takes the sale price (Precio). Any other mode takes the charge's cost
            // price, or, when no charge is given, the value from ProductoCN.Devuelve_Tipo_Precio
            // for the article and warehouse in the material edit boxes with the normal price type.
            decimal Precio;
            if(cargo_provisional==null)
            {
                if (rowM.ObraTipoAcumularPrecio == "P")
                    Precio = Convert.ToDecimal(edtpreciomaterial.Text);
                else
                    Precio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio
                        (edtCodArtMaterial.Text, edtalmacenMaterial.Text, TiendaComun.Enumerados.TiposPrecioMvto.Normal, "");
            } else
            {
                if (rowM.ObraTipoAcumularPrecio == "P")
                    Precio = cargo_provisional.Precio.GetValueOrDefault();
                else
                    Precio = cargo_provisional.PrecioCosto.GetValueOrDefault();
            }
            // A null quantity counts as zero, so a charge without a quantity adds nothing to
            // either total.
            decimal Cantidad = cargo_provisional.Cantidad.GetValueOrDefault();


            // Charge mode "T" adds every charge. "F" adds only when facturable is true, and "N"
            // adds only when it is false. Any other mode leaves both totals untouched, but both
            // rows are still saved. Example, if DECIMALES is 2: Precio 12.345 and Cantidad 3 give
            // 37.035, which rounds away from zero to 37.04. That amount goes to the work total
            // and, when there is a phase, to the phase total.
            if (rowM.ObraTipoAcumularCargo == "T")
            {
                // A null total is treated as zero, so the first charge sets the total to its
                // rounded amount.
                if (rowM.ObraTotalMaterialesRealizado.HasValue)
                    rowM.ObraTotalMaterialesRealizado = (rowM.ObraTotalMaterialesRealizado.Value +
                        Math.Round(Precio * (Cantidad), EmpresaData.DECIMALES,MidpointRounding.AwayFromZero));
                else
                    rowM.ObraTotalMaterialesRealizado = (0 +
                        Math.Round(Precio * (Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                if(hay_fase)
                { 
                    if (rowf.ObraFaseTotalMaterialesRealizado.HasValue)
                        rowf.ObraFaseTotalMaterialesRealizado = (rowf.ObraFaseTotalMaterialesRealizado.Value +
                            Math.Round(Precio * (Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    else
                        rowf.ObraFaseTotalMaterialesRealizado = (0
                            + Math.Round(Precio * (Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                }
            }
            else
            {
                // Here the facturable flag comes from the parameter, not from the charge's own
                // Facturar field. The caller must pass the value that matches the charge.
                if (rowM.ObraTipoAcumularCargo == "F" & facturable)
                {
                    if (rowM.ObraTotalMaterialesRealizado.HasValue)
                        rowM.ObraTotalMaterialesRealizado = (rowM.ObraTotalMaterialesRealizado.Value +
                            Math.Round(Precio * (Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    else
                        rowM.ObraTotalMaterialesRealizado = (0
                            + Math.Round(Precio * (Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    if(hay_fase)
                    { 
                        if (rowf.ObraFaseTotalMaterialesRealizado.HasValue)
                            rowf.ObraFaseTotalMaterialesRealizado = (rowf.ObraFaseTotalMaterialesRealizado.Value +
                                Math.Round(Precio * (Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        else
                            rowf.ObraFaseTotalMaterialesRealizado = (0
                                + Math.Round(Precio * (Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    }
                }
                else if (rowM.ObraTipoAcumularCargo == "N" && !facturable)
                {
                    if (rowM.ObraTotalMaterialesRealizado.HasValue)
                        rowM.ObraTotalMaterialesRealizado = (rowM.ObraTotalMaterialesRealizado.Value +
                            Math.Round(Precio * (Cantidad),EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    else
                        rowM.ObraTotalMaterialesRealizado = (0
                        + Math.Round(Precio * (Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    if(hay_fase)
                    { 
                        if (rowf.ObraFaseTotalMaterialesRealizado.HasValue)
                            rowf.ObraFaseTotalMaterialesRealizado = (rowf.ObraFaseTotalMaterialesRealizado.Value +
                                Math.Round(Precio * (Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        else
                            rowf.ObraFaseTotalMaterialesRealizado = (0
                                + Math.Round(Precio * (Cantidad), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    }
                }
            }
            // The phase is saved first, then the work, and only after that is the edit on BsObras
            // ended and Guarda_Obra called.
            if(hay_fase) rowf.Save();
            rowM.Save();

            // EndEdit commits pending edits on the current work before Guarda_Obra runs.
            // ResetBindings(false) then makes the controls bound to BsObras re-read their values
            // without re-reading the schema.
            BsObras.EndEdit();
            Guarda_Obra();
            BsObras.ResetBindings(false);
        }

        /// <summary>
        /// Sobrecargamos la función para cuando el cargo lo insertamos nosotros en el traspaso yeh ons
        /// </summary>
        private void refrescar_realizado_materiales_hijo(ErpObrCargosMateriales cargo_provisional)
        {
            // Uses the same accumulation rules as the forced variant, with two differences. The
            // phase comes from comboBoxApartados instead of from the charge, and the facturable
            // flag comes from the charge's Facturar field.
            ErpObras row = (ErpObras)BsObras.Current;
            ErpObras rowM = new ErpObras();
            rowM.LoadByPrimaryKey(row.ObraId.GetValueOrDefault());
            ErpObrasFase rowf = new ErpObrasFase();
            bool hay_fase = false;
            // A selected value of -1 means no phase. Any other value is used as the phase key, and
            // hay_fase is set before the load, so it stays true whatever LoadByPrimaryKey returns.
            if ((int)comboBoxApartados.SelectedValue != -1)
            {
                hay_fase = true;
                rowf.LoadByPrimaryKey((int)comboBoxApartados.SelectedValue);
            }

            decimal Precio;
            // Mode "P" accumulates the sale price and any other mode the cost price. A null price
            // counts as zero.
            if (rowM.ObraTipoAcumularPrecio == "P")
                Precio = cargo_provisional.Precio.GetValueOrDefault();
            else
                Precio = cargo_provisional.PrecioCosto.GetValueOrDefault();


            // Follows the same rule table as above. The quantity is read from the charge at each
            // step, with null counted as zero.
            if (rowM.ObraTipoAcumularCargo == "T")
            {
                if (rowM.ObraTotalMaterialesRealizado.HasValue)
                    rowM.ObraTotalMaterialesRealizado = (rowM.ObraTotalMaterialesRealizado.Value +
                        Math.Round(Precio * cargo_provisional.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                else
                    rowM.ObraTotalMaterialesRealizado = (0 +
                        Math.Round(Precio * cargo_provisional.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                if (hay_fase)
                {
                    if (rowf.ObraFaseTotalMaterialesRealizado.HasValue)
                        rowf.ObraFaseTotalMaterialesRealizado = (rowf.ObraFaseTotalMaterialesRealizado.Value +
                            Math.Round(Precio * cargo_provisional.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    else
                        rowf.ObraFaseTotalMaterialesRealizado = (0
                            + Math.Round(Precio * cargo_provisional.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                }
            }
            else
            {
                // A null Facturar counts as false. Such a charge is therefore added under "N" but
                // skipped under "F".
                if (rowM.ObraTipoAcumularCargo == "F" && cargo_provisional.Facturar.GetValueOrDefault())
                {
                    if (rowM.ObraTotalMaterialesRealizado.HasValue)
                        rowM.ObraTotalMaterialesRealizado = (rowM.ObraTotalMaterialesRealizado.Value +
                            Math.Round(Precio * cargo_provisional.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    else
                        rowM.ObraTotalMaterialesRealizado = (0
                            + Math.Round(Precio * cargo_provisional.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    if (hay_fase)
                    {
                        if (rowf.ObraFaseTotalMaterialesRealizado.HasValue)
                            rowf.ObraFaseTotalMaterialesRealizado = (rowf.ObraFaseTotalMaterialesRealizado.Value +
                                Math.Round(Precio * cargo_provisional.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        else
                            rowf.ObraFaseTotalMaterialesRealizado = (0
                                + Math.Round(Precio * cargo_provisional.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    }
                }
                else if (rowM.ObraTipoAcumularCargo == "N" && !cargo_provisional.Facturar.GetValueOrDefault())
                {
                    if (rowM.ObraTotalMaterialesRealizado.HasValue)
                        rowM.ObraTotalMaterialesRealizado = (rowM.ObraTotalMaterialesRealizado.Value +
                            Math.Round(Precio * cargo_provisional.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    else
                        rowM.ObraTotalMaterialesRealizado = (0
                        + Math.Round(Precio * cargo_provisional.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    if (hay_fase)
                    {
                        if (rowf.ObraFaseTotalMaterialesRealizado.HasValue)
                            rowf.ObraFaseTotalMaterialesRealizado = (rowf.ObraFaseTotalMaterialesRealizado.Value +
                                Math.Round(Precio * cargo_provisional.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        else
                            rowf.ObraFaseTotalMaterialesRealizado = (0
                                + Math.Round(Precio * cargo_provisional.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    }
                }
            }
            // The phase is saved before the work. The edit on BsObras is then ended and
            // Guarda_Obra called, but the bindings are not reset here.
            if (hay_fase) rowf.Save();
            rowM.Save();

            BsObras.EndEdit();
            Guarda_Obra();
        }

        /// <summary>
        /// Función que reinicia el valor del ObraTotalMaterialesRealizado y ObraFaseTotalMaterialesRealizado
        /// tenemos 3 sobrecargas
        /// 1) bs_Materiales.Current::ErpObrCargosMaterailes - ErpObras
        /// 2) ErpObrCargosMateriales actual1 - BsObras.Current
        /// 3) int id - BsObras.Current
        /// </summary>
        private void reinicia_previsto_material(ErpObras obr)
        {
            // Works on the charge currently selected in bs_Materiales, reloaded by its Id. The
            // work passed in is changed and saved directly, without being reloaded.
            ErpObrCargosMateriales actual = (ErpObrCargosMateriales)bs_Materiales.Current;
            ErpObrCargosMateriales row = new ErpObrCargosMateriales();
            row.LoadByPrimaryKey(actual.Id.GetValueOrDefault());
            ErpObrasFase rowF = new ErpObrasFase();
            bool hay_fase = false;
            // The phase comes from the stored charge's Fase. A key that loads no row leaves
            // hay_fase false, so only the work total is adjusted.
            if (rowF.LoadByPrimaryKey(row.Fase.GetValueOrDefault()))
            {
                hay_fase = true;
            }
            decimal Precio;
            // Price and quantity are read with .Value, so the reloaded charge must have them set;
            // a null here throws InvalidOperationException.
            if (obr.ObraTipoAcumularPrecio == "P")
                Precio = row.Precio.Value;
            else
                Precio = row.PrecioCosto.Value;
            // Importe is computed once with the same rounding used when the charge was added. For
            // example, 12.345 × 3 with two decimals gives 37.04, so subtracting it cancels that
            // addition.
            decimal Importe = Math.Round(Precio * row.Cantidad.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

            //ajustamos valores precalculados
            bool descontar = obr.ObraTipoAcumularCargo == "T"
                || (obr.ObraTipoAcumularCargo == "F" && row.Facturar.GetValueOrDefault())
                || (obr.ObraTipoAcumularCargo == "N" && !row.Facturar.GetValueOrDefault());
            // descontar mirrors the adding rule: "T" always, "F" only for facturable charges, "N"
            // only for non-facturable ones, with a null Facturar counted as false.
            if (descontar)
            {
                // A null work total stays null instead of going negative. A null phase total is
                // taken as zero, so after this it can become -Importe.
                if (obr.ObraTotalMaterialesRealizado.HasValue)
                    obr.ObraTotalMaterialesRealizado = obr.ObraTotalMaterialesRealizado.Value - Importe;
                if (hay_fase)
                    rowF.ObraFaseTotalMaterialesRealizado = rowF.ObraFaseTotalMaterialesRealizado.GetValueOrDefault() - Importe;
            }
            //si hay fase ajustamos el valor realizado de la misma
            if (hay_fase)
                rowF.Save();
            // The work is saved even when nothing was subtracted.
            obr.Save();
        }

        //tercera sobrecarga
        private void reinicia_previsto_material(int id)
        {
            // Overload by charge Id. The work is reloaded from the current BsObras row, and the
            // charge is found in bs_Materiales and then reloaded from storage.
            ErpObras rowCab = (ErpObras)BsObras.Current;
            ErpObras r = new ErpObras();
            r.LoadByPrimaryKey(rowCab.ObraId.GetValueOrDefault());

            // Find returns the list index of the item whose Id equals id. That item only supplies
            // the key used to reload the stored charge.
            int pos = bs_Materiales.Find("Id", id);

            ErpObrCargosMateriales rowb = (ErpObrCargosMateriales)bs_Materiales[pos];
            ErpObrCargosMateriales row = new ErpObrCargosMateriales();
            row.LoadByPrimaryKey(rowb.Id.GetValueOrDefault());
            ErpObrasFase rowF = new ErpObrasFase();
            bool hay_fase = false;
            // The phase comes from the stored charge's Fase. hay_fase is true only if that key
            // loads a row.
            if (rowF.LoadByPrimaryKey(row.Fase.GetValueOrDefault()))
            {
                hay_fase = true;
            }
            decimal Precio;
            // Mode "P" subtracts using the sale price and any other mode the cost price. Both
            // values, and the quantity, must be non-null.
            if (r.ObraTipoAcumularPrecio == "P")
                Precio = row.Precio.Value;
            else
                Precio = row.PrecioCosto.Value;

            //ajustamos valores precalculados
            if (r.ObraTipoAcumularCargo == "T")
            {
                // Under "T" every charge is subtracted. The work total changes only when it
                // already has a value; the phase total starts from zero when null.
                if (r.ObraTotalMaterialesRealizado.HasValue)
                    r.ObraTotalMaterialesRealizado = (r.ObraTotalMaterialesRealizado.Value -
                        Math.Round(Precio * row.Cantidad.Value, EmpresaData.DECIMALES,MidpointRounding.AwayFromZero));
                if (hay_fase)
                    rowF.ObraFaseTotalMaterialesRealizado = (rowF.ObraFaseTotalMaterialesRealizado.GetValueOrDefault() -
                        Math.Round(Precio * row.Cantidad.Value, EmpresaData.DECIMALES,MidpointRounding.AwayFromZero));
            }
            else
            {
                // Under "F" only facturable charges are subtracted, and under "N" only
                // non-facturable ones; Facturar null counts as false. Any other mode changes
                // nothing.
                if (r.ObraTipoAcumularCargo == "F" && row.Facturar.GetValueOrDefault())
                {
                    if (r.ObraTotalMaterialesRealizado.HasValue)
                        r.ObraTotalMaterialesRealizado = (r.ObraTotalMaterialesRealizado.Value -
                        Math.Round(Precio * row.Cantidad.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    if (hay_fase)
                        rowF.ObraFaseTotalMaterialesRealizado = (rowF.ObraFaseTotalMaterialesRealizado.GetValueOrDefault() -
                            Math.Round(Precio * row.Cantidad.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                }
                else if (r.ObraTipoAcumularCargo == "N" && !row.Facturar.GetValueOrDefault())
                {
                    if (r.ObraTotalMaterialesRealizado.HasValue)
                        r.ObraTotalMaterialesRealizado = (r.ObraTotalMaterialesRealizado.Value -
                        Math.Round(Precio * row.Cantidad.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    if (hay_fase)
                        rowF.ObraFaseTotalMaterialesRealizado = (rowF.ObraFaseTotalMaterialesRealizado.GetValueOrDefault() -
                            Math.Round(Precio * row.Cantidad.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                }
            }
            //si hay fase ajustamos el valor realizado de la misma
            if (hay_fase)
                rowF.Save();
            // The phase, if any, is saved first and then the reloaded work. The bound current row
            // of BsObras is not touched.
            r.Save();
        }
        private void reinicia_previsto_material(ErpObrCargosMateriales actual1)
        {
            // Overload taking a charge object. Only its Id is used: price, quantity, Facturar and
            // Fase come from the reloaded row, so unsaved edits on actual1 play no part.
            ErpObrCargosMateriales row = new ErpObrCargosMateriales();
            row.LoadByPrimaryKey(actual1.Id.GetValueOrDefault());

            // The current work only supplies the key. rowM is reloaded, so the subtraction applies
            // to the stored totals.
            ErpObras r = (ErpObras)BsObras.Current;
            ErpObras rowM = new ErpObras();
            rowM.LoadByPrimaryKey(r.ObraId.GetValueOrDefault());
            ErpObrasFase rowF = new ErpObrasFase();
            bool hay_fase = false;
            // hay_fase is true only when the stored charge's Fase loads a phase row.
            if (rowF.LoadByPrimaryKey(row.Fase.GetValueOrDefault()))
            {
                hay_fase = true;
            }
            decimal Precio;
            // Mode "P" uses the sale price and any other mode the cost price. These must match the
            // mode used when the charge was added, or the subtraction will not cancel the
            // addition.
            if (rowM.ObraTipoAcumularPrecio == "P")
                Precio = row.Precio.Value;
            else
                Precio = row.PrecioCosto.Value;
            //ajustamos valores precalculados
            if (rowM.ObraTipoAcumularCargo == "T")
            {
                // Under "T" the rounded amount is subtracted from a non-null work total and from
                // the phase total, which counts as zero when null.
                if (rowM.ObraTotalMaterialesRealizado.HasValue)
                    rowM.ObraTotalMaterialesRealizado = (rowM.ObraTotalMaterialesRealizado.Value -
                        Math.Round(Precio * row.Cantidad.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                if (hay_fase)
                    rowF.ObraFaseTotalMaterialesRealizado = (rowF.ObraFaseTotalMaterialesRealizado.GetValueOrDefault() -
                        Math.Round(Precio * row.Cantidad.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
            }
            else
            {
                // Under "F" only facturable charges are subtracted, and under "N" only
                // non-facturable ones, with a null Facturar counted as false.
                if (rowM.ObraTipoAcumularCargo == "F" && row.Facturar.GetValueOrDefault())
                {
                    if (rowM.ObraTotalMaterialesRealizado.HasValue)
                        rowM.ObraTotalMaterialesRealizado = (rowM.ObraTotalMaterialesRealizado.Value -
                    Math.Round(Precio * row.Cantidad.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    if (hay_fase)
                        rowF.ObraFaseTotalMaterialesRealizado = (rowF.ObraFaseTotalMaterialesRealizado.GetValueOrDefault() -
                            Math.Round(Precio * row.Cantidad.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                }
                else if (rowM.ObraTipoAcumularCargo == "N" && !row.Facturar.GetValueOrDefault())
                {
                    if (rowM.ObraTotalMaterialesRealizado.HasValue)
                        rowM.ObraTotalMaterialesRealizado = (rowM.ObraTotalMaterialesRealizado.Value -
                        Math.Round(Precio * row.Cantidad.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    if (hay_fase)
                        rowF.ObraFaseTotalMaterialesRealizado = (rowF.ObraFaseTotalMaterialesRealizado.GetValueOrDefault() -
                            Math.Round(Precio * row.Cantidad.Value, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                }
            }
            //si hay fase ajustamos el valor realizado de la misma
            if (hay_fase)
                rowF.Save();
            // The work is saved after the phase, even when its mode matched no branch and nothing
            // changed.
            rowM.Save();
        }
    }
}
