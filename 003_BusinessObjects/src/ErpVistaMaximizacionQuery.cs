/*
 * Defines the query types for ERP_VISTA_MAXIMIZACION. Each property returns a new esQueryItem
 * bound to this query, carrying the database column name and its type for building conditions, and
 * the concrete class can take a join alias.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaMaximizacionQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpVistaMaximizacionMetadata.Meta(); }
		}
		
		#region IdMaxVen
		
		public esQueryItem IdMaxVen
		{
			get { return new esQueryItem(this, ErpVistaMaximizacionMetadata.ColumnNames.IdMaxVen, esSystemType.Int32); }
		}


		#endregion
		
		#region Ventana
		
		public esQueryItem Ventana
		{
			get { return new esQueryItem(this, ErpVistaMaximizacionMetadata.ColumnNames.Ventana, esSystemType.String); }
		}
		

		#endregion
		
		#region Usuario
		
		public esQueryItem Usuario
		{
			get { return new esQueryItem(this, ErpVistaMaximizacionMetadata.ColumnNames.Usuario, esSystemType.Int32); }
		}

		
		#endregion
		
	}

	[Serializable]
	public class ErpVistaMaximizacionQuery : esErpVistaMaximizacionQuery
	{
		public ErpVistaMaximizacionQuery()
		{
		}

		/// <summary>
		/// Sets the alias under which this query's columns are referenced when it is joined to
		/// another query.
		/// </summary>
		public ErpVistaMaximizacionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
