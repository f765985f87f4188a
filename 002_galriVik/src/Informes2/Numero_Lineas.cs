/*
 * Counts the lines of a document for a report expression and returns the count as text. The first
 * operand is the document id, and the second selects the table. "A" counts ErpAlbaranClienteLineas
 * rows linked through AlbCliLineaAlbaranFk, and "F" counts ErpFacturasEmitidasLineas rows linked
 * through IdCabeceraFk. Expressions call it by its Name string, which differs from the class name.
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
    public class Numero_Lineas : ICustomFunctionOperatorFormattable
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
            // Starts at "0", so an unknown selector, a wrong operand count or a document without
            // loaded lines still yields a count.
            string devolver = "0";
            if (operands.Length == 2)
            {
                int idalbaran = int.Parse(operands[0].ToString());
                string tipo = operands[1].ToString();
                // The selector comparison is case-sensitive, so "a" or "f" falls to default and
                // returns "0".
                switch (tipo)
                {
                    case "A":
                        ErpAlbaranClienteLineasCollection col_lineas = new ErpAlbaranClienteLineasCollection();
                        col_lineas.Query.Where(col_lineas.Query.AlbCliLineaAlbaranFk == idalbaran);

                        // Only a successful Load replaces the default; then the collection's Count
                        // becomes the answer, so a note with 4 lines gives "4".
                        if (col_lineas.Query.Load())
                        {
                            devolver = col_lineas.Count.ToString();
                        }
                        break;
                    case "F":
                        ErpFacturasEmitidasLineasCollection col_lineas_fac = new ErpFacturasEmitidasLineasCollection();
                        col_lineas_fac.Query.Where(col_lineas_fac.Query.IdCabeceraFk == idalbaran);

                        if (col_lineas_fac.Query.Load())
                        {
                            devolver = col_lineas_fac.Count.ToString();
                        }
                        break;
                    default:
                        break;
                }
              
            }
            return devolver;
        }



        public string Name
        {
            get { return "Devuelve_Numero_Lineas"; }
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
