using System;
using System.Collections.Generic;
using TiendaComun;
using BusinessObjects;



namespace TiendaNegocio
{
    public partial class CargoObraCN
    {
        /// <summary>
        /// Takes one property-side labour charge line off its employee's master totals, in the
        /// bucket chosen by the line's unit. Quantity and amount are adjusted together, so the pair
        /// for a unit stays consistent.
        /// </summary>
        static public void reinicia_maestro_mano_obra_inmo(int id_linea_cargo_obra)
        {
            // The charge line must be loaded first, because the employee code and unit used below
            // come from it. The Value reads throw if CodEmp, Unidad, Cantidad or Precio is null.
            ErpInmoCargosManoObra cargos_obra = new ErpInmoCargosManoObra();
            cargos_obra.LoadByPrimaryKey(id_linea_cargo_obra);

            // The master row is found by employee code taken from the charge line.
            ErpObrMaestroEmpleados mae_emple = new ErpObrMaestroEmpleados();
            mae_emple.Query.Where(mae_emple.Query.Codigo.Equal(cargos_obra.CodEmp.Value));
            mae_emple.Query.Load();

            // Units 0 to 11 each map to their own TotU/TotV pair. Any other unit leaves every
            // total unchanged, but Save below still runs.
            switch (cargos_obra.Unidad.Value)
            {
                case 0:
                    mae_emple.TotU0 = mae_emple.TotU0 - cargos_obra.Cantidad.Value;
                    // The amount is rounded per line, to EmpresaData.DECIMALES places with
                    // midpoint away from zero. It is not rounded on the running total. If
                    // DECIMALES were 2, a line of 2.5 × 3.13 = 7.825 would take 7.83 off TotV0.
                    // This matches the rounding in suma_maestro_mano_obra, so adding and then
                    // removing the same figures returns the total to where it was.
                    mae_emple.TotV0 = mae_emple.TotV0 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 1:
                    mae_emple.TotU1 = mae_emple.TotU1 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV1 = mae_emple.TotV1 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 2:
                    mae_emple.TotU2 = mae_emple.TotU2 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV2 = mae_emple.TotV2 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 3:
                    mae_emple.TotU3 = mae_emple.TotU3 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV3 = mae_emple.TotV3 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 4:
                    mae_emple.TotU4 = mae_emple.TotU4 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV4 = mae_emple.TotV4 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 5:
                    mae_emple.TotU5 = mae_emple.TotU5 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV5 = mae_emple.TotV5 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 6:
                    mae_emple.TotU6 = mae_emple.TotU6 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV6 = mae_emple.TotV6 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 7:
                    mae_emple.TotU7 = mae_emple.TotU7 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV7 = mae_emple.TotV7 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 8:
                    mae_emple.TotU8 = mae_emple.TotU8 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV8 = mae_emple.TotV8 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 9:
                    mae_emple.TotU9 = mae_emple.TotU9 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV9 = mae_emple.TotV9 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 10:
                    mae_emple.TotU10 = mae_emple.TotU10 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV10 = mae_emple.TotV10 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 11:
                    mae_emple.TotU11 = mae_emple.TotU11 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV11 = mae_emple.TotV11 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
            }
            // Saves the master row whether or not a case matched.
            mae_emple.Save();

        }

        /// <summary>
        /// Adds one works-side labour charge line to its employee's master totals, in the bucket
        /// chosen by the line's unit. It keeps the same unit-to-bucket mapping and rounding as
        /// reinicia_maestro_mano_obra_inmo, so the two stay symmetric.
        /// </summary>
        static public void suma_maestro_mano_obra(int id_linea_cargo_obra)
        {
            // The charge is read from ErpObrCargosManoObra, not the property-side table used
            // above. The Value reads throw if CodEmp, Unidad, Cantidad or Precio is null.
            ErpObrCargosManoObra cargos_obra = new ErpObrCargosManoObra();
            cargos_obra.LoadByPrimaryKey(id_linea_cargo_obra);

            ErpObrMaestroEmpleados mae_emple = new ErpObrMaestroEmpleados();
            mae_emple.Query.Where(mae_emple.Query.Codigo.Equal(cargos_obra.CodEmp.Value));
            mae_emple.Query.Load();

            // Units 0 to 11 only. Any other unit changes nothing, but Save still runs.
            switch (cargos_obra.Unidad.Value)
            {
                case 0:
                    // GetValueOrDefault treats an empty total as 0. The first charge for a unit
                    // therefore starts the bucket at its own quantity, e.g. null + 4 = 4.
                    mae_emple.TotU0 = mae_emple.TotU0.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    // The amount is rounded to EmpresaData.DECIMALES places, midpoint away from
                    // zero, before it is added. The stored total is therefore a sum of
                    // already-rounded line amounts, e.g. 7.83 + 1.25 = 9.08 with two decimals.
                    mae_emple.TotV0 = mae_emple.TotV0.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 1:
                    mae_emple.TotU1 = mae_emple.TotU1.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV1 = mae_emple.TotV1.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 2:
                    mae_emple.TotU2 = mae_emple.TotU2.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV2 = mae_emple.TotV2.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 3:
                    mae_emple.TotU3 = mae_emple.TotU3.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV3 = mae_emple.TotV3.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 4:
                    mae_emple.TotU4 = mae_emple.TotU4.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV4 = mae_emple.TotV4.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 5:
                    mae_emple.TotU5 = mae_emple.TotU5.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV5 = mae_emple.TotV5.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 6:
                    mae_emple.TotU6 = mae_emple.TotU6.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV6 = mae_emple.TotV6.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 7:
                    mae_emple.TotU7 = mae_emple.TotU7.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV7 = mae_emple.TotV7.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 8:
                    mae_emple.TotU8 = mae_emple.TotU8.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV8 = mae_emple.TotV8.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 9:
                    mae_emple.TotU9 = mae_emple.TotU9.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV9 = mae_emple.TotV9.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 10:
                    mae_emple.TotU10 = mae_emple.TotU10.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV10 = mae_emple.TotV10.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 11:
                    mae_emple.TotU11 = mae_emple.TotU11.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV11 = mae_emple.TotV11.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
            }
            // Persists the master row whether or not a case matched.
            mae_emple.Save();
        }
    }
}
