/*
 * Implements a DevExpress custom criteria function that takes no operands. It returns the
 * FpagoDescripcion of the first payment-method view row flagged Efectivo for the company in
 * TiendaComun.EmpresaData.Empresa. If no row loads, it returns an empty string.
 */
using System;

using BusinessObjects;



namespace galriVik.Informes2 {
	public class Devuelve_Etiqueta_Efectivo : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable {
		#region ICustomFunctionOperatorFormattable Members

		public string Format(Type providerType, params string[] operands) {
			return String.Format(operands[0]);
		}
		#endregion

		#region ICustomFunctionOperator Members

		public object Evaluate(params object[] operands) {
			string retorno = "";

			ErpVistaFormaPagoCollection vistaFormaPagoCollection= new ErpVistaFormaPagoCollection();

			// The company filter reads the shared TiendaComun value each time the function is
			// evaluated, so the label follows whatever company is current.
			vistaFormaPagoCollection.Query.Where(vistaFormaPagoCollection.Query.Efectivo.Equal(true) &
			                                      vistaFormaPagoCollection.Query.EmpresaFk.Equal(TiendaComun.EmpresaData.Empresa)

			                                      );

			if (vistaFormaPagoCollection.Query.Load()) {
				// When several cash methods match, only the first loaded row is used.
				retorno = ((ErpVistaFormaPago)vistaFormaPagoCollection[0]).FpagoDescripcion;

			}

			return retorno;
		}

		public string Name {
			get { return "Devuelve_Etiqueta_Efectivo"; }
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
