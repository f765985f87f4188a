/*
 * Defines the base query type for ErpPropuestaCargaCabecera. It points at the shared table
 * metadata and exposes one query item per column, which callers combine into filter and select
 * expressions.
 */
#region Namespaces

using System;

using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPropuestaCargaCabeceraQuery : esDynamicQuery
	{		
		override protected IMetadata Meta
		{
			get 
			{ 
				return ErpPropuestaCargaCabeceraMetadata.Meta();
			}
		}	
		 
		public esQueryItem Id
		{
			get
			{
				// A new item is created on each access. It is bound to this query and uses the
				// database column name from ErpPropuestaCargaCabeceraMetadata.ColumnNames.
				return new esQueryItem(this, ErpPropuestaCargaCabeceraMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpPropuestaCargaCabeceraMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, ErpPropuestaCargaCabeceraMetadata.ColumnNames.Fecha, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem IdRutaFk
		{
			get
			{
				return new esQueryItem(this, ErpPropuestaCargaCabeceraMetadata.ColumnNames.IdRutaFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem RutaDesc
		{
			get
			{
				return new esQueryItem(this, ErpPropuestaCargaCabeceraMetadata.ColumnNames.RutaDesc, esSystemType.String);
			}
		} 
		
		public esQueryItem FechaVentas
		{
			get
			{
				return new esQueryItem(this, ErpPropuestaCargaCabeceraMetadata.ColumnNames.FechaVentas, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem PropuestaCreada
		{
			get
			{
				return new esQueryItem(this, ErpPropuestaCargaCabeceraMetadata.ColumnNames.PropuestaCreada, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Tipo
		{
			get
			{
				return new esQueryItem(this, ErpPropuestaCargaCabeceraMetadata.ColumnNames.Tipo, esSystemType.Int32);
			}
		} 
		
	}
}
