/*
 * Describes what was delivered on a customer delivery-note line, found by primary key, for a
 * DevExpress criteria function named Devuelve_Numero_Serie_servicios. Evaluate prefers the line's
 * serial numbers, joined with " | ". If the line has none, it falls back to the service linked
 * through the line's first service-due record, using that service's serial number or else its
 * description. Every miss yields an empty string.
 */
using BusinessObjects;
using DevExpress.Data.Filtering;



namespace TiendaCorreo
{
    public class Numero_Serie_servicios : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(System.Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }


        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string serie = "";
            string prefijo = "";
            // An optional second operand is a prefix, and a space is appended to it here. For
            // example, "S/N" with serials X and Y gives "S/N X | Y".
            if (operands.Length == 2)
            {
                prefijo = (string)operands[1];
                prefijo = prefijo + " ";
            }
            // With no operands the error text is returned. A null first operand returns an empty
            // string.
            if (operands.Length < 1)
            {
                return "Nº de parámetros erroneo";
            }
            else if (operands[0] == null) return "";
            else
            {


                // A non-null first operand must be a boxed int.
                int lineaAlbaran = (int)operands[0];

                ErpAlbaranClienteLineas ErpAlbaranClienteLineas = new ErpAlbaranClienteLineas();
                if (ErpAlbaranClienteLineas.LoadByPrimaryKey(lineaAlbaran))
                {
                    // Serial rows take precedence. The service fallback runs only when the line's
                    // serial collection is empty.
                    if (ErpAlbaranClienteLineas.ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk.Count > 0)
                    {
                        foreach (ErpAlbCliLineaSeries sw in ErpAlbaranClienteLineas.ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk)
                        {
                            serie = serie + sw.LineaSerieNumSerie + " | ";
                        }
                        // The last three characters, the trailing " | ", are cut before the prefix
                        // is added.
                        serie = prefijo + serie.Substring(0, serie.Length - 3);
                    }
                    else
                    {
                        ErpServicios ErpServicios = new ErpServicios();

                        if (ErpAlbaranClienteLineas.ErpVencimientosServiciosCollectionByLineaAlb.Count > 0)
                        {
                            // Only the first service-due record is used, and its ServicioCltFk
                            // must have a value or .Value throws.
                            if (ErpServicios.LoadByPrimaryKey(ErpAlbaranClienteLineas.ErpVencimientosServiciosCollectionByLineaAlb[0].ServicioCltFk.Value))
                            {

                                // A null or blank serial number falls back to the service
                                // description, still preceded by the prefix.
                                if (ErpServicios.NumSerie != null && ErpServicios.NumSerie.Trim() != "") serie = prefijo + ErpServicios.NumSerie;
                                else serie = prefijo + ErpServicios.Descripcion;
                            }
                            else serie = "";

                        }
                        else serie = "";
                    }
                }
                else serie = "";

                return serie;
            }
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Numero_Serie_servicios"; }
        }



        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands) { return typeof(string); }

        private string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}
