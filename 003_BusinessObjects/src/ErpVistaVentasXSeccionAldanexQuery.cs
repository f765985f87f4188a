/*
 * Builds dynamic queries over ErpVistaVentasXSeccionAldanex: each property returns an esQueryItem
 * naming one column and its type for use in an esDynamicQuery. The concrete class adds a
 * constructor that sets a join alias.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaVentasXSeccionAldanexQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaVentasXSeccionAldanexMetadata.Meta();
			}
		}
		
		
		
		/// <summary>
		/// A new esQueryItem is created on every access. The column strings must match the entity's
		/// column keys: "Agente" is capitalized and the rest are lower-case.
		/// </summary>
		public esQueryItem Agente
		{
			get
			{
				return new esQueryItem(this, "Agente", esSystemType.Int32);
			}
		}	
		
		public esQueryItem Articulo
		{
			get
			{
				return new esQueryItem(this, "articulo", esSystemType.String);
			}
		}	
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, "fecha", esSystemType.DateTime);
			}
		}	
		
		public esQueryItem Catidad
		{
			get
			{
				return new esQueryItem(this, "catidad", esSystemType.Decimal);
			}
		}	
		
		public esQueryItem Seccion
		{
			get
			{
				return new esQueryItem(this, "seccion", esSystemType.String);
			}
		}	
		
		protected esErpVistaVentasXSeccionAldanexQuery()
		{
		}
	}

	[Serializable]
	public class ErpVistaVentasXSeccionAldanexQuery : esErpVistaVentasXSeccionAldanexQuery
	{
		public ErpVistaVentasXSeccionAldanexQuery()
		{
		}

		/// <summary>
		/// Sets es.JoinAlias so this query carries an alias when combined with other queries.
		/// </summary>
		public ErpVistaVentasXSeccionAldanexQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
