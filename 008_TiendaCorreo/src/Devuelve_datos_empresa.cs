/*
 * Returns one field of the current company's record as a DevExpress criteria function, picked by a
 * code from "0" to "7". The company id comes from TiendaComun.EmpresaData.Empresa, and the row is
 * read from ErpVistaEmpresa. Codes 3 and 4 turn the stored locality and province values into text
 * through DBHelperBusiness.
 */
using System;
using DevExpress.Data.Filtering;
using EntitySpaces.Interfaces;
using System.Windows.Forms;
using BusinessObjects;

namespace TiendaCorreo
{
    public class Devuelve_datos_empresa : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string dev = "";
            int empresa = TiendaComun.EmpresaData.Empresa;
            // Exactly one operand is accepted. Any other count returns the empty string without
            // querying.
            if (operands.Length != 1) return dev;
           
             BusinessObjects.ErpVistaEmpresa emp = new BusinessObjects.ErpVistaEmpresa();
             emp.Query.Where(emp.Query.EmpresaId == empresa);
             if (emp.Query.Load())
             {
                 // An unknown code, or a company row that does not load, leaves the result empty.
                 // For example, "2" gives EmpresaCp and "7" gives EmpresaCif.
                 switch (operands[0].ToString())
                 {
                   case "0" :
                        dev = emp.EmpresaRazonSocial;
                        break;
                   case "1" :
                        dev = emp.EmpresaCalle;
                        break;
                   case "2" :
                        dev = emp.EmpresaCp;
                        break;
                   case "3" :
                        dev = DBHelperBusiness.ObtenerLocalidad(emp.EmpresaLocalidad.ToString());
                        break;
                   case "4" :
                        dev = DBHelperBusiness.ObtenerProvincia(emp.EmpresaProvincia.ToString());
                        break;
                   case "5" :
                        dev = emp.EmpresaTelefono1.ToString();
                        break;
                   case "6" :
                        dev = emp.EmpresaEmail.ToString();
                        break;
                   case "7" :
                        dev = emp.EmpresaCif;
                        break;

               
               }
               
             }
             
             return dev;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_datos_empresa"; }
        }

        /// <summary>
        /// The declared type is object, although every path returns a string value.
        /// </summary>
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }
    }
}
