/*
 * Provides the criteria function Devuelve_Fecha_Alquiler, which takes a delivery-note id and a day
 * count and returns a short date string. It loads that note, then the notes whose
 * AlbaranclienteAlquilerFk points to it, newest first. If any exist, it returns the newest one's
 * period end plus the days. Otherwise it returns the note's own rental invoicing date. An unknown
 * id gives an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace TiendaCorreo
{
    public class Fecha_Alquiler : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string dev = "";
            dev = "";
            // A wrong count returns this text, but non-numeric operands make int.Parse below
            // throw.
            if (operands.Length != 2) return "Nº de parámetros erroneo";
            int idAlb = int.Parse(operands[0].ToString());
            int dias = int.Parse(operands[1].ToString());
            //Cojo el id del albaran
            BusinessObjects.ErpAlbaranCliente util2 = new BusinessObjects.ErpAlbaranCliente();
            if (util2.LoadByPrimaryKey(idAlb))
            {
                BusinessObjects.ErpAlbaranClienteCollection util = new BusinessObjects.ErpAlbaranClienteCollection();
                util.Query.Where(util.Query.AlbaranclienteAlquilerFk == idAlb);
                // Sorting by date, then by id, both descending, puts the latest note at index 0
                // even when two share a date.
                util.Query.OrderBy(util.Query.AlbaranClienteFecha.Descending, util.Query.AlbaranClienteId.Descending);
                if (util.Query.Load())
                {
                    // A null period end becomes DateTime.MinValue; for example, an end of 10 March
                    // with dias 30 gives 9 April.
                    DateTime fecha = util[0].AlbaranclientePeriodoFin.GetValueOrDefault();
                    fecha = fecha.AddDays(dias);
                    //Devuelvo posicion 0 que es el ultimo albaran creado
                    dev = fecha.ToShortDateString();
                }
                else
                {
                    // The day count is not added on this path.
                    DateTime fecha = util2.AlbaranclienteFechaAlquilerFac.GetValueOrDefault();
                    dev = fecha.ToShortDateString();
                }
            }

            return dev;
        }
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Fecha_Alquiler"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }
}
