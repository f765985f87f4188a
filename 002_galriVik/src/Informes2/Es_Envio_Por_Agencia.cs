/*
 * Implements a DevExpress custom criteria function that reports whether the ErpCliente with the
 * given ClienteCodigo has ClienteEnvioPorAgencia set. It answers with the string "1" or "0" rather
 * than a boolean, matching the string result type.
 */
using System;
using System.Collections.Generic;

using BusinessObjects;



namespace galriVik.Informes2 {
	public class Es_Envio_Por_Agencia : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable {
		#region ICustomFunctionOperatorFormattable Members

		public string Format(Type providerType, params string[] operands) {
			return String.Format(operands[0]);
		}
		#endregion

		#region ICustomFunctionOperator Members

		public object Evaluate(params object[] operands) {
			// Starts as "0" so an unknown customer and a null flag both report "0".
			string retorno = "0";

			// Check for the amount of arguments
			if (operands.Length < 1)
				return "Nº de parámetros erroneo";

			string clienteCodigo = (string)operands[0];

			ErpCliente cliente = new ErpCliente();

			// The code operand is cast to string, so a non-string value throws here.
			cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(clienteCodigo));
			if (cliente.Query.Load()) {
				if (cliente.ClienteEnvioPorAgencia.GetValueOrDefault())
					retorno = "1";
			}

			return retorno;
		}

		public string Name {
			get { return "Es_Envio_Por_Agencia"; }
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
