/*
 * Base query for ERP_VISTA_PIEZAS_RESERVADAS, returning the shared metadata and one query item per
 * column for building conditions and selections. Each item is bound to this query and carries the
 * database column name and its system type, so a condition on IdSuborden targets "id_suborden".
 * The entity's InitQuery links an instance of the concrete subclass to the entity before loading.
 */
using System;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaPiezasReservadasQuery : esDynamicQuery
	{
		/// <summary>
		/// Same singleton the entity uses, so queries and entities agree on columns and provider
		/// map.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaPiezasReservadasMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Each access builds a new item tied to this query; no item is cached.
		/// </summary>
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, ErpVistaPiezasReservadasMetadata.ColumnNames.Fecha, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Idped
		{
			get
			{
				return new esQueryItem(this, ErpVistaPiezasReservadasMetadata.ColumnNames.Idped, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Doc
		{
			get
			{
				return new esQueryItem(this, ErpVistaPiezasReservadasMetadata.ColumnNames.Doc, esSystemType.String);
			}
		} 
		
		public esQueryItem Orden
		{
			get
			{
				return new esQueryItem(this, ErpVistaPiezasReservadasMetadata.ColumnNames.Orden, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Codseccion
		{
			get
			{
				return new esQueryItem(this, ErpVistaPiezasReservadasMetadata.ColumnNames.Codseccion, esSystemType.String);
			}
		} 
		
		public esQueryItem Nomseccion
		{
			get
			{
				return new esQueryItem(this, ErpVistaPiezasReservadasMetadata.ColumnNames.Nomseccion, esSystemType.String);
			}
		} 
		
		public esQueryItem Tiposeccion
		{
			get
			{
				return new esQueryItem(this, ErpVistaPiezasReservadasMetadata.ColumnNames.Tiposeccion, esSystemType.String);
			}
		} 
		
		public esQueryItem Prioridadcodigo
		{
			get
			{
				return new esQueryItem(this, ErpVistaPiezasReservadasMetadata.ColumnNames.Prioridadcodigo, esSystemType.String);
			}
		} 
		
		public esQueryItem Prioridadnombre
		{
			get
			{
				return new esQueryItem(this, ErpVistaPiezasReservadasMetadata.ColumnNames.Prioridadnombre, esSystemType.String);
			}
		} 
		
		public esQueryItem Prioridadcolor
		{
			get
			{
				return new esQueryItem(this, ErpVistaPiezasReservadasMetadata.ColumnNames.Prioridadcolor, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Estado
		{
			get
			{
				return new esQueryItem(this, ErpVistaPiezasReservadasMetadata.ColumnNames.Estado, esSystemType.String);
			}
		} 
		
		public esQueryItem Codart
		{
			get
			{
				return new esQueryItem(this, ErpVistaPiezasReservadasMetadata.ColumnNames.Codart, esSystemType.String);
			}
		} 
		
		public esQueryItem Codalm
		{
			get
			{
				return new esQueryItem(this, ErpVistaPiezasReservadasMetadata.ColumnNames.Codalm, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Uses the column name "id_suborden", not the property name.
		/// </summary>
		public esQueryItem IdSuborden
		{
			get
			{
				return new esQueryItem(this, ErpVistaPiezasReservadasMetadata.ColumnNames.IdSuborden, esSystemType.Int32);
			}
		} 
		
		public esQueryItem MedidaPieza
		{
			get
			{
				return new esQueryItem(this, ErpVistaPiezasReservadasMetadata.ColumnNames.MedidaPieza, esSystemType.Int32);
			}
		} 
		
	}
}
