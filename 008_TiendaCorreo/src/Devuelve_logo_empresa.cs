/*
 * Returns the current company's logo from ErpVistaEmpresa.EmpresaLogotipo as a DevExpress criteria
 * function. Operands are ignored, and the company id comes from TiendaComun.EmpresaData.Empresa.
 */
using System;
using DevExpress.Data.Filtering;
using EntitySpaces.Interfaces;
using System.Windows.Forms;

namespace TiendaCorreo
{
    public class Devuelve_logo_empresa : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            object dev = "";
            int empresa = TiendaComun.EmpresaData.Empresa;
           
             BusinessObjects.ErpVistaEmpresa emp = new BusinessObjects.ErpVistaEmpresa();
             emp.Query.Where(emp.Query.EmpresaId == empresa);
             // If the company row does not load, the empty string is returned instead of null, so
             // the result is either a string or the stored logo value.
             if (emp.Query.Load())
             {
                 dev = emp.EmpresaLogotipo;
             }
             return dev;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_logo_empresa"; }
        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(object);
        }
    }
}
