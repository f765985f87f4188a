/*
 * Provides the criteria function Devuelve_Importe_En_Letras, which turns an amount into words. It
 * formats the decimal with "N2" and passes the text to TiendaComun.Funciones.Letras. The result is
 * also kept in a field read by Description.
 */
using System;
using BusinessObjects;
using System.Data;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocioAlmacen;

namespace TiendaCorreo
{
	/// <summary>
	/// Función que devuelve el importe dado en letras
	/// </summary>
    public class Numero_en_Letras : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
		/// <summary>
		/// Evaluate clears this and then stores its result, so Description reports the last call.
		/// </summary>
		private String dev="Descripción de la funcionalidad";

        String DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
			dev="";
			string sval="";
			try
			{
				// Unboxing only works for a boxed decimal; an int, double, null or missing operand
				// throws, and the catch returns "".
				sval=((decimal)operands[0]).ToString("N2");
			}
			catch
			{
				return dev;
			}
            
            // The text carries the current culture's separators, for example 1234.5 becomes
            // "1,234.50" in English.
            dev=TiendaComun.Funciones.Letras(sval);
			return dev;
		}

        #region ICustomFunctionOperator Members

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Importe_En_Letras";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
		#endregion
		public String Description
		{
			get{return dev;}
		}
    }
}
