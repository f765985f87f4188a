/*
 * Holds the column and provider mappings for the ERP_APARTADO_SERIES table as one shared instance.
 * The static field initializer calls RegisterDelegateesDefault when the type is initialized. That
 * call creates the instance, stores the esDefault mapping delegate in mapDelegates and invokes it
 * once, so the provider metadata is built up front. Meta() hands that instance to the entity and
 * query classes, and GetProviderMetadata looks up a delegate by map name. The constructor builds
 * five column descriptors whose positions, types, lengths and nullability describe the table.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpApartadoSeriesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Protected, so the shared instance is created only through RegisterDelegateesDefault or a
		/// subclass; the integer passed to each descriptor is its column position, 0 through 4.
		/// </summary>
		protected ErpApartadoSeriesMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpApartadoSeriesMetadata.PropertyNames.ApartadoSerieId;
			// apartado_serie_id is the only key column and is generated by the database, which is
			// why the primary-key load takes this single int.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieNumero, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpApartadoSeriesMetadata.PropertyNames.ApartadoSerieNumero;
			// 50 here and 250 below are the maximum character lengths of the two nvarchar columns.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieDescripcion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpApartadoSeriesMetadata.PropertyNames.ApartadoSerieDescripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Both foreign-key columns are nullable, matching the HasValue checks in the entity's
			// navigation getters.
			c = new esColumnMetadata(ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieAparfk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpApartadoSeriesMetadata.PropertyNames.ApartadoSerieAparfk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieObrafk, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpApartadoSeriesMetadata.PropertyNames.ApartadoSerieObrafk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
	
		static public ErpApartadoSeriesMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			// Fixed false, since esDefault is the only map registered for this table.
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		public class ColumnNames
		{ 
			public const string ApartadoSerieId = "apartado_serie_id";
			public const string ApartadoSerieNumero = "apartado_serie_numero";
			public const string ApartadoSerieDescripcion = "apartado_serie_descripcion";
			public const string ApartadoSerieAparfk = "apartado_serie_aparfk";
			public const string ApartadoSerieObrafk = "apartado_serie_obrafk";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string ApartadoSerieId = "ApartadoSerieId";
			public const string ApartadoSerieNumero = "ApartadoSerieNumero";
			public const string ApartadoSerieDescripcion = "ApartadoSerieDescripcion";
			public const string ApartadoSerieAparfk = "ApartadoSerieAparfk";
			public const string ApartadoSerieObrafk = "ApartadoSerieObrafk";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Finds the delegate registered under mapName and invokes it with that name; esDefault
			// is the only name registered here.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null) 
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_APARTADO_SERIES
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();

		static private int RegisterDelegateesDefault()
		{
			// Register the MetadataMap in the static Map Collection
			// for all the MetadataMap that pertain to us
			Type t = typeof(ErpApartadoSeriesMetadata);
			
			// Locking on the Type object serializes this block with any other code locking on it,
			// and the null checks create the dictionary and the instance only once.
			lock(t)
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
			
				if(meta == null)
				{
					meta = new ErpApartadoSeriesMetadata();
				}
			
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Runs once from the static field initializer, so this single Add of esDefault
				// meets no existing key.
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked immediately so the provider metadata is cached in _providerMetadataMaps
				// before first use; the returned value is not kept here.
				mapMethod("esDefault");
			}
			return 0;
		}
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider map only on the first call for this name; later calls return the
			// cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
					// Each entry pairs a column with its database type name and its .NET type.
					meta.AddTypeMap("apartado_serie_id", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("apartado_serie_numero", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("apartado_serie_descripcion", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("apartado_serie_aparfk", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("apartado_serie_obrafk", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_APARTADO_SERIES";
				meta.Destination = "ERP_APARTADO_SERIES";
				
				// Stored procedures for insert, update, delete, load-all and primary-key load,
				// used when stored-procedure access is chosen instead of generated SQL.
				meta.spInsert = "proc_ERP_APARTADO_SERIESInsert";				
				meta.spUpdate = "proc_ERP_APARTADO_SERIESUpdate";		
				meta.spDelete = "proc_ERP_APARTADO_SERIESDelete";
				meta.spLoadAll = "proc_ERP_APARTADO_SERIESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_APARTADO_SERIESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// meta and mapDelegates have no initializers, so the values set by
		/// RegisterDelegateesDefault are not reset, whatever the order of the static field
		/// declarations.
		/// </summary>
		static private ErpApartadoSeriesMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
	}
}
