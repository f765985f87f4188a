/*
 * Describes the ERP_DETALLE_RUTA_PRODUCTOS table to EntitySpaces. The constructor lists its six
 * columns with type, order, key and size, and the esDefault map ties each column to a database
 * type and names the table and its stored procedures. The static initializer of _esDefault creates
 * the single shared instance, registers esDefault as the only provider map and builds that map at
 * once. Entities, collections and queries reach this instance through Meta(). ColumnNames and
 * PropertyNames hold the database and .NET names they use.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDetalleRutaProductosMetadata : esMetadata, IMetadata
	{
		private static ErpDetalleRutaProductosMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
			/// <summary>
			/// Ordinals 0 to 5 follow column order, and id is the only primary-key column.
			/// </summary>
			protected ErpDetalleRutaProductosMetadata()
			{	
				this._columns = new esColumnMetadataCollection();
				esColumnMetadata c;
				
	
				c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = ErpDetalleRutaProductosMetadata.PropertyNames.Id;
				c.IsInPrimaryKey = true;
				// The database assigns id on insert.
				c.IsAutoIncrement = true;
				c.NumericPrecision = 10;
				this._columns.Add(c);
				
				c = new esColumnMetadata("id_detalle_ruta_fk", 1, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = ErpDetalleRutaProductosMetadata.PropertyNames.IdDetalleRutaFk;
				c.NumericPrecision = 10;
				c.IsNullable = true;
				this._columns.Add(c);
				
				c = new esColumnMetadata("cod_producto", 2, typeof(System.String), esSystemType.String);
				c.PropertyName = ErpDetalleRutaProductosMetadata.PropertyNames.CodProducto;
				// At most 50 characters; desc_producto allows 250.
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				this._columns.Add(c);
				
				c = new esColumnMetadata("desc_producto", 3, typeof(System.String), esSystemType.String);
				c.PropertyName = ErpDetalleRutaProductosMetadata.PropertyNames.DescProducto;
				c.CharacterMaxLength = 250;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				this._columns.Add(c);
				
				c = new esColumnMetadata("cantidad", 4, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = ErpDetalleRutaProductosMetadata.PropertyNames.Cantidad;
				// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after,
				// for example 123456789012.123456.
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				this._columns.Add(c);
				
				c = new esColumnMetadata("activo", 5, typeof(System.Boolean), esSystemType.Boolean);
				c.PropertyName = ErpDetalleRutaProductosMetadata.PropertyNames.Activo;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				this._columns.Add(c);
				
				

			}
		#endregion
		
		/// <summary>
		/// Returns the instance built during type initialization; reading this static field ensures
		/// that initialization has run.
		/// </summary>
		static public ErpDetalleRutaProductosMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			// Only the esDefault map is registered, so a single provider layout is used.
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return	this._columns;	}
		}
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered map name throws KeyNotFoundException from the dictionary indexer;
			// the null check only covers a registered null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_DETALLE_RUTA_PRODUCTOS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDetalleRutaProductosMetadata))
			{
				// meta and mapDelegates have no initializers of their own, so the values set here
				// during type initialization stay in place.
				if(ErpDetalleRutaProductosMetadata.mapDelegates == null)
				{
					ErpDetalleRutaProductosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpDetalleRutaProductosMetadata.meta == null)
				{
					ErpDetalleRutaProductosMetadata.meta = new ErpDetalleRutaProductosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add throws on a duplicate key, so this registration can run only once per type
				// initialization.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate now builds and caches the provider map up front.
				mapMethod("esDefault");
			}
		
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map once and caches it under esDefault; later calls return the cached
			// object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// The database side uses SQL Server type names, each paired with its .NET type.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_detalle_ruta_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_producto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("desc_producto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("activo", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Reads and writes use the same table.
				meta.Source = "ERP_DETALLE_RUTA_PRODUCTOS";
				meta.Destination = "ERP_DETALLE_RUTA_PRODUCTOS";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-key.
				meta.spInsert = "proc_ERP_DETALLE_RUTA_PRODUCTOSInsert";				
				meta.spUpdate = "proc_ERP_DETALLE_RUTA_PRODUCTOSUpdate";		
				meta.spDelete = "proc_ERP_DETALLE_RUTA_PRODUCTOSDelete";
				meta.spLoadAll = "proc_ERP_DETALLE_RUTA_PRODUCTOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DETALLE_RUTA_PRODUCTOSLoadByPrimaryKey";
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// This field exists to run RegisterDelegateesDefault during type initialization; its value
		/// is always 0.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		/// <summary>
		/// Database column names, used to read and write row values and to build query items.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string IdDetalleRutaFk = "id_detalle_ruta_fk";
			 public const string CodProducto = "cod_producto";
			 public const string DescProducto = "desc_producto";
			 public const string Cantidad = "cantidad";
			 public const string Activo = "activo";
		}
		 
		/// <summary>
		/// .NET property names, matched by name-based lookups such as FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string IdDetalleRutaFk = "IdDetalleRutaFk";
			 public const string CodProducto = "CodProducto";
			 public const string DescProducto = "DescProducto";
			 public const string Cantidad = "Cantidad";
			 public const string Activo = "Activo";
		}
	}
}
