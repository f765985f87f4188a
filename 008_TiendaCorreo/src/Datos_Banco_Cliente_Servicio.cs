/*
 * Resolves a customer's bank account as one string for DevExpress criteria expressions. Evaluate
 * takes either a customer code or, with three operands, a service id. A service uses its own
 * linked bank record when it has one, and otherwise the customer's bank marked with
 * BancoClienteDefectoSv. A customer code goes straight to that marked bank. The text is built in
 * the dev field, which Description also returns, so its value carries over between calls.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using BusinessObjects;
using EntitySpaces.Interfaces;


namespace TiendaCorreo
{
    public class Datos_Banco_Cliente_Servicio : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {
                string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }


        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // operands[0] goes through ToString before any count check, so at least one non-null
            // operand is needed. It is only used as a customer code when no service id is given.
            string valor = operands[0].ToString();

            // vamos a ver si el valor que nos entra es un codido de cliente o un id de servicio.
            string pos = "0";
            int idServicio = -1;
            // Two operands set the separator flag, and three set the service id instead. With
            // three operands pos stays "0", so the service result has no hyphens.
            if (operands.Length == 2)
            {
                pos = operands[1].ToString();
            }
            if (operands.Length == 3)
            {
                idServicio = int.Parse(operands[2].ToString());
            }


            
            // -1 marks the absence of a service id, so any other parsed id, including 0, takes the
            // service branch.
            if (idServicio!=-1)
            {
                BusinessObjects.ErpServicios serv = new BusinessObjects.ErpServicios();
                if (serv.LoadByPrimaryKey(idServicio))
                {
                   // el parametro que entra es un idservicio
                   // primero me miro si el servicio tiene algun banco asociado.
                   if (serv.IdBanco.HasValue)
                   {
                      // Miramos el dato del banco
                       BusinessObjects.ErpClienteBanco cb = new ErpClienteBanco();
                       // With pos "0" the five fields are joined directly, and with any other
                       // value they are joined with hyphens. For example, fields A1, B2, C3, D4
                       // and E5 give "A1B2C3D4E5" or "A1-B2-C3-D4-E5".
                       if (cb.LoadByPrimaryKey(serv.IdBanco.GetValueOrDefault()))
                       {
                           if (pos == "0")
                               dev = cb.BancoclienteIban + cb.BancoclienteCodigo + cb.BancoClienteOficina + cb.BancoClienteDC + cb.BancoClienteCuenta;
                           else
                               dev = cb.BancoclienteIban + "-" + cb.BancoclienteCodigo + "-" + cb.BancoClienteOficina + "-" + cb.BancoClienteDC + "-" +  cb.BancoClienteCuenta;
                       }
                   }
                   else
                   {
                      // Miramos en los datos del cliente que esté marcada cual es la banco que debemos usar
                       BusinessObjects.ErpClienteBanco cb = new BusinessObjects.ErpClienteBanco();
                       // The & operator makes one AND filter: banks of the service's customer that
                       // carry the default flag. A null ClienteFk is compared as 0.
                       cb.Query.Where(cb.Query.BancoClienteClienteFk == serv.ClienteFk.GetValueOrDefault() &
                           (cb.Query.BancoClienteDefectoSv == true));
                       if (cb.Query.Load())
                       {
                           if (pos == "0")
                               dev = cb.BancoclienteIban + cb.BancoclienteCodigo + cb.BancoClienteOficina + cb.BancoClienteDC + cb.BancoClienteCuenta;
                           else
                               dev = cb.BancoclienteIban + "-" + cb.BancoclienteCodigo + "-" + cb.BancoClienteOficina + "-" + cb.BancoClienteDC + "-" + cb.BancoClienteCuenta;
                       }

                       cb = null;
                   }
                }

            }
            else
            {
                if (valor != "")
                {
                    // dev is cleared only in this branch, so an unknown customer code, or one with
                    // no flagged bank, returns an empty string.
                    dev = "";
                    // es un codigo de cliente
                    BusinessObjects.ErpCliente cli = new BusinessObjects.ErpCliente();
                    // The customer is matched by its code, and the bank filter then uses that
                    // customer's ClienteId.
                    cli.Query.Where(cli.Query.ClienteCodigo == valor);
                    if (cli.Query.Load())
                    {
                       // Miramos en los datos del cliente que esté marcada cual es la banco que debemos usar
                       BusinessObjects.ErpClienteBanco cb = new ErpClienteBanco();
                       cb.Query.Where(cb.Query.BancoClienteClienteFk == cli.ClienteId &
                           (cb.Query.BancoClienteDefectoSv == true));
                       if (cb.Query.Load())
                       {
                            if (pos == "0")
                                dev = cb.BancoclienteIban + cb.BancoclienteCodigo + cb.BancoClienteOficina + cb.BancoClienteDC + cb.BancoClienteCuenta;
                            else
                                dev = cb.BancoclienteIban + "-" + cb.BancoclienteCodigo + "-" + cb.BancoClienteOficina + "-" + cb.BancoClienteDC + "-" + cb.BancoClienteCuenta;
                       }

                       cb = null;
                    }

                    cli = null;
                }
            }
            return dev;
        }

        /// <summary>
        /// Criteria expressions call the function by this name.
        /// </summary>
        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Cuenta_Banco_Cliente_Servicio"; }
        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }

        private string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }
}
