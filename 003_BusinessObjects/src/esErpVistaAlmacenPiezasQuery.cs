/*
 * Query classes for ERP_VISTA_ALMACEN_PIEZAS. The concrete ErpVistaAlmacenPiezasQuery adds
 * constructors, and the abstract base ties the query to the shared metadata instance and exposes
 * one esQueryItem per column.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaAlmacenPiezasQuery : esErpVistaAlmacenPiezasQuery
	{
		public ErpVistaAlmacenPiezasQuery()
		{

		}
		
		/// <summary>
		/// The alias names this query when it is joined with another.
		/// </summary>
		public ErpVistaAlmacenPiezasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	

	[Serializable]
	abstract public class esErpVistaAlmacenPiezasQuery : esDynamicQuery
	{
		/// <summary>
		/// Every query uses the single metadata instance, so column definitions come from
		/// ErpVistaAlmacenPiezasMetadata.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaAlmacenPiezasMetadata.Meta();
			}
		}	
		
		
		
		public esQueryItem Piezas
		{
			get
			{
				// Each read builds a new esQueryItem bound to this query, the column name and
				// Int32; the other four properties follow the same pattern.
				return new esQueryItem(this, ErpVistaAlmacenPiezasMetadata.ColumnNames.Piezas, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Reservadas
		{
			get
			{
				return new esQueryItem(this, ErpVistaAlmacenPiezasMetadata.ColumnNames.Reservadas, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Disponible
		{
			get
			{
				return new esQueryItem(this, ErpVistaAlmacenPiezasMetadata.ColumnNames.Disponible, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Pdis
		{
			get
			{
				return new esQueryItem(this, ErpVistaAlmacenPiezasMetadata.ColumnNames.Pdis, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Variable
		{
			get
			{
				return new esQueryItem(this, ErpVistaAlmacenPiezasMetadata.ColumnNames.Variable, esSystemType.Int32);
			}
		} 
		
	}
}
