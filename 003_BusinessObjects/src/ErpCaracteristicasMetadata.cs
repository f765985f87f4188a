/*
 * Holds the column and database mapping for ERP_CARACTERISTICAS as one shared instance. The static
 * field _esDefault runs RegisterDelegateesDefault once, when the type initialises. That method
 * creates the instance, registers the esDefault mapping delegate and calls it, so the provider map
 * exists before first use. Entities, collections and queries reach the instance through Meta(),
 * and GetProviderMetadata finds the registered delegate by map name.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCaracteristicasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Singleton returned by Meta(); it is assigned only inside RegisterDelegateesDefault.
		/// </summary>
		private static ErpCaracteristicasMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds that provider map; "esDefault" is the only
		/// name added.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		protected ErpCaracteristicasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
	
			// Ordinal 0 is the single-column primary key. Precision 10 covers every Int32, since
			// 2147483647 has ten digits.
			c = new esColumnMetadata(ErpCaracteristicasMetadata.ColumnNames.IdCaracteristica, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpCaracteristicasMetadata.PropertyNames.IdCaracteristica;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Ordinal 1 is nullable text of at most 100 characters.
			c = new esColumnMetadata(ErpCaracteristicasMetadata.ColumnNames.Nombre, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpCaracteristicasMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
					
		}
		#endregion
		
		static public ErpCaracteristicasMetadata Meta()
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
			/// <summary>
			/// Database column names, used for row access and queries. They differ in spelling from
			/// PropertyNames: Id_Caracteristica against IdCaracteristica.
			/// </summary>
			public const string IdCaracteristica = "Id_Caracteristica";
			public const string Nombre = "Nombre";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			/// <summary>
			/// Property names, which SetProperty resolves through Columns.FindByPropertyName.
			/// </summary>
			public const string IdCaracteristica = "IdCaracteristica";
			public const string Nombre = "Nombre";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only "esDefault" is registered. Any other name makes the indexer throw
			// KeyNotFoundException before the null check is reached.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_CARACTERISTICAS
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Called with "esDefault", this builds the map on the first call and caches it in
			// _providerMetadataMaps. Later calls return the cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
                // Each type map pairs a database column with its SQL type and CLR type. The keys
                // must match ColumnNames.
                meta.AddTypeMap("Id_Caracteristica", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));			
				meta.Source = "ERP_CARACTERISTICAS";
				meta.Destination = "ERP_CARACTERISTICAS";
				
				// Stored procedures used when the connection does not use dynamic SQL, for example
				// by LoadByPrimaryKeyStoredProcedure.
				meta.spInsert = "proc_ERP_CARACTERISTICASInsert";				
				meta.spUpdate = "proc_ERP_CARACTERISTICASUpdate";		
				meta.spDelete = "proc_ERP_CARACTERISTICASDelete";
				meta.spLoadAll = "proc_ERP_CARACTERISTICASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CARACTERISTICASLoadByPrimaryKey";
								
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

        /// <summary>
        /// Assigning this field runs RegisterDelegateesDefault during type initialisation, before
        /// Meta() can be called. meta and mapDelegates have no initialisers, so they are still null
        /// at this point.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();

        static private int RegisterDelegateesDefault()
        {
            // This is only executed once per the life of the application
            lock (typeof(ErpCaracteristicasMetadata))
            {
                if (ErpCaracteristicasMetadata.mapDelegates == null)
                {
                    ErpCaracteristicasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpCaracteristicasMetadata.meta == null)
                {
                    ErpCaracteristicasMetadata.meta = new ErpCaracteristicasMetadata();
                }
                
                // The delegate is bound to the new instance, and calling it once builds the
                // esDefault map now. A second Add under the same name would throw
                // ArgumentException.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
            return 0;
        }				
	}
}
