/*
 * Describes the table behind the lot entity and query: nine columns with their ordinals, types,
 * sizes and nullability, plus a provider map naming the table and its stored procedures. One
 * shared instance is built during static initialization, when the _esDefault field initializer
 * runs RegisterDelegateesDefault. That method also registers the esDefault map and invokes it at
 * once, so the provider metadata is cached before first use. Meta() hands the instance to both the
 * entity and the query, and GetProviderMetadata finds maps by name through the shared delegate
 * dictionary.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpAlbProvLineaLotesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Created once inside RegisterDelegateesDefault; because that runs as part of static
		/// initialization, Meta() finds it already populated.
		/// </summary>
		static private ErpAlbProvLineaLotesMetadata meta;
		/// <summary>
		/// Map name to provider-metadata builder, shared by all instances; only "esDefault" is
		/// added here.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Constructor

		protected ErpAlbProvLineaLotesMetadata()
		{
			// Setup the Virtual Columns Collection
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;

			// Ordinal 0 and the only primary-key column; marked auto-increment, so its value comes
			// from the database on insert.
			c = new esColumnMetadata(ColumnNames.LineaLoteId, 0, typeof(System.Int32), esSystemType.Int32 );
			c.PropertyName = PropertyNames.LineaLoteId;
			c.IsInPrimaryKey = true; 
			c.IsAutoIncrement = true; 
		    c.NumericPrecision = 10;
			this._columns.Add(c);
						
			// Column and property names differ for every column but the key, e.g. column
			// "LineaLote_IdLinea" against property "LineaLoteIdLinea"; each pair must match the
			// entity getters and the SetProperty switch.
			c = new esColumnMetadata(ColumnNames.LineaLoteIdLinea, 1, typeof(System.Int32), esSystemType.Int32 );
			c.PropertyName = PropertyNames.LineaLoteIdLinea;
		    c.NumericPrecision = 10;
			this._columns.Add(c);
						
			// Limited to 100 characters.
			c = new esColumnMetadata(ColumnNames.LineaLoteNumLote, 2, typeof(System.String), esSystemType.String );
			c.PropertyName = PropertyNames.LineaLoteNumLote;
		    c.CharacterMaxLength = 100;
		    c.NumericPrecision = 0;
			this._columns.Add(c);
						
			// Precision 18 with scale 6 leaves 12 digits before the decimal point, so
			// 123456789012.123456 is the widest value that fits.
			c = new esColumnMetadata(ColumnNames.LineaLoteCantidad, 3, typeof(System.Decimal), esSystemType.Decimal );
			c.PropertyName = PropertyNames.LineaLoteCantidad;
		    c.NumericPrecision = 18;
		    c.NumericScale = 6;
			this._columns.Add(c);
						
			// From here on every column is flagged nullable; the first four columns set no
			// IsNullable flag.
			c = new esColumnMetadata(ColumnNames.LineaLoteFechaCaducidad, 4, typeof(System.DateTime), esSystemType.DateTime );
			c.PropertyName = PropertyNames.LineaLoteFechaCaducidad;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			this._columns.Add(c);
						
			c = new esColumnMetadata(ColumnNames.LineaLoteIdMovimiento, 5, typeof(System.Int32), esSystemType.Int32 );
			c.PropertyName = PropertyNames.LineaLoteIdMovimiento;
		    c.NumericPrecision = 10;
		    c.IsNullable = true;
			this._columns.Add(c);
						
			c = new esColumnMetadata(ColumnNames.LineaLoteUbicacion, 6, typeof(System.String), esSystemType.String );
			c.PropertyName = PropertyNames.LineaLoteUbicacion;
		    c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			this._columns.Add(c);
						
			c = new esColumnMetadata(ColumnNames.LineaLoteCajas, 7, typeof(System.Int32), esSystemType.Int32 );
			c.PropertyName = PropertyNames.LineaLoteCajas;
		    c.NumericPrecision = 10;
		    c.IsNullable = true;
			this._columns.Add(c);
						
			c = new esColumnMetadata(ColumnNames.LineaLoteFEntrada, 8, typeof(System.DateTime), esSystemType.DateTime );
			c.PropertyName = PropertyNames.LineaLoteFEntrada;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			this._columns.Add(c);
		}
		#endregion
		
		static public ErpAlbProvLineaLotesMetadata Meta()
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
		/// <summary>
		/// Database column names, used as keys by the row accessors, the query items and the type
		/// maps.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string LineaLoteId = "LineaLoteId";
			 public const string LineaLoteIdLinea = "LineaLote_IdLinea";
			 public const string LineaLoteNumLote = "LineaLote_NumLote";
			 public const string LineaLoteCantidad = "LineaLote_Cantidad";
			 public const string LineaLoteFechaCaducidad = "LineaLote_FechaCaducidad";
			 public const string LineaLoteIdMovimiento = "LineaLote_IdMovimiento";
			 public const string LineaLoteUbicacion = "LineaLote_Ubicacion";
			 public const string LineaLoteCajas = "LineaLote_Cajas";
			 public const string LineaLoteFEntrada = "LineaLote_FEntrada";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names; these are what Columns.FindByPropertyName and the SetProperty
		/// switch match against.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string LineaLoteId = "LineaLoteId";
			 public const string LineaLoteIdLinea = "LineaLoteIdLinea";
			 public const string LineaLoteNumLote = "LineaLoteNumLote";
			 public const string LineaLoteCantidad = "LineaLoteCantidad";
			 public const string LineaLoteFechaCaducidad = "LineaLoteFechaCaducidad";
			 public const string LineaLoteIdMovimiento = "LineaLoteIdMovimiento";
			 public const string LineaLoteUbicacion = "LineaLoteUbicacion";
			 public const string LineaLoteCajas = "LineaLoteCajas";
			 public const string LineaLoteFEntrada = "LineaLoteFEntrada";
		}
		#endregion
		
		#region Properties
			
			/// <summary>
			/// Looks up the builder for mapName and runs it; an unregistered name throws
			/// KeyNotFoundException from the dictionary indexer, so the null branch only covers a
			/// stored null delegate.
			/// </summary>
			public esProviderSpecificMetadata GetProviderMetadata(string mapName)
			{
				MapToMeta mapMethod = mapDelegates[mapName];
				
				if (mapMethod != null)
					return mapMethod(mapName);
				else
					return null;
			}
			
		#endregion
		
		#region MAP esDefault
		
		/// <summary>
		/// Initializer kept only for its side effect of registration; the returned 0 carries no
		/// meaning.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAlbProvLineaLotesMetadata))
			{
                // The dictionary and the instance are created only when missing, under a lock on
                // the type object.
                if (ErpAlbProvLineaLotesMetadata.mapDelegates == null)
                {
                    ErpAlbProvLineaLotesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                if (ErpAlbProvLineaLotesMetadata.meta == null)
                {
                    ErpAlbProvLineaLotesMetadata.meta = new ErpAlbProvLineaLotesMetadata();
                }
                
				// Registers the esDefault builder, then calls it once so the provider map is
				// cached; a second Add under the same key would throw ArgumentException.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps under
		/// "esDefault"; later calls return the cached map. The check uses mapName and the store
		/// uses the literal, and the two agree because this builder is registered only under
		/// "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Pairs each database column with its SQL type and CLR type, e.g.
				// LineaLote_Cantidad as decimal to System.Decimal.
				meta.AddTypeMap("LineaLoteId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("LineaLote_IdLinea", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("LineaLote_NumLote", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("LineaLote_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("LineaLote_FechaCaducidad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("LineaLote_IdMovimiento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("LineaLote_Ubicacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("LineaLote_Cajas", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("LineaLote_FEntrada", new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_ALB_PROV_LINEA_LOTES";
				meta.Destination = "ERP_ALB_PROV_LINEA_LOTES";
				
				// Stored-procedure names for insert, update, delete and the two load operations.
				meta.spInsert = "proc_ERP_ALB_PROV_LINEA_LOTESInsert";				
				meta.spUpdate = "proc_ERP_ALB_PROV_LINEA_LOTESUpdate";		
				meta.spDelete = "proc_ERP_ALB_PROV_LINEA_LOTESDelete";
				meta.spLoadAll = "proc_ERP_ALB_PROV_LINEA_LOTESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ALB_PROV_LINEA_LOTESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}			
			
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
	}
}
