/*
 * Describes the five columns of the erp_vista_productos_escandallos view and how they map to SQL
 * Server for the EntitySpaces framework. The only static initializer, for _esDefault, calls
 * RegisterDelegateesDefault when the type is first initialized. That call creates the single
 * instance, registers its esDefault method under the name "esDefault" and invokes it once, so the
 * provider metadata is built before any caller asks for it. Meta() hands out that instance, and
 * GetProviderMetadata finds a map's delegate by name. The esDefault method builds the provider
 * metadata on its first call and caches it in _providerMetadataMaps.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaProductosEscandallosMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The single shared instance, set by RegisterDelegateesDefault under the type lock and
		/// returned by Meta().
		/// </summary>
		static private ErpVistaProductosEscandallosMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata; this class registers
		/// only "esDefault".
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor 
	
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault. The ordinals 0 to 4
		/// given to the columns follow the order in which they are added.
		/// </summary>
		protected ErpVistaProductosEscandallosMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;	
			// EscandalloId is the one column left non-nullable here; the other four set IsNullable
			// to true.
			c = new esColumnMetadata(ColumnNames.EscandalloId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EscandalloId;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.EscandalloCodigoProducto, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EscandalloCodigoProducto;
			// The length limits 50, 250 and 100 match the nvarchar columns typed in esDefault.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.EscandalloDescripcionProducto, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EscandalloDescripcionProducto;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.EscandalloDescripcion, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EscandalloDescripcion;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.EurosLinea, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.EurosLinea;
			// Precision 38 with scale 11 allows 11 digits after the decimal point and 38 − 11 = 27
			// before it.
			c.NumericPrecision = 38;
			c.NumericScale = 11;
			c.IsNullable = true;
			_columns.Add(c);

		}
		#endregion
	
		/// <summary>
		/// Returns the instance created during type initialization, which runs before this static
		/// method can execute.
		/// </summary>
		static public ErpVistaProductosEscandallosMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			// Always false, so only the esDefault map applies.
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string EscandalloId = "escandallo_id";
			public const string EscandalloCodigoProducto = "escandallo_codigo_producto";
			public const string EscandalloDescripcionProducto = "escandallo_descripcion_producto";
			public const string EscandalloDescripcion = "escandallo_descripcion";
			public const string EurosLinea = "eurosLinea";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string EscandalloId = "EscandalloId";
			public const string EscandalloCodigoProducto = "EscandalloCodigoProducto";
			public const string EscandalloDescripcionProducto = "EscandalloDescripcionProducto";
			public const string EscandalloDescripcion = "EscandalloDescripcion";
			public const string EurosLinea = "EurosLinea";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so the null branch below is reached only when a null delegate is stored.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to erp_vista_productos_escandallos.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// Get the dictionary object, or create it
			// it if it hasn't yet been created for this esEntity
			System.Type t = typeof(ErpVistaProductosEscandallosMetadata);
			
			// Locking on the Type object serializes creation of the dictionary, the instance and
			// the registration.
			lock (t)
			{
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaProductosEscandallosMetadata.meta == null)
				{
					ErpVistaProductosEscandallosMetadata.meta = new ErpVistaProductosEscandallosMetadata();
				}
								
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws if "esDefault" is already present, so this must run only
				// once, which the static field initializer ensures.
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate immediately builds and caches the provider metadata at
				// type initialization.
				mapMethod("esDefault");
			}
			
			// The return value exists only so the method can initialize the _esDefault static
			// field.
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The metadata is built only on the first call; later calls return the cached object.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Type maps are keyed by the same column names as ColumnNames and pair each
				// database type with its CLR type.
				meta.AddTypeMap("escandallo_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("escandallo_codigo_producto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("escandallo_descripcion_producto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("escandallo_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("eurosLinea", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Both reads and writes target the same view name.
				meta.Source = "erp_vista_productos_escandallos";
				meta.Destination = "erp_vista_productos_escandallos";
				
				// Stored procedure names used when the framework accesses data through stored
				// procedures instead of dynamic SQL.
				meta.spInsert = "proc_erp_vista_productos_escandallosInsert";				
				meta.spUpdate = "proc_erp_vista_productos_escandallosUpdate";		
				meta.spDelete = "proc_erp_vista_productos_escandallosDelete";
				meta.spLoadAll = "proc_erp_vista_productos_escandallosLoadAll";
				meta.spLoadByPrimaryKey = "proc_erp_vista_productos_escandallosLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Forces registration when the class is first initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
