/*
 * Lists the serial numbers on the delivery-note line behind a stock movement, for a DevExpress
 * criteria function named Devuelve_Numero_Serie. The second operand selects the side: 1 for
 * supplier delivery notes, 2 for customer ones, and any other number returns an empty string. Each
 * branch loads the first line whose movement foreign key matches. It then loads all serial rows
 * that point to that line's id and joins them with " | " after an optional prefix.
 */
using BusinessObjects;
using DevExpress.Data.Filtering;



namespace TiendaCorreo
{
    public class Numero_Serie : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(System.Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        /// <summary>
        /// Trims the text and returns the part before the first slash, so " 123/A " gives "123".
        /// Text without a slash is returned whole, trimmed.
        /// </summary>
        private string ObtenerNumero(string documento)
        {
            documento = documento.Trim();
            int posicion = documento.IndexOf("/");
            if (posicion == -1)
            {
                return documento;
            }
            return documento.Substring(0, posicion);

        }

        /// <summary>
        /// Returns the trimmed part after the first slash, so "123/ A " gives "A". Text without a
        /// slash yields an empty series.
        /// </summary>
        private string ObtenerSerie(string serie)
        {
            serie = serie.Trim();
            int posicion = serie.IndexOf("/");
            if (posicion == -1) return "";
            return serie.Substring(posicion + 1).Trim();
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string serie = "";

            // The movement id and the side are required. An optional third operand is the prefix.
            if (operands.Length < 2)
            {
                return "Nº de parámetros erroneo";
            }
            else
            {
                string prefijo = "";
                if (operands.Length == 3)
                {
                    prefijo = (string)operands[2];
                }

                // The movement must be a boxed int and the side a string that holds a number, such
                // as "1". Other types throw.
                int movimiento = (int)operands[0];
                if (int.Parse((string)operands[1]) == 1)
                {

                    ErpAlbProvLineas ErpAlbProvLineas = new ErpAlbProvLineas();

                    // Top = 1 limits the query to a single line even if several lines share the
                    // movement.
                    ErpAlbProvLineas.Query.es.Top = 1;
                    ErpAlbProvLineas.Query.Where(ErpAlbProvLineas.Query.APLineaMovimientoFk.Equal(movimiento));
                    if (ErpAlbProvLineas.Query.Load())
                    {
                        ErpAlbProvLineaSeriesCollection ErpAlbProvLineaSeriesCollection = new ErpAlbProvLineaSeriesCollection();
                        ErpAlbProvLineaSeriesCollection.Query.Where(ErpAlbProvLineaSeriesCollection.Query.LineaPSerieLineaFk.Equal(ErpAlbProvLineas.APLineaId.Value));
                        // A line with no serial rows returns an empty string.
                        if (ErpAlbProvLineaSeriesCollection.Query.Load())
                        {
                            foreach (ErpAlbProvLineaSeries sw in ErpAlbProvLineaSeriesCollection)
                            {
                                // Each serial is followed by " | ", and the last three characters
                                // are then cut. For example, serials A1 and B2 with prefix "S/N"
                                // give "S/N A1 | B2".
                                serie = serie + sw.LineaPSerieNumSerie + " | ";
                            }
                            // The prefix is always followed by a space, so with no prefix the
                            // result starts with a space.
                            serie = prefijo + " " + serie.Substring(0, serie.Length - 3);
                        }
                        
                        return serie;
                    }
                    else
                    {
                        // A missing line returns a Spanish message with the movement id appended
                        // directly after the text, with no space between them.
                        return "Linea albarán proveedor no encontrada --> movimiento origen" + System.Convert.ToString(movimiento);
                    }
                }
                else if (int.Parse((string)operands[1]) == 2)
                {
                    //buscamos cual es el id la linea asociada
                    ErpAlbaranClienteLineas ErpAlbaranClienteLineas = new ErpAlbaranClienteLineas();
                    // Customer side: same steps as the supplier branch, using the customer
                    // delivery-note line and its serial rows.
                    ErpAlbaranClienteLineas.Query.es.Top = 1;
                    ErpAlbaranClienteLineas.Query.Where(ErpAlbaranClienteLineas.Query.AlbCliLineaMovimientoFk.Equal(movimiento));
                    if (ErpAlbaranClienteLineas.Query.Load())
                    {
                        ErpAlbCliLineaSeriesCollection ErpAlbCliLineaSeriesCollection = new ErpAlbCliLineaSeriesCollection();
                        ErpAlbCliLineaSeriesCollection.Query.Where(ErpAlbCliLineaSeriesCollection.Query.LineaSerieLineaFk.Equal(ErpAlbaranClienteLineas.AlbCliLineaId.Value));
                        if (ErpAlbCliLineaSeriesCollection.Query.Load())
                        {
                            foreach (ErpAlbCliLineaSeries sw in ErpAlbCliLineaSeriesCollection)
                            {
                                serie = serie + sw.LineaSerieNumSerie + " | ";
                            }
                            // Same trimming of the trailing " | " and the same prefix-plus-space
                            // rule as on the supplier side.
                            serie = prefijo + " " + serie.Substring(0, serie.Length - 3);
                        }
                        return serie;
                    }
                    else
                    {
                        return "Linea albarán cliente no encontrada --> movimiento origen" + System.Convert.ToString(movimiento);
                    }
                }
                else return "";
            }
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Numero_Serie"; }
        }



        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands) { return typeof(string); }

        private string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}
