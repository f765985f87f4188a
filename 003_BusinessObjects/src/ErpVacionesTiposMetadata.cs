/*
 * Describes the ERP_VACIONES_TIPOS table: four columns (id, descipcion, color, codigo) and one
 * provider map named esDefault. The map holds database type names, the source and destination
 * table, and the stored procedure names. One instance is created during static initialization. The
 * initializer of _esDefault calls RegisterDelegateesDefault, which creates the delegate dictionary
 * and the singleton, registers esDefault and runs it once so the map is built before first use.
 * Entities, collections and queries reach that instance through Meta(). GetProviderMetadata finds
 * a map's delegate by name and calls it.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections.Generic;

	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;	


	[Serializable]
	public class ErpVacionesTiposMetadata : esMetadata, IMetadata
	{
		#region Protected
		
		/// <summary>
		/// Column ordinals run 0 to 3 in table order. Id is the auto-increment primary key.
		/// Descipcion is a nullable string of up to 250 characters. Color and Codigo are nullable
		/// 10-digit integers.
		/// </summary>
		protected ErpVacionesTiposMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
							
			esColumnMetadata c;

            c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.Id;
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
			_columns.Add(c);
				
			
			c = new esColumnMetadata(ColumnNames.Descipcion, 1, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Descipcion;
            c.CharacterMaxLength = 250;
            c.IsNullable = true;
            c.NumericPrecision = 0;
			_columns.Add(c);
				
			
			c = new esColumnMetadata(ColumnNames.Color, 2, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.Color;
            c.IsNullable = true;
            c.NumericPrecision = 10;
			_columns.Add(c);
				
			
			c = new esColumnMetadata(ColumnNames.Codigo, 3, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = PropertyNames.Codigo;
            c.IsNullable = true;
            c.NumericPrecision = 10;
			_columns.Add(c);

        }
		#endregion
	
		static public ErpVacionesTiposMetadata Meta()
		{
			return meta;
		}	
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			get { return false;	}
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
            // The dictionary indexer throws KeyNotFoundException for a name that was never
            // registered, so only a registered null delegate reaches the else branch. The only
            // name registered here is "esDefault".
            MapToMeta mapMethod = mapDelegates[mapName];

	        if (mapMethod != null) 
                return mapMethod(mapName);
            else 
                return null;
        }
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_VACIONES_TIPOS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVacionesTiposMetadata))
			{
                if (ErpVacionesTiposMetadata.mapDelegates == null)
                {
                    ErpVacionesTiposMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                if (ErpVacionesTiposMetadata.meta == null)
                {
                    ErpVacionesTiposMetadata.meta = new ErpVacionesTiposMetadata();
                }

                // Dictionary.Add throws ArgumentException if "esDefault" is already present.
                // Calling the delegate right away builds and caches the map.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
			return 0;
		}	

		/// <summary>
		/// Inside this method, meta refers to the local variable, not the static singleton field.
		/// The map is stored under "esDefault", the name this method is registered with, so every
		/// later call skips the build and returns the cached map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("descipcion", new esTypeMap("nvarchar", "System.String"));
								
				meta.AddTypeMap("color", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("codigo", new esTypeMap("int", "System.Int32"));
							
				
					
				meta.Source = "ERP_VACIONES_TIPOS";
                meta.Destination = "ERP_VACIONES_TIPOS";
				
				
				
                // These procedure names are used when the connection is not in dynamic SQL mode.
                // The primary-key load reads its procedure through es.spLoadByPrimaryKey.
                meta.spInsert = "proc_ERP_VACIONES_TIPOSInsert";
                meta.spUpdate = "proc_ERP_VACIONES_TIPOSUpdate";
                meta.spDelete = "proc_ERP_VACIONES_TIPOSDelete";
                meta.spLoadAll = "proc_ERP_VACIONES_TIPOSLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_VACIONES_TIPOSLoadByPrimaryKey";
                
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Static initializers run in textual order, so this call runs before meta and mapDelegates
		/// are touched. They have no initializers of their own, so the values set during
		/// registration are not overwritten. Adding an initializer to either field would reset it
		/// after registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private ErpVacionesTiposMetadata meta;
		
		
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region ColumnNames

        /// <summary>
        /// Database column names, used as row keys by the entity getters and setters and by the
        /// query items.
        /// </summary>
        public class ColumnNames
        {
            public const string Id = "id";
            public const string Descipcion = "descipcion";
            public const string Color = "color";
            public const string Codigo = "codigo";
        };
        #endregion

		#region PropertyNames
        
		/// <summary>
		/// Entity property names, used by FindByPropertyName and matched by the SetProperty switch.
		/// </summary>
		public class PropertyNames
        {
            public const string Id = "Id";
            public const string Descipcion = "Descipcion";
            public const string Color = "Color";
            public const string Codigo = "Codigo";
        };
        #endregion		
	}
}
