/*
 * Describes the ERP_CHAT_KEEPALIVE table to EntitySpaces: four columns (id, id_sesion,
 * ultimo_acceso, id_agente) and a provider map with the table name and its insert, update, delete
 * and load procedures. ErpChatKeepalive, its collection and esErpChatKeepaliveQuery all get the
 * shared instance through Meta(). That instance and its "esDefault" map are created once, when the
 * _esDefault initializer runs RegisterDelegateesDefault during static initialization.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpChatKeepaliveMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Ordinals 0 to 3 follow the order the columns are added. id is the auto-incremented
		/// primary key, and the other three columns are nullable. ColumnNames and the type maps
		/// must use the same column strings as these entries.
		/// </summary>
		protected ErpChatKeepaliveMetadata()
		{	
			_columns = new esColumnMetadataCollection();

			esColumnMetadata	m;
		
			m = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "Id";
			m.IsInPrimaryKey = true;
            m.IsAutoIncrement = true;
			m.NumericPrecision = 10;
			_columns.Add(m);
				
			m = new esColumnMetadata("id_sesion", 1, typeof(System.String), esSystemType.String);
			m.PropertyName = "IdSesion";
			m.CharacterMaxLength = 100;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
				
			m = new esColumnMetadata("ultimo_acceso", 2, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "UltimoAcceso";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata("id_agente", 3, typeof(System.String), esSystemType.String);
			m.PropertyName = "IdAgente";
			m.CharacterMaxLength = 100;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
		}
		#endregion
		
		static public ErpChatKeepaliveMetadata Meta()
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
			public const string Id = "id";
			public const string IdSesion = "id_sesion";
			public const string UltimoAcceso = "ultimo_acceso";
			public const string IdAgente = "id_agente";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IdSesion = "IdSesion";
			public const string UltimoAcceso = "UltimoAcceso";
			public const string IdAgente = "IdAgente";
		}
		#endregion	

        /// <summary>
        /// Only "esDefault" is registered, and the dictionary indexer throws KeyNotFoundException
        /// for any other name.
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
		/// Runs once as the initializer of _esDefault. It creates the dictionary and the singleton
		/// if they are still null, registers esDefault under "esDefault" and calls it at once so
		/// the map is cached. Adding the same key a second time would throw ArgumentException.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpChatKeepaliveMetadata))
			{
                if (ErpChatKeepaliveMetadata.mapDelegates == null)
                {
                    ErpChatKeepaliveMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
			
				if (ErpChatKeepaliveMetadata.meta == null)
				{
					ErpChatKeepaliveMetadata.meta = new ErpChatKeepaliveMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		

		/// <summary>
		/// The first call builds the map and stores it under "esDefault"; later calls return the
		/// stored map. ultimo_acceso maps to datetime, id to int, and the two text columns to
		/// nvarchar.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_sesion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ultimo_acceso", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("id_agente", new esTypeMap("nvarchar", "System.String"));


				meta.Source = "ERP_CHAT_KEEPALIVE";
				meta.Destination = "ERP_CHAT_KEEPALIVE";
				
				meta.spInsert = "proc_ERP_CHAT_KEEPALIVEInsert";				
				meta.spUpdate = "proc_ERP_CHAT_KEEPALIVEUpdate";		
				meta.spDelete = "proc_ERP_CHAT_KEEPALIVEDelete";
				meta.spLoadAll = "proc_ERP_CHAT_KEEPALIVELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CHAT_KEEPALIVELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// meta and mapDelegates have no initializers, so the later _esDefault initializer is what
		/// fills them.
		/// </summary>
		static private ErpChatKeepaliveMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
