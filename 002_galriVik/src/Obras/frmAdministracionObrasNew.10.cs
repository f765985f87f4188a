/*
 * Adds to the realized machinery and expense totals of the current obra, and of one of its phases,
 * when a charge is recorded. Both methods load a separate copy of the obra that BsObras points to.
 * They take the phase from comboBoxApartados when modoOperacion is 0, or from the current charge
 * row when it is 1. They pick a unit price according to ObraTipoAcumularPrecio and add the rounded
 * price times quantity only when ObraTipoAcumularCargo and the facturable flag allow it. Any other
 * modoOperacion only calls the matching reinicia_previsto helper. Each method then saves the phase
 * and the obra, commits BsObras, calls Guarda_Obra and refreshes the bound controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlFormulario;

using BusinessObjects;
using TiendaNegocio;
using TiendaComun;


namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : FormBase
    {
        #region Ajustes Estimación datos realizado

        /// <summary>
        /// Adds the value of the machinery charge on screen to ObraTotalMaquinariaRealizado, and to
        /// ObraFaseTotalMaquinariaRealizado when a phase is found. The quantity is read from
        /// editmaquinariacantidad, and the price from edtmaquinariaprecio or CargoObraCN.
        /// </summary>
        private  void refrescar_realizado_maquinaria(bool facturable = false)
        {
            ErpObras obras = (ErpObras)BsObras.Current;
            // The totals are written to this freshly loaded instance, not to the object bound to
            // BsObras, and it is this instance that is saved below.
            ErpObras datos_actualizar = new ErpObras();
            // A null ObraId becomes 0 through GetValueOrDefault.
            datos_actualizar.LoadByPrimaryKey(obras.ObraId.GetValueOrDefault());

            // Starts empty and is saved only if grabar_fase becomes true, so a charge with no
            // phase changes only the obra.
            ErpObrasFase fase = new ErpObrasFase();
            bool grabar_fase = false;

            // Mode 0 takes the phase from the section combo. Mode 1 takes it from the selected
            // machinery row.
            if (modoOperacion == 0)
            {
                // A value of -1 in the combo means no section. Equals is called on SelectedValue,
                // so it must not be null here, and it is true only for a boxed int -1.
                if (this.comboBoxApartados.SelectedValue.Equals(-1) == false)
                {
                    // Here the flag is set whether or not the load below finds a row, unlike mode
                    // 1, which sets it only when LoadByPrimaryKey returns true.
                    grabar_fase = true;
                    fase.LoadByPrimaryKey((int)this.comboBoxApartados.SelectedValue);
                }

                Decimal precio;
                // With "P" the price typed in edtmaquinariaprecio is used. Any other value asks
                // CargoObraCN for the cost of the trimmed machinery code in the selected unit
                // index. The text is parsed with the current culture, and non-numeric text throws.
                if (datos_actualizar.ObraTipoAcumularPrecio == "P")
                    precio = Convert.ToDecimal(edtmaquinariaprecio.Text);
                else
                    precio = CargoObraCN.ObtenerCostoMaquinaria(edtmaquinariacod.Text.Trim(), comboBoxMaquinariaUnidades.SelectedIndex);

                // "T" accumulates every charge regardless of facturable.
                if (datos_actualizar.ObraTipoAcumularCargo == "T")
                {
                    // The amount is price times quantity, rounded to EmpresaData.DECIMALES places
                    // with halves away from zero, and a null total counts as 0. For example, with
                    // DECIMALES 2, a price of 12.345 and a quantity of 3 give 37.035, which rounds
                    // to 37.04, so a total of 100 becomes 137.04 and a null total becomes 37.04.
                    datos_actualizar.ObraTotalMaquinariaRealizado = (datos_actualizar.ObraTotalMaquinariaRealizado.HasValue ? datos_actualizar.ObraTotalMaquinariaRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    if (grabar_fase)
                    {
                        // The phase receives exactly the same rounded amount as the obra, so phase
                        // and obra totals move together.
                        fase.ObraFaseTotalMaquinariaRealizado = (fase.ObraFaseTotalMaquinariaRealizado.HasValue ? fase.ObraFaseTotalMaquinariaRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    }
                }
                else if (datos_actualizar.ObraTipoAcumularCargo == "F" & facturable)
                {
                    // "F" accumulates only when facturable is true. With two bools, & gives the
                    // same result as &&.
                    datos_actualizar.ObraTotalMaquinariaRealizado = (datos_actualizar.ObraTotalMaquinariaRealizado.HasValue ? datos_actualizar.ObraTotalMaquinariaRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    if (grabar_fase)
                    {
                        fase.ObraFaseTotalMaquinariaRealizado = (fase.ObraFaseTotalMaquinariaRealizado.HasValue ? fase.ObraFaseTotalMaquinariaRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    }
                }
                else if (datos_actualizar.ObraTipoAcumularCargo == "N" && !facturable)
                {
                    // "N" accumulates only non-facturable charges. Any other letter, or a mismatch
                    // with facturable, adds nothing, yet the obra is still saved below.
                    datos_actualizar.ObraTotalMaquinariaRealizado = (datos_actualizar.ObraTotalMaquinariaRealizado.HasValue ? datos_actualizar.ObraTotalMaquinariaRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    if (grabar_fase)
                    {
                        fase.ObraFaseTotalMaquinariaRealizado = (fase.ObraFaseTotalMaquinariaRealizado.HasValue ? fase.ObraFaseTotalMaquinariaRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    }
                }
            }
            else
            {
                // Mode 1 works on the machinery row currently selected in bs_Maquinaria.
                if (modoOperacion == 1)
                {
                    // The current item must be an ErpObrCargosMaquinaria, or the cast throws.
                    ErpObrCargosMaquinaria maquinaria = (ErpObrCargosMaquinaria)bs_Maquinaria.Current;

                    // Called on the same loaded copy before the new amount is added, so whatever
                    // it changes is saved together with the new total.
                    reinicia_previsto_maquinaria(datos_actualizar);
                    // The query state of the phase object is cleared before it is loaded.
                    fase.QueryReset();
                    // The row's phase id, with null becoming 0, is loaded. Only a successful load
                    // marks the phase for saving.
                    if (fase.LoadByPrimaryKey(maquinaria.Fase.GetValueOrDefault()))
                    {
                        grabar_fase = true;
                    }

                    Decimal precio;
                    if (datos_actualizar.ObraTipoAcumularPrecio == "P")
                        precio = Convert.ToDecimal(edtmaquinariaprecio.Text);
                    else
                        precio = CargoObraCN.ObtenerCostoMaquinaria(edtmaquinariacod.Text.Trim(), comboBoxMaquinariaUnidades.SelectedIndex);

                    // Same price and accumulation rules as mode 0, applied to the selected row's
                    // phase.
                    if (datos_actualizar.ObraTipoAcumularCargo == "T")
                    {
                        datos_actualizar.ObraTotalMaquinariaRealizado = (datos_actualizar.ObraTotalMaquinariaRealizado.HasValue ? datos_actualizar.ObraTotalMaquinariaRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        if (grabar_fase)
                        {
                            fase.ObraFaseTotalMaquinariaRealizado = (fase.ObraFaseTotalMaquinariaRealizado.HasValue ? fase.ObraFaseTotalMaquinariaRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }
                    else if (datos_actualizar.ObraTipoAcumularCargo == "F" & facturable)
                    {
                        datos_actualizar.ObraTotalMaquinariaRealizado = (datos_actualizar.ObraTotalMaquinariaRealizado.HasValue ? datos_actualizar.ObraTotalMaquinariaRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        if (grabar_fase)
                        {
                            fase.ObraFaseTotalMaquinariaRealizado = (fase.ObraFaseTotalMaquinariaRealizado.HasValue ? fase.ObraFaseTotalMaquinariaRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }
                    else if (datos_actualizar.ObraTipoAcumularCargo == "N" && !facturable)
                    {
                        datos_actualizar.ObraTotalMaquinariaRealizado = (datos_actualizar.ObraTotalMaquinariaRealizado.HasValue ? datos_actualizar.ObraTotalMaquinariaRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        if (grabar_fase)
                        {
                            fase.ObraFaseTotalMaquinariaRealizado = (fase.ObraFaseTotalMaquinariaRealizado.HasValue ? fase.ObraFaseTotalMaquinariaRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.editmaquinariacantidad.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }

                }
                else
                {
                    // Any other mode only calls the reset helper and adds no amount, and the obra
                    // is still saved.
                    reinicia_previsto_maquinaria(datos_actualizar);
                }
            }
            // The phase is saved before the obra.
            if (grabar_fase) fase.Save();

            datos_actualizar.Save();

            // Commits any pending edit on the bound obra before Guarda_Obra runs.
            BsObras.EndEdit();

            Guarda_Obra();
            // Passing false refreshes the values shown by bound controls without rereading their
            // schema.
            BsObras.ResetBindings(false);
        }

        /// <summary>
        /// Same flow as the machinery method, for expenses. The quantity comes from edtcantgasto
        /// and the price from provisional. provisional must be non-null whenever modoOperacion is 0
        /// or 1, because both branches dereference it.
        /// </summary>
        private void refrescar_realizado_gasto(bool facturable = false, ErpObrCargosGastos provisional = null)
        {

            ErpObras obras = (ErpObras)BsObras.Current;
            ErpObras datos_actualizar = new ErpObras();
            // The totals go to a separately loaded copy of the current obra, and a null ObraId
            // becomes 0.
            datos_actualizar.LoadByPrimaryKey(obras.ObraId.GetValueOrDefault());

            ErpObrasFase fase = new ErpObrasFase();
            bool grabar_fase = false;

            // In mode 0 the phase comes from comboBoxApartados, where -1 means none.
            if (modoOperacion == 0)
            {
                if (this.comboBoxApartados.SelectedValue.Equals(-1) == false)
                {
                    grabar_fase = true;
                    // The selected value must be a boxed int for this cast.
                    fase.LoadByPrimaryKey((int)this.comboBoxApartados.SelectedValue);
                }
                Decimal precio = Convert.ToDecimal(this.edtpreciogasto.Text);
                // With "P" the sale price of provisional is used, otherwise its cost. A null value
                // becomes 0, which makes the added amount 0.
                if (datos_actualizar.ObraTipoAcumularPrecio == "P")
                    precio = provisional.Precio.GetValueOrDefault();
                else
                    precio = provisional.Costo.GetValueOrDefault();

                // "T" adds every expense, "F" adds only facturable ones, and "N" adds only
                // non-facturable ones.
                if (datos_actualizar.ObraTipoAcumularCargo == "T")
                {
                    // The amount is price times quantity, rounded to EmpresaData.DECIMALES places
                    // with halves away from zero. For example, with 2 places, 4.5 times 2.5 gives
                    // 11.25, so a total of 50 becomes 61.25 and a null total becomes 11.25.
                    datos_actualizar.ObraTotalGastoRealizado = (datos_actualizar.ObraTotalGastoRealizado.HasValue ? datos_actualizar.ObraTotalGastoRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    if (grabar_fase)
                    {
                        // The phase receives the same rounded amount as the obra.
                        fase.ObraFaseTotalGastoRealizado = (fase.ObraFaseTotalGastoRealizado.HasValue ? fase.ObraFaseTotalGastoRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    }
                }
                else if (datos_actualizar.ObraTipoAcumularCargo == "F" & facturable)
                {
                    // This branch runs only when facturable is true.
                    datos_actualizar.ObraTotalGastoRealizado = (datos_actualizar.ObraTotalGastoRealizado.HasValue ? datos_actualizar.ObraTotalGastoRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    if (grabar_fase)
                    {
                        fase.ObraFaseTotalGastoRealizado = (fase.ObraFaseTotalGastoRealizado.HasValue ? fase.ObraFaseTotalGastoRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    }
                }
                else if (datos_actualizar.ObraTipoAcumularCargo == "N" && !facturable)
                {
                    // This branch runs only when facturable is false.
                    datos_actualizar.ObraTotalGastoRealizado = (datos_actualizar.ObraTotalGastoRealizado.HasValue ? datos_actualizar.ObraTotalGastoRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    if (grabar_fase)
                    {
                        fase.ObraFaseTotalGastoRealizado = (fase.ObraFaseTotalGastoRealizado.HasValue ? fase.ObraFaseTotalGastoRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                    }
                }
            }
            else
            {
                // Mode 1 takes the phase from the expense row selected in bs_Gastos.
                if (modoOperacion == 1)
                {
                    // The current item must be an ErpObrCargosGastos.
                    ErpObrCargosGastos gastos = (ErpObrCargosGastos)bs_Gastos.Current;

                    // Runs on the loaded copy before accumulating, so its changes are saved with
                    // the new total.
                    reinicia_previsto_Gasto(datos_actualizar);
                    fase.QueryReset();
                    // The phase is marked for saving only when a row with the row's phase id, or 0
                    // when that id is null, is found.
                    if (fase.LoadByPrimaryKey(gastos.Fase.GetValueOrDefault()))
                    {
                        grabar_fase = true;
                    }

                    Decimal precio = Convert.ToDecimal(this.edtpreciogasto.Text);
                    if (datos_actualizar.ObraTipoAcumularPrecio == "P")
                        precio = provisional.Precio.GetValueOrDefault();
                    else
                        precio = provisional.Costo.GetValueOrDefault();

                    // Same accumulation rules as mode 0, using the provisional price or cost
                    // chosen above.
                    if (datos_actualizar.ObraTipoAcumularCargo == "T")
                    {
                        datos_actualizar.ObraTotalGastoRealizado = (datos_actualizar.ObraTotalGastoRealizado.HasValue ? datos_actualizar.ObraTotalGastoRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        if (grabar_fase)
                        {
                            fase.ObraFaseTotalGastoRealizado = (fase.ObraFaseTotalGastoRealizado.HasValue ? fase.ObraFaseTotalGastoRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }
                    else if (datos_actualizar.ObraTipoAcumularCargo == "F" & facturable)
                    {
                        datos_actualizar.ObraTotalGastoRealizado = (datos_actualizar.ObraTotalGastoRealizado.HasValue ? datos_actualizar.ObraTotalGastoRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        if (grabar_fase)
                        {
                            fase.ObraFaseTotalGastoRealizado = (fase.ObraFaseTotalGastoRealizado.HasValue ? fase.ObraFaseTotalGastoRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }
                    else if (datos_actualizar.ObraTipoAcumularCargo == "N" && !facturable)
                    {
                        datos_actualizar.ObraTotalGastoRealizado = (datos_actualizar.ObraTotalGastoRealizado.HasValue ? datos_actualizar.ObraTotalGastoRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        if (grabar_fase)
                        {
                            fase.ObraFaseTotalGastoRealizado = (fase.ObraFaseTotalGastoRealizado.HasValue ? fase.ObraFaseTotalGastoRealizado.Value + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) : 0m + Math.Round(precio * Convert.ToDecimal(this.edtcantgasto.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                        }
                    }

                }
                else
                {
                    // Other modes only run the reset helper on the loaded copy.
                    reinicia_previsto_Gasto(datos_actualizar);
                }
            }
            // The phase is saved first, then the obra, each in its own Save call.
            if (grabar_fase) fase.Save();
            datos_actualizar.Save();

            // Pending edits on the bound obra are committed before Guarda_Obra.
            BsObras.EndEdit();

            Guarda_Obra();

            // Bound controls are refreshed from the current item's values.
            BsObras.ResetBindings(false);
        }

        #endregion
    }
}
