/*
 * Abstract query type for ERP_VISTA_BONO_SERVICIOS whose properties hand out query items for
 * building conditions and selections. Each property builds a new esQueryItem bound to this query,
 * with the database column name from ErpVistaBonoServiciosMetadata.ColumnNames and that column's
 * system type.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaBonoServiciosQuery : esDynamicQuery
	{
		/// <summary>
		/// Resolves to the shared metadata instance, so the query sees the same columns and
		/// provider map as the entity and the collection.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaBonoServiciosMetadata.Meta();
			}
		}	
		
		#region ClienteFk
		
		public esQueryItem ClienteFk
		{
			get
			{
				// A new item is built on every read; the Int32 type here matches this column's
				// type in the metadata.
				return new esQueryItem(this, ErpVistaBonoServiciosMetadata.ColumnNames.ClienteFk, esSystemType.Int32);
			}
		} 
		
		#endregion
		
		#region Aplicado
		
		public esQueryItem Aplicado
		{
			get
			{
				return new esQueryItem(this, ErpVistaBonoServiciosMetadata.ColumnNames.Aplicado, esSystemType.Decimal);
			}
		} 
		
		#endregion
		
		#region Referencia
		
		public esQueryItem Referencia
		{
			get
			{
				return new esQueryItem(this, ErpVistaBonoServiciosMetadata.ColumnNames.Referencia, esSystemType.String);
			}
		} 
		
		#endregion
		
		#region Nombre
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, ErpVistaBonoServiciosMetadata.ColumnNames.Nombre, esSystemType.String);
			}
		} 
		
		#endregion
		
		#region Id
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpVistaBonoServiciosMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		#endregion
		
		#region Bono
		
		public esQueryItem Bono
		{
			get
			{
				return new esQueryItem(this, ErpVistaBonoServiciosMetadata.ColumnNames.Bono, esSystemType.Decimal);
			}
		} 
		
		#endregion
		
		#region BonoConsumido
		
		public esQueryItem BonoConsumido
		{
			get
			{
				return new esQueryItem(this, ErpVistaBonoServiciosMetadata.ColumnNames.BonoConsumido, esSystemType.Decimal);
			}
		} 
		
		#endregion
		
		#region Bonodisponible
		
		public esQueryItem Bonodisponible
		{
			get
			{
				return new esQueryItem(this, ErpVistaBonoServiciosMetadata.ColumnNames.Bonodisponible, esSystemType.Decimal);
			}
		} 
		
		#endregion
		
	}
}
