/*
 * Collection of ContCuentaContrapartida rows that pairs each VAT line with a counterpart account.
 * cargarObjetos takes the VAT lines and an optional list of account numbers, and fetches each
 * number's account over HTTP through cargarCuenta. It adds one row per VAT line holding the
 * percentage and, when the account is found, its number and name. cargarCuenta relies on
 * Funciones_Contabilidad for the address parts, the token, sending the request and converting the
 * reply into a DataSet. The rest is the same framework plumbing as the other collections.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;

using System.Xml.Serialization;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
	[XmlType("ContCuentaContrapartidaCollection")]
	public class ContCuentaContrapartidaCollection : esContCuentaContrapartidaCollection, System.Collections.Generic.IEnumerable<ContCuentaContrapartida>
	{
        private ContCuentaContrapartidaQuery query;

        public void cargarObjetos(List<ContLineaTablaIva> lineasIVA,List<string> cuentasContrapartida)
        {
            if (cuentasContrapartida != null)
            {
                for(int i = 0;i<lineasIVA.Count;i++)
                {
                   
                    string numero = "";
                    string nombre = "";
                    ContCuentaContrapartida cta;
                    // Keeps index i inside a shorter account list. A null from cargarCuenta also
                    // leaves number and name empty.
                    if (cuentasContrapartida.Count > i)
                    {
                        ContCuentaContable cuenta = cargarCuenta(cuentasContrapartida[i]);
                        if (cuenta != null)
                        {
                            numero = cuenta.Numero;
                            nombre = cuenta.Nombre;
                        }
                    }
                    // The percentage is stored as the text of PorcentajeIva, not as a number.
                    cta = new ContCuentaContrapartida(lineasIVA[i].PorcentajeIva.ToString(),numero,nombre);
                    this.Add(cta);
                }
            }
            else
            {
                // Without an account list, every row gets its percentage and empty account fields,
                // and no requests are sent.
                for(int i = 0;i<lineasIVA.Count;i++)
                {
                    ContCuentaContrapartida cuenta = new ContCuentaContrapartida(lineasIVA[i].PorcentajeIva.ToString(),"","");
                    this.Add(cuenta);
                }
                

            }           
        }

        /// <summary>
        /// Builds the address from the base URL, the accounting_plan_find_one_by part and the
        /// current company. It then posts filter=&lt;numero&gt; as a form-encoded body with a
        /// Bearer token header.
        /// </summary>
        private ContCuentaContable cargarCuenta(string numero)
        {
            string url = Funciones_Contabilidad.URL + Funciones_Contabilidad.accounting_plan_find_one_by + Funciones_Contabilidad.empresaActual.ToString();

            WebRequest request = WebRequest.Create(url);
            request.Method = "post";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;
            // The request stream is written and closed here, before peticionAPI is handed the
            // request.
            using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
            {
                string s = "filter=" + numero;

                writer.Write(s);
                writer.Flush();
                writer.Close();
            }
            int statusCode = 0;
            string resultado = "";
            // peticionAPI returns the status and body through out parameters. Only status 202 is
            // treated as success, and any other status returns null.
            Funciones_Contabilidad.peticionAPI(out statusCode, out resultado, request);
            if (statusCode == 202)
            {
                DataSet datos = Funciones_Contabilidad.convertiraDataset(resultado);

                // Reads the first row of the first table with the lower-case-column constructor,
                // so only the first match for the filter is used.
                return new ContCuentaContable(datos.Tables[0].Rows[0], null);
            }
            else
                return null;

        }
        public ContCuentaContrapartidaCollection()
        {
        }

        /// <summary>
        /// Copies references into a new, independent list in enumeration order. Items of another
        /// type appear as null.
        /// </summary>
        public static implicit operator System.Collections.Generic.List<ContCuentaContrapartida>(ContCuentaContrapartidaCollection coll)
        {
            List<ContCuentaContrapartida> list = new List<ContCuentaContrapartida>();

            foreach (ContCuentaContrapartida emp in coll)
                list.Add(emp);

            return list;
        }
		
        protected override IMetadata Meta {
            get { return ContCuentaContrapartidaMetadata.Meta(); }
        }
		
		
        #region Dynamic Query
        /// <summary>
        /// Returns the lazily created, initialised query shared with the Query property.
        /// </summary>
        protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery() {
            if (this.query == null) {
                this.query = new ContCuentaContrapartidaQuery();
                this.InitQuery(query);
            }

            return this.query;
        }
        #endregion

        /// <summary>
        /// Passes the row to the base row constructor. This path does not use the three-string
        /// constructor that cargarObjetos uses.
        /// </summary>
        protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
        {
            return new ContCuentaContrapartida(row);
        }

        protected override EntitySpaces.Core.esEntity CreateEntity()
        {
            return new ContCuentaContrapartida();
        }

		
		#region Query Logic
        [BrowsableAttribute(false)]
        public ContCuentaContrapartidaQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ContCuentaContrapartidaQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        public void QueryReset() {
            this.query = null;
        }


        /// <summary>
        /// Caches and initialises the caller's query, then loads it through Query.
        /// </summary>
        public bool Load(ContCuentaContrapartidaQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }		

		#endregion
		

		#region IEnumerable<ContCuentaContrapartida> Members

        /// <summary>
        /// Explicit implementation over the non-generic enumerator. Any item that is not a
        /// ContCuentaContrapartida is yielded as null.
        /// </summary>
        IEnumerator<ContCuentaContrapartida> System.Collections.Generic.IEnumerable<ContCuentaContrapartida>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
                yield return iterator.Current as ContCuentaContrapartida;
        }

		#endregion
		
        public ContCuentaContrapartida AddNew()
        {
            // The as cast returns null rather than throwing if AddNewEntity creates another type.
            ContCuentaContrapartida entity = base.AddNewEntity() as ContCuentaContrapartida;

            return entity;
        }

		//########################################################
		//  - Método FindByPrimaryKey
		//########################################################
        public ContCuentaContrapartida FindByPrimaryKey(int id)
        {
            // A base key-search result of another type becomes null through the as cast.
            return base.FindByPrimaryKey(id) as ContCuentaContrapartida;
        }

		
    }
}
