/*
 * Describes the CRM_TIPOS_NEGOCIOS table to EntitySpaces: three columns with ordinals, types and
 * nullability, plus a provider map that names the table and its stored procedures. The static
 * initializer on _esDefault builds one shared instance when the class is first touched. It runs
 * RegisterDelegateesDefault, which creates the instance, registers esDefault under "esDefault",
 * and calls it once so the provider map is cached. Meta() hands out that instance to the entity,
 * collection and query classes. GetProviderMetadata resolves a map name to the cached map.
 */
using System;
using System.Data.OleDb;
using System.Data.Common;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class CrmTiposNegociosMetadata : esMetadata, IMetadata
	{
        /// <summary>
        /// Shared instance created in RegisterDelegateesDefault and returned by Meta().
        /// </summary>
        private static CrmTiposNegociosMetadata meta;
        /// <summary>
        /// Provider map name to builder method; "esDefault" is the only key added here.
        /// </summary>
        protected static System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta> mapDelegates;

        #region Constructor
        /// <summary>
        /// Column and property names come from the nested ColumnNames and PropertyNames constants,
        /// so editing a constant changes the mapping. Id is the auto-increment primary key and is
        /// not marked nullable; Codigo and Nombre are nullable. Ordinals 0 to 2 follow the order of
        /// Add.
        /// </summary>
        protected CrmTiposNegociosMetadata()
		{
			this._columns = new esColumnMetadataCollection();

            esColumnMetadata c;
            c = new esColumnMetadata(CrmTiposNegociosMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = CrmTiposNegociosMetadata.PropertyNames.Id;
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
            c.NumericPrecision = 10;
            this._columns.Add(c);

            c = new esColumnMetadata(CrmTiposNegociosMetadata.ColumnNames.Codigo, 1, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = CrmTiposNegociosMetadata.PropertyNames.Codigo;
            c.NumericPrecision = 10;
            c.IsNullable = true;
            this._columns.Add(c);

            c = new esColumnMetadata(CrmTiposNegociosMetadata.ColumnNames.Nombre, 2, typeof(System.String), esSystemType.String);
            c.PropertyName = CrmTiposNegociosMetadata.PropertyNames.Nombre;
            c.CharacterMaxLength = 250;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            this._columns.Add(c);
        }
		#endregion

        #region Meta
        public static CrmTiposNegociosMetadata Meta()
        {
            return meta;
        }
        #endregion

        #region Metadata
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
		
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only "esDefault" is registered; any other name makes the indexer throw
			// KeyNotFoundException before the null test.
			MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
		}
		#endregion
		
		#region MAP esDefault
		
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(CrmTiposNegociosMetadata))
			{
                // Runs under the lock during type initialization. Running it again would hit
                // Dictionary.Add with an existing key, which throws ArgumentException.
                if (CrmTiposNegociosMetadata.mapDelegates == null)
                {
                    CrmTiposNegociosMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta>();
                }

                if (CrmTiposNegociosMetadata.meta == null)
                {
                    CrmTiposNegociosMetadata.meta = new CrmTiposNegociosMetadata();
                }

                MapToMeta mapMethod = new MapToMeta(CrmTiposNegociosMetadata.meta.esDefault);
                CrmTiposNegociosMetadata.mapDelegates.Add("esDefault", mapMethod);
                // Builds and caches the provider map now, so later lookups only read it.
                mapMethod("esDefault");
			}
			return 0;
        }

        private esProviderSpecificMetadata esDefault(string mapName)
        {
            // Built on the first call only; afterwards the entry stored under "esDefault" is
            // returned.
            if (!this._providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

                // Type maps are keyed by column name, so the second entry uses "codigo" as in
                // ColumnNames.Codigo, not the property name "Codigo".
                meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("codigo", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));

				meta.Source = "CRM_TIPOS_NEGOCIOS";
				meta.Destination = "CRM_TIPOS_NEGOCIOS";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key.
				meta.spInsert = "proc_CRM_TIPOS_NEGOCIOSInsert";
				meta.spUpdate = "proc_CRM_TIPOS_NEGOCIOSUpdate";
				meta.spDelete = "proc_CRM_TIPOS_NEGOCIOSDelete";
				meta.spLoadAll = "proc_CRM_TIPOS_NEGOCIOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_CRM_TIPOS_NEGOCIOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Its initializer triggers RegisterDelegateesDefault when the type is initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region Names
		/// <summary>
		/// For Codigo the column name is lowercase "codigo" while the property name is "Codigo".
		/// Lookups by column use one and lookups by property use the other.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "Id";
			public const string Codigo = "codigo";
			public const string Nombre = "Nombre";
		}

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
		}
		#endregion
	}
}
