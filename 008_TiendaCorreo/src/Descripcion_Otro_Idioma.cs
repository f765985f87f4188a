/*
 * Backs a DevExpress criteria function named Devuelve_Desc_Otro_Idioma, which takes a product code
 * and a language id. Evaluate checks the language operand and loads the ErpProducto with that
 * code. When the product is found, it sets up an ErpProductoIdiomas filter on product code and
 * language.
 */
using DevExpress.Data.Filtering;
using System;
using BusinessObjects;
using TiendaComun;

namespace TiendaCorreo
{
    public class Descripcion_Otro_Idioma : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(System.Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {

            string desc = "";
            int ididioma = 0;
            try
            {
                // The language id is the second operand and must be a boxed int. Any cast failure
                // returns the error message, and so does a missing operand, which throws an index
                // exception.
                ididioma = (int)operands[1];
            }
            catch
            {
                desc = "Parámetro de idioma incorrecto";
                return desc;
            }

            ErpProducto ErpProducto = new ErpProducto();

            // The first operand is cast to string outside the try block, so a non-string value
            // throws here instead of being caught.
            ErpProducto.Query.Where(ErpProducto.Query.ProductoCodigo.Equal((string)operands[0]));
            if (ErpProducto.Query.Load())
            {
                ErpProductoIdiomas ErpProductoIdiomas = new ErpProductoIdiomas();
               
                ErpProductoIdiomas.Query.Where(ErpProductoIdiomas.Query.CodProducto.Equal(ErpProducto.ProductoCodigo)&& ErpProductoIdiomas.Query.CodIdioma.Equal(ididioma));
             

            }
            ErpProducto = null;
            return desc;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Desc_Otro_Idioma"; }
        }



        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands) { return typeof(string); }

        private string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}
