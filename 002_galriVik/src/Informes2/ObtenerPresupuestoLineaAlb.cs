/*
 * Resolves a delivery-note line to the quote that started it by walking four records: the line,
 * the order line it served, that order, and the order's quote. Each step loads one business object
 * by primary key. The walk stops with an empty string at the first record that fails to load or
 * lacks the link to the next. The result is "series-number/year". The Name, ResultType and Format
 * members let report expressions call the function by name and know it yields a string.
 */
using System;

namespace galriVik.Informes2
{
    /// <summary>
    /// Report function "ObtenerPresupuestoLineaAlb". It takes the id of a delivery-note line and
    /// returns the quote it comes from (through the order line it served) as "series-number/year",
    /// or an empty string when the line comes from no quote.
    /// </summary>
    public class ObtenerPresupuestoLineaAlb : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            // When the call is rendered for a provider, it is written as its first operand alone,
            // passed through string.Format.
            return string.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // A call with no argument, or one whose argument is null or DBNull, gives an empty
            // string before any database lookup.
            if (operands.Length == 0 || operands[0] == null || operands[0] == DBNull.Value) return "";
            BusinessObjects.ErpAlbaranClienteLineas linea = new BusinessObjects.ErpAlbaranClienteLineas();
            // Convert.ToInt32 turns the argument into the line's key. A value it can't convert
            // throws here rather than giving an empty string.
            if (!linea.LoadByPrimaryKey(Convert.ToInt32(operands[0])) || !linea.AlbCliLineaPedidoLineaId.HasValue) return "";
            BusinessObjects.ErpPedidoClienteLineas lineaPedido = new BusinessObjects.ErpPedidoClienteLineas();
            if (!lineaPedido.LoadByPrimaryKey(linea.AlbCliLineaPedidoLineaId.Value) || !lineaPedido.PedCliLineaPedidoFk.HasValue) return "";
            BusinessObjects.ErpPedidoCliente pedido = new BusinessObjects.ErpPedidoCliente();
            if (!pedido.LoadByPrimaryKey(lineaPedido.PedCliLineaPedidoFk.Value) || !pedido.PedidoClientePresupuestoFk.HasValue) return "";
            BusinessObjects.ErpPresupuesto presupuesto = new BusinessObjects.ErpPresupuesto();
            if (!presupuesto.LoadByPrimaryKey(pedido.PedidoClientePresupuestoFk.Value)) return "";
            // A missing number prints as 0. For example, series "P", number 12 and year "Y" give
            // "P-12/Y", and series "P", a null number and year "Y" give "P-0/Y".
            return presupuesto.PresupuestoSerie + "-" + presupuesto.PresupuestoNum.GetValueOrDefault() + "/" + presupuesto.PresupuestoEjercicio;
        }

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "ObtenerPresupuestoLineaAlb"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }
}
