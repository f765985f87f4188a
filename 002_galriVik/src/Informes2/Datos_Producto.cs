/*
 * Works as a report-expression function that finds a product by its code and returns one of its
 * columns as text. Evaluate filters ErpProducto on ProductoCodigo with the first operand, loads
 * it, and when a row comes back reads the column named by the second operand. Name supplies the
 * identifier that expressions call it by.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using TiendaComun;
using TiendaNegocio;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using DevExpress;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using BusinessObjects;
using DevExpress.XtraEditors;

namespace galriVik.Informes2
{
    public class Datos_Producto : ICustomFunctionOperatorFormattable
    {

        #region ICustomFunctionOperatorFormattable Members

        public string Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        #endregion
        #region ICustomFunctionOperator Members

        public object Evaluate(params object[] operands)
        {
            string devolver = "";
            // Exactly two operands are required, the product code and the column name; otherwise
            // the empty string is returned.
            if (operands.Length == 2)
            {
                string referencia = operands[0].ToString();
                string tipo = operands[1].ToString();
                ErpProducto cabparte = new ErpProducto();
                cabparte.Query.Where(cabparte.Query.ProductoCodigo == referencia);

                // When Load does not succeed, the result stays empty. Convert.ToString also maps a
                // null column value to an empty string.
                if (cabparte.Query.Load()) devolver = Convert.ToString(cabparte.GetColumn(tipo));
            }
            return devolver;
        }



        public string Name
        {
            get { return "Devuelve_Datos_Producto"; }
        }


        public Type ResultType(params Type[] operands)
        {
            return typeof(string);
        }
        #endregion

        public string Description
        {

            get { return dev; }

        }
        string dev = "Descripción de la funcionalidad";
    }
}
