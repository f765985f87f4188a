/*
 * Defines two DevExpress criteria functions that list the lots recorded for a movement id given as
 * the first operand. One reads supplier delivery-note lots (ErpAlbProvLineaLotes), and the other
 * reads customer delivery-note lots (ErpAlbCliLineaLotes); both filter on LineaLoteIdMovimiento.
 * Each lot becomes one "Lot: n Cant: q" entry, and the expiry date is added when a second operand
 * is present. Entries follow the order in which the collection loads them.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using EntitySpaces.Interfaces;

namespace TiendaCorreo
{
    public class Obtener_Numeros_Lote_Movimiento_Entrada : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string dev = "";
            bool completo=false;
            // With no operands, the empty string is returned before any query runs.
            if (operands.Length < 1) return dev;
            
            // Obtenemos el número completo?
            completo = (operands.Length>1);
 
            // The first operand's text goes through int.Parse, so a non-numeric value throws
            // FormatException.
            int Id = int.Parse(operands[0].ToString());

            // Obtenemos los Lotes
            BusinessObjects.ErpAlbProvLineaLotesCollection lotes = new BusinessObjects.ErpAlbProvLineaLotesCollection();
            lotes.Query.Where(lotes.Query.LineaLoteIdMovimiento == Id);
            if (lotes.Query.Load())
            {
                foreach (BusinessObjects.ErpAlbProvLineaLotes L in lotes)
                {
                    if (completo)
                    {
                        // A missing expiry date prints as the short date form of
                        // DateTime.MinValue. Every entry, including the last, ends with "\n\r".
                        dev = dev + "Lot: " + L.LineaLoteNumLote + " Cant:" + L.LineaLoteCantidad.ToString() +
                            " Cad:" + L.LineaLoteFechaCaducidad.GetValueOrDefault().ToShortDateString() + "\n\r" ;
                    }
                    else
                    {
                        // Without the second operand, only number and quantity are written. For
                        // example, lot A1 of 5 gives "Lot: A1 Cant:5\n\r".
                        dev = dev + "Lot: " + L.LineaLoteNumLote + " Cant:" + L.LineaLoteCantidad.ToString() + "\n\r";
                    }
                }
            }
            return dev;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Obtener_Numeros_Lote_Movimiento_Entrada"; }
        }

        /// <summary>
        /// The declared type is object, although the value returned is always a string.
        /// </summary>
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }
    }

    public class Obtener_Numeros_Lote_Movimiento_Salida : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string dev = "";
            bool completo = false;
            if (operands.Length < 1) return dev;

            // Obtenemos el número completo?
            completo = (operands.Length > 1);

            int Id = int.Parse(operands[0].ToString());

            // Obtenemos los Lotes
            BusinessObjects.ErpAlbCliLineaLotesCollection lotes = new BusinessObjects.ErpAlbCliLineaLotesCollection();
            // This follows the same steps as the entry version, but reads customer delivery-note
            // lots for the movement id.
            lotes.Query.Where(lotes.Query.LineaLoteIdMovimiento == Id);
            if (lotes.Query.Load())
            {
                foreach (BusinessObjects.ErpAlbCliLineaLotes L in lotes)
                {
                    if (completo)
                    {
                        dev = dev + "Lot: " + L.LineaLoteNumLote + " Cant:" + L.LineaLoteCantidad.ToString() +
                            " Cad:" + L.LineaLoteFechaCaducidad.GetValueOrDefault().ToShortDateString() + "\n\r";
                    }
                    else
                    {
                        dev = dev + "Lot: " + L.LineaLoteNumLote + " Cant:" + L.LineaLoteCantidad.ToString() + "\n\r";
                    }
                }
            }
            return dev;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Obtener_Numeros_Lote_Movimiento_Salida"; }
        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }
    }
}
