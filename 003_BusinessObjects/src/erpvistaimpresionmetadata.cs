/*
 * Describes the ERP_VISTA_IMPRESION view to EntitySpaces: column names, ordinals, CLR and database
 * types, nullability and stored-procedure names. A single instance is built when the class's
 * static fields are initialized, through RegisterDelegateesDefault. That method also registers the
 * esDefault map and runs it at once, so the provider metadata is cached before first use.
 * Entities, collections and queries all reach this instance through Meta(), and
 * GetProviderMetadata finds provider maps by name in the shared mapDelegates dictionary.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaImpresionMetadata : esMetadata, IMetadata
	{
	
        #region Constructor
		/// <summary>
		/// Builds the column list in ordinal order 0 to 7. Each esColumnMetadata pairs the database
		/// column name with the property name the entity exposes, for example impresion_num_fac
		/// becoming ImpresionNumFac.
		/// </summary>
		protected ErpVistaImpresionMetadata()
		{
			_columns = new esColumnMetadataCollection();
			
			
			esColumnMetadata c;
			
			c = new esColumnMetadata("Tipooperacion", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "Tipooperacion";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// impresion_id is the only column here that is not marked nullable.
			c = new esColumnMetadata("impresion_id", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ImpresionId";
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new esColumnMetadata("impresion_tipo_opera", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ImpresionTipoOpera";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("impresion_num_alb", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ImpresionNumAlb";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("impresion_num_fac", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ImpresionNumFac";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("impresion_num_sim", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ImpresionNumSim";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("impresion_just", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ImpresionJust";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("impresion_empresa_fk", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ImpresionEmpresaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		#endregion
		
		static public ErpVistaImpresionMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// Looks the name up in mapDelegates and invokes the stored delegate. The static
		/// initializer registers only "esDefault", so that is the one name with a map behind it.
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
		/// Maps to ERP_VISTA_IMPRESION
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaImpresionMetadata))
			{
                if(ErpVistaImpresionMetadata.mapDelegates == null)
                {
                    ErpVistaImpresionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpVistaImpresionMetadata.meta == null)
                {
                    ErpVistaImpresionMetadata.meta = new ErpVistaImpresionMetadata();
                }
                
                // Binds the delegate to the single shared instance and calls it right away, so the
                // esDefault provider map exists before any query asks for it.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
		        mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps under
		/// "esDefault", and later calls return the cached object. Type maps use the database column
		/// names, and Source and Destination both point at ERP_VISTA_IMPRESION.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("Tipooperacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("impresion_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("impresion_tipo_opera", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("impresion_num_alb", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("impresion_num_fac", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("impresion_num_sim", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("impresion_just", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("impresion_empresa_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_VISTA_IMPRESION";
				meta.Destination = "ERP_VISTA_IMPRESION";
				
				meta.spInsert = "proc_ERP_VISTA_IMPRESIONInsert";				
				meta.spUpdate = "proc_ERP_VISTA_IMPRESIONUpdate";		
				meta.spDelete = "proc_ERP_VISTA_IMPRESIONDelete";
				meta.spLoadAll = "proc_ERP_VISTA_IMPRESIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_IMPRESIONLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion	
		
		/// <summary>
		/// Static field initializers run in textual order. meta and mapDelegates below carry no
		/// initializer, so nothing overwrites the values this call sets.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		#region Properties	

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
		
		#endregion		
		
        /// <summary>
        /// Property names as exposed on the entity; these are the keys that SetProperty and
        /// FindByPropertyName work with.
        /// </summary>
        public class PropertyNames
        {
            public const string Tipooperacion = "Tipooperacion";
            public const string ImpresionId = "ImpresionId";
            public const string ImpresionTipoOpera = "ImpresionTipoOpera";
            public const string ImpresionNumAlb = "ImpresionNumAlb";
            public const string ImpresionNumFac = "ImpresionNumFac";
            public const string ImpresionNumSim = "ImpresionNumSim";
            public const string ImpresionJust = "ImpresionJust";
            public const string ImpresionEmpresaFk = "ImpresionEmpresaFk";
        }

        /// <summary>
        /// Database column names as used by the getters, setters and query items; only
        /// Tipooperacion is spelled the same as its property.
        /// </summary>
        public class ColumnNames
        {
            public const string Tipooperacion = "Tipooperacion";
            public const string ImpresionId = "impresion_id";
            public const string ImpresionTipoOpera = "impresion_tipo_opera";
            public const string ImpresionNumAlb = "impresion_num_alb";
            public const string ImpresionNumFac = "impresion_num_fac";
            public const string ImpresionNumSim = "impresion_num_sim";
            public const string ImpresionJust = "impresion_just";
            public const string ImpresionEmpresaFk = "impresion_empresa_fk";
        }
		
		private static ErpVistaImpresionMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
	}
}
