/*
 * Exposes the detail-route columns as query items for EntitySpaces dynamic queries. Its metadata
 * comes from the shared ErpDetalleRutaMetadata instance. Each property builds an esQueryItem from
 * the matching column name and system type, and these items form filters such as the key
 * comparison in esErpDetalleRuta.LoadByPrimaryKeyDynamic.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDetalleRutaQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the single shared metadata instance. Reading it forces ErpDetalleRutaMetadata's
		/// type initialization, so the provider map is registered first.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpDetalleRutaMetadata.Meta();
			}
		}	
		
		#region QueryItem Properties
		public esQueryItem RutadetalleId
		{
			get
			{
                // A new esQueryItem is created on every access, tied to this query with the
                // database column name and its type.
                return new esQueryItem(this, ErpDetalleRutaMetadata.ColumnNames.RutadetalleId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem RutadetalleRutaFk
		{
			get
			{
                return new esQueryItem(this, ErpDetalleRutaMetadata.ColumnNames.RutadetalleRutaFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem RutadetalleClienteFk
		{
			get
			{
                return new esQueryItem(this, ErpDetalleRutaMetadata.ColumnNames.RutadetalleClienteFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem RutadetalleDelegacionFk
		{
			get
			{
                return new esQueryItem(this, ErpDetalleRutaMetadata.ColumnNames.RutadetalleDelegacionFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem RutadetalleOrden
		{
			get
			{
                return new esQueryItem(this, ErpDetalleRutaMetadata.ColumnNames.RutadetalleOrden, esSystemType.Int32);
			}
		} 
		
		public esQueryItem RutadetalleLocalidadFk
		{
			get
			{
                return new esQueryItem(this, ErpDetalleRutaMetadata.ColumnNames.RutadetalleLocalidadFk, esSystemType.String);
			}
		} 
		
		public esQueryItem RutadetalleClienteActivo
		{
			get
			{
                return new esQueryItem(this, ErpDetalleRutaMetadata.ColumnNames.RutadetalleClienteActivo, esSystemType.Boolean);
			}
		} 
		#endregion
		
	}
}
