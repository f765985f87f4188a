/*
 * Abstract query base for ERP_INVENTARIO. Each property returns a new esQueryItem naming one
 * column and its esSystemType, and these items combine into conditions such as
 * query.InventarioCodigo == value in esErpInventario.LoadByPrimaryKeyDynamic. Table and column
 * metadata come from ErpInventarioMetadata.Meta() through the Meta override. The entity's and the
 * collection's InitQuery methods attach a load delegate and a connection to a derived query before
 * it loads.
 */
using System;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpInventarioQuery : esDynamicQuery
	{	
		/// <summary>
		/// Protected, so instances come from derived query classes.
		/// </summary>
		protected esErpInventarioQuery()
		{
		}
	
		#region IMetadata Members
	
		/// <summary>
		/// Gives the query engine the table and column metadata for ERP_INVENTARIO.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpInventarioMetadata.Meta();
			}
		}

		#endregion
		
		#region QueryItem Members
		
		public EntitySpaces.Interfaces.esQueryItem InventarioCodigo
		{
			get
			{
				// A new item bound to this query is built on each access; the column name comes
				// from ErpInventarioMetadata, and the String tag matches the string-typed entity
				// property.
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpInventarioMetadata.ColumnNames.InventarioCodigo, esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem InventarioCodAlmacenFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpInventarioMetadata.ColumnNames.InventarioCodAlmacenFk, esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem InventarioFechaHora
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpInventarioMetadata.ColumnNames.InventarioFechaHora, esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem InventarioGenerado
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpInventarioMetadata.ColumnNames.InventarioGenerado, esSystemType.Boolean);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem InventarioResponsable
		{
			get
			{
				// Int32 here matches the nullable Int32 entity property InventarioResponsable.
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpInventarioMetadata.ColumnNames.InventarioResponsable, esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem InvertarioFechaGeneracion
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpInventarioMetadata.ColumnNames.InvertarioFechaGeneracion, esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem InventarioNombre
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpInventarioMetadata.ColumnNames.InventarioNombre, esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem InventarioAbiertas
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpInventarioMetadata.ColumnNames.InventarioAbiertas, esSystemType.Boolean);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem InventarioFechaCancelacion
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpInventarioMetadata.ColumnNames.InventarioFechaCancelacion, esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem InventarioCancelado
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpInventarioMetadata.ColumnNames.InventarioCancelado, esSystemType.Boolean);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem InventarioMotivoCancelacion
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpInventarioMetadata.ColumnNames.InventarioMotivoCancelacion, esSystemType.String);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem InventarioResponsableCancelacion
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpInventarioMetadata.ColumnNames.InventarioResponsableCancelacion, esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem InventarioDeTraspaso
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpInventarioMetadata.ColumnNames.InventarioDeTraspaso, esSystemType.Boolean);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem InventarioApertura
		{
			get
			{
				// Each of the 14 entity column properties has a query item in this region, with
				// the same type as the property.
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpInventarioMetadata.ColumnNames.InventarioApertura, esSystemType.Boolean);
			}
		} 
		
		#endregion
		
	}


}
