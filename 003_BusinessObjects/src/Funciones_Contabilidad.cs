/*
 * Holds shared settings and helpers for calls to a remote accounting REST API: a base URL,
 * relative endpoint paths per resource, an API token, the current company number and a digit
 * limit. peticionAPI sends a prepared WebRequest and returns the status code and body. It
 * translates known error bodies through a static message dictionary filled by cargarErrores.
 * convertiraDataset turns a JSON array returned by the API into a DataSet by way of an XML
 * document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.IO;
using System.Xml;
using System.Net.NetworkInformation;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Reflection.Emit;
using System.Security.Cryptography;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.IO.Compression;

namespace BusinessObjects
{
    public  class Funciones_Contabilidad
    {
		static public string URL = "http://203.0.113.10/";
		public static string login = "login";
		/// <summary>
		/// Relative paths ending in a slash, to be combined with URL.
		/// </summary>
		public static string accounting_plan_find_all = "api/accounting-plan/find-all/";
		public static string accounting_plan_find_one_by="api/accounting-plan/find-one-by/";
		public static string accounting_plan_find_by = "api/accounting-plan/find-by/";
		public static string accounting_plan_next_account = "api/accounting-plan/next-account/";
		public static string accounting_plan_prev_account = "api/accounting-plan/prev-account/";
		public static string accounting_plan_create = "api/accounting-plan/create/";

		public static string accounting_plan_update="api/accounting-plan/update/";

		public static string vat_tables_find = "api/vat-tables/find/";
		public static string vat_tables_find_all = "api/vat-tables/find-all/";
		public static string vat_tables_create = "api/vat-tables/create/";
		public static string vat_tables_update="api/vat-tables/update/";


		//Work Centers
		public static string work_centers_find_all = "api/work-centers/find-all/";
		public static string work_centers_create = "api/work-centers/create/";
		public static string work_centers_update="api/work-centers/update/";
		public static string work_centers_delete="api/work-centers/delete/";

		//Payment Methods
		public static string payment_methods_find_all = "api/payment-methods/find-all/";
		public static string payment_methods_create = "api/payment-methods/create/";
		public static string payment_methods_update="api/payment-methods/update/";
		public static string payment_methods_delete="api/payment-methods/delete/";

		//Diaries
		public static string diaries_find_all = "api/diaries/find-all/";
		public static string diaries_create = "api/diaries/create/";
		public static string diaries_update="api/diaries/update/";
		public static string diaries_delete="api/diaries/delete/";

		//Automatic Concepts
		public static string automatic_concepts_find_all = "api/automatic-concepts/find-all/";
		public static string automatic_concepts_create = "api/automatic-concepts/create/";
		public static string automatic_concepts_update="api/automatic-concepts/update/";
		public static string automatic_concepts_delete="api/automatic-concepts/delete/";


		static public string API_TOKEN = "YOUR_API_TOKEN";
		static public int empresaActual = 76;

		static public int numeroMaximoDigitos = 10;
		
		
		/// <summary>
		/// Fills the shared error dictionary. Dictionary.Add throws ArgumentException on a second
		/// call, and until this runs, every error body other than the no-record ones maps to Error
		/// no reconocido.
		/// </summary>
		public void cargarErrores() {
			erroresContabilidad.Add("no records found","Registro no encontrado");
        }

		/// <summary>
		/// On success, returns true with the HTTP status code and the raw body. On a WebException,
		/// reads the status and body from the error response and returns false. A 'no record found'
		/// or 'no records found' body becomes "[]", so it converts as an empty result. A body
		/// listed in erroresContabilidad becomes its Spanish message, and anything else becomes
		/// 'Error no reconocido'.
		/// </summary>
		public static bool  peticionAPI( out int numero ,out string cadena,WebRequest wr) {
			try
			{
			    using (WebResponse response = wr.GetResponse())
				{
					using (System.IO.Stream data = response.GetResponseStream())
					{
						using (var reader = new StreamReader(data))
						{
							numero = (int)((HttpWebResponse)response).StatusCode;
							cadena = reader.ReadToEnd();
						}
					}
				}
				return true;
			}
			catch (WebException ex)
			{
				using (System.IO.Stream data = ex.Response.GetResponseStream())
				{
					using (var reader = new StreamReader(data))
					{
						numero = (int)((HttpWebResponse)ex.Response).StatusCode;
						var cadenaAux = reader.ReadToEnd();
						if (cadenaAux.Equals("no record found"))
						{
							cadena = "[]";
						}
						else if (cadenaAux.Equals("no records found"))
						{
							cadena = "[]";

						}
						else {
							if (erroresContabilidad.ContainsKey(cadenaAux))
							{
								cadena = erroresContabilidad[cadenaAux];
							}
							else {
								cadena = "Error no reconocido";
							}
						}

					}
				}
				return false;
			}

		}


		/// <summary>
		/// Example: [{"id":1},{"id":2}] becomes {root:[...]}, loses its outer braces and is
		/// rewrapped as { "rootNode": {root:[...]} }. Json.NET writes each array item as a root
		/// element under rootNode, and ReadXml infers a root table with two rows.
		/// </summary>
		public static DataSet convertiraDataset(string json)
		{
			json = "{root:"+json +"}";
			XmlDocument xd = new XmlDocument();

			json = "{ \"rootNode\": {" + json.Trim().TrimStart('{').TrimEnd('}') + "} }";
			xd = Newtonsoft.Json.JsonConvert.DeserializeXmlNode(json);
			DataSet ds = new DataSet();
			ds.ReadXml(new XmlNodeReader(xd));
			return ds;
		}
		/// <summary>
		/// Static, so messages added by any instance's cargarErrores are seen by the static
		/// peticionAPI.
		/// </summary>
		static Dictionary<String, String> erroresContabilidad = new Dictionary<String, String>();


    }
}
