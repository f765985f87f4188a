/*
 * Describes the ERP_TIPO_SERVICIOS table for EntitySpaces. It lists ten columns with their
 * positions, CLR types, key flags and nullability, plus the database type names, table name and
 * stored procedure names for the default provider map. A single instance is built during static
 * initialization, when the _esDefault field initializer calls RegisterDelegateesDefault, and
 * entities, collections and queries reach it through Meta(). Provider data is requested by map
 * name through GetProviderMetadata, which calls the registered delegate; the default map is built
 * on the first call and cached after that.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// The constructor is protected; callers obtain the shared instance from Meta().
	/// </summary>
	[Serializable]
	public class ErpTipoServiciosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Builds the column list in table order, positions 0 to 9. The entity's SetProperty finds
		/// columns by these property names through FindByPropertyName.
		/// </summary>
		protected ErpTipoServiciosMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpTipoServiciosMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTipoServiciosMetadata.PropertyNames.Id;	
			// Id is the only key column and is auto-incremented, so a new entity has no Id until
			// it has been inserted.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoServiciosMetadata.ColumnNames.Codigo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTipoServiciosMetadata.PropertyNames.Codigo;	
			c.NumericPrecision = 10;
			c.IsNullable = true;
			
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoServiciosMetadata.ColumnNames.Nombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTipoServiciosMetadata.PropertyNames.Nombre;	
			// Both string columns allow up to 50 characters and map to nvarchar in the default
			// provider map.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoServiciosMetadata.ColumnNames.Tipo, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTipoServiciosMetadata.PropertyNames.Tipo;	
			c.NumericPrecision = 10;
			c.IsNullable = true;
			
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoServiciosMetadata.ColumnNames.TipoServicioSerie, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTipoServiciosMetadata.PropertyNames.TipoServicioSerie;	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoServiciosMetadata.ColumnNames.Caducidad, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTipoServiciosMetadata.PropertyNames.Caducidad;	
			c.NumericPrecision = 10;
			c.IsNullable = true;
			
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoServiciosMetadata.ColumnNames.Retimbrado, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTipoServiciosMetadata.PropertyNames.Retimbrado;	
			c.NumericPrecision = 10;
			c.IsNullable = true;
			
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoServiciosMetadata.ColumnNames.Imprimir, 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpTipoServiciosMetadata.PropertyNames.Imprimir;	
			c.NumericPrecision = 0;
			c.IsNullable = true;
			
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoServiciosMetadata.ColumnNames.Defecto, 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpTipoServiciosMetadata.PropertyNames.Defecto;	
			c.NumericPrecision = 0;
			c.IsNullable = true;
			
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoServiciosMetadata.ColumnNames.AgrupaApp, 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpTipoServiciosMetadata.PropertyNames.AgrupaApp;	
			c.NumericPrecision = 0;
			c.IsNullable = true;
			
			_columns.Add(c);
				
		}
		#endregion
	
		/// <summary>
		/// Returns the instance created in RegisterDelegateesDefault; it is non-null because the
		/// static field initializers run before meta is first read.
		/// </summary>
		static public ErpTipoServiciosMetadata Meta()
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
			public const string Codigo = "codigo";
			public const string Nombre = "nombre";
			public const string Tipo = "tipo";
			public const string TipoServicioSerie = "tipo_servicio_serie";
			public const string Caducidad = "caducidad";
			public const string Retimbrado = "retimbrado";
			public const string Imprimir = "imprimir";
			public const string Defecto = "defecto";
			public const string AgrupaApp = "agrupa_app";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string Tipo = "Tipo";
			public const string TipoServicioSerie = "TipoServicioSerie";
			public const string Caducidad = "Caducidad";
			public const string Retimbrado = "Retimbrado";
			public const string Imprimir = "Imprimir";
			public const string Defecto = "Defecto";
			public const string AgrupaApp = "AgrupaApp";
		}
		#endregion
		
		/// <summary>
		/// Looks up the delegate by map name, and only esDefault is registered. An unregistered
		/// name makes the Dictionary indexer throw KeyNotFoundException, so the null branch is
		/// reached only when a stored delegate is null.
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
		/// Maps to ERP_TIPO_SERVICIOS.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTipoServiciosMetadata))
			{
                // Inside the type lock, each static is created only if it is still null.
                if(ErpTipoServiciosMetadata.mapDelegates == null)
                {
                    ErpTipoServiciosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpTipoServiciosMetadata.meta == null)
                {
                    ErpTipoServiciosMetadata.meta = new ErpTipoServiciosMetadata();
                }
                
				// Binds the delegate to the singleton, registers it under esDefault and invokes it
				// once, so the default map is built eagerly. Dictionary.Add would throw on a
				// second esDefault registration; the static initializer runs this only once.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			// The return value exists only so that a static field initializer can trigger this
			// method.
			return 0;
		}

		/// <summary>
		/// Builds the provider map once and caches it in _providerMetadataMaps under esDefault;
		/// later calls return the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				
				// Gives the database type name and CLR type for each column, keyed by database
				// column name.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_servicio_serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("caducidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("retimbrado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("imprimir", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("agrupa_app", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Reads and writes use the same table.
				meta.Source = "ERP_TIPO_SERVICIOS";
				meta.Destination = "ERP_TIPO_SERVICIOS";
				
				// Sets the stored procedure name for each operation in this map.
				meta.spInsert = "proc_ERP_TIPO_SERVICIOSInsert";				
				meta.spUpdate = "proc_ERP_TIPO_SERVICIOSUpdate";		
				meta.spDelete = "proc_ERP_TIPO_SERVICIOSDelete";
				meta.spLoadAll = "proc_ERP_TIPO_SERVICIOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TIPO_SERVICIOSLoadByPrimaryKey";
				
				

				_providerMetadataMaps["esDefault"] = meta;
			}
			
			return _providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Singleton shared by every entity, collection and query of this table.
		/// </summary>
		static private ErpTipoServiciosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Declared after meta and mapDelegates; its initializer runs the registration, which fills
		/// both.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
