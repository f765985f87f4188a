/*
 * Loads product rows, either through the standard lazily built query or through
 * CustomCargarEstadisticasAnuales. That method reads erp_vista_estadisticas_anuales for one
 * warehouse and a given set of product codes, and adds the latest supplier delivery details as
 * extra columns. All values go through EscapeSql before they are put into raw SQL. The remaining
 * members follow the shared pattern: Query and GetDynamicQuery use one query field, Load(query)
 * replaces it and QueryReset clears it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	[XmlType("VistaProductosCollection")]	
	public class VistaProductosCollection : esVistaProductosCollection, IEnumerable<VistaProductos>
	{
		/// <summary>
		/// Lazily created query shared by Query, GetDynamicQuery and Load; the custom load does not
		/// use it.
		/// </summary>
		private VistaProductosQuery query;
	
		// CUSTOM  VISTAS STOCKVENTAS VEZ ACOLSULTA SP
				
	  public bool CustomCargarEstadisticasAnuales(List<string> list, string alm)
		 {
			
			string consulta="";
					
				
				// Each of the four subqueries takes the most recent supplier delivery note line
				// (latest AlbProveedor_Fecha) for the product that has APLinea_Total above 0. They
				// return its quantity, supplier code, supplier name and note date as Cantprov,
				// Prov, Provnom and Fechaultimatotal. isnull gives 0 when the product has no such
				// line.
				consulta = "select *," +
		           "isnull(( select top 1 APLinea_Cantidad from ERP_ALBARAN_PROVEEDOR left join ERP_ALB_PROV_LINEAS on APLinea_AlbProveedor_fk = AlbProveedor_Id where  APLinea_CodArticulo = producto_codigo and APLinea_Total > 0  order by AlbProveedor_Fecha desc   ) ,0) as    Cantprov," +
                    "isnull(( select top 1 AlbProveedor_CodProveedor from ERP_ALBARAN_PROVEEDOR left join ERP_ALB_PROV_LINEAS on APLinea_AlbProveedor_fk = AlbProveedor_Id where  APLinea_CodArticulo = producto_codigo and APLinea_Total > 0  order by AlbProveedor_Fecha desc   ) ,0) as  Prov," +
                    "isnull(( select top 1 AlbProveedor_provnombre from ERP_ALBARAN_PROVEEDOR left join ERP_ALB_PROV_LINEAS on APLinea_AlbProveedor_fk = AlbProveedor_Id where  APLinea_CodArticulo = producto_codigo and APLinea_Total > 0  order by AlbProveedor_Fecha desc   ) ,0) as    Provnom," +
                    "isnull(( select top 1 AlbProveedor_Fecha from ERP_ALBARAN_PROVEEDOR left join ERP_ALB_PROV_LINEAS on APLinea_AlbProveedor_fk = AlbProveedor_Id where  APLinea_CodArticulo = producto_codigo and APLinea_Total > 0  order by AlbProveedor_Fecha desc   ) ,0) as  Fechaultimatotal " +
                    "from erp_vista_estadisticas_anuales " +
                    "where acumulado_codalmacen = '" + EscapeSql(alm) + "' and ";
				
				// Rows are restricted to the codes in list, and the results are sorted by
				// producto_codigo.
				consulta += "  producto_codigo  in (";

				//  PARA SACAR LOS DATOS DE LA LISTA(PK) Y OBTENER POR CONSULTA SP
				for (int i = 0; i < list.Count; i++)
						  consulta += "'" + EscapeSql(list[i]) + "',"; 				
			
				// The last code is written again to close the list, so ["A","B"] gives in
				// ('A','B','B'); the repeat does not change which rows match. An empty list makes
				// list[list.Count - 1] throw ArgumentOutOfRangeException before any SQL runs.
				consulta += "'" + EscapeSql(list[list.Count - 1]) + "')   ORDER BY producto_codigo ";
			
			
		   // Runs the text as raw SQL without parameters.
		   return base.Load(esQueryType.SQL, consulta);
			
		}
		
		/// <summary>
		/// Doubles each single quote, so a'b becomes a''b inside a quoted literal; null stays null
		/// and adds nothing when concatenated.
		/// </summary>
		private static string EscapeSql(string valor)
		{
			return valor == null ? null : valor.Replace("'", "''");
		}
	
	
	
			
		#region Convert
        /// <summary>
        /// Copies the entity references into a new list; an empty collection gives an empty list.
        /// </summary>
        public static implicit operator List<VistaProductos>(VistaProductosCollection coll)
		{
			List<VistaProductos> list = new List<VistaProductos>();
			foreach (VistaProductos emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#endregion
	
		
		override protected IMetadata Meta
		{
			get
			{
				return VistaProductosMetadata.Meta();				
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new VistaProductosQuery();
				this.InitQuery(query);
			}
			return query;	
		}
		
		/// <summary>
		/// Called once per loaded row, including rows from the custom statistics load.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaProductos(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new VistaProductos();
		}
		
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		[BrowsableAttribute( false )]
		public VistaProductosQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new VistaProductosQuery();
					base.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Storing the query before InitQuery makes the getter return it, so the caller's filters
		/// run.
		/// </summary>
		public bool Load(VistaProductosQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}
		
		/// <summary>
		///  Creates a new Entity instance, adds it to the VistaProductosCollection collection,
		///	 and returns the new object.
		/// </summary>
		public VistaProductos AddNew()
		{
			// The as cast yields null instead of throwing if the base returns another type.
			VistaProductos entity = base.AddNewEntity() as VistaProductos;
			
			return entity;
		}
		
		// This will not compile unless you add 
	    // using System.Collections.Generic;
        IEnumerator<VistaProductos> IEnumerable<VistaProductos>.GetEnumerator() 
		{			 
			 // Items of another type are yielded as null through the as cast.
			 IEnumerable enumer = (IEnumerable)this;
			 IEnumerator iterator = enumer.GetEnumerator();
			 while (iterator.MoveNext())
			   yield return iterator.Current as VistaProductos;
		}
	}
}
