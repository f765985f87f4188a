/*
 * Returns, for a report expression, a single piece of the measures stored for a document line and
 * measure type, rather than the joined text. Evaluate loads the ErpLineadocMedida rows for the
 * line id and type id in id order and picks a part by the third operand. Part 0 is the first row's
 * multiple, and parts 1 to 3 are the quantity of the first, second or third row, formatted with
 * the number of decimals given by the fourth operand.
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
    public class Devuelve_Medidas_Parciales : ICustomFunctionOperatorFormattable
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
            string resu = "";
            // Needs four operands: line id, type id, part number and decimal count. Otherwise, or
            // when no rows load, the result is empty.
            if (operands.Length == 4)
            {
                int idlinea = int.Parse(operands[0].ToString());
                int idtipo = int.Parse(operands[1].ToString());
                int parcial = int.Parse(operands[2].ToString());
                string numdec = operands[3].ToString();
                ErpLineadocMedidaCollection medidas = new ErpLineadocMedidaCollection();
                medidas.Query.Where(medidas.Query.LineamedidaLineadoc == idlinea & medidas.Query.LineamedidaTipo == idtipo);
                medidas.Query.OrderBy(medidas.Query.LineamedidaId.Ascending);

                if (medidas.Query.Load())
                {
                    string restu = "";
                    // Asking for a second or third quantity that the line lacks makes the indexer
                    // throw, and the catch then leaves the part empty. The same happens for a
                    // decimal count that the format string rejects.
                    try
                    {
                        // Part numbers outside 0 to 3 fall to default and also give an empty
                        // string.
                        switch (parcial)
                        {
                            case 0:
                                restu = (medidas[0].LineamedidaMultiplo.GetValueOrDefault().ToString());
                                // A multiple of 1 or less gives an empty part, matching the prefix
                                // rule of Devuelve_Medidas.
                                if (medidas[0].LineamedidaMultiplo.GetValueOrDefault() <= (decimal)1)

                                    restu = "";
                                break;
                            case 1:
                                // Example: numdec "2" and quantity 1.5 build the format "n2" and
                                // give 1.50 in the current culture's format.
                                restu = (medidas[0].LineamedidaCantidad.GetValueOrDefault().ToString("n" + numdec));
                                break;
                            case 2:
                                restu = (medidas[1].LineamedidaCantidad.GetValueOrDefault().ToString("n" + numdec));
                                break;
                            case 3:
                                restu = (medidas[2].LineamedidaCantidad.GetValueOrDefault().ToString("n" + numdec));
                                break;
                            default:
                                break;
                        }
                    }
                    catch
                    {
                    }
                    resu = restu;
                }
            }
            return resu;
        }



        public string Name
        {
            get { return "Devuelve_Datos_Medida_Parciales"; }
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
