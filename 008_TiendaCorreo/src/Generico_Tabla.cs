/*
 * Defines three DevExpress criteria functions. Two of them read one value through
 * DBHelperBusiness.Ejecuta_Consulta_estandar from a field, a table and a filter given as operands,
 * scoped to the company in TiendaComun.UsuarioData.Empresa; the third parses text to decimal.
 * Devuelve_Datos_Tabla_Generico returns the value as text, while
 * Devuelve_Datos_Tabla_GenericoObjeto returns it unchanged as an object. In both readers a fourth
 * operand of any value makes a message box show the salida text the helper returns.
 */
using System;
using DevExpress.Data.Filtering;
using System.Windows.Forms;
using BusinessObjects;

namespace TiendaCorreo
{
    public class Devuelve_Datos_Tabla_Generico : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {
       
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }


        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            dev = "";
            // Three or four operands are accepted. The fourth is only counted; its value is never
            // read.
            if ((operands.Length != 3) && (operands.Length != 4))
            {
                return "Nº de parámetros erroneo";
            }
            else
            { 
                string campo = operands[0].ToString();
                string tabla = operands[1].ToString();
                string filtro = operands[2].ToString();
                bool debug = false;
                debug = (operands.Length == 4);

                    string salida = "";
                // The helper fills salida through the out parameter, and that text is displayed
                // only in debug mode.
                object dato = BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_estandar(TiendaComun.UsuarioData.Empresa, campo, tabla, filtro, out salida);
                if (debug) MessageBox.Show(salida);
                // A null result leaves dev as the empty string set at the start of this call.
                if (dato !=null) dev = dato.ToString();
                return dev;
            }
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Datos_Tabla_Generico"; }
        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        /// <summary>
        /// dev also backs Description, so it holds the last result.
        /// </summary>
        private string dev = "";
        public string Description
        {
            get { return dev; }
        }
    }

    public class ToDecimal : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {

       
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }


        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            dev = "";
            if (operands.Length != 1)
            {
                return "Nº de parámetros erroneo";
            }
            else
            {
                string campo = operands[0].ToString();
                // decimal.Parse uses the current culture, so the same text such as "1,5" can parse
                // to different values by locale. Text that does not parse throws FormatException.
                return decimal.Parse(campo);
           }
        }

        string ICustomFunctionOperator.Name
        {
            get { return "ToDecimal"; }
        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(decimal);
        }

        private string dev = "";
        public string Description
        {
            get { return dev; }
        }
    }

    public class Devuelve_Datos_Tabla_GenericoObjeto : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }


        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            dev = "";
            if ((operands.Length != 3) && (operands.Length != 4))
            {
                return "Nº de parámetros erroneo";
            }
            else
            {
                string campo = operands[0].ToString();
                string tabla = operands[1].ToString();
                string filtro = operands[2].ToString();
                bool debug = false;
                debug = (operands.Length == 4);

                string salida = "";
                object dato = BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_estandar(TiendaComun.UsuarioData.Empresa, campo, tabla, filtro, out salida);
                if (debug) MessageBox.Show(salida);
                // The value keeps its database type here, which is why the declared result type is
                // object.
                if (dato != null) dev = dato;
                return dev;
            }
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Datos_Tabla_GenericoObjeto"; }
        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }

        private object dev = "";

    }

}
