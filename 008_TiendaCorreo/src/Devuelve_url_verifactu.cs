/*
 * Custom DevExpress criteria function that builds a verification query string for an issued
 * invoice: Evaluate loads the invoice by id, picks a base address by the environment flag, then
 * appends the company tax id, series-number/year, date and total. Name gives the function's call
 * name, ResultType declares a string result, and Description returns the last built value.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaComun;

namespace TiendaCorreo
{
    public class Devuelve_url_verifactu : ICustomFunctionOperatorFormattable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        /// <summary>
        /// Result of the latest Evaluate, reset at its start and read by Description.
        /// </summary>
        private string dev = "";

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            dev = "";
            // primera parte: operands[0] es el id de la factura
            // segunda parte: operands[1] es el flag para indicar si es prueba(0) o producción(1)
            // tercera parte: operands[2] es el flag para indicar si es json (1) o url (0)
            if (operands.Length != 3) return "Nº de parámetros erroneo";

            // Int32.Parse throws if any operand is not an integer.
            int imprfacturaid = Int32.Parse(operands[0].ToString());
            int es_produccion = Int32.Parse(operands[1].ToString());
            int es_json = Int32.Parse(operands[2].ToString());

            ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
            // If no invoice has this id, the empty string is returned.
            if (factura.LoadByPrimaryKey(imprfacturaid))
            {
                // A flag other than 0 or 1 leaves the base empty, so the result starts directly
                // with "nif=".
                if (es_produccion == 0) dev = DBHelperBusiness.url_verifactu_prueba;
                else if (es_produccion == 1) dev = DBHelperBusiness.url_verifactu_produccion;

                ErpVistaEmpresa empresa = new ErpVistaEmpresa();
                empresa.Query.Where(empresa.Query.EmpresaId == TiendaComun.EmpresaData.Empresa);
                if (empresa.Query.Load())
                {
                    // When no company row loads, the nif part is skipped and the text continues
                    // with "&numserie=".
                    dev = dev + "nif=" + empresa.EmpresaCif;
                }
                dev = dev + "&numserie=" + factura.SerieFactura + "-" + factura.NumeroFactura + "/" + factura.EjercicioFactura;

                //&fecha=1-01-2025
                string[] fecha = (factura.FechaFactura.Value.Date).ToShortDateString().Split('/');
                // Relies on the culture's short date using '/', for example "01/01/2025" becomes
                // "01-01-2025".
                dev = dev + "&fecha=" + fecha[0] + "-" + fecha[1] + "-" + fecha[2];
                // With '.' grouping and ',' decimals, 1234.5 gives "1.234,50", the loops below
                // turn it into "1234.50".
                string importe_con_puntos = factura.Total.GetValueOrDefault().ToString("n2");
                string importe_sin_puntos = "";
                for(int i=0; i<importe_con_puntos.Length; i++)
                {
                    if (importe_con_puntos[i] == '.') continue;
                    importe_sin_puntos += importe_con_puntos[i].ToString();
                }
                string importe = "";
                for (int i = 0; i < importe_sin_puntos.Length; i++)
                {
                    if (importe_sin_puntos[i] == ',') importe += ".";
                    else importe += importe_sin_puntos[i].ToString();
                }
                dev = dev + "&importe=" + importe;
                // Any value other than 1 keeps the plain URL form.
                if (es_json == 1) dev = dev + "&formato=json";
            }

            return dev;

        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_url_verifactu"; }

        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }


        public string Description
        {
            // Empty until Evaluate has run.
            get { return dev; }
        }
    }
}
