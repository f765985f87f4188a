/*
 * Holds the EntitySpaces metadata for ERP_VISTA_TABLAS_IVA: five columns, their database type maps
 * and the stored procedure names. One instance is built during static initialization. The
 * _esDefault initializer creates the singleton, then registers and runs the esDefault builder, and
 * Meta() returns that instance to the entity, collection and query classes. Here the database
 * names such as tipoIva_id differ from property names such as TipoIvaId. The constructor links the
 * two through the ColumnNames and PropertyNames constants.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaTablasIvaMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Each column takes its database name from ColumnNames and its property name from
		/// PropertyNames; ordinals run 0 to 4 in the order added.
		/// </summary>
		protected ErpVistaTablasIvaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	

			// TipoIvaId is the only column whose IsNullable is not set here.
			c = new esColumnMetadata(ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaTablasIvaMetadata.PropertyNames.TipoIvaId;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaCodigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaTablasIvaMetadata.PropertyNames.TipoIvaCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaNombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaTablasIvaMetadata.PropertyNames.TipoIvaNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after it.
			c = new esColumnMetadata(ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaPorcIva, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaTablasIvaMetadata.PropertyNames.TipoIvaPorcIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaPorcRe, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaTablasIvaMetadata.PropertyNames.TipoIvaPorcRe;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

		}
		#endregion

		/// <summary>
		/// Set once by RegisterDelegateesDefault. It is declared above _esDefault without an
		/// initializer, so the registered value is never overwritten.
		/// </summary>
		private static ErpVistaTablasIvaMetadata meta;

		protected static Dictionary<string, MapToMeta> mapDelegates;
	
		static public ErpVistaTablasIvaMetadata Meta()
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
			get { return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names. The entity's getters and setters and every esQueryItem address
		/// values by these, not by the property names.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string TipoIvaId = "tipoIva_id";
			 public const string TipoIvaCodigo = "tipoIva_codigo";
			 public const string TipoIvaNombre = "tipoIva_nombre";
			 public const string TipoIvaPorcIva = "tipoIva_porcIva";
			 public const string TipoIvaPorcRe = "tipoIva_porcRe";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names, which the entity's SetProperty matches through FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string TipoIvaId = "TipoIvaId";
			 public const string TipoIvaCodigo = "TipoIvaCodigo";
			 public const string TipoIvaNombre = "TipoIvaNombre";
			 public const string TipoIvaPorcIva = "TipoIvaPorcIva";
			 public const string TipoIvaPorcRe = "TipoIvaPorcRe";
		}
		#endregion	

        /// <summary>
        /// An unregistered name throws KeyNotFoundException from the dictionary indexer;
        /// "esDefault" returns the cached map.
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
		/// Maps to ERP_VISTA_TABLAS_IVA
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();

		static private int RegisterDelegateesDefault()
		{
            // This is only executed once per the life of the application
            lock (typeof(ErpVistaTablasIvaMetadata))
            {
			    if(ErpVistaTablasIvaMetadata.mapDelegates == null)
			    {
				    ErpVistaTablasIvaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
			    }

				if (ErpVistaTablasIvaMetadata.meta == null)
				{
					ErpVistaTablasIvaMetadata.meta = new ErpVistaTablasIvaMetadata();
				}

                // The delegate binds to the singleton and runs once, so _providerMetadataMaps
                // already holds the esDefault map.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }

			return 0;
		}	

        /// <summary>
        /// Builds the map only if mapName is not yet cached, and always stores and reads it under
        /// the "esDefault" key.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if(!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                // Type-map keys are the database column names and must equal the ColumnNames
                // constants.
                meta.AddTypeMap("tipoIva_id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("tipoIva_codigo", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("tipoIva_nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("tipoIva_porcIva", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("tipoIva_porcRe", new esTypeMap("decimal", "System.Decimal"));			
				
				meta.Source = "ERP_VISTA_TABLAS_IVA";
				meta.Destination = "ERP_VISTA_TABLAS_IVA";
				
				meta.spInsert = "proc_ERP_VISTA_TABLAS_IVAInsert";				
				meta.spUpdate = "proc_ERP_VISTA_TABLAS_IVAUpdate";		
				meta.spDelete = "proc_ERP_VISTA_TABLAS_IVADelete";
				meta.spLoadAll = "proc_ERP_VISTA_TABLAS_IVALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_TABLAS_IVALoadByPrimaryKey";
				
				

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}	
		#endregion
		
	}
}
