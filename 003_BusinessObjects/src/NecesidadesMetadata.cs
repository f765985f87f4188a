/*
 * Describes the Necesidades table to EntitySpaces. The constructor builds metadata for thirteen
 * columns. A provider map adds database type names, the table name and stored procedure names.
 * When the type is first used, a static field initializer creates the single shared instance that
 * Meta() returns. The same initializer registers the esDefault delegate in mapDelegates and calls
 * it once, so the provider map is cached before any lookup. GetProviderMetadata later finds a
 * delegate by map name and returns its map. ColumnNames and PropertyNames hold constants that
 * differ only for the key (id versus Id).
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class NecesidadesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single shared instance, assigned in RegisterDelegateesDefault during type
		/// initialization and handed out by Meta().
		/// </summary>
		static private NecesidadesMetadata meta;
		/// <summary>
		/// Maps a map name to its factory delegate. Only the esDefault entry is added here, so any
		/// other name passed to GetProviderMetadata makes the dictionary indexer throw
		/// KeyNotFoundException.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		/// <summary>
		/// Protected, so the only instance comes from RegisterDelegateesDefault. Columns are added
		/// with ordinals 0 to 12 in sequence, and each gets its CLR type, its esSystemType and the
		/// property name that entity code looks it up by.
		/// </summary>
		protected NecesidadesMetadata()
		{
	
			_columns = new esColumnMetadataCollection();
		
			esColumnMetadata c;	
			
			// The key column is auto-incremented, so its value is produced by the database on
			// insert rather than supplied by the entity.
			c = new esColumnMetadata( "id", 0, typeof(System.Int32), esSystemType.Int32 );
				c.PropertyName = "Id";
				c.IsInPrimaryKey = true;
				c.IsAutoIncrement = true;
			
				c.NumericPrecision = 10;
				
			_columns.Add(c);
				
			c = new esColumnMetadata( "Producto", 1, typeof(System.String), esSystemType.String );
				c.PropertyName = "Producto";
				
				
			// String columns are nullable and capped by CharacterMaxLength, for example 50
			// characters for Producto and 250 for Descripcion.
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
				
			c.NumericPrecision = 0;
				
			_columns.Add(c);
				
			c = new esColumnMetadata( "Descripcion", 2, typeof(System.String), esSystemType.String );
				c.PropertyName = "Descripcion";
				
				
			c.IsNullable = true;
			c.CharacterMaxLength = 250;
				
			c.NumericPrecision = 0;
				
			_columns.Add(c);
				
			c = new esColumnMetadata( "Almacen", 3, typeof(System.String), esSystemType.String );
				c.PropertyName = "Almacen";
				
				
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
				
			c.NumericPrecision = 0;
				
			_columns.Add(c);
				
			c = new esColumnMetadata( "Fecha", 4, typeof(System.DateTime), esSystemType.DateTime );
				c.PropertyName = "Fecha";
				
				
			c.IsNullable = true;
				
			c.NumericPrecision = 0;
				
			_columns.Add(c);
				
			// Precision 18 with scale 2 leaves 16 digits before the decimal point, so the largest
			// value is 9999999999999999.99; CantidadEnviada uses the same limits.
			c = new esColumnMetadata( "Cantidad", 5, typeof(System.Decimal), esSystemType.Decimal );
				c.PropertyName = "Cantidad";
				
				
			c.IsNullable = true;
				
			c.NumericPrecision = 18;
			c.NumericScale = 2;
				
			_columns.Add(c);
				
			c = new esColumnMetadata( "Estado", 6, typeof(System.String), esSystemType.String );
				c.PropertyName = "Estado";
				
				
			c.IsNullable = true;
			c.CharacterMaxLength = 25;
				
			c.NumericPrecision = 0;
				
			_columns.Add(c);
				
			c = new esColumnMetadata( "Prioridad", 7, typeof(System.Int32), esSystemType.Int32 );
				c.PropertyName = "Prioridad";
				
				
			c.IsNullable = true;
				
			c.NumericPrecision = 10;
				
			_columns.Add(c);
				
			c = new esColumnMetadata( "Envio", 8, typeof(System.Int32), esSystemType.Int32 );
				c.PropertyName = "Envio";
				
				
			c.IsNullable = true;
				c.Description = "numero que identifica la orden de envío";

			c.NumericPrecision = 10;
				
			_columns.Add(c);
				
			c = new esColumnMetadata( "EnvioAlmacen", 9, typeof(System.String), esSystemType.String );
				c.PropertyName = "EnvioAlmacen";
				
				
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
				
			c.NumericPrecision = 0;
				
			_columns.Add(c);
				
			c = new esColumnMetadata( "CantidadEnviada", 10, typeof(System.Decimal), esSystemType.Decimal );
				c.PropertyName = "CantidadEnviada";
				
				
			c.IsNullable = true;
				
			c.NumericPrecision = 18;
			c.NumericScale = 2;
				
			_columns.Add(c);
				
			c = new esColumnMetadata( "FechaEnvio", 11, typeof(System.DateTime), esSystemType.DateTime );
				c.PropertyName = "FechaEnvio";
				
				
			c.IsNullable = true;
				
			c.NumericPrecision = 0;
				
			_columns.Add(c);
				
			c = new esColumnMetadata( "MovimientoStock", 12, typeof(System.String), esSystemType.String );
				c.PropertyName = "MovimientoStock";
				
				
			c.IsNullable = true;
			c.CharacterMaxLength = 50;
				
			c.NumericPrecision = 0;
				
			_columns.Add(c);
			
		}
		#endregion
		
		/// <summary>
		/// Reading the static field meta forces the static initializers to run first, so the
		/// instance is already built when this returns.
		/// </summary>
		static public NecesidadesMetadata Meta()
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
		/// These are database column names, as used when the columns and type maps are registered;
		/// the key column is the lower-case id.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string Producto = "Producto";
			 public const string Descripcion = "Descripcion";
			 public const string Almacen = "Almacen";
			 public const string Fecha = "Fecha";
			 public const string Cantidad = "Cantidad";
			 public const string Estado = "Estado";
			 public const string Prioridad = "Prioridad";
			 public const string Envio = "Envio";
			 public const string EnvioAlmacen = "EnvioAlmacen";
			 public const string CantidadEnviada = "CantidadEnviada";
			 public const string FechaEnvio = "FechaEnvio";
			 public const string MovimientoStock = "MovimientoStock";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string Producto = "Producto";
			 public const string Descripcion = "Descripcion";
			 public const string Almacen = "Almacen";
			 public const string Fecha = "Fecha";
			 public const string Cantidad = "Cantidad";
			 public const string Estado = "Estado";
			 public const string Prioridad = "Prioridad";
			 public const string Envio = "Envio";
			 public const string EnvioAlmacen = "EnvioAlmacen";
			 public const string CantidadEnviada = "CantidadEnviada";
			 public const string FechaEnvio = "FechaEnvio";
			 public const string MovimientoStock = "MovimientoStock";
		}
		#endregion	
		/// <summary>
		/// Calls the delegate, which builds the provider map or returns the cached one. The null
		/// branch covers only an entry registered with a null delegate, because an unregistered
		/// name throws in the indexer first.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];
			
			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
		/// <summary>
		/// Runs once, from the _esDefault field initializer. It creates the dictionary and the
		/// singleton if they are absent, then registers esDefault bound to that singleton. It
		/// invokes the delegate immediately so the map is built eagerly. Dictionary.Add would throw
		/// if esDefault were already present. The int return value only lets a field initializer
		/// call this method.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(NecesidadesMetadata))
			{
                if(NecesidadesMetadata.mapDelegates == null)
                {
					NecesidadesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (NecesidadesMetadata.meta == null)
				{
					NecesidadesMetadata.meta = new NecesidadesMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
	
		/// <summary>
		/// Reached through the delegate registered under esDefault. The map is built on the first
		/// call and stored in _providerMetadataMaps under esDefault, and later calls return the
		/// stored map. Each type map pairs a column name with its database type name and CLR type.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("Producto", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("Almacen", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				
				meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));
				
				meta.AddTypeMap("Estado", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("Prioridad", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("Envio", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("EnvioAlmacen", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("CantidadEnviada", new esTypeMap("decimal", "System.Decimal"));
				
				meta.AddTypeMap("FechaEnvio", new esTypeMap("datetime", "System.DateTime"));
				
				meta.AddTypeMap("MovimientoStock", new esTypeMap("nvarchar", "System.String"));
				

				// Both the table read from (Source) and the table written to (Destination) are
				// Necesidades.
				meta.Source = "Necesidades";
				meta.Destination = "Necesidades";
				
				meta.spInsert = "proc_NecesidadesInsert";				
				meta.spUpdate = "proc_NecesidadesUpdate";		
				meta.spDelete = "proc_NecesidadesDelete";
				meta.spLoadAll = "proc_NecesidadesLoadAll";
				meta.spLoadByPrimaryKey = "proc_NecesidadesLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
				
		/// <summary>
		/// Declared after meta and mapDelegates, which have no initializers, so the values this
		/// call assigns are not reset by any later field initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
