/*
 * Provides the report criteria function Devuelve_Provincia, which returns as a string whatever
 * DBHelperBusiness.ObtenerProvincia gives for its single operand's text. Any other operand count
 * yields an error text rather than an exception.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using DevExpress.Data.Filtering;

namespace TiendaCorreo
{
    public class Dev_Provincia : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {


        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {

            return String.Format(operands[0]);
        }

        #region ICustomFunctionOperator Members

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            String ret = "";

            if (operands.Length == 1)
            {

                int cod = 0;
                try
                {

                    // The parsed number is not passed on: the lookup below receives the operand's
                    // original text.
                    cod = int.Parse(operands[0].ToString());
                }
                catch
                {
                    ret  = "Códido de provincia no numérico"; 
                }




                // Runs whether or not the parse succeeded, so its result replaces the message set
                // in the catch.
                ret = DBHelperBusiness.ObtenerProvincia(operands[0].ToString());

            }
            else
            {

                // Zero or two or more operands land here.
                ret = "Nº parametros incorrecto";
            }





          


            return ret;


        }


        string ICustomFunctionOperator.Name
        {
            get
            {

                return "Devuelve_Provincia";
            }
        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        #endregion
    }
}
