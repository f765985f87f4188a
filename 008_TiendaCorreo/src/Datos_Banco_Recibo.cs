/*
 * Returns the bank account of an invoice's receipt, for a DevExpress criteria function named
 * Devuelve_Banco_Recibo. The invoice is identified by series, number and fiscal year. Evaluate
 * checks the operand count and parses the number and the year. It then loads the matching
 * ErpRecibo rows and builds text from the first one in one of three layouts. Bad input is reported
 * by returning a Spanish message string instead of throwing.
 */
using DevExpress.Data.Filtering;
using BusinessObjects;



namespace TiendaCorreo
{
    public class Datos_Banco_Recibo : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(System.Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }
        public string Description
        {
            get { return "hola marta que pasa"; }
        }
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // At least three operands are needed: series, invoice number and fiscal year. A
            // fourth, optional operand chooses the layout.
            if (operands.Length < 3)
            {
                return "Nº de parámetros erroneo";
            }
            else
            {
                string serie = operands[0].ToString();
                // -1 marks a value that failed to parse, because the empty catch blocks leave the
                // initial value in place.
                int numero = -1;
                int ejercicio = -1;
                try
                {
                    numero = int.Parse(operands[1].ToString());
                }
                catch
                { 
                }
                try
                {
                    ejercicio = int.Parse(operands[2].ToString());
                }
                catch {                
                }

                // The non-short-circuit | evaluates both comparisons, and either value at -1
                // rejects the call.
                if(numero==-1 | ejercicio==-1)
                {
                    return "Los valores de numero o ejercicio son incorrectos";
                }

                string formato = "0";
                if (operands.Length == 4)
                {
                    formato = operands[3].ToString();
                }
                    dev = "";
                // The three conditions are joined with & into one filter, so a receipt must match
                // series, number and year together.
                ErpReciboCollection ErpReciboCollection = new ErpReciboCollection();
                ErpReciboCollection.Query.Where(ErpReciboCollection.Query.ReciboFacturaSerie.Equal(serie) & 
                    ErpReciboCollection.Query.ReciboFacturaNumero.Equal(numero) & ErpReciboCollection.Query.ReciboFacturaEjercicio.Equal(ejercicio));
                // Only the first loaded receipt is read. If none match, dev stays empty.
                if (ErpReciboCollection.Query.Load())
                {
                    // Layout "0" joins bank code, office, check digits and account. Layout "1"
                    // separates them with hyphens. Layout "2" masks the account. Any other layout
                    // value returns an empty string.
                    if (formato == "0") dev = ErpReciboCollection[0].ReciboBancoCodigo + ErpReciboCollection[0].ReciboBancoOficina + ErpReciboCollection[0].ReciboBancoDc + ErpReciboCollection[0].ReciboBancoCuenta;
                    else if (formato == "1") dev = ErpReciboCollection[0].ReciboBancoCodigo + "-" + ErpReciboCollection[0].ReciboBancoOficina + "-" + ErpReciboCollection[0].ReciboBancoDc + "-" + ErpReciboCollection[0].ReciboBancoCuenta;
                    else if (formato == "2")
                        try
                        {
                            // A ten-character account keeps only its last five characters, so
                            // 0200051332 gives ***51332. Any other length leaves dev empty. A null
                            // account throws here, the catch handles it, and the result is also
                            // empty.
                            if(ErpReciboCollection[0].ReciboBancoCuenta.Length == 10)
                            {
                                dev = "***" + ErpReciboCollection[0].ReciboBancoCuenta[5].ToString() + ErpReciboCollection[0].ReciboBancoCuenta[6].ToString() + ErpReciboCollection[0].ReciboBancoCuenta[7].ToString() + ErpReciboCollection[0].ReciboBancoCuenta[8].ToString() + ErpReciboCollection[0].ReciboBancoCuenta[9].ToString();
                            }
                        }
                        catch { }
                }
    
                ErpReciboCollection = null;
                return dev;
            }

        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Banco_Recibo"; }
        }



        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands) { return typeof(string); }

        private string dev = "Descripción de la funcionalidad";
    }
}
