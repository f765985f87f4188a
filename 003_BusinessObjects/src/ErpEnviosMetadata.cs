/*
 * Describes the ERP_ENVIOS table for the data layer. For each of the four columns it records the
 * ordinal, type, key flag, nullability and mapped property name. A provider map names the source
 * table and the stored procedures for insert, update, delete and loads. A static field initializer
 * builds the single shared instance and registers the esDefault map builder when the type is
 * initialized. Meta() hands out that instance, and GetProviderMetadata finds a builder by map name
 * and returns its cached result.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_ENVIOS' table
	/// </summary>

	[Serializable]
	public class ErpEnviosMetadata : esMetadata, IMetadata
	{
		#region Protected Static Fields
		/// <summary>
		/// The single shared instance, set once inside RegisterDelegateesDefault; Meta() returns
		/// it.
		/// </summary>
		private static ErpEnviosMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		#endregion
		
		#region Protected Constructors
		protected ErpEnviosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// id_envios is the only key column and the only one not marked nullable; the second
			// argument is the column's ordinal, 0 to 3 in table order.
			c = new esColumnMetadata(ErpEnviosMetadata.ColumnNames.IdEnvios, 0, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpEnviosMetadata.PropertyNames.IdEnvios;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEnviosMetadata.ColumnNames.IdDoc, 1, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpEnviosMetadata.PropertyNames.IdDoc;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEnviosMetadata.ColumnNames.TipoDoc, 2, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpEnviosMetadata.PropertyNames.TipoDoc;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpEnviosMetadata.ColumnNames.Fecha, 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpEnviosMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion

		static public ErpEnviosMetadata Meta()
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
			public const string IdEnvios = "id_envios";
			public const string IdDoc = "id_doc";
			public const string TipoDoc = "tipo_doc";
			public const string Fecha = "fecha";
		};
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string IdEnvios = "IdEnvios";
			public const string IdDoc = "IdDoc";
			public const string TipoDoc = "TipoDoc";
			public const string Fecha = "Fecha";
		};
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a name never registered; only
			// esDefault is added.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_ENVIOS
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call and stored in _providerMetadataMaps under the key
			// esDefault; later calls return that stored object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// The first value of each pair is the database type, the second the .NET type the
				// column is read into.
				meta.AddTypeMap("id_envios", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_doc", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_doc", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				meta.Source = "ERP_ENVIOS";
				meta.Destination = "ERP_ENVIOS";
				
				meta.spInsert = "proc_ERP_ENVIOSInsert";				
				meta.spUpdate = "proc_ERP_ENVIOSUpdate";		
				meta.spDelete = "proc_ERP_ENVIOSDelete";
				meta.spLoadAll = "proc_ERP_ENVIOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ENVIOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Static field initialization runs this registration as part of type initialization, so
		/// meta and mapDelegates are set before Meta() can return them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpEnviosMetadata))
			{
                if(ErpEnviosMetadata.mapDelegates == null)
                {
                    ErpEnviosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpEnviosMetadata.meta == null)
                {
                    ErpEnviosMetadata.meta = new ErpEnviosMetadata();
                }
                
                // Invoking the delegate right away builds and caches the esDefault provider map,
                // so later lookups only read the cache.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}
			return 0;
		}		
	}
}
