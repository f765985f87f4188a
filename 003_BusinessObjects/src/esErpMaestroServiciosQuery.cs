/*
 * Describes the columns of ERP_MAESTRO_SERVICIOS for building dynamic queries. Each property
 * returns an esQueryItem bound to this query that carries the column name from
 * ErpMaestroServiciosMetadata and its esSystemType. Conditions are built from these items, as in
 * query.Where(query.Id == id) in the entity's dynamic primary-key load, and Meta supplies the
 * table metadata the base query works from.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	#region ErpMaestroServiciosQuery
	
	[Serializable]
	abstract public class esErpMaestroServiciosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				// Fetched from ErpMaestroServiciosMetadata on every access rather than kept in a
				// field.
				return ErpMaestroServiciosMetadata.Meta();
			}
		}
		
		public esQueryItem Id
		{
			get
			{
				// A new item is built on each read, so two reads of Id return separate objects
				// that refer to the same column.
				return new esQueryItem(this, ErpMaestroServiciosMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpMaestroServiciosMetadata.ColumnNames.Codigo, esSystemType.String);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpMaestroServiciosMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem ProductoFk
		{
			get
			{
				return new esQueryItem(this, ErpMaestroServiciosMetadata.ColumnNames.ProductoFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem TipoServicioFk
		{
			get
			{
				return new esQueryItem(this, ErpMaestroServiciosMetadata.ColumnNames.TipoServicioFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem SubtipoServicioFk
		{
			get
			{
				return new esQueryItem(this, ErpMaestroServiciosMetadata.ColumnNames.SubtipoServicioFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Precio
		{
			get
			{
				// Precio and Bono are Decimal, Codigo and Descripcion are String, and every other
				// column is Int32, matching the types of the entity's properties.
				return new esQueryItem(this, ErpMaestroServiciosMetadata.ColumnNames.Precio, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem RetencionFk
		{
			get
			{
				return new esQueryItem(this, ErpMaestroServiciosMetadata.ColumnNames.RetencionFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ProductoRevisionFk
		{
			get
			{
				return new esQueryItem(this, ErpMaestroServiciosMetadata.ColumnNames.ProductoRevisionFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ProductoRetimbradoFk
		{
			get
			{
				return new esQueryItem(this, ErpMaestroServiciosMetadata.ColumnNames.ProductoRetimbradoFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ProductoRecargaFk
		{
			get
			{
				return new esQueryItem(this, ErpMaestroServiciosMetadata.ColumnNames.ProductoRecargaFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdRecordatorio
		{
			get
			{
				return new esQueryItem(this, ErpMaestroServiciosMetadata.ColumnNames.IdRecordatorio, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Bono
		{
			get
			{
				return new esQueryItem(this, ErpMaestroServiciosMetadata.ColumnNames.Bono, esSystemType.Decimal);
			}
		} 
		
	}
	
	#endregion
}
