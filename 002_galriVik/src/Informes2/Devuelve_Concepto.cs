/*
 * Implements a DevExpress custom criteria function that returns the Concepto of one
 * ErpFacturasProveedor row, identified by a single string of the form centro\registro\ejercicio.
 * Evaluate splits that string on backslashes, queries for at most one matching row and returns its
 * Concepto. A blank, unparsable or unmatched key gives an empty string.
 */
using System;

using BusinessObjects;

using EntitySpaces.Interfaces;

namespace galriVik.Informes2 {
	public class Devuelve_Concepto : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable {
		#region ICustomFunctionOperatorFormattable Members

		/// <summary>
		/// Returns the first operand run through String.Format, so the formatted text is that
		/// operand itself.
		/// </summary>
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
				ErpFacturasProveedor factura = new ErpFacturasProveedor();

				factura.Query.es.Top = 1;

				// For example "C\7\9" gives Centro "C", Registro 7 and Ejercicio 9.
				string[] num = numero.Split(new char[] { '\\' });

				// A key with fewer than three parts or non-numeric second or third parts throws
				// here; the empty catch leaves the empty result.
				try {
					factura.Query.Where(factura.Query.Centro.Equal(num[0]) &
					                    factura.Query.Registro.Equal(int.Parse(num[1])) &
					                    factura.Query.Ejercicio.Equal(int.Parse(num[2]))
					                   );

					if (factura.Query.Load()) {
						retorno = factura.Concepto;
					}
				} catch { }
			}

			// Return the result
			return retorno;
		}

		public string Name {
			get { return "Devuelve_Concepto"; }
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
