/*
 * Describes the ERP_ALB_CLI_LINEA_LOTES table to EntitySpaces. It lists twelve columns with their
 * ordinals, types, sizes, and key and nullability flags, plus the SQL type map, table name and
 * stored procedure names for the esDefault provider map. A static field initializer runs when the
 * type is initialized. It creates the single instance that Meta() returns and registers that
 * instance's esDefault builder in a shared delegate dictionary. GetProviderMetadata looks the
 * builder up by map name. The builder creates the provider metadata on its first call and returns
 * the cached object on later calls.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAlbCliLineaLotesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Assigned once by RegisterDelegateesDefault during type initialization; Meta() hands out
		/// this instance and every caller shares it.
		/// </summary>
		private static ErpAlbCliLineaLotesMetadata meta;
		

		/// <summary>
		/// Maps a provider map name to the method that builds its metadata; in this class only the
		/// key esDefault is ever added.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		#region Protected Constructor
		/// <summary>
		/// Columns are added with ordinals 0 to 11 in order. Each column is keyed by its database
		/// name and carries the matching name from PropertyNames, so a lookup by either name finds
		/// the same entry.
		/// </summary>
		protected ErpAlbCliLineaLotesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			// The key is an auto-increment int, so the database generates its value on insert.
			c = new esColumnMetadata("LineaLoteId", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAlbCliLineaLotesMetadata.PropertyNames.LineaLoteId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			

			// LineaLote_IdLinea, LineaLote_NumLote and LineaLote_Cantidad set no IsNullable flag,
			// unlike every column added after them; the lot number text is limited to 100
			// characters.
			c = new esColumnMetadata("LineaLote_IdLinea", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAlbCliLineaLotesMetadata.PropertyNames.LineaLoteIdLinea;
			c.NumericPrecision = 10;
			_columns.Add(c);
			

			c = new esColumnMetadata("LineaLote_NumLote", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpAlbCliLineaLotesMetadata.PropertyNames.LineaLoteNumLote;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			_columns.Add(c);
			

			// Precision 18 with scale 6 leaves 12 digits before the point, so the largest quantity
			// is 999999999999.999999, kept to six decimal places.
			c = new esColumnMetadata("LineaLote_Cantidad", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpAlbCliLineaLotesMetadata.PropertyNames.LineaLoteCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			_columns.Add(c);
			

			// From this column on, every column is marked nullable.
			c = new esColumnMetadata("LineaLote_FechaCaducidad", 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpAlbCliLineaLotesMetadata.PropertyNames.LineaLoteFechaCaducidad;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			

			// Location text is limited to 50 characters.
			c = new esColumnMetadata("LineaLote_Ubicacion", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpAlbCliLineaLotesMetadata.PropertyNames.LineaLoteUbicacion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			

			c = new esColumnMetadata("LineaLote_Cajas", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAlbCliLineaLotesMetadata.PropertyNames.LineaLoteCajas;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			

			c = new esColumnMetadata("LineaLote_IdLineaFac", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAlbCliLineaLotesMetadata.PropertyNames.LineaLoteIdLineaFac;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			

			c = new esColumnMetadata("LineaLote_IdMovimiento", 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAlbCliLineaLotesMetadata.PropertyNames.LineaLoteIdMovimiento;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			

			c = new esColumnMetadata("LineaLote_FSalida", 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpAlbCliLineaLotesMetadata.PropertyNames.LineaLoteFSalida;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			

			c = new esColumnMetadata("LineaLote_IdEntrada", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAlbCliLineaLotesMetadata.PropertyNames.LineaLoteIdEntrada;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			

			c = new esColumnMetadata("LineaLote_IdDevolucion", 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAlbCliLineaLotesMetadata.PropertyNames.LineaLoteIdDevolucion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		#endregion
		
		/// <summary>
		/// Returns the instance built during type initialization, together with its cached provider
		/// metadata.
		/// </summary>
		static public ErpAlbCliLineaLotesMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false, because only the esDefault map is registered here.
		/// </summary>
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
		/// Database column names; only the key column lacks the underscore after LineaLote.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string LineaLoteId = "LineaLoteId";
			 public const string LineaLoteIdLinea = "LineaLote_IdLinea";
			 public const string LineaLoteNumLote = "LineaLote_NumLote";
			 public const string LineaLoteCantidad = "LineaLote_Cantidad";
			 public const string LineaLoteFechaCaducidad = "LineaLote_FechaCaducidad";
			 public const string LineaLoteUbicacion = "LineaLote_Ubicacion";
			 public const string LineaLoteCajas = "LineaLote_Cajas";
			 public const string LineaLoteIdLineaFac = "LineaLote_IdLineaFac";
			 public const string LineaLoteIdMovimiento = "LineaLote_IdMovimiento";
			 public const string LineaLoteFSalida = "LineaLote_FSalida";
			 public const string LineaLoteIdEntrada = "LineaLote_IdEntrada";
			 public const string LineaLoteIdDevolucion = "LineaLote_IdDevolucion";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names are the column names with the underscore removed: for example,
		/// LineaLote_IdLinea becomes LineaLoteIdLinea.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string LineaLoteId = "LineaLoteId";
			 public const string LineaLoteIdLinea = "LineaLoteIdLinea";
			 public const string LineaLoteNumLote = "LineaLoteNumLote";
			 public const string LineaLoteCantidad = "LineaLoteCantidad";
			 public const string LineaLoteFechaCaducidad = "LineaLoteFechaCaducidad";
			 public const string LineaLoteUbicacion = "LineaLoteUbicacion";
			 public const string LineaLoteCajas = "LineaLoteCajas";
			 public const string LineaLoteIdLineaFac = "LineaLoteIdLineaFac";
			 public const string LineaLoteIdMovimiento = "LineaLoteIdMovimiento";
			 public const string LineaLoteFSalida = "LineaLoteFSalida";
			 public const string LineaLoteIdEntrada = "LineaLoteIdEntrada";
			 public const string LineaLoteIdDevolucion = "LineaLoteIdDevolucion";
		}
		#endregion
		
        /// <summary>
        /// Looks up the builder for mapName and runs it. The dictionary indexer throws
        /// KeyNotFoundException for any name other than esDefault, so the null branch is reached
        /// only if a null delegate was stored.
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
		/// Called from the initializer of _esDefault, so it runs once per type initialization. The
		/// lock and null checks keep the dictionary and the instance from being created twice. A
		/// second Add for esDefault would throw ArgumentException.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAlbCliLineaLotesMetadata))
			{
                if (ErpAlbCliLineaLotesMetadata.mapDelegates == null)
				{
					ErpAlbCliLineaLotesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpAlbCliLineaLotesMetadata.meta == null)
				{
					ErpAlbCliLineaLotesMetadata.meta = new ErpAlbCliLineaLotesMetadata();
				}
				
				// The delegate is bound to the singleton, so the builder fills that instance's
				// provider map cache.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
 				// Running the builder now builds and caches the esDefault metadata up front, so
 				// later lookups only read the cache.
 				mapMethod("esDefault");
			}
			// The return value serves only to let this method initialize a static field.
			return 0;
		}

		/// <summary>
		/// Builds the provider metadata once and caches it under esDefault; later calls return the
		/// cached object. Inside the if block, the local meta hides the static singleton field.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Each entry pairs a database column name with its SQL Server type name and CLR
				// type.
				meta.AddTypeMap("LineaLoteId", new esTypeMap("int", "System.Int32"));
				

				meta.AddTypeMap("LineaLote_IdLinea", new esTypeMap("int", "System.Int32"));
				

				meta.AddTypeMap("LineaLote_NumLote", new esTypeMap("nvarchar", "System.String"));
				

				meta.AddTypeMap("LineaLote_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				

				meta.AddTypeMap("LineaLote_FechaCaducidad", new esTypeMap("datetime", "System.DateTime"));
				

				meta.AddTypeMap("LineaLote_Ubicacion", new esTypeMap("nvarchar", "System.String"));
				

				meta.AddTypeMap("LineaLote_Cajas", new esTypeMap("int", "System.Int32"));
				

				meta.AddTypeMap("LineaLote_IdLineaFac", new esTypeMap("int", "System.Int32"));
				

				meta.AddTypeMap("LineaLote_IdMovimiento", new esTypeMap("int", "System.Int32"));
				

				meta.AddTypeMap("LineaLote_FSalida", new esTypeMap("datetime", "System.DateTime"));
				

				meta.AddTypeMap("LineaLote_IdEntrada", new esTypeMap("int", "System.Int32"));
				

				meta.AddTypeMap("LineaLote_IdDevolucion", new esTypeMap("int", "System.Int32"));
				

				
				// Reads and writes both use the same table.
				meta.Source = "ERP_ALB_CLI_LINEA_LOTES";
				meta.Destination = "ERP_ALB_CLI_LINEA_LOTES";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-key, used when data is accessed through stored procedures instead of
				// dynamic SQL.
				meta.spInsert = "proc_ERP_ALB_CLI_LINEA_LOTESInsert";				
				meta.spUpdate = "proc_ERP_ALB_CLI_LINEA_LOTESUpdate";		
				meta.spDelete = "proc_ERP_ALB_CLI_LINEA_LOTESDelete";
				meta.spLoadAll = "proc_ERP_ALB_CLI_LINEA_LOTESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ALB_CLI_LINEA_LOTESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// The value 0 is never read; the initializer exists to run RegisterDelegateesDefault when
		/// the type is initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
