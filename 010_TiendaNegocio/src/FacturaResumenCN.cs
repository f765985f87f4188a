/*
 * Computes the next summary-invoice number for a series and fiscal year. It also declares a struct
 * grouping base, VAT and surcharge amounts.
 */
using System.Linq;
using BusinessObjects;

namespace TiendaNegocio
{
    public class FacturaResumenCN
    {
        public struct importes_resumen
        {
            public decimal base_imp, iva, imp_iva, rec, imp_rec;
        }

        public static int devuelve_siguiente_en_centro(string serie, int ejercicio)
        {

            int num_mayor = 1;

            BusinessObjects.ErpResumenFacturasCollection obj = new ErpResumenFacturasCollection();
            obj.Query.Where(obj.Query.Serie == serie & obj.Query.Ejercicio == ejercicio);
            // With a descending sort, the first row holds the highest number: a top of 7 gives 8,
            // and an empty series and year start at 1.
            obj.Query.OrderBy(obj.Query.Numero.Descending);
            if (obj.Query.Load())
            {
                if (obj.Count > 0)
                {
                    num_mayor = obj[0].Numero.Value+1;
                }
            }

            return num_mayor;

        }
    }
}
