/*
 * Implements a DevExpress custom criteria function that looks up an ErpClavesCuentaCobro row by
 * its Clave and returns that row's Cuenta. A null or whitespace-only key, or a key with no match,
 * gives an empty string. Fewer than one operand gives an error text instead.
 */
using System;

using BusinessObjects;

using EntitySpaces.Interfaces;

namespace galriVik.Informes2 {
	public class Devuelve_Cuenta_Clave : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable {
		#region ICustomFunctionOperatorFormattable Members

		public string Format(Type providerType, params string[] operands) {
			return String.Format(operands[0]);
		}
		#endregion

		#region ICustomFunctionOperator Members

		public object Evaluate(params object[] operands) {
			string retorno = "";


			// Check for the amount of arguments
			if (operands.Length < 1)
				return "Nº de parámetros erroneo";

			string numero = (string)operands[0];

			if ((numero != null) && (numero.Trim() != "")) {
				ErpClavesCuentaCobro factura = new ErpClavesCuentaCobro();

				// Only one row is loaded, so if a key appears more than once, the Cuenta comes
				// from whichever row the database returns first.
				factura.Query.es.Top = 1;

				factura.Query.Where(factura.Query.Clave.Equal(numero)
									   );

				if (factura.Query.Load()) {
					retorno = factura.Cuenta;
				}
			}

			// Return the result
			return retorno;
		}

		public string Name {
			get { return "Devuelve_Cuenta_Clave"; }
		}

		public Type ResultType(params Type[] operands) {
			return typeof(string);
		}
		#endregion
		string dev = "Descripción de la funcionalidad";
		public string Description {
			get { return dev; }
		}
	}
}
