/*
 * Describes the ERP_MENU_INICIO_EMP table to EntitySpaces: four columns with their types, keys and
 * limits, plus a provider map with database types, source table and stored procedure names. One
 * shared instance is built by the static field initializer at the bottom of the class, which also
 * registers the esDefault map builder and runs it once. Entities, collections and queries reach
 * the instance through Meta(). GetProviderMetadata looks up builders by map name.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMenuInicioEmpMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one shared instance; it is assigned only in RegisterDelegateesDefault.
		/// </summary>
		private static ErpMenuInicioEmpMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		protected ErpMenuInicioEmpMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Ordinals 0 to 3 follow the column order. Id is the auto-incremented primary key, and
			// only the other three columns are flagged nullable here.
			c = new esColumnMetadata(ErpMenuInicioEmpMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpMenuInicioEmpMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMenuInicioEmpMetadata.ColumnNames.CodEmpleado, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpMenuInicioEmpMetadata.PropertyNames.CodEmpleado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMenuInicioEmpMetadata.ColumnNames.NombreEmpleado, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpMenuInicioEmpMetadata.PropertyNames.NombreEmpleado;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMenuInicioEmpMetadata.ColumnNames.Activo, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpMenuInicioEmpMetadata.PropertyNames.Activo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Calling this reads the static field, so static initialization has already run and the
		/// instance built by RegisterDelegateesDefault is returned.
		/// </summary>
		public static ErpMenuInicioEmpMetadata Meta()
		{
			return meta;
		}
		
        public Guid DataID { get { return base._dataID; } }	
        public bool MultiProviderMode { get { return false; } }
        public esColumnMetadataCollection Columns { get { return base._columns; } }
		#region ColumnNames
		public class ColumnNames
		{ 
            /// <summary>
            /// Database column names, used by the entity's typed getters and setters and by the
            /// query items.
            /// </summary>
            public const string Id = "id";
            public const string CodEmpleado = "cod_empleado";
            public const string NombreEmpleado = "nombre_empleado";
            public const string Activo = "activo";
		};
		#endregion	

		#region PropertyNames
		public class PropertyNames
		{ 
            /// <summary>
            /// Entity property names; SetProperty finds columns by these through
            /// FindByPropertyName.
            /// </summary>
            public const string Id = "Id";
            public const string CodEmpleado = "CodEmpleado";
            public const string NombreEmpleado = "NombreEmpleado";
            public const string Activo = "Activo";
		}		
		#endregion	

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
		/// Runs from the _esDefault field initializer during type initialization. It creates the
		/// shared instance, stores the esDefault builder and calls it at once, so the provider map
		/// exists before first use. A second Add with the same key would throw.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpMenuInicioEmpMetadata))
			{
                if (mapDelegates == null)
                {
                    mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                if (meta == null)
                {
                    meta = new ErpMenuInicioEmpMetadata();
                }
                
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}

			return 0;
		}
				
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is cached under esDefault. Because esDefault is the only registered name,
			// the check and the store use the same key, so the map is built once.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));	
				meta.AddTypeMap("cod_empleado", new esTypeMap("int", "System.Int32"));	
				meta.AddTypeMap("nombre_empleado", new esTypeMap("nvarchar", "System.String"));	
				meta.AddTypeMap("activo", new esTypeMap("bit", "System.Boolean"));

				
				
				meta.Source = "ERP_MENU_INICIO_EMP";
				meta.Destination = "ERP_MENU_INICIO_EMP";
				
                // These procedure names serve connections that use stored procedures instead of
                // dynamic SQL, as in the entity's LoadByPrimaryKeyStoredProcedure.
                meta.spInsert = "proc_ERP_MENU_INICIO_EMPInsert";				
                meta.spUpdate = "proc_ERP_MENU_INICIO_EMPUpdate";		
                meta.spDelete = "proc_ERP_MENU_INICIO_EMPDelete";
                meta.spLoadAll = "proc_ERP_MENU_INICIO_EMPLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_MENU_INICIO_EMPLoadByPrimaryKey";
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Initializing this field makes RegisterDelegateesDefault run during static
		/// initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

	}
}
