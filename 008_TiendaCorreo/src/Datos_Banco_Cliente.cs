/*
 * Returns a customer's default bank account, found by customer code, as text for a DevExpress
 * criteria function named Devuelve_Cuenta_Banco_Cliente. Evaluate first loads the ErpCliente with
 * that code. It then loads the ErpClienteBanco row that is linked to that customer's id and
 * flagged as default, and joins its bank code, office, check digits and account number. The result
 * is stored in the dev field, which Description also returns.
 */
using DevExpress.Data.Filtering;
using BusinessObjects;
using TiendaComun;
namespace TiendaCorreo
{
    public class Datos_Banco_Cliente : ICustomFunctionOperatorFormattable
    {
        /// <summary>
        /// Format is used when the criteria is translated rather than evaluated. It passes the
        /// first operand through string.Format with no arguments.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(System.Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string codigo = operands[0].ToString();
            string formato = "0";
            // An optional second operand picks the layout. "0", the default, joins the four parts
            // with nothing between them. Any other value puts hyphens between them, so 2100, 0418,
            // 45 and 0200051332 become 2100-0418-45-0200051332.
            if (operands.Length == 2)
            {
                formato = operands[1].ToString();
            }

            // Only a non-empty code starts the lookups. dev is reset first, so a customer or
            // default account that is not found yields an empty string.
            if (codigo != "")
            {
                dev = "";
                ErpCliente ErpCliente = new ErpCliente();
                ErpCliente.Query.Where(ErpCliente.Query.ClienteCodigo.Equal(codigo));
                if (ErpCliente.Query.Load())
                {
                    ErpClienteBanco ErpClienteBanco = new ErpClienteBanco();
                    // Both conditions must hold: the account belongs to this customer's id and is
                    // marked as default.
                    ErpClienteBanco.Query.Where(ErpClienteBanco.Query.BancoClienteClienteFk.Equal(ErpCliente.ClienteId) &&
                        ErpClienteBanco.Query.BancoClienteDefecto.Equal(true));
                    if (ErpClienteBanco.Query.Load())
                    {
                        if (formato == "0") dev = ErpClienteBanco.BancoclienteCodigo + ErpClienteBanco.BancoClienteOficina + ErpClienteBanco.BancoClienteDC + ErpClienteBanco.BancoClienteCuenta;
                        else dev = ErpClienteBanco.BancoclienteCodigo + "-" + ErpClienteBanco.BancoClienteOficina + "-" + ErpClienteBanco.BancoClienteDC + "-" + ErpClienteBanco.BancoClienteCuenta;
                    }
                    ErpClienteBanco = null;
                }
                ErpCliente = null;
            }
            return dev;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Cuenta_Banco_Cliente"; }
        }

        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands) { return typeof(string); }

        private string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}
