/*
 * Builds a three-line postal address for a branch, found by primary key, for a DevExpress criteria
 * function named Devuelve_Datos_Delegacion. Evaluate loads one ErpDelegaciones entity and joins
 * its street, town, postal code and province.
 */
using DevExpress.Data.Filtering;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace TiendaCorreo
{
    public class Datos_Delegacion : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(System.Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string datos_delegacion = "";
            int idDelegacion = 0;
            try
            {
                // The operand must already be a boxed int. A long, a string or a null makes the
                // unboxing fail, and the error text is returned instead.
                idDelegacion = (int)operands[0];
            }
            catch
            {
                datos_delegacion = "Parámetro de delegación incorrecto";
                return datos_delegacion;
            }
            
            
            ErpDelegaciones ErpDelegaciones = new ErpDelegaciones();
            // An unknown id leaves the result as an empty string.
            if (ErpDelegaciones.LoadByPrimaryKey(idDelegacion))
            {
                // Lines are separated by CRLF: street, then town, then postal code and province
                // joined by one space, for example "28001 Madrid".
                datos_delegacion = ErpDelegaciones.Direccion + "\r\n";
                datos_delegacion = datos_delegacion + ErpDelegaciones.Poblacion + "\r\n";
                datos_delegacion = datos_delegacion + ErpDelegaciones.CodigoPostal.ToString() + " " + ErpDelegaciones.Provincia;      
            }
            ErpDelegaciones = null;
            return datos_delegacion;

        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Datos_Delegacion"; }
        }



        System.Type ICustomFunctionOperator.ResultType(params System.Type[] operands) { return typeof(string); }

        private string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}
