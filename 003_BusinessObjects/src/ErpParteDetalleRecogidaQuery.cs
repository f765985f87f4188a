/*
 * Query classes for ERP_PARTE_DETALLE_RECOGIDA. The abstract base exposes one esQueryItem per
 * column for building Where and Select expressions, and the concrete class adds the constructors.
 * Each item takes its column name from the metadata's ColumnNames and is typed as Int32.
 */
using System;
using BusinessObjects;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpParteDetalleRecogidaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get{ return ErpParteDetalleRecogidaMetadata.Meta(); }
		}
				
		/// <summary>
		/// Each access builds a new item bound to this query, so an expression such as query.IdMov
		/// == 5 refers to this query's table or join alias.
		/// </summary>
		public esQueryItem IdMov
		{
			get { return new esQueryItem(this, ErpParteDetalleRecogidaMetadata.ColumnNames.IdMov, esSystemType.Int32); }
		} 
				
		public esQueryItem IdContrato
		{
			get { return new esQueryItem(this, ErpParteDetalleRecogidaMetadata.ColumnNames.IdContrato, esSystemType.Int32); }
		} 
				
		public esQueryItem Tipo
		{
			get { return new esQueryItem(this, ErpParteDetalleRecogidaMetadata.ColumnNames.Tipo, esSystemType.Int32); }
		} 
				
		public esQueryItem ParteFk
		{
			get { return new esQueryItem(this, ErpParteDetalleRecogidaMetadata.ColumnNames.ParteFk, esSystemType.Int32); }
		} 
				
		public esQueryItem VencimientoFk
		{
			get { return new esQueryItem(this, ErpParteDetalleRecogidaMetadata.ColumnNames.VencimientoFk, esSystemType.Int32); }
		} 
				
		public esQueryItem Estado
		{
			get { return new esQueryItem(this, ErpParteDetalleRecogidaMetadata.ColumnNames.Estado, esSystemType.Int32); }
		} 
				
		public esQueryItem MovExtintor
		{
			get { return new esQueryItem(this, ErpParteDetalleRecogidaMetadata.ColumnNames.MovExtintor, esSystemType.Int32); }
		} 
				
		public esQueryItem IdMovAlmacen
		{
			get { return new esQueryItem(this, ErpParteDetalleRecogidaMetadata.ColumnNames.IdMovAlmacen, esSystemType.Int32); }
		} 
		
	}

	[Serializable]
	public class ErpParteDetalleRecogidaQuery : esErpParteDetalleRecogidaQuery
	{
		public ErpParteDetalleRecogidaQuery()
		{
		}

		/// <summary>
		/// Sets the alias under which this query's columns are named when the query takes part in a
		/// join.
		/// </summary>
		public ErpParteDetalleRecogidaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
