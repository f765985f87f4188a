/*
 * Describes the ERP_CHAT_BANDEJA_SALIDA table to the EntitySpaces framework: its nine columns with
 * their ordinals, CLR types, lengths and nullability, and a provider map that names the table and
 * its insert, update, delete and load procedures. One shared instance is built during static
 * initialization, when the _esDefault field initializer calls RegisterDelegateesDefault. That call
 * creates the instance, registers its esDefault builder under the name "esDefault" and runs it
 * once, so the provider map is cached before anyone asks for it. Meta() returns the shared
 * instance, and GetProviderMetadata looks up the map by name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpChatBandejaSalidaMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Ordinals run from 0 to 8 in the order the columns are added. These entries, ColumnNames
		/// and the type maps in esDefault all use the same column strings, so renaming a column
		/// means changing all three places.
		/// </summary>
		protected ErpChatBandejaSalidaMetadata()
		{	
			_columns = new esColumnMetadataCollection();

			esColumnMetadata	m;
		
			// Only id is in the primary key and auto-incremented; every other column below is
			// nullable.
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
				
			m = new esColumnMetadata("mensaje", 2, typeof(System.String), esSystemType.String);
			m.PropertyName = "Mensaje";
			m.CharacterMaxLength = 500;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
				
			m = new esColumnMetadata("adjunto", 3, typeof(System.Byte[]), esSystemType.ByteArray);
			m.PropertyName = "Adjunto";
			// 2147483647 is Int32.MaxValue, the largest length this property can hold, used for
			// the byte-array column instead of a fixed size.
			m.CharacterMaxLength = 2147483647;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
				
			m = new esColumnMetadata("extension_adjunto", 4, typeof(System.String), esSystemType.String);
			m.PropertyName = "ExtensionAdjunto";
			m.CharacterMaxLength = 10;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
				
			m = new esColumnMetadata("fecha", 5, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "Fecha";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
				
			m = new esColumnMetadata("leido", 6, typeof(System.Boolean), esSystemType.Boolean);
			m.PropertyName = "Leido";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
				
			m = new esColumnMetadata("cliente_nif", 7, typeof(System.String), esSystemType.String);
			m.PropertyName = "ClienteNif";
			m.CharacterMaxLength = 15;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
				
			m = new esColumnMetadata("cliente_nombre", 8, typeof(System.String), esSystemType.String);
			m.PropertyName = "ClienteNombre";
			m.CharacterMaxLength = 100;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created in RegisterDelegateesDefault. Reading the static field runs
		/// the class's static initialization first, so callers outside that setup get a non-null
		/// value.
		/// </summary>
		static public ErpChatBandejaSalidaMetadata Meta()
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
			public const string Mensaje = "mensaje";
			public const string Adjunto = "adjunto";
			public const string ExtensionAdjunto = "extension_adjunto";
			public const string Fecha = "fecha";
			public const string Leido = "leido";
			public const string ClienteNif = "cliente_nif";
			public const string ClienteNombre = "cliente_nombre";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IdSesion = "IdSesion";
			public const string Mensaje = "Mensaje";
			public const string Adjunto = "Adjunto";
			public const string ExtensionAdjunto = "ExtensionAdjunto";
			public const string Fecha = "Fecha";
			public const string Leido = "Leido";
			public const string ClienteNif = "ClienteNif";
			public const string ClienteNombre = "ClienteNombre";
		}
		#endregion	

        /// <summary>
        /// The only name ever added is "esDefault", and the dictionary indexer throws
        /// KeyNotFoundException for any other name. A matching name returns the map cached by
        /// esDefault.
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
		/// Returns 0 only so it can serve as the initializer of _esDefault, which runs it once
		/// during type initialization. Both static fields are still null at that point, so the null
		/// checks create the dictionary and the singleton, and the lock on the type object
		/// serializes the setup. Adding "esDefault" a second time would make Dictionary.Add throw
		/// ArgumentException.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpChatBandejaSalidaMetadata))
			{
                if (ErpChatBandejaSalidaMetadata.mapDelegates == null)
                {
                    ErpChatBandejaSalidaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
			
				if (ErpChatBandejaSalidaMetadata.meta == null)
				{
					ErpChatBandejaSalidaMetadata.meta = new ErpChatBandejaSalidaMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Called at once so the provider map exists before the first GetProviderMetadata
				// call.
				mapMethod("esDefault");
			}
			return 0;
		}		

		/// <summary>
		/// Builds the provider map on the first call and stores it in _providerMetadataMaps under
		/// "esDefault"; later calls return the stored map. Each type map pairs a column with its
		/// SQL type name and CLR type, for example adjunto with varbinary and System.Byte[].
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_sesion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("mensaje", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("adjunto", new esTypeMap("varbinary", "System.Byte[]"));
				meta.AddTypeMap("extension_adjunto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("leido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cliente_nif", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_nombre", new esTypeMap("nvarchar", "System.String"));
				
			


				meta.Source = "ERP_CHAT_BANDEJA_SALIDA";
				meta.Destination = "ERP_CHAT_BANDEJA_SALIDA";
				
				meta.spInsert = "proc_ERP_CHAT_BANDEJA_SALIDAInsert";				
				meta.spUpdate = "proc_ERP_CHAT_BANDEJA_SALIDAUpdate";		
				meta.spDelete = "proc_ERP_CHAT_BANDEJA_SALIDADelete";
				meta.spLoadAll = "proc_ERP_CHAT_BANDEJA_SALIDALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CHAT_BANDEJA_SALIDALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// meta and mapDelegates have no initializers, so the _esDefault initializer declared after
		/// them fills them and nothing overwrites them later.
		/// </summary>
		static private ErpChatBandejaSalidaMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
