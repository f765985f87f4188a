/*
 * Describes the CRM_TIPOS table to EntitySpaces: four columns with their ordinals, CLR types and
 * nullability, plus a provider map that names the table and its five stored procedures. The static
 * initializer on _esDefault builds one shared instance the first time the class is touched. It
 * does this by running RegisterDelegateesDefault, which creates the instance, registers its
 * esDefault method under the name "esDefault", and calls it once so the provider map is cached
 * early. Meta() returns that shared instance. GetProviderMetadata looks up a map name and returns
 * the cached provider map.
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
	public class CrmTiposMetadata : esMetadata, IMetadata
	{
        /// <summary>
        /// Shared instance created inside RegisterDelegateesDefault and handed out by Meta().
        /// </summary>
        private static CrmTiposMetadata meta;
        /// <summary>
        /// Maps a provider map name to the method that builds it; "esDefault" is the only key added
        /// here.
        /// </summary>
        protected static System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta> mapDelegates;

        #region Constructor
        /// <summary>
        /// Protected, so instances come from RegisterDelegateesDefault. Ordinals 0 to 3 follow the
        /// order of Add. Codigo is the primary key and the one column not marked nullable.
        /// </summary>
        protected CrmTiposMetadata()
		{
			this._columns = new esColumnMetadataCollection();

            esColumnMetadata c;
            c = new esColumnMetadata("Codigo", 0, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "Codigo";
            c.IsInPrimaryKey = true;
            c.NumericPrecision = 10;
            this._columns.Add(c);

            c = new esColumnMetadata("Descripcion", 1, typeof(System.String), esSystemType.String);
            c.PropertyName = "Descripcion";
            c.CharacterMaxLength = 250;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            this._columns.Add(c);

            c = new esColumnMetadata("Agenda", 2, typeof(System.Boolean), esSystemType.Boolean);
            c.PropertyName = "Agenda";
            c.NumericPrecision = 0;
            c.IsNullable = true;
            this._columns.Add(c);

            c = new esColumnMetadata("Color", 3, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "Color";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            this._columns.Add(c);

        }
		#endregion

        #region Meta
        public static CrmTiposMetadata Meta()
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
			// Only "esDefault" is registered, so for any other name the dictionary indexer throws
			// KeyNotFoundException before the null test is reached.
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
			lock (typeof(CrmTiposMetadata))
			{
                // Both statics are created lazily under the lock. A second run would still reach
                // Add below with an existing key, and Dictionary.Add throws ArgumentException on
                // duplicates.
                if (CrmTiposMetadata.mapDelegates == null)
                {
                    CrmTiposMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta>();
                }

                if (CrmTiposMetadata.meta == null)
                {
                    CrmTiposMetadata.meta = new CrmTiposMetadata();
                }

                MapToMeta mapMethod = new MapToMeta(CrmTiposMetadata.meta.esDefault);
                CrmTiposMetadata.mapDelegates.Add("esDefault", mapMethod);
                // Invoked once here so the provider map is built and cached during type
                // initialization; later GetProviderMetadata calls read the cached entry.
                mapMethod("esDefault");
			}
			return 0;
        }

        private esProviderSpecificMetadata esDefault(string mapName)
        {
            // Builds the map on the first call only; later calls return the entry stored under
            // "esDefault".
            if (!this._providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                // Pairs each column name with a database type name and the matching CLR type.
                meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Agenda", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("Color", new esTypeMap("int", "System.Int32"));



				
				meta.Source = "CRM_TIPOS";
				meta.Destination = "CRM_TIPOS";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key.
				meta.spInsert = "proc_CRM_TIPOSInsert";
				meta.spUpdate = "proc_CRM_TIPOSUpdate";
				meta.spDelete = "proc_CRM_TIPOSDelete";
				meta.spLoadAll = "proc_CRM_TIPOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_CRM_TIPOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Its initializer is what runs RegisterDelegateesDefault when the type is initialized; the
		/// returned 0 only gives the field a value.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region Names
		/// <summary>
		/// Database column names and entity property names; in this table the two sets are
		/// identical.
		/// </summary>
		public class ColumnNames
		{
			public const string Codigo = "Codigo";
			public const string Descripcion = "Descripcion";
			public const string Agenda = "Agenda";
			public const string Color = "Color";
		}

		public class PropertyNames
		{
			public const string Codigo = "Codigo";
			public const string Descripcion = "Descripcion";
			public const string Agenda = "Agenda";
			public const string Color = "Color";
		}
		#endregion
	}
}
