/*
 * Describes the ERP_CONFI_SERIES_VERIFACTU table to EntitySpaces: eight columns with their
 * ordinals, CLR types, lengths and key flags, plus a provider map naming the database types, the
 * source table and the stored procedures. A static field initializer calls
 * RegisterDelegateesDefault when the type is initialized. That call creates the single instance
 * returned by Meta() and registers and primes the "esDefault" map. The entity, collection and
 * query classes all read their column and provider information from that shared instance.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpConfiSeriesVerifactuMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance, set during type initialization before Meta() can return it.
		/// </summary>
		private static ErpConfiSeriesVerifactuMetadata meta;
		/// <summary>
		/// Maps a map name to the method that builds that map's provider metadata; only "esDefault"
		/// is registered here.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault. Each column gets its
		/// ordinal in table order (0 to 7), its CLR type and its property name. String columns also
		/// carry their maximum length; for example Serie holds up to 10 characters and NombreSerie
		/// up to 150.
		/// </summary>
		protected ErpConfiSeriesVerifactuMetadata()
		{
			_columns = new esColumnMetadataCollection();
				
			esColumnMetadata c;
			
			// Id is the only primary key column and is auto-incremented, so the database assigns
			// it on insert. It is also the one column not marked nullable.
			c = new esColumnMetadata(ErpConfiSeriesVerifactuMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpConfiSeriesVerifactuMetadata.PropertyNames.Id;
		
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpConfiSeriesVerifactuMetadata.ColumnNames.IdEmpresa, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpConfiSeriesVerifactuMetadata.PropertyNames.IdEmpresa;		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpConfiSeriesVerifactuMetadata.ColumnNames.Serie, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpConfiSeriesVerifactuMetadata.PropertyNames.Serie;
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpConfiSeriesVerifactuMetadata.ColumnNames.NombreSerie, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpConfiSeriesVerifactuMetadata.PropertyNames.NombreSerie;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpConfiSeriesVerifactuMetadata.ColumnNames.Certificado, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpConfiSeriesVerifactuMetadata.PropertyNames.Certificado;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpConfiSeriesVerifactuMetadata.ColumnNames.RazonSocial, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpConfiSeriesVerifactuMetadata.PropertyNames.RazonSocial;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpConfiSeriesVerifactuMetadata.ColumnNames.Cif, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpConfiSeriesVerifactuMetadata.PropertyNames.Cif;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpConfiSeriesVerifactuMetadata.ColumnNames.Activo, 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpConfiSeriesVerifactuMetadata.PropertyNames.Activo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Returns the shared instance; the entity, the collection and both query classes call this
		/// for their Meta property.
		/// </summary>
		public static ErpConfiSeriesVerifactuMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
    		get	{ return base._columns; }
		}
		
		#region ColumnNames
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string IdEmpresa = "id_empresa";
			public const string Serie = "serie";
			public const string NombreSerie = "nombre_serie";
			public const string Certificado = "certificado";
			public const string RazonSocial = "razon_social";
			public const string Cif = "cif";
			public const string Activo = "activo";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string IdEmpresa = "IdEmpresa";
			public const string Serie = "Serie";
			public const string NombreSerie = "NombreSerie";
			public const string Certificado = "Certificado";
			public const string RazonSocial = "RazonSocial";
			public const string Cif = "Cif";
			public const string Activo = "Activo";
		}		
		#endregion		
	
		/// <summary>
		/// Looks up the builder for the map name and runs it. A name that was never registered
		/// throws KeyNotFoundException from the dictionary indexer.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_CONFI_SERIES_VERIFACTU
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// Thread Safe for static initialization 
			System.Type typeofMeta = typeof(ErpConfiSeriesVerifactuMetadata);
			// Holds a lock on the Type object while the dictionary and instance are created and
			// the map is registered. The finally block releases the lock even if a step throws.
			System.Threading.Monitor.Enter(typeofMeta);
		
			try
			{
				if (mapDelegates == null) {
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (meta == null) {
					meta = new ErpConfiSeriesVerifactuMetadata();
				}

				// Registers esDefault as the builder and calls it once right away, so the provider
				// map is cached in _providerMetadataMaps before any lookup. Dictionary.Add rejects
				// a key that is already present.
				MapToMeta Map = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", Map);			
				Map("esDefault");
			}
			finally
			{
				System.Threading.Monitor.Exit(typeofMeta);
			}

			// The return value exists only so this method can initialize the static _esDefault
			// field.
			return 0;
		}	

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider metadata on the first call; later calls return the cached
			// object. The object is stored and read under "esDefault", the only registered name.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
	
				// Maps each column to its database type: int for the two integer columns, nvarchar
				// for the five text columns and bit for Activo.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_empresa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre_serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("certificado", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("razon_social", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cif", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("activo", new esTypeMap("bit", "System.Boolean"));			
				// Reads and writes use the same table. Insert, update, delete, load-all and
				// load-by-key go through the named stored procedures when stored-procedure access
				// is used.
				meta.Source = "ERP_CONFI_SERIES_VERIFACTU";
				meta.Destination = "ERP_CONFI_SERIES_VERIFACTU";
				meta.spInsert = "proc_ERP_CONFI_SERIES_VERIFACTUInsert";				
				meta.spUpdate = "proc_ERP_CONFI_SERIES_VERIFACTUUpdate";		
				meta.spDelete = "proc_ERP_CONFI_SERIES_VERIFACTUDelete";
				meta.spLoadAll = "proc_ERP_CONFI_SERIES_VERIFACTULoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CONFI_SERIES_VERIFACTULoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Running this initializer at type initialization is what creates meta and registers the
		/// map, so Meta() has a value once the type is in use.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
