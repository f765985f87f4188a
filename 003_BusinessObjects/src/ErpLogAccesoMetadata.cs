/*
 * Describes the ERP_LOG_ACCESO table to EntitySpaces: five columns with their property names,
 * types, sizes and key flags, and a provider map with the database types, the source and
 * destination table and the stored procedure names. A static field initializer builds the one
 * shared instance the first time the type is used. It then registers the esDefault map builder
 * under the key "esDefault" and calls it once so the map is cached. Meta() hands out that
 * instance, and GetProviderMetadata finds the builder by map name and returns the cached map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_LOG_ACCESO' table
	/// </summary>

	[Serializable]
	public partial class ErpLogAccesoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Column ordinals 0 to 4 follow the table order. id is the auto-incremented primary key
		/// and every other column may be null. Nombre and tipo_acceso each hold at most 50
		/// characters.
		/// </summary>
		protected ErpLogAccesoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("Id_usuario", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdUsuario";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Nombre", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipo_acceso", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "TipoAcceso";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fecha_hora", 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaHora";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Returns the instance created in RegisterDelegateesDefault. That runs during static
		/// initialization, so the result is set once the type is in use.
		/// </summary>
		public static ErpLogAccesoMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false, because only the esDefault map is offered.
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
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string IdUsuario = "Id_usuario";
			public const string Nombre = "Nombre";
			public const string TipoAcceso = "tipo_acceso";
			public const string FechaHora = "fecha_hora";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string IdUsuario = "IdUsuario";
			public const string Nombre = "Nombre";
			public const string TipoAcceso = "TipoAcceso";
			public const string FechaHora = "FechaHora";
		}
		#endregion	
		
		/// <summary>
		/// Only "esDefault" is registered, and the dictionary indexer throws KeyNotFoundException
		/// for any other name. The null branch is reached only if a null delegate was stored.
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
		/// Runs under a lock on the type. It creates the instance and, if needed, the delegate
		/// dictionary, then registers the esDefault builder and invokes it so the provider map
		/// exists before first use. Add throws on a repeated key, so this must run only once, as
		/// the static initializer ensures.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpLogAccesoMetadata))
			{
                if (meta == null)
                {
                    meta = new ErpLogAccesoMetadata();
                }
                
				if(mapDelegates == null)
				{
					mapDelegates = new System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta>();
				}
				
				esMetadata.MapToMeta mapMethod = new esMetadata.MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			
			return 0;
		}
				
		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps under
		/// "esDefault", and later calls return the cached map. The local meta hides the static
		/// field of the same name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Id_usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo_acceso", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fecha_hora", new esTypeMap("datetime", "System.DateTime"));
				
				
				
				// Reads and writes target the same table. The sp names serve connections that work
				// through stored procedures.
				meta.Source = "ERP_LOG_ACCESO";
				meta.Destination = "ERP_LOG_ACCESO";
				
                meta.spInsert = "proc_ERP_LOG_ACCESOInsert";				
                meta.spUpdate = "proc_ERP_LOG_ACCESOUpdate";		
                meta.spDelete = "proc_ERP_LOG_ACCESODelete";		
                meta.spLoadAll = "proc_ERP_LOG_ACCESOLoadAll";	
                meta.spLoadByPrimaryKey = "proc_ERP_LOG_ACCESOLoadByPrimaryKey";	
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}		
		#endregion

		/// <summary>
		/// Static initializers run in text order, so this call runs before the declarations below.
		/// Those fields must keep having no initializer, or it would reset meta or mapDelegates
		/// after registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private ErpLogAccesoMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
	}
}
