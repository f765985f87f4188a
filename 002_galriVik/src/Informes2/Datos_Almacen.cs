/*
 * Serves as a report-expression function that looks up a warehouse by its code and returns one
 * named column of that warehouse as text. Evaluate filters ErpAlmacen on AlmacenCodigo with the
 * first operand, loads it, and reads the column whose name is the second operand when a row comes
 * back. Name gives the identifier that expressions use to call it.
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
    public class Datos_Almacen : ICustomFunctionOperatorFormattable
    {

        #region ICustomFunctionOperatorFormattable Members

        /// <summary>
        /// Shows the first operand as the function's text form, passed through string.Format with
        /// no arguments.
        /// </summary>
        public string Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        #endregion
        #region ICustomFunctionOperator Members

        /// <summary>
        /// Needs exactly two operands, the code and then the column name. Any other count, or a
        /// code that matches no warehouse, yields an empty string.
        /// </summary>
        public object Evaluate(params object[] operands)
        {
            string devolver = "";
            if (operands.Length == 2)
            {
                string referencia = operands[0].ToString();
                string tipo = operands[1].ToString();
                ErpAlmacen cabparte = new ErpAlmacen();
                cabparte.Query.Where(cabparte.Query.AlmacenCodigo == referencia);

                if (cabparte.Query.Load()) devolver = Convert.ToString(cabparte.GetColumn(tipo));
            }
            return devolver;
        }



        public string Name
        {
            get { return "Devuelve_Datos_Almacen"; }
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
