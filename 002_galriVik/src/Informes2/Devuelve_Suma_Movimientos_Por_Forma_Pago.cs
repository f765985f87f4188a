/*
 * Implements a DevExpress custom criteria function that totals MovCajaCantidad of
 * ErpMovimientoCaja rows for one MovCajaDetalleCajaFk and the Nth non-cash payment method of the
 * company in DBHelperBusiness.empresa_id. It turns the position into an FpagoId with the same
 * count-then-top-N lookup used for the payment label, then runs a SUM query over matching
 * movements. The total comes back as a two-decimal string. A position beyond the number of methods
 * returns an empty string, and too few operands return an error text.
 */
using System;
using System.Collections.Generic;

using BusinessObjects;



namespace galriVik.Informes2 {
	public class Devuelve_Suma_Movimientos_Por_Forma_Pago : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable {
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

			int detalle_caja = (int)operands[0];
			int num_forma_pago = (int)operands[1];

			ErpVistaFormaPagoCollection vistaFormaPagoCollection = new ErpVistaFormaPagoCollection();

			vistaFormaPagoCollection.Query.Where(vistaFormaPagoCollection.Query.And(
			                                      vistaFormaPagoCollection.Query.Or(vistaFormaPagoCollection.Query.Efectivo.Equal(false), vistaFormaPagoCollection.Query.Efectivo.IsNull()),
			                                      vistaFormaPagoCollection.Query.EmpresaFk.Equal(DBHelperBusiness.empresa_id)
			                                 )

			         );

			vistaFormaPagoCollection.Query.Load();

			// Guards the index read below; for example, with two non-cash methods, position 3
			// skips everything and returns "".
			if (vistaFormaPagoCollection.Count >= num_forma_pago) {

				int fpago_id = 0;

				ErpVistaFormaPagoCollection vistaFormaPagoCollection2 = new ErpVistaFormaPagoCollection();
				vistaFormaPagoCollection2.Query.es.Top = num_forma_pago;

				vistaFormaPagoCollection2.Query.Where(vistaFormaPagoCollection2.Query.And(
				                                       vistaFormaPagoCollection2.Query.Or(vistaFormaPagoCollection2.Query.Efectivo.Equal(false), vistaFormaPagoCollection2.Query.Efectivo.IsNull()),
				                                       vistaFormaPagoCollection2.Query.EmpresaFk.Equal(DBHelperBusiness.empresa_id)
				                                  )
				         );

				vistaFormaPagoCollection2.Query.Load();


				// A null FpagoId becomes 0, so the sum is then taken over movements with payment
				// id 0.
				fpago_id = ((ErpVistaFormaPago)vistaFormaPagoCollection2[num_forma_pago - 1]).FpagoId.GetValueOrDefault();


				ErpMovimientoCaja movimientoCaja = new ErpMovimientoCaja();

				// Selecting only the aggregate makes the loaded entity carry the sum in
				// MovCajaCantidad instead of one movement's amount.
				movimientoCaja.Query.Select(movimientoCaja.Query.MovCajaCantidad.Sum());

				movimientoCaja.Query.Where(movimientoCaja.Query.MovCajaDetalleCajaFk.Equal(detalle_caja) &
				                           movimientoCaja.Query.MovCajaFpagoFk.Equal(fpago_id)
				                          );

				movimientoCaja.Query.Load();

				// A null sum, as when no movements match, becomes 0 and formats as 0.00 in the
				// current culture; 1234.5 gives 1,234.50 under an English culture.
				retorno = movimientoCaja.MovCajaCantidad.GetValueOrDefault().ToString("n2");

			}

			// Return the result
			return retorno;
		}

		public string Name {
			get { return "Devuelve_Suma_Movimientos_Por_Forma_Pago"; }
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
