/*
 * Describes the ERP_COMBINACION table for the EntitySpaces runtime. A single instance, built
 * during type initialization, lists the four columns with their types, key flags and nullability.
 * A provider map names the source table, the SQL types and the stored procedures for insert,
 * update, delete and loads. Meta() returns that instance, and GetProviderMetadata dispatches by
 * map name to the registered builder, which caches its result so it is built once.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCombinacionMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Column ordinals 0 to 3 follow the table order; combinacion_id is the auto-increment
		/// primary key, so its value comes from the database on insert.
		/// </summary>
		protected ErpCombinacionMetadata()
		{
			this._columns = new esColumnMetadataCollection();	

			esColumnMetadata c;	

			c = new esColumnMetadata("combinacion_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CombinacionId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				
			c = new esColumnMetadata("combinacion_descripcion", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "CombinacionDescripcion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata("combinacion_activa", 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CombinacionActiva";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata("combinacion_codigo", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CombinacionCodigo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created by RegisterDelegateesDefault; calling this static method
		/// first runs the static initializer, which assigns it.
		/// </summary>
		static public ErpCombinacionMetadata Meta()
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
			public const string CombinacionId = "combinacion_id";
			public const string CombinacionDescripcion = "combinacion_descripcion";
			public const string CombinacionActiva = "combinacion_activa";
			public const string CombinacionCodigo = "combinacion_codigo";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{
			public const string CombinacionId = "CombinacionId";
			public const string CombinacionDescripcion = "CombinacionDescripcion";
			public const string CombinacionActiva = "CombinacionActiva";
			public const string CombinacionCodigo = "CombinacionCodigo";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
            // Looks up the builder registered under mapName; the registration below adds one,
            // under "esDefault".
            MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_COMBINACION
		/// </summary>
		
		private static int RegisterDelegateesDefault()
		{
            // Locks on the type object so the dictionary and the single instance are created once;
            // Dictionary.Add throws if "esDefault" is already registered.
            lock (typeof(ErpCombinacionMetadata))
            {
                if (ErpCombinacionMetadata.mapDelegates== null)
                {
                    ErpCombinacionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpCombinacionMetadata.meta == null)
                {
                    ErpCombinacionMetadata.meta = new ErpCombinacionMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the builder once here fills the provider map eagerly during type
				// initialization.
				mapMethod("esDefault");
			}

			return 0;
		}	
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call; later calls return the entry cached under
			// "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
	
				meta.AddTypeMap("combinacion_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("combinacion_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("combinacion_activa", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("combinacion_codigo", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_COMBINACION";
				meta.Destination = "ERP_COMBINACION";
				
				meta.spInsert = "proc_ERP_COMBINACIONInsert";				
				meta.spUpdate = "proc_ERP_COMBINACIONUpdate";		
				meta.spDelete = "proc_ERP_COMBINACIONDelete";
				meta.spLoadAll = "proc_ERP_COMBINACIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_COMBINACIONLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
        /// <summary>
        /// Runs registration as part of static field initialization. meta and mapDelegates below
        /// have no initializers, so they keep the values it assigns. An initializer added to either
        /// would overwrite those values, because field initializers run in declaration order.
        /// </summary>
        static private int _esDefault = ErpCombinacionMetadata.RegisterDelegateesDefault();
        static private ErpCombinacionMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
	}
}
