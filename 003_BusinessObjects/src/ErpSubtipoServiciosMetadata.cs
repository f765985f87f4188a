/*
 * Describes the ERP_SUBTIPO_SERVICIOS table to EntitySpaces. The constructor lists its six columns
 * with their ordinals, types and flags. The nested ColumnNames and PropertyNames classes pair each
 * database column with its entity property name. A single shared instance is created during static
 * initialization, when the _esDefault field initializer calls RegisterDelegateesDefault. That call
 * also registers the esDefault map and runs it at once, which builds and caches the SQL types,
 * table name and stored-procedure names. Meta() hands the shared instance to the entity and query
 * classes, and GetProviderMetadata returns maps by name.
 */
using System;

using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpSubtipoServiciosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Protected, so outside code reaches the shared instance through Meta() rather than
		/// building its own. Ordinals 0 to 5 follow the order in which columns are added. Each
		/// PropertyName is set from a PropertyNames constant because entity code finds columns by
		/// property name.
		/// </summary>
		protected ErpSubtipoServiciosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			 esColumnMetadata c;
	
			c = new esColumnMetadata("id", 0, typeof(System.Int32),esSystemType.Int32);	
			c.PropertyName = ErpSubtipoServiciosMetadata.PropertyNames.Id;
			// The key is flagged auto-increment, so the database supplies its value on insert.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);	

			c = new esColumnMetadata("codigo", 1, typeof(System.Int32),esSystemType.Int32);	
			c.PropertyName = ErpSubtipoServiciosMetadata.PropertyNames.Codigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);	

			c = new esColumnMetadata("nombre", 2, typeof(System.String),esSystemType.String);	
			c.PropertyName = ErpSubtipoServiciosMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	

			c = new esColumnMetadata("descripcion", 3, typeof(System.String),esSystemType.String);	
			c.PropertyName = ErpSubtipoServiciosMetadata.PropertyNames.Descripcion;
			// Paired with the "ntext" type map that esDefault registers for this column.
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	

			c = new esColumnMetadata("tipo_servicio_fk", 4, typeof(System.Int32),esSystemType.Int32);	
			c.PropertyName = ErpSubtipoServiciosMetadata.PropertyNames.TipoServicioFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);	

			c = new esColumnMetadata("es_cef_plus", 5, typeof(System.Boolean),esSystemType.Boolean);	
			c.PropertyName = ErpSubtipoServiciosMetadata.PropertyNames.EsCefPlus;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
		}
		#endregion
		
		static public ErpSubtipoServiciosMetadata Meta()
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
            public const string Descripcion = "descripcion";
            public const string TipoServicioFk = "tipo_servicio_fk";
            public const string EsCefPlus = "es_cef_plus";
		}
		#endregion	

	#region PropertyNames
		public class PropertyNames
		{
            public const string Id = "Id";
            public const string Codigo = "Codigo";
            public const string Nombre = "Nombre";
            public const string Descripcion = "Descripcion";
            public const string TipoServicioFk = "TipoServicioFk";
            public const string EsCefPlus = "EsCefPlus";
		}
		#endregion	

		/// <summary>
		/// Returns whatever the registered delegate builds for this name; this class registers only
		/// "esDefault".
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
		/// Both static fields start out null, so the method creates mapDelegates and the singleton
		/// before it uses them. Calling the delegate at the end builds and caches the default map
		/// up front. The method returns 0 only so that it can serve as the _esDefault field
		/// initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpSubtipoServiciosMetadata))
			{
                if(ErpSubtipoServiciosMetadata.mapDelegates == null)
                {
					ErpSubtipoServiciosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpSubtipoServiciosMetadata.meta == null)
				{
					ErpSubtipoServiciosMetadata.meta = new ErpSubtipoServiciosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
	
		/// <summary>
		/// Builds the provider map on the first call and stores it in _providerMetadataMaps under
		/// "esDefault". Later calls return that cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("descripcion", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("tipo_servicio_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("es_cef_plus", new esTypeMap("bit", "System.Boolean"));			
				
				meta.Source = "ERP_SUBTIPO_SERVICIOS";
				meta.Destination = "ERP_SUBTIPO_SERVICIOS";
				
				meta.spInsert = "proc_ERP_SUBTIPO_SERVICIOSInsert";				
				meta.spUpdate = "proc_ERP_SUBTIPO_SERVICIOSUpdate";		
				meta.spDelete = "proc_ERP_SUBTIPO_SERVICIOSDelete";
				meta.spLoadAll = "proc_ERP_SUBTIPO_SERVICIOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_SUBTIPO_SERVICIOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		static private ErpSubtipoServiciosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Declared after meta and mapDelegates. Its initializer runs RegisterDelegateesDefault
		/// during type initialization, and that call fills both of them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
    }
}
