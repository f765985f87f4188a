/*
 * Describes the ERP_RUTAS table to EntitySpaces: eight columns with their types, keys, nullability
 * and defaults, plus a provider map that names the table and its five stored procedures. A static
 * field initializer runs RegisterDelegateesDefault once, when the type is initialized. That call
 * builds the single shared instance, registers esDefault under the key "esDefault" and invokes it
 * once, so the provider map is cached before any lookup. Callers reach the shared instance through
 * Meta() and the provider map through GetProviderMetadata("esDefault").
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	#region ErpRutasMetadata
	[Serializable]
	public class ErpRutasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance returned by Meta(). It is set only inside RegisterDelegateesDefault,
		/// while the type lock is held.
		/// </summary>
		private static ErpRutasMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata. After static
		/// initialization it holds one entry, "esDefault".
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault or from derived types.
		/// Ordinals 0 to 7 follow the order of the Add calls below.
		/// </summary>
		protected ErpRutasMetadata()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			// ruta_id is the only primary key column and is generated by the database, so inserts
			// do not supply it.
			c = new esColumnMetadata("ruta_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "RutaId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
			c = new esColumnMetadata("ruta_codigo", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "RutaCodigo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("ruta_nombre", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "RutaNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("ruta_descripción", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "RutaDescripción";
			// 2147483647 is Int32.MaxValue, used for the unbounded column that the provider map
			// declares as text.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("ruta_prev_auto", 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "RutaPrevAuto";
			c.NumericPrecision = 0;
			c.HasDefault = true;
			// SQL Server default expression text, not a C# value; the database supplies it when an
			// insert omits the column.
			c.Default = @"((0))";
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("tipo", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Tipo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("formato_imp", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "FormatoImp";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("ruta_tipo", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "RutaTipo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
		}

		public static ErpRutasMetadata Meta()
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
			public const string RutaId = "ruta_id";
			public const string RutaCodigo = "ruta_codigo";
			public const string RutaNombre = "ruta_nombre";
			public const string RutaDescripción = "ruta_descripción";
			public const string RutaPrevAuto = "ruta_prev_auto";
			public const string Tipo = "tipo";
			public const string FormatoImp = "formato_imp";
			public const string RutaTipo = "ruta_tipo";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string RutaId = "RutaId";
			public const string RutaCodigo = "RutaCodigo";
			public const string RutaNombre = "RutaNombre";
			public const string RutaDescripción = "RutaDescripción";
			public const string RutaPrevAuto = "RutaPrevAuto";
			public const string Tipo = "Tipo";
			public const string FormatoImp = "FormatoImp";
			public const string RutaTipo = "RutaTipo";
		}
		#endregion
			
		/// <summary>
		/// Looks up the builder for mapName and runs it. The Dictionary indexer throws
		/// KeyNotFoundException for a name never registered, so the null branch only covers a
		/// stored null delegate. For "esDefault" it returns the cached provider map.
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
		/// Maps to ERP_RUTAS
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The first call builds the map. Later calls find it cached in the inherited
			// _providerMetadataMaps and go straight to the return. The entry is stored and read
			// under "esDefault" whatever mapName was passed.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Pairs each column with its SQL Server type and CLR type; for example,
				// ruta_descripción maps as text to System.String.
				meta.AddTypeMap("ruta_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ruta_codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ruta_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ruta_descripción", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("ruta_prev_auto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("formato_imp", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ruta_tipo", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source and Destination name the same table, for reads and for writes.
				meta.Source = "ERP_RUTAS";
				meta.Destination = "ERP_RUTAS";
				
				meta.spInsert = "proc_ERP_RUTASInsert";				
				meta.spUpdate = "proc_ERP_RUTASUpdate";		
				meta.spDelete = "proc_ERP_RUTASDelete";
				meta.spLoadAll = "proc_ERP_RUTASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_RUTASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Returns 0 only so that it can initialize the static field _esDefault, which makes the
		/// runtime run it during type initialization. Adding "esDefault" a second time would throw
		/// ArgumentException, so it runs just this once.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpRutasMetadata))
			{
	    		if(ErpRutasMetadata.mapDelegates == null)
				{
					ErpRutasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpRutasMetadata.meta == null)
				{
					ErpRutasMetadata.meta = new ErpRutasMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate here fills the provider map cache now instead of on the
				// first lookup.
				mapMethod("esDefault");
			}
			return 0;
		}	
		
		 
		/// <summary>
		/// Declared after meta and mapDelegates, which have no initializers, so both are still null
		/// when this initializer runs.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
	}
	#endregion
}
