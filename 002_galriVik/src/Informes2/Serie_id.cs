/*
 * Implements a DevExpress custom criteria function that maps an ErpAlbaranClienteLineas row, given
 * by its primary key, to a ProdSerieId in ErpProductoSerie. Evaluate loads the line, then for each
 * serial row linked to it, looks up the product serial with the same warehouse, article and serial
 * number. A null operand returns an empty string. A missing line, or no matching serial, returns
 * 0.
 */
using System;
using System.Collections.Generic;

using BusinessObjects;



namespace galriVik.Informes2 {
	public class Serie_id : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable {
		#region ICustomFunctionOperatorFormattable Members

		public string Format(Type providerType, params string[] operands) {
			return String.Format(operands[0]);
		}
		#endregion

		#region ICustomFunctionOperator Members

		public object Evaluate(params object[] operands) {
			int retorno = 0;


			// Check for the amount of arguments
			if (operands.Length < 1)
				return "Nº de parámetros erroneo";

			// Convert the first argument into integer 
			if (operands[0] == null) return "";

			// The operand must be a boxed int; it is used as the line's primary key.
			int serie_id = (int)operands[0];

			ErpAlbaranClienteLineas linea = new ErpAlbaranClienteLineas();

			// Obtenemos el Serie_id
			if (linea.LoadByPrimaryKey(serie_id)) {
				if (linea.ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk.Count > 0) { 
					foreach(ErpAlbCliLineaSeries serie in linea.ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk){
						ErpProductoSerie productoSerie = new ErpProductoSerie();

						// Warehouse and article come from the line and the serial number from the
						// linked row, so all three must match a product serial.
						productoSerie.Query.Where(
						                          productoSerie.Query.ProdSerieCodAlmacen.Equal(linea.AlbCliLineaCodAlmacen) &
						                          productoSerie.Query.ProdSerieCodProducto.Equal(linea.AlbCliLineaCodArticulo) &
						                          productoSerie.Query.ProdSerieNumSerie.Equal(serie.LineaSerieNumSerie)
						         );

						if (productoSerie.Query.Load()) {
							// Each match overwrites retorno, so when several serials match, the
							// last one found is returned.
							retorno = productoSerie.ProdSerieId.GetValueOrDefault();
						}
					}
				}
			}

			// Return the result
			return retorno;
		}

		public string Name {
			// Criteria must call this function as Devuelve_Serie_Id, the name returned here, not
			// by the class name.
			get { return "Devuelve_Serie_Id"; }
		}

		public Type ResultType(params Type[] operands) {
			return typeof(int);
		}
		#endregion
		string dev = "Descripción de la funcionalidad";
		public string Description {
			get { return dev; }
		}
	}
}
