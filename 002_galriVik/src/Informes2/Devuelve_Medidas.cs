/*
 * Builds, for a report expression, a text made of the measures recorded for one document line and
 * measure type. Evaluate loads the ErpLineadocMedida rows for the line id and type id in id order.
 * When the first row's multiple is above 1, it is put first, followed by " * ". Up to three
 * quantities follow, each with four decimals, joined by the third operand. Expressions call it by
 * its Name string, which differs from the class name.
 */
using System;
using System.Collections.Generic;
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
    public class Devuelve_Medidas : ICustomFunctionOperatorFormattable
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
            // Without exactly three operands, or when no measures load, the result is the empty
            // string.
            string resu = "";
            if (operands.Length == 3)
            {
                int idlinea = int.Parse(operands[0].ToString());
                int idtipo = int.Parse(operands[1].ToString());
                string caracter = operands[2].ToString();
                ErpLineadocMedidaCollection medidas = new ErpLineadocMedidaCollection();
                medidas.Query.Where(medidas.Query.LineamedidaLineadoc == idlinea & medidas.Query.LineamedidaTipo == idtipo);
                // Ordering by id fixes which measure appears first, second and third in the
                // output.
                medidas.Query.OrderBy(medidas.Query.LineamedidaId.Ascending);

                if (medidas.Query.Load())
                {
                    string restu = (medidas[0].LineamedidaMultiplo.GetValueOrDefault() + " * ");
                    // A multiple of 1 or less, including a missing one read as 0, drops the
                    // prefix.
                    if (medidas[0].LineamedidaMultiplo.GetValueOrDefault() <= (decimal)1)

                        restu = "";

                    // Example: multiple 2, quantities 1.5 and 3 and separator x give "2 * 1.5000 x
                    // 3.0000", with the decimal mark of the current culture. With more than three
                    // rows, only the prefix is returned.
                    switch (medidas.Count)
                    {
                        case 1:
                            restu += (medidas[0].LineamedidaCantidad.GetValueOrDefault().ToString("n4"));
                            break;
                        case 2:

                            restu += (medidas[0].LineamedidaCantidad.GetValueOrDefault().ToString("n4") + " " + caracter + " " + medidas[1].LineamedidaCantidad.GetValueOrDefault().ToString("n4"));
                            break;
                        case 3:

                            restu += (medidas[0].LineamedidaCantidad.GetValueOrDefault().ToString("n4") + " " + caracter + " " + medidas[1].LineamedidaCantidad.GetValueOrDefault().ToString("n4") + " " + caracter + " " + medidas[2].LineamedidaCantidad.GetValueOrDefault().ToString("n4"));
                            break;
                        default:
                            break;
                    }

                    resu = restu;
                }



            }
            return resu;
        }



        public string Name
        {
            get { return "Devuelve_Datos_Medida"; }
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
