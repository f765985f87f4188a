/*
 * Acts as a report-expression function that loads an ErpPartesAviso record by its integer primary
 * key and returns the column named by the second operand as text. The first operand goes through
 * int.Parse, so a non-numeric id throws FormatException before any lookup.
 */
using System;
using DevExpress.Data.Filtering;
using TiendaComun;
using TiendaNegocio;
using System.Windows.Forms;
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
    public class Datos_Parte : ICustomFunctionOperatorFormattable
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
            // With any operand count other than two, the result is the empty string.
            if (operands.Length == 2)
            {
                int idlinea = int.Parse(operands[0].ToString());
                string dato = operands[1].ToString();
                ErpPartesAviso cabparte = new ErpPartesAviso();
                cabparte.LoadByPrimaryKey(idlinea);


                // The column is read whether or not LoadByPrimaryKey found a row. Convert.ToString
                // turns a null value into an empty string.
                devolver = Convert.ToString(cabparte.GetColumn(dato));
            }
            return devolver;
        }



        public string Name
        {
            get { return "Devuelve_Datos_Parte"; }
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
