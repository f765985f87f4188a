/*
 * Implements a DevExpress custom criteria function that returns the description of the Nth
 * non-cash payment method for the company in DBHelperBusiness.empresa_id. Evaluate first loads
 * every matching method to check that at least N exist. It then reruns the same filter limited to
 * the top N rows and reads the row at position N. The first operand is cast to int but not
 * otherwise used. Too few operands return an error text, and a position beyond the count returns
 * an empty string.
 */
using System;

using BusinessObjects;



namespace galriVik.Informes2 {
	public class Devuelve_Etiqueta_Forma_Pago : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable {
		#region ICustomFunctionOperatorFormattable Members

		public string Format(Type providerType, params string[] operands) {
			return String.Format(operands[0]);
		}
		#endregion

		#region ICustomFunctionOperator Members

		public object Evaluate(params object[] operands) {
			string retorno = "";

			// Check for the amount of arguments
			if (operands.Length < 2)
				return "Nº de parámetros erroneo";

			// Both operands must arrive as boxed ints, or the casts throw.
			int detalle_caja = (int)operands[0];
			int num_forma_pago = (int)operands[1];

			ErpVistaFormaPagoCollection vistaFormaPagoCollection = new ErpVistaFormaPagoCollection();

			// Non-cash means Efectivo is false or null; this filter is repeated unchanged in the
			// second query.
			vistaFormaPagoCollection.Query.Where(vistaFormaPagoCollection.Query.And(
			                                      vistaFormaPagoCollection.Query.Or(vistaFormaPagoCollection.Query.Efectivo.Equal(false), vistaFormaPagoCollection.Query.Efectivo.IsNull()),
			                                      vistaFormaPagoCollection.Query.EmpresaFk.Equal(DBHelperBusiness.empresa_id)
			                                 )

			         );

			vistaFormaPagoCollection.Query.Load();

			if (vistaFormaPagoCollection.Count >= num_forma_pago) {

				ErpVistaFormaPagoCollection vistaFormaPagoCollection2 = new ErpVistaFormaPagoCollection();
				// Top N keeps the second load to exactly the rows up to the requested position.
				vistaFormaPagoCollection2.Query.es.Top = num_forma_pago;
				vistaFormaPagoCollection2.Query.Where(vistaFormaPagoCollection2.Query.And(
				                                       vistaFormaPagoCollection2.Query.Or(vistaFormaPagoCollection2.Query.Efectivo.Equal(false), vistaFormaPagoCollection2.Query.Efectivo.IsNull()),
				                                       vistaFormaPagoCollection2.Query.EmpresaFk.Equal(DBHelperBusiness.empresa_id)
				                                  )
				         );

				vistaFormaPagoCollection2.Query.Load();
				
				// The 1-based position becomes a list index; with N = 3 the third loaded row,
				// index 2, is read.
				retorno = ((ErpVistaFormaPago)vistaFormaPagoCollection2[num_forma_pago - 1]).FpagoDescripcion;

			}

			return retorno;
		}

		public string Name {
			get { return "Devuelve_Etiqueta_Forma_Pago"; }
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
