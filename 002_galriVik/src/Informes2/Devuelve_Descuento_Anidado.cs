/*
 * Implements a DevExpress custom criteria function that picks discounts out of a pipe-separated
 * list such as "10|5|2". If the third operand is false, position 1 returns the first discount
 * unless it is zero, and any other position returns every discount from the second onward, joined
 * with " + ". If it is true, only the discount at the given 1-based position is returned.
 */
using System;

using BusinessObjects;



namespace galriVik.Informes2 {
	public class Devuelve_Descuento_Anidado : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable {
		#region ICustomFunctionOperatorFormattable Members

		public string Format(Type providerType, params string[] operands) {
			return String.Format(operands[0]);
		}
		#endregion

		#region ICustomFunctionOperator Members

		public object Evaluate(params object[] operands) {
			string retorno = "";
			string[] descuento;

			// Check for the amount of arguments
			if (operands.Length < 3)
				return "Nº de parámetros erroneo";

			string lista_descuentos = (string)operands[0];
			// Convert the second argument into integer 
			int num_decuento = (int)operands[1];
			bool devueleSoloUnDescuento = (bool)operands[2];

			if ((lista_descuentos != null) && (lista_descuentos.Trim() != "")) {
				descuento = lista_descuentos.Split('|');
				if (!devueleSoloUnDescuento) {
					if (num_decuento == 1) {
						// The first entry must parse as a decimal; a zero first discount such as
						// "0" leaves the result empty.
						if (decimal.Parse(descuento[0]) != System.Decimal.Zero)
							retorno = descuento[0];
					}  else {
						// For "10|5|2" this builds "5 + 2", whatever position other than 1 was
						// asked for.
						retorno = descuento[1];
						for (int i=2; i< descuento.Length;i++) {
							retorno = retorno + " + " + descuento[i];
						}
					}
				} else {
					// Positions past the end of the list return empty; for "10|5|2", position 2
					// returns "5".
					if (num_decuento <= descuento.Length) {
						retorno = descuento[num_decuento - 1];
					} 
				}
			}
			// Return the result
			return retorno;
		}

		public string Name {
			get { return "Devuelve_Descuento_Anidado"; }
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
