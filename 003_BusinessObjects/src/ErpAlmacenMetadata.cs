/*
 * Describes the ERP_ALMACEN table to the EntitySpaces framework. The constructor builds one column
 * metadata entry per column, 29 in all with ordinals 0 to 28. A static field initializer creates
 * the single shared instance, registers the "esDefault" mapping delegate and runs it once, so the
 * provider map with SQL type names, the table name and the stored procedure names is ready ahead
 * of use. Query classes such as esErpAlmacenQuery reach this data through Meta(), then read
 * Columns for column facts and call GetProviderMetadata for the provider-specific map. The shared
 * state is the static meta instance and the static delegate dictionary, both filled only inside a
 * lock on the type.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAlmacenMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance returned by Meta(). It is null until the initializer of
		/// _esDefault calls RegisterDelegateesDefault, and the runtime runs that before the first
		/// access to any static field, so Meta() never sees it unset.
		/// </summary>
		static private ErpAlmacenMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata; only "esDefault" is
		/// ever added here.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		/// <summary>
		/// Builds the column list in ordinal order: the second argument of each esColumnMetadata is
		/// the column's position, and entries are added in that same order, 0 to 28. The
		/// constructor is protected, and this class creates its only instance in
		/// RegisterDelegateesDefault.
		/// </summary>
		protected ErpAlmacenMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// The key is the only column in the primary key, flagged auto-increment and not
			// nullable. Precision 10 is the number of decimal digits an Int32 can hold
			// (2147483647).
			c = new esColumnMetadata("almacen_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlmacenId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			
			// Apart from the key and the row version, this code column is the only one left
			// non-nullable; its declared limit is 50 characters.
			c = new esColumnMetadata("almacen_codigo", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_nombre", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenNombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			// Row version is 8 bytes, computed, and flagged as the concurrency column. The
			// provider map types it as the SQL Server timestamp, which the server sets itself on
			// every insert and update.
			c = new esColumnMetadata("almacen_RowVersion", 3, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "AlmacenRowVersion";
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_encargado", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenEncargado";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_direccion", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenDireccion";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_localidad", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenLocalidad";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_provincia", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenProvincia";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_pais", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenPais";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			// Allows only 10 characters, unlike the 50 of the other phone fields. It is mapped to
			// fixed-length nchar, so SQL Server pads shorter values with trailing spaces.
			c = new esColumnMetadata("almacen_telefono", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenTelefono";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_telefono2", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenTelefono2";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_fax", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenFax";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_movil", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenMovil";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_observacion", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenObservacion";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			// Boolean columns set no CharacterMaxLength and carry precision 0; the Int32 columns
			// further down carry precision 10 instead.
			c = new esColumnMetadata("almacen_predeterminado", 14, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlmacenPredeterminado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_pra", 15, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlmacenPra";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_pra_orden", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenPraOrden";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			// Nullable Int32; this metadata declares no relation from it to any other table.
			c = new esColumnMetadata("almacen_tipo_regularizacion_fk", 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlmacenTipoRegularizacionFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_es_virtual", 18, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlmacenEsVirtual";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_emp_virtual", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenEmpVirtual";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_virt_cent_real", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenVirtCentReal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_virt_busca", 21, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlmacenVirtBusca";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_serie_pedcli", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenSeriePedcli";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_cliente_pedcli", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenClientePedcli";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_serie_pedpro", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenSeriePedpro";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_prov_pedpro", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenProvPedpro";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_tarifa", 26, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlmacenTarifa";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_alm_pedclipro", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenAlmPedclipro";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("almacen_unidad_negocio", 28, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlmacenUnidadNegocio";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		#endregion
	
		/// <summary>
		/// Returns the shared instance without locking, since it is assigned once during type
		/// initialization, which the runtime runs on one thread.
		/// </summary>
		static public ErpAlmacenMetadata Meta()
		{
			return meta;
		}
		
		
		/// <summary>
		/// Identifier held by the esMetadata base class; this class never assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false; the class registers just the one esDefault map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// The columns built in the constructor, in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Physical column names. Each constant equals the string used for that column in the
		/// constructor and in esDefault, including the mixed case of almacen_RowVersion.
		/// </summary>
		public class ColumnNames
		{ 
			public const string AlmacenId = "almacen_id";
			public const string AlmacenCodigo = "almacen_codigo";
			public const string AlmacenNombre = "almacen_nombre";
			public const string AlmacenRowVersion = "almacen_RowVersion";
			public const string AlmacenEncargado = "almacen_encargado";
			public const string AlmacenDireccion = "almacen_direccion";
			public const string AlmacenLocalidad = "almacen_localidad";
			public const string AlmacenProvincia = "almacen_provincia";
			public const string AlmacenPais = "almacen_pais";
			public const string AlmacenTelefono = "almacen_telefono";
			public const string AlmacenTelefono2 = "almacen_telefono2";
			public const string AlmacenFax = "almacen_fax";
			public const string AlmacenMovil = "almacen_movil";
			public const string AlmacenObservacion = "almacen_observacion";
			public const string AlmacenPredeterminado = "almacen_predeterminado";
			public const string AlmacenPra = "almacen_pra";
			public const string AlmacenPraOrden = "almacen_pra_orden";
			public const string AlmacenTipoRegularizacionFk = "almacen_tipo_regularizacion_fk";
			public const string AlmacenEsVirtual = "almacen_es_virtual";
			public const string AlmacenEmpVirtual = "almacen_emp_virtual";
			public const string AlmacenVirtCentReal = "almacen_virt_cent_real";
			public const string AlmacenVirtBusca = "almacen_virt_busca";
			public const string AlmacenSeriePedcli = "almacen_serie_pedcli";
			public const string AlmacenClientePedcli = "almacen_cliente_pedcli";
			public const string AlmacenSeriePedpro = "almacen_serie_pedpro";
			public const string AlmacenProvPedpro = "almacen_prov_pedpro";
			public const string AlmacenTarifa = "almacen_tarifa";
			public const string AlmacenAlmPedclipro = "almacen_alm_pedclipro";
			public const string AlmacenUnidadNegocio = "almacen_unidad_negocio";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// .NET property names, equal to the PropertyName set for each column in the constructor
		/// and listed in the same order.
		/// </summary>
		public class PropertyNames
		{ 
			public const string AlmacenId = "AlmacenId";
			public const string AlmacenCodigo = "AlmacenCodigo";
			public const string AlmacenNombre = "AlmacenNombre";
			public const string AlmacenRowVersion = "AlmacenRowVersion";
			public const string AlmacenEncargado = "AlmacenEncargado";
			public const string AlmacenDireccion = "AlmacenDireccion";
			public const string AlmacenLocalidad = "AlmacenLocalidad";
			public const string AlmacenProvincia = "AlmacenProvincia";
			public const string AlmacenPais = "AlmacenPais";
			public const string AlmacenTelefono = "AlmacenTelefono";
			public const string AlmacenTelefono2 = "AlmacenTelefono2";
			public const string AlmacenFax = "AlmacenFax";
			public const string AlmacenMovil = "AlmacenMovil";
			public const string AlmacenObservacion = "AlmacenObservacion";
			public const string AlmacenPredeterminado = "AlmacenPredeterminado";
			public const string AlmacenPra = "AlmacenPra";
			public const string AlmacenPraOrden = "AlmacenPraOrden";
			public const string AlmacenTipoRegularizacionFk = "AlmacenTipoRegularizacionFk";
			public const string AlmacenEsVirtual = "AlmacenEsVirtual";
			public const string AlmacenEmpVirtual = "AlmacenEmpVirtual";
			public const string AlmacenVirtCentReal = "AlmacenVirtCentReal";
			public const string AlmacenVirtBusca = "AlmacenVirtBusca";
			public const string AlmacenSeriePedcli = "AlmacenSeriePedcli";
			public const string AlmacenClientePedcli = "AlmacenClientePedcli";
			public const string AlmacenSeriePedpro = "AlmacenSeriePedpro";
			public const string AlmacenProvPedpro = "AlmacenProvPedpro";
			public const string AlmacenTarifa = "AlmacenTarifa";
			public const string AlmacenAlmPedclipro = "AlmacenAlmPedclipro";
			public const string AlmacenUnidadNegocio = "AlmacenUnidadNegocio";
		}
		#endregion
		
		/// <summary>
		/// Looks the delegate up by name and calls it. The Dictionary indexer throws
		/// KeyNotFoundException for any name other than "esDefault", so the null branch runs only
		/// if a null delegate had been stored. Example: GetProviderMetadata("esDefault") returns
		/// the map already built during type initialization.
		/// </summary>
		public EntitySpaces.Interfaces.esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];
			
			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_ALMACEN
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAlmacenMetadata))
			{
				// Both null checks let the method run under the lock without replacing state that
				// already exists.
				if(ErpAlmacenMetadata.mapDelegates == null)
				{
					ErpAlmacenMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpAlmacenMetadata.meta == null)
				{
					ErpAlmacenMetadata.meta = new ErpAlmacenMetadata();
				}
				
				// The delegate is bound to the shared instance's esDefault method, so every later
				// call fills and reads that instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException for a key already present, so a second
				// run of this method against the same dictionary would fail here.
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate at once builds the provider map during type initialization
				// rather than on the first query.
				mapDelegate("esDefault");
			}
			// Returns 0 only so that the call can serve as the initializer of _esDefault.
			return 0;
		}	
		
		/// <summary>
		/// Builds the provider-specific metadata on the first call and caches it. The check uses
		/// mapName, but the entry is stored and returned under "esDefault"; the two coincide
		/// because that is the only name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static field meta for the rest of the block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each column gets its SQL Server type name and its CLR type, keyed by the same
				// column name used in the constructor.
				meta.AddTypeMap("almacen_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("almacen_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_nombre", new esTypeMap("nvarchar", "System.String"));
				// timestamp is the SQL Server row-version type, matching the byte array and the
				// 8-byte length declared in the constructor.
				meta.AddTypeMap("almacen_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("almacen_encargado", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_direccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_localidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_provincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_pais", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_telefono", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("almacen_telefono2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_fax", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_movil", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_observacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_predeterminado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("almacen_pra", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("almacen_pra_orden", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_tipo_regularizacion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("almacen_es_virtual", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("almacen_emp_virtual", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_virt_cent_real", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_virt_busca", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("almacen_serie_pedcli", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_cliente_pedcli", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_serie_pedpro", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_prov_pedpro", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_tarifa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("almacen_alm_pedclipro", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_unidad_negocio", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source and Destination both name the ERP_ALMACEN table.
				meta.Source = "ERP_ALMACEN";
				meta.Destination = "ERP_ALMACEN";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key.
				meta.spInsert = "proc_ERP_ALMACENInsert";				
				meta.spUpdate = "proc_ERP_ALMACENUpdate";		
				meta.spDelete = "proc_ERP_ALMACENDelete";
				meta.spLoadAll = "proc_ERP_ALMACENLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ALMACENLoadByPrimaryKey";
				
				// Cached under the fixed key so that later calls skip the build and return this
				// same object.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Triggers registration when the type is initialized. It is declared after meta and
		/// mapDelegates, which have no initializers of their own, so nothing resets them to null
		/// once it has run.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
