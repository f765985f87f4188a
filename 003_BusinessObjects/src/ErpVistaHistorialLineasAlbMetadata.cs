/*
 * Holds the column and provider metadata for the ERP_VISTA_HISTORIAL_LINEAS_ALB source, which the
 * entity and query types read through Meta(). A static field initializer calls
 * RegisterDelegateesDefault when the type is initialised. That call creates the shared instance
 * and registers esDefault under the key "esDefault" in mapDelegates. esDefault builds the provider
 * map on first use and caches it: the SQL and CLR type of each column, the source and destination,
 * and stored procedure names. The constructor describes the nine columns in ordinal order, and
 * GetProviderMetadata sends a map name to its registered delegate.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaHistorialLineasAlbMetadata : esMetadata, IMetadata
	{
	
		#region Meta Data dependent code
		/// <summary>
		/// Creates the dictionary and the shared instance if they are absent, then registers
		/// esDefault and calls it at once, so the provider map is built before any caller asks for
		/// it. Dictionary.Add throws ArgumentException on a duplicate key, so this relies on
		/// running only once. The int return value exists only so a static field initializer can
		/// trigger the call.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaHistorialLineasAlbMetadata))
			{
                if(ErpVistaHistorialLineasAlbMetadata.mapDelegates == null)
                {
                    ErpVistaHistorialLineasAlbMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
			
			
				if (meta == null)
				{
					meta = new ErpVistaHistorialLineasAlbMetadata();
				}
	
				// The delegate is bound to the shared instance, so every later lookup builds into
				// and reads from that instance's map cache.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the map on the first call and caches it. The map is stored and read back under
		/// the "esDefault" key, which is also the only name registered for this delegate.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata  meta = new esProviderSpecificMetadata();
				// Keys are database column names, with cantidad through cliente in lowercase to
				// match ColumnNames. Each key is paired with its SQL type name and CLR type.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("Documento", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("actual", new esTypeMap("numeric", "System.Decimal"));			
				meta.AddTypeMap("stock", new esTypeMap("numeric", "System.Decimal"));			
				meta.AddTypeMap("cliente", new esTypeMap("int", "System.Int32"));			
				
				// Reads and writes use the same named source. The sp entries name the stored
				// procedures used for insert, update, delete, load-all and load-by-key.
				meta.Source = "ERP_VISTA_HISTORIAL_LINEAS_ALB";
				meta.Destination = "ERP_VISTA_HISTORIAL_LINEAS_ALB";
				
				meta.spInsert = "proc_ERP_VISTA_HISTORIAL_LINEAS_ALBInsert";				
				meta.spUpdate = "proc_ERP_VISTA_HISTORIAL_LINEAS_ALBUpdate";		
				meta.spDelete = "proc_ERP_VISTA_HISTORIAL_LINEAS_ALBDelete";				
				meta.spLoadAll = "proc_ERP_VISTA_HISTORIAL_LINEAS_ALBLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_HISTORIAL_LINEAS_ALBLoadByPrimaryKey";
								
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
					
		}
		#endregion
		
		/// <summary>
		/// Declared before meta and mapDelegates, which have no initializers of their own, so the
		/// values this call assigns to them during type initialisation are kept.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region MetadataTypeName Data
		
		
		/// <summary>
		/// Initializes the meta property of the ErpVistaHistorialLineasAlbMetadata class. 
		/// </summary>
		protected ErpVistaHistorialLineasAlbMetadata()
		{
			// Each column gets its database name, zero-based ordinal, CLR type and esSystemType,
			// then its property name. String columns also carry a maximum length, for example 156
			// for Documento. Decimal columns carry precision and scale, for example 18 and 6 for
			// cantidad.
			_columns = new EntitySpaces.Interfaces.esColumnMetadataCollection(); 	
			esColumnMetadata c;
			
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Fecha, 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Documento, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Documento;
			c.CharacterMaxLength = 156;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Codigo, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Codigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Cantidad, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Cantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Descripcion, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Actual and Stock do not set IsNullable, unlike the other seven columns, and use
			// precision 4 with scale 4.
			c = new esColumnMetadata(ColumnNames.Actual, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Actual;
			c.NumericPrecision = 4;
			c.NumericScale = 4;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Stock, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Stock;
			c.NumericPrecision = 4;
			c.NumericScale = 4;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Cliente, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Cliente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion

		
	
		/// <summary>
		/// Returns the instance created during type initialisation. The entity's and the query's
		/// Meta properties both read metadata through it.
		/// </summary>
		static public ErpVistaHistorialLineasAlbMetadata Meta()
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
		
		/// <summary>
		/// An unregistered name makes the dictionary indexer throw KeyNotFoundException. Null is
		/// returned only when a null delegate was registered under that name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
		}
		
		#region PropertyNames
		/// <summary>
		/// Entity property names. They match ColumnNames except for letter case in the last five,
		/// for example property Cantidad maps to column cantidad.
		/// </summary>
		public class PropertyNames
		{
            public const string Id = "Id";
            public const string Fecha = "Fecha";
            public const string Documento = "Documento";
            public const string Codigo = "Codigo";
            public const string Cantidad = "Cantidad";
            public const string Descripcion = "Descripcion";
            public const string Actual = "Actual";
            public const string Stock = "Stock";
            public const string Cliente = "Cliente";
        }
		#endregion
		
		#region ColumnNames
		public class ColumnNames
		{
            public const string Id = "Id";
            public const string Fecha = "Fecha";
            public const string Documento = "Documento";
            public const string Codigo = "Codigo";
            public const string Cantidad = "cantidad";
            public const string Descripcion = "descripcion";
            public const string Actual = "actual";
            public const string Stock = "stock";
            public const string Cliente = "cliente";
        }
		#endregion

		/// <summary>
		/// Shared instance, assigned by RegisterDelegateesDefault.
		/// </summary>
		static private ErpVistaHistorialLineasAlbMetadata meta;
		/// <summary>
		/// Maps a provider map name to its builder delegate. RegisterDelegateesDefault fills it
		/// with the "esDefault" entry.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
