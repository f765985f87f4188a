/*
 * Provides a report-expression function that reaches a carrier through a customer delivery note
 * and returns one carrier column as text. Evaluate loads ErpAlbaranCliente by the integer id in
 * the first operand and takes its AlbaranclienteTransportistaFk. It then loads ErpTransportistas
 * by that key and reads the column named by the second operand.
 */
using System;
using System.Collections.Generic;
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
    public class Datos_Trasportista : ICustomFunctionOperatorFormattable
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
            if (operands.Length == 2)
            {
                // int.Parse throws FormatException when the first operand is not an integer.
                int idalbaran = int.Parse(operands[0].ToString());
                ErpAlbaranCliente cab_alb = new ErpAlbaranCliente();
                cab_alb.LoadByPrimaryKey(idalbaran);

                string dato = operands[1].ToString();
                ErpTransportistas transportista = new ErpTransportistas();
                // A note without a carrier has a null key, which GetValueOrDefault turns into 0.
                // Only a successful load of that key fills the result; otherwise the empty string
                // is returned.
                if (transportista.LoadByPrimaryKey(cab_alb.AlbaranclienteTransportistaFk.GetValueOrDefault()))
                {
                    devolver = Convert.ToString(transportista.GetColumn(dato));
                }

            }
            return devolver;
        }



        public string Name
        {
            get { return "Devuelve_Datos_Trasportista"; }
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
