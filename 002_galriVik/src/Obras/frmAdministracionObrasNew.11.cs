/*
 * Keeps running "realizado" totals on a work record (ErpObras) and on one of its phases
 * (ErpObrasFase) in step with charges, and keeps the machinery master totals in step with the
 * machinery form fields. The two forced refresh methods reload the current work by key, pick price
 * or cost per unit from ObraTipoAcumularPrecio, and add the rounded price × quantity of a
 * provisional charge to the work and phase totals when ObraTipoAcumularCargo and the billable flag
 * allow it. They then save, end the edit on BsObras, call Guarda_Obra and rebind.
 * reinicia_previsto_mano_obra applies the same rules in reverse, subtracting the stored labour
 * charge's amount. refrescar_precio_maquinaria adds the form's quantity and value into one of
 * three unit buckets of a machinery master row, chosen by modoOperacion and the units combo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using galriVik.Administracion;
using TiendaNegocio;
using TiendaComun;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using DevExpress.XtraReports.UI;
using galriVik.Informes;
using DevExpress.XtraEditors.Controls;
using Infragistics.Win.UltraWinTabControl;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : ControlFormulario.FormBase
    {
        #region Control de Operaciones COBROS / PAGOS

        /// <summary>
        /// Adds one expense charge's amount to the work's ObraTotalGastoRealizado and, if the
        /// charge's phase exists, to ObraFaseTotalGastoRealizado. The facturable argument decides
        /// the outcome only under the "F" and "N" accumulation codes.
        /// </summary>
        void refrescar_realizado_gasto_forzado(bool facturable, ErpObrCargosGastos provisional)
        {
            ErpObras obr;

            // The bound work object supplies only its ObraId. Totals are read from and written to
            // a freshly loaded copy (obr2), so they start from the stored row rather than the
            // bound one. A null ObraId loads key 0.
            obr = (ErpObras)BsObras.Current;

            ErpObras obr2 = new ErpObras();
            obr2.LoadByPrimaryKey(obr.ObraId.GetValueOrDefault());

            ErpObrasFase fas = new ErpObrasFase();

            bool existe_fase = false;
            // A null Fase becomes key 0. If no phase row loads, existe_fase stays false, and the
            // phase is neither updated nor saved, while the work total still changes.
            if (fas.LoadByPrimaryKey(provisional.Fase.GetValueOrDefault()))
            {
                existe_fase = true;
            }

            decimal preciogasto = Convert.ToDecimal(edtpreciogasto.Text);
            //Comprobar si se ha de contabilizar por precio o coste
            if (obr2.ObraTipoAcumularPrecio == "P")
                preciogasto = provisional.Precio.GetValueOrDefault();
            else
                preciogasto = provisional.Costo.GetValueOrDefault();

            decimal cantidadgasto = provisional.Cantidad.GetValueOrDefault();
            // "T" accumulates every charge, "F" only billable ones and "N" only non-billable ones.
            // With any other code, or a mismatched flag, nothing is added, but both records are
            // still saved and the form is refreshed. Example: price 12.345 × quantity 3 = 37.035,
            // which rounds to 37.04 at two decimals, since AwayFromZero sends the midpoint up.
            if (obr2.ObraTipoAcumularCargo == "T")
            {
                // A null total is treated as a zero start, so the first charge sets the total to
                // its own rounded amount.
                if (obr2.ObraTotalGastoRealizado != null)
                    obr2.ObraTotalGastoRealizado = (decimal)obr2.ObraTotalGastoRealizado + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                else
                    obr2.ObraTotalGastoRealizado = 0 + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                if (existe_fase)
                {
                    if (fas.ObraFaseTotalGastoRealizado != null)
                        fas.ObraFaseTotalGastoRealizado = (decimal)fas.ObraFaseTotalGastoRealizado + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else
                        fas.ObraFaseTotalGastoRealizado = 0 + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                }
            }
            else
            {
                // Same addition as the "T" branch, reached only when the work accumulates billable
                // charges and this charge is billable.
                if (obr2.ObraTipoAcumularCargo == "F" && facturable == true)
                {
                    if (obr2.ObraTotalGastoRealizado != null)
                        obr2.ObraTotalGastoRealizado = (decimal)obr2.ObraTotalGastoRealizado + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else
                        obr2.ObraTotalGastoRealizado = 0 + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    if (existe_fase)
                    {
                        if (fas.ObraFaseTotalGastoRealizado != null)
                            fas.ObraFaseTotalGastoRealizado = (decimal)fas.ObraFaseTotalGastoRealizado + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        else
                            fas.ObraFaseTotalGastoRealizado = 0 + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    // Reached only for non-billable charges on a work that accumulates
                    // non-billable ones.
                    if (obr2.ObraTipoAcumularCargo == "N" && facturable == false)
                    {
                        if (obr2.ObraTotalGastoRealizado != null)
                            obr2.ObraTotalGastoRealizado = (decimal)obr2.ObraTotalGastoRealizado + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        else
                            obr2.ObraTotalGastoRealizado = 0 + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        if (existe_fase)
                        {
                            if (fas.ObraFaseTotalGastoRealizado != null)
                                fas.ObraFaseTotalGastoRealizado = (decimal)fas.ObraFaseTotalGastoRealizado + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            else
                                fas.ObraFaseTotalGastoRealizado = 0 + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        }
                    }
                }
            }

            // The phase is saved before the work. Both saves are separate calls with no shared
            // transaction visible here.
            if (existe_fase)
                fas.Save();


            obr2.Save();

            // EndEdit commits pending edits on BsObras before Guarda_Obra runs.
            // ResetBindings(false) then makes the bound controls read values again, since only
            // obr2, not the bound object, received the new total.
            BsObras.EndEdit();


            Guarda_Obra();
            BsObras.ResetBindings(false);
        }


        /// <summary>
        /// Mirror of the expense version for third-party charges. The amount goes into
        /// ObraTotalTerceroRealizado and ObraFaseTotalTerceroRealizado under the same "T"/"F"/"N"
        /// and billable rules, with the same save and rebind order.
        /// </summary>
        void refrescar_realizado_tercero_forzado(bool facturable, ErpObrCargosTercero provisional)
        {
            ErpObras obr;

            obr = (ErpObras)BsObras.Current;

            ErpObras obr2 = new ErpObras();
            obr2.LoadByPrimaryKey(obr.ObraId.GetValueOrDefault());

            ErpObrasFase fas = new ErpObrasFase();
            bool existe_fase = false;
            if (fas.LoadByPrimaryKey(provisional.Fase.GetValueOrDefault()))
            {
                existe_fase = true;
            }

            decimal preciogasto;

            // Starts at zero and is always replaced by either the charge's Precio or its Costo. A
            // null value on the chosen field counts as 0 and adds nothing.
            preciogasto = 0;

            if (obr2.ObraTipoAcumularPrecio == "P")
                preciogasto = provisional.Precio.GetValueOrDefault();
            else
                preciogasto = provisional.Costo.GetValueOrDefault();

            decimal cantidadgasto = provisional.Cantidad.GetValueOrDefault();
            // Example: cost 8.50 × quantity 4 adds 34.00 to the work total and, if the phase
            // exists, to the phase total.
            if (obr2.ObraTipoAcumularCargo == "T")
            {
                if (obr2.ObraTotalTerceroRealizado != null)
                    obr2.ObraTotalTerceroRealizado = (decimal)obr2.ObraTotalTerceroRealizado + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                else
                    obr2.ObraTotalTerceroRealizado = 0 + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                if (existe_fase)
                {
                    // A null phase total starts from zero, as it does for the work total.
                    if (fas.ObraFaseTotalTerceroRealizado != null)
                        fas.ObraFaseTotalTerceroRealizado = (decimal)fas.ObraFaseTotalTerceroRealizado + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else
                        fas.ObraFaseTotalTerceroRealizado = 0 + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                }
            }
            else
            {
                if (obr2.ObraTipoAcumularCargo == "F" && facturable == true)
                {
                    if (obr2.ObraTotalTerceroRealizado != null)
                        obr2.ObraTotalTerceroRealizado = (decimal)obr2.ObraTotalTerceroRealizado + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else
                        obr2.ObraTotalTerceroRealizado = 0 + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    if (existe_fase)
                    {
                        if (fas.ObraFaseTotalTerceroRealizado != null)
                            fas.ObraFaseTotalTerceroRealizado = (decimal)fas.ObraFaseTotalTerceroRealizado + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        else
                            fas.ObraFaseTotalTerceroRealizado = 0 + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }

                }
                else
                {
                    if (obr2.ObraTipoAcumularCargo == "N" && facturable == false)
                    {
                        if (obr2.ObraTotalTerceroRealizado != null)
                            obr2.ObraTotalTerceroRealizado = (decimal)obr2.ObraTotalTerceroRealizado + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        else
                            obr2.ObraTotalTerceroRealizado = 0 + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        if (existe_fase)
                        {
                            if (fas.ObraFaseTotalTerceroRealizado != null)
                                fas.ObraFaseTotalTerceroRealizado = (decimal)fas.ObraFaseTotalTerceroRealizado + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            else
                                fas.ObraFaseTotalTerceroRealizado = 0 + Math.Round(preciogasto * cantidadgasto, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        }
                    }
                }
            }

            // Phase first, then work. The binding refresh below has the same reason as in the
            // expense method.
            if (existe_fase)
                fas.Save();

            obr2.Save();

            BsObras.EndEdit();

            Guarda_Obra();
            BsObras.ResetBindings(false);
        }

        #endregion Control de Operaciones COBROS / PAGOS

        #region Control de Operaciones MANO DE OBRA / MAQUINARIA

        /// <summary>
        /// Updates a machinery master row from the machinery edit fields. Mode 0 only adds the
        /// form's values. Mode 1 first calls CargoObraCN.reinicia_maestro_maquinaria for the
        /// selected charge and then adds them. Any other mode makes only that call.
        /// </summary>
        void refrescar_precio_maquinaria()
        {
            // modoOperacion 0 is the add path.
            if (modoOperacion == 0)
            {
                /// si es para añadir maquinaria
                /// 
                ErpObrMaestroMaquinaria ManoOb = new ErpObrMaestroMaquinaria();
                // The master row is looked up by the numeric code typed in edtmaquinariacod.
                // int.Parse throws if the trimmed text is empty or not an integer.
                ManoOb.Query.Where(ManoOb.Query.Codigo == int.Parse(edtmaquinariacod.Text.Trim()));
                ManoOb.Query.Load();

                // The combo index picks which of the three unit/value bucket pairs receives the
                // amounts. Any other index, such as -1 with nothing selected, changes no totals,
                // but the row is still saved.
                switch (comboBoxMaquinariaUnidades.SelectedIndex)
                {
                    case 0:
                        ManoOb.TotU0 += Convert.ToDecimal(edtmanoobraCant.Text);
                        // The units total grows by the value in edtmanoobraCant. The value total
                        // grows by editmaquinariacantidad × edtmaquinariaprecio, rounded to
                        // EmpresaData.DECIMALES, so 2.5 × 40.333 = 100.8325 adds 100.83 at two
                        // decimals. Convert.ToDecimal throws on non-numeric text.
                        ManoOb.TotV0 += Math.Round(Convert.ToDecimal(Convert.ToDecimal(editmaquinariacantidad.Text) *
                                                                           Convert.ToDecimal(edtmaquinariaprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 1:
                        ManoOb.TotU1 += Convert.ToDecimal(edtmanoobraCant.Text);
                        ManoOb.TotV1 += Math.Round(Convert.ToDecimal(Convert.ToDecimal(editmaquinariacantidad.Text) *
                                                                           Convert.ToDecimal(edtmaquinariaprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                    case 2:
                        ManoOb.TotU2 += Convert.ToDecimal(edtmanoobraCant.Text);
                        ManoOb.TotV2 += Math.Round(Convert.ToDecimal(Convert.ToDecimal(editmaquinariacantidad.Text) *
                                                                           Convert.ToDecimal(edtmaquinariaprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        break;
                }

                ManoOb.Save();
            }
            else
            {
                // Modify path. The selected charge's Id goes to reinicia_maestro_maquinaria before
                // the edited values are added, in the same way as the add path.
                if (modoOperacion == 1) //// MODIFCAR
                {
                    ErpObrCargosMaquinaria car = (ErpObrCargosMaquinaria)bs_Maquinaria.Current;
                    // The (int) cast on car.Id throws if no charge is current, because car is then
                    // null, or if Id has no value.
                    CargoObraCN.reinicia_maestro_maquinaria((int)car.Id);

                    ErpObrMaestroMaquinaria ManoOb = new ErpObrMaestroMaquinaria();
                    ManoOb.Query.Where(ManoOb.Query.Codigo == int.Parse(edtmaquinariacod.Text.Trim()));
                    ManoOb.Query.Load();

                    switch (comboBoxMaquinariaUnidades.SelectedIndex)
                    {
                        case 0:
                            ManoOb.TotU0 += Convert.ToDecimal(edtmanoobraCant.Text);
                            ManoOb.TotV0 += Math.Round(Convert.ToDecimal(Convert.ToDecimal(editmaquinariacantidad.Text) *
                                                                         Convert.ToDecimal(edtmaquinariaprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 1:
                            ManoOb.TotU1 += Convert.ToDecimal(edtmanoobraCant.Text);
                            ManoOb.TotV1 += Math.Round(Convert.ToDecimal(Convert.ToDecimal(editmaquinariacantidad.Text) *
                                                                         Convert.ToDecimal(edtmaquinariaprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                        case 2:
                            ManoOb.TotU2 += Convert.ToDecimal(edtmanoobraCant.Text);
                            ManoOb.TotV2 += Math.Round(Convert.ToDecimal(Convert.ToDecimal(editmaquinariacantidad.Text) *
                                                                         Convert.ToDecimal(edtmaquinariaprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            break;
                    }

                    ManoOb.Save();
                }
                else
                {
                    // Reached for any mode other than 0 or 1. Only the reinicia call runs, and no
                    // form values are added back.
                    ErpObrCargosMaquinaria car = (ErpObrCargosMaquinaria)bs_Maquinaria.Current;
                    CargoObraCN.reinicia_maestro_maquinaria((int)car.Id);
                }
            }
        }

        /// <summary>
        /// Subtracts the currently selected labour charge's stored amount from the given work's
        /// ObraTotalManoObraRealizado and from its phase's labour total. It follows the same
        /// "T"/"F"/"N" rules as the refresh methods, with the billable flag taken from the charge's
        /// Facturar (null counts as false).
        /// </summary>
        void reinicia_previsto_mano_obra(ErpObras obr)
        {
            ErpObrCargosManoObra car = (ErpObrCargosManoObra)bs_ManoObra.Current;

            ErpObrCargosManoObra car2 = new ErpObrCargosManoObra();
            // The charge is reloaded by Id so the subtracted amount is the stored one, not values
            // edited in the form.
            car2.LoadByPrimaryKey(car.Id.GetValueOrDefault());

            ErpObrasFase fas = new ErpObrasFase();

            bool existe_fase = false;
            if (fas.LoadByPrimaryKey(car2.Fase.GetValueOrDefault()))
            {
                existe_fase = true;
            }

            decimal preciogasto;
            // The (decimal) casts on Precio, Costo and Cantidad throw if the chosen field is null.
            if (obr.ObraTipoAcumularPrecio == "P")
                preciogasto = (decimal)car2.Precio;
            else
                preciogasto = (decimal)car2.Costo;

            if (obr.ObraTipoAcumularCargo == "T")
            {
                // If the work total is null it stays null, so nothing is subtracted there. The
                // phase total, by contrast, treats null as 0, so it can become negative. For
                // example, a stored 0 minus 10 × 15 gives -150.
                if (obr.ObraTotalManoObraRealizado != null)
                    obr.ObraTotalManoObraRealizado = (decimal)obr.ObraTotalManoObraRealizado - Math.Round(preciogasto * (decimal)car2.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                if (existe_fase)
                    fas.ObraFaseTotalManoObraRealizado = fas.ObraFaseTotalManoObraRealizado.GetValueOrDefault() - Math.Round(preciogasto * (decimal)car2.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);


            }
            else
            {
                if (obr.ObraTipoAcumularCargo == "F" && car2.Facturar.GetValueOrDefault() == true)
                {
                    if (obr.ObraTotalManoObraRealizado != null)
                        obr.ObraTotalManoObraRealizado = (decimal)obr.ObraTotalManoObraRealizado - Math.Round(preciogasto * (decimal)car2.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                    if (existe_fase)
                        fas.ObraFaseTotalManoObraRealizado = fas.ObraFaseTotalManoObraRealizado.GetValueOrDefault() - Math.Round(preciogasto * (decimal)car2.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                }
                else
                {
                    if (obr.ObraTipoAcumularCargo == "N" && car2.Facturar.GetValueOrDefault() == false)
                    {
                        if (obr.ObraTotalManoObraRealizado != null)
                            obr.ObraTotalManoObraRealizado = (decimal)obr.ObraTotalManoObraRealizado - Math.Round(preciogasto * (decimal)car2.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                        if (existe_fase)
                            fas.ObraFaseTotalManoObraRealizado = fas.ObraFaseTotalManoObraRealizado.GetValueOrDefault() - Math.Round(preciogasto * (decimal)car2.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }
                }
            }

            // The phase is saved only if it loaded. The work passed in is modified in place and
            // saved, so the caller's object carries the reduced total afterwards.
            if (existe_fase)
                fas.Save(); ///si procede

            obr.Save();


        }

        #endregion Control de Operaciones MANO DE OBRA / MAQUINARIA
    }
}
