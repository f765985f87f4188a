/*
 * Reads nested discount percentages, stored as strings in a ListBox, in list order: one method
 * joins them with pipes, the other compounds them into one effective percentage.
 */
using System;
using System.Windows.Forms;

namespace TiendaNegocio
{
    public partial class CargoObraCN
    {
        // ----------------- Negocio -----------------

        // sacar la cadena con los descuentos anidados
        public static string obtener_descuentos_anidados(ListBox listadto)
        {
            string aux = "";

            foreach (String item in listadto.Items)
            {
                aux = aux + item + "|";
            }

            if (aux.Trim() != "")
            {
                // Drops the trailing pipe added after the last item.
                aux = aux.Substring(0, aux.Length - 1);
            }

            return aux;
        }

        internal static decimal calcula_descuento_final(ListBox listadto)
        {

            decimal base_calc = 100;

            foreach (String item in listadto.Items)
            {
                // Each discount applies to what remains, so 10 then 20 gives 100→90→72.
                base_calc = base_calc - ((base_calc * decimal.Parse(item)) / 100);
            }

            // With 72 remaining, the final discount is 28.
            decimal base_final = 100 - base_calc;

            return Math.Round(base_final, 2, MidpointRounding.AwayFromZero);
        }
    }
}
