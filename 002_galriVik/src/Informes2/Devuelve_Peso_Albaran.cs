/*
 * Computes the total weight of a customer delivery note for a report expression. Evaluate loads
 * the ErpAlbaranClienteLineas rows of the note whose id is the single operand. For each line it
 * looks up the article in ErpProducto by code and adds product weight times line quantity into a
 * decimal total.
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
    public class Devuelve_Peso_Albaran : ICustomFunctionOperatorFormattable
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
            decimal resu = 0;
            // Any operand count other than one returns 0.
            if (operands.Length == 1)
            {
                int idalbaran = int.Parse(operands[0].ToString());

                ErpAlbaranClienteLineasCollection lineasalb = new ErpAlbaranClienteLineasCollection();
                lineasalb.Query.Where(lineasalb.Query.AlbCliLineaAlbaranFk == idalbaran);

                if (lineasalb.Query.Load())
                {
                    foreach (ErpAlbaranClienteLineas lineaa in lineasalb)
                    {
                        // One product query runs per line, so a note with n lines issues n lookups
                        // after the line query.
                        ErpProducto prod = new ErpProducto();
                        prod.Query.Where(prod.Query.ProductoCodigo == lineaa.AlbCliLineaCodArticulo);

                        // Lines whose article code matches no product add nothing, and a missing
                        // weight or quantity counts as 0. Example: 3 units of weight 2.5 plus 2
                        // units of weight 1 give 9.5.
                        if (prod.Query.Load())
                        {
                            resu = resu + (prod.ProductoPeso.GetValueOrDefault() * lineaa.AlbCliLineaCantidad.GetValueOrDefault());
                        }
                    }
                }
            }
            return resu;
        }



        public string Name
        {
            get { return "Devuelve_Peso_Albaran"; }
        }


        public Type ResultType(params Type[] operands)
        {
            return typeof(decimal);
        }
        #endregion

        public string Description
        {

            get { return dev; }

        }
        string dev = "Descripción de la funcionalidad";
    }
}
