/*
 * Custom DevExpress criteria function that takes a part code and a column name, loads that
 * ErpPartesAviso record by primary key and returns the value of the named column as text.
 */
using System;
using BO = BusinessObjects;
using TC = TiendaComun;
using TN = TiendaNegocio;
using TD = TiendaDatos;
using DevExpress.Data.Filtering;
using BusinessObjects;

namespace TiendaCorreo
{
    public class Datos_Parte : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {

        #region ICustomFunctionOperatorBrowsable Members
        /// <summary>
        /// Passes the first operand through string.Format with no arguments, so the function's
        /// formatted text is just its first operand, with any braces read as format syntax.
        /// </summary>
        public string Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }
        #endregion

        #region ICustomFunctionOperator Members
        public object Evaluate(params object[] operands)
        {
            string res = "";
            
            // Any operand count other than two returns the empty string and never touches the
            // database.
            if (operands.Length == 2)
            {
                int codigoParte = int.Parse(operands[0].ToString());
                string columna = operands[1].ToString();


                BO.ErpPartesAviso parte = new ErpPartesAviso();
                parte.LoadByPrimaryKey(codigoParte);

                // Convert.ToString turns a null column value into an empty string, so callers get
                // "" rather than null.
                res = Convert.ToString((parte).GetColumn(columna));

            }


            return res;
        }
        string dev = "Descripción de la funcionalidad";


        public string Name { get { return "Devuelve_Datos_Parte"; } }


        public string Description { get { return dev; } }
        #endregion

        #region ICustomFunctionOperator2 Members

        public Type ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        #endregion
    }
}
