/*
 * Describes the ERP_IGNORA_DICCIONARIO table for EntitySpaces: column names, CLR types, key and
 * nullability flags, and a provider map naming the source table and the insert, update, delete,
 * load-all and load-by-key stored procedures. One instance is built during static initialization,
 * which also registers the esDefault mapping delegate and runs it once so the map is cached.
 * Entities, collections and queries reach the instance through Meta(), and GetProviderMetadata
 * finds the delegate by map name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_IGNORA_DICCIONARIO' table
	/// </summary>

	[Serializable]
	public class ErpIgnoraDiccionarioMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected ErpIgnoraDiccionarioMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// Ordinals 0 to 2 fix the column order. id is the auto-increment primary key, so the
			// database assigns its value; palabra allows up to 250 characters.
			col = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Id";

			col.IsInPrimaryKey = true;
			col.IsAutoIncrement = true;
			col.NumericPrecision = 10;
			_columns.Add(col);

			col = new esColumnMetadata("palabra", 1, typeof(System.String), esSystemType.String);
			col.PropertyName = "Palabra";
			col.CharacterMaxLength = 250;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);

			col = new esColumnMetadata("usuario", 2, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Usuario";
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);

		}
		#endregion

		public static ErpIgnoraDiccionarioMetadata Meta()
		{
			return meta;
		}

		static private ErpIgnoraDiccionarioMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Static initializer that makes registration run during type initialization, so meta is
		/// built before Meta() can return it.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpIgnoraDiccionarioMetadata))
			{
                if (ErpIgnoraDiccionarioMetadata.mapDelegates == null)
				{
					ErpIgnoraDiccionarioMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

                if (ErpIgnoraDiccionarioMetadata.meta == null)
				{
					ErpIgnoraDiccionarioMetadata.meta = new ErpIgnoraDiccionarioMetadata();
				}

				// Binding the delegate to meta's esDefault and calling it once fills
				// _providerMetadataMaps before the first GetProviderMetadata call. Dictionary.Add
				// throws if the same key is registered twice.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the provider map only when it is missing and caches it under esDefault; later
		/// calls return the cached map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				// Database type names per column, kept alongside the CLR types given in the column
				// metadata.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("palabra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("usuario", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_IGNORA_DICCIONARIO";
                meta.Destination = "ERP_IGNORA_DICCIONARIO";
				
				meta.spInsert = "proc_ERP_IGNORA_DICCIONARIOInsert";				
				meta.spUpdate = "proc_ERP_IGNORA_DICCIONARIOUpdate";		
				meta.spDelete = "proc_ERP_IGNORA_DICCIONARIODelete";
				meta.spLoadAll = "proc_ERP_IGNORA_DICCIONARIOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_IGNORA_DICCIONARIOLoadByPrimaryKey";
								
				this._providerMetadataMaps["esDefault"] = meta;
			}
			return this._providerMetadataMaps["esDefault"];
		}

		public System.Guid DataID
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

		/// <summary>
		/// An unregistered name makes the dictionary indexer throw KeyNotFoundException before the
		/// null check is reached; only esDefault is registered.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region ColumnNames
	
		/// <summary>
		/// ColumnNames are the database names used by the typed getters, setters and query items.
		/// PropertyNames are the matching .NET names that SetProperty switches on.
		/// </summary>
		public class ColumnNames
		{ 
		
			public const string Id = "id";
			public const string Palabra = "palabra";
			public const string Usuario = "usuario";
		};
		#endregion 		

		#region PropertyNames
		
		public class PropertyNames 
		{
			public const string Id = "Id";
			public const string Palabra = "Palabra";
			public const string Usuario = "Usuario";
		}
		#endregion 				
	}
}
