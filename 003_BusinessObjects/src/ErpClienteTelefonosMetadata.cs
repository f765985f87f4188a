/*
 * Describes the ERP_CLIENTE_TELEFONOS table for the mapping layer: the constructor sets column
 * order, key and types, and esDefault sets provider details. A single instance is built when the
 * static initializer of _esDefault calls RegisterDelegateesDefault. Meta() then hands that same
 * instance to the entity, collection and query classes. GetProviderMetadata looks up a map name in
 * mapDelegates and invokes its delegate, which builds the provider metadata once and caches it in
 * _providerMetadataMaps.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClienteTelefonosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected ErpClienteTelefonosMetadata()
		{	
		
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
	
			// Ordinals 0, 1 and 2 give the column order. Id is the single primary key column and
			// is auto-incremented.
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.IdClientefk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdClientefk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Telefono allows at most 25 characters and may be null, as may IdClientefk.
			c = new esColumnMetadata(ColumnNames.Telefono, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Telefono;
			c.CharacterMaxLength = 25;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				

		}
		#endregion
	
		static public ErpClienteTelefonosMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return _dataID; }
		}

		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get { return _columns; }
		}
		
	
		#region ColumnNames
		/// <summary>
		/// ColumnNames hold database column names and PropertyNames hold C# property names. They
		/// differ for id_clientefk versus IdClientefk, and SetProperty looks columns up by property
		/// name.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string IdClientefk = "id_clientefk";
			public const string Telefono = "telefono";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IdClientefk = "IdClientefk";
			public const string Telefono = "Telefono";
		}
		#endregion		
		
		#region Dictionary Properties
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
	
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}		
		#endregion
		
		#region Static Private Methods

        private static int RegisterDelegateesDefault()
        {
			// This is only executed once per the life of the application
			lock (typeof(ErpClienteTelefonosMetadata))
			{
                if(ErpClienteTelefonosMetadata.mapDelegates == null)
                {
                    ErpClienteTelefonosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpClienteTelefonosMetadata.meta == null)
                {
                    ErpClienteTelefonosMetadata.meta = new ErpClienteTelefonosMetadata();
                }

                // Invoking the delegate right away builds and caches the esDefault provider
                // metadata, so later lookups return the cached object.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}
            
			return 0;		
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Only the first call for a name builds the type maps, table names and stored
			// procedure names. The result is stored under esDefault and returned on every call.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
	
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_clientefk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("telefono", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_CLIENTE_TELEFONOS";
				meta.Destination = "ERP_CLIENTE_TELEFONOS";
				
				meta.spInsert = "proc_ERP_CLIENTE_TELEFONOSInsert";				
				meta.spUpdate = "proc_ERP_CLIENTE_TELEFONOSUpdate";		
				meta.spDelete = "proc_ERP_CLIENTE_TELEFONOSDelete";		
				meta.spLoadAll = "proc_ERP_CLIENTE_TELEFONOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CLIENTE_TELEFONOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static initializers run in textual order, so this call runs before anything reads meta
		/// or mapDelegates. Those two fields must stay without initializers, or they would
		/// overwrite what the registration set.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion	
		
		static private ErpClienteTelefonosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
