/*
 * Computes, for one issued invoice found by its primary key, the total delivered quantity recorded
 * in its cash movements, as a DevExpress criteria custom function. Evaluate loads the invoice,
 * builds its document key, queries the matching cash movements and sums them into a formatted
 * string, while Name, ResultType and Format describe the function to the engine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using BusinessObjects;
using TiendaNegocio;

namespace TiendaCorreo
{
    public class Devuelve_Entregado_Factura : ICustomFunctionOperatorFormattable
    {
        #region ICustomFunctionOperatorFormattable Members

        public string Format(Type providerType, params string[] operands)
        {
            // String.Format with no arguments returns operands[0] as text, turning doubled braces
            // into single ones; any placeholder in it throws FormatException.
            return String.Format(operands[0]);
        }

        #endregion


        #region ICustomFunctionOperator Members

        public object Evaluate(params object[] operands)
        {
            string cantEntregada = "0";
            // A call with any count other than one operand skips the lookup and returns "0"; the
            // single operand must be a boxed int or the cast throws.
            if (operands.Length == 1)
            {
                //Buscar factura
		ErpFacturasEmitidas factura;
                factura = new ErpFacturasEmitidas();
                factura.LoadByPrimaryKey((int)operands[0]);
                ErpMovimientoCajaCollection movimientoCajaColecion = new ErpMovimientoCajaCollection();

                string mvDoc;
                // Series, number and exercise are joined with single backslashes, so series A,
                // number 15 and exercise 24 give A\15\24, which must match MovCajaDoc exactly.
                mvDoc = factura.SerieFactura + "\\" + factura.NumeroFactura.ToString() + "\\" + factura.EjercicioFactura.ToString();
                movimientoCajaColecion.Query.Where((movimientoCajaColecion.Query.MovCajaDoc == mvDoc)
                    & movimientoCajaColecion.Query.MovCajaCodCliente.IsNotNull()
                    & movimientoCajaColecion.Query.MovCajaTipoDoc == 3);
                // Load returns false when no movement matches, leaving the result "0".
                if (movimientoCajaColecion.Query.Load())
                {
                    decimal cantidad; cantidad = 0;
                    foreach (ErpMovimientoCaja movimientoCaja in movimientoCajaColecion)
                    {
                        // A null delivered amount counts as zero.
                        cantidad = cantidad + movimientoCaja.MovCajaCantidadEntregada.GetValueOrDefault();
                    }

                    // N2 follows the current culture, so 14.5 becomes 14.50 or 14,50, with group
                    // separators above a thousand.
                    cantEntregada = cantidad.ToString("N2"); 
                }


            }

            return cantEntregada;
        }
        #endregion
        #region ICustomFunctionOperator Members

        public string Name
        {
            get { return "Devuelve_Entregado_Factura"; }
        }

        public Type ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        #endregion


        string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}
