/*
 * Defines the dynamic query type for ERP_PRESTAMOS_INTERESES, with one accessor per column for
 * building conditions such as query.Id == id. Each accessor creates a new esQueryItem bound to
 * this query and to the column's name and type from the metadata.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PRESTAMOS_INTERESES' table
	/// </summary>	
	[Serializable]
	public abstract class esErpPrestamosInteresesQuery : esDynamicQuery
	{		
		override protected IMetadata Meta
		{
			get	{ return ErpPrestamosInteresesMetadata.Meta(); }
		}
		
		#region Columns
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpPrestamosInteresesMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem IdPrestamo
		{
			get { return new esQueryItem(this, ErpPrestamosInteresesMetadata.ColumnNames.IdPrestamo, esSystemType.Int32); }
		} 
		
		public esQueryItem Porcentaje
		{
			get { return new esQueryItem(this, ErpPrestamosInteresesMetadata.ColumnNames.Porcentaje, esSystemType.Decimal); }
		} 
		
		public esQueryItem FechaAplica
		{
			get { return new esQueryItem(this, ErpPrestamosInteresesMetadata.ColumnNames.FechaAplica, esSystemType.DateTime); }
		} 
		
		#endregion
		
	}

	[Serializable]
	public class ErpPrestamosInteresesQuery : esErpPrestamosInteresesQuery
	{
		public ErpPrestamosInteresesQuery()
		{
		}

		/// <summary>
		/// Sets the join alias used when this query is combined with other queries in a join.
		/// </summary>
		public ErpPrestamosInteresesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
