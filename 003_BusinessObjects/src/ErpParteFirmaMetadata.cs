/*
 * Describes the ERP_PARTE_FIRMA table to EntitySpaces. It gives the four columns with their
 * ordinals, types, key and nullability, the mapping between property names and column names, and
 * the database types and stored procedure names for the esDefault provider map. A single instance
 * is created when the type is initialized and is returned by Meta(), which the entity, collection
 * and query classes all use. Provider metadata is built lazily per map name through delegates
 * registered in mapDelegates and is cached in _providerMetadataMaps.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpParteFirmaMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected ErpParteFirmaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
			
	
			// Ordinal 0 is the key. It is auto-increment, so the database supplies its value on
			// insert.
			c = new esColumnMetadata(ColumnNames.FirmaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FirmaId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FirmaTecnico, 1, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.FirmaTecnico;
			// Int32.MaxValue, so no practical length limit is declared for this byte column.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FirmaCliente, 2, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.FirmaCliente;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FirmaParteFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.FirmaParteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
	
		}
		#endregion
		
		static public ErpParteFirmaMetadata Meta()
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
		
#pragma warning disable 109
		/// <summary>
		/// Only "esDefault" is registered; the Dictionary indexer throws KeyNotFoundException for
		/// any other name.
		/// </summary>
		new public esProviderSpecificMetadata GetProviderMetadata(string mapName)
#pragma warning restore 109
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs from the static initializer, before any Meta() call can return. Static initializers
		/// run in text order, and meta and mapDelegates are declared later with no initializers;
		/// giving them one would reset them after this registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpParteFirmaMetadata))
			{
                if (ErpParteFirmaMetadata.mapDelegates == null)
                {
                    ErpParteFirmaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpParteFirmaMetadata.meta == null)
                {
                    ErpParteFirmaMetadata.meta = new ErpParteFirmaMetadata();
                }
                
				// Registers the map and calls it once, so the esDefault provider metadata is
				// already cached.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);				
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{	
			// Built once per map name, then served from the cache.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Database types per column: int for the two integer columns and image for the two
				// byte columns.
				meta.AddTypeMap("firma_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("firma_tecnico", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("firma_cliente", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("firma_parte_fk", new esTypeMap("int", "System.Int32"));
			
			
				meta.Source = "ERP_PARTE_FIRMA";
				meta.Destination = "ERP_PARTE_FIRMA";
				
				// Stored procedure names used when a connection works with stored procedures
				// instead of dynamic SQL, including the key load in esErpParteFirma.
				meta.spInsert = "proc_ERP_PARTE_FIRMAInsert";				
				meta.spUpdate = "proc_ERP_PARTE_FIRMAUpdate";		
				meta.spDelete = "proc_ERP_PARTE_FIRMADelete";
				meta.spLoadAll = "proc_ERP_PARTE_FIRMALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PARTE_FIRMALoadByPrimaryKey";
				
				
	
				_providerMetadataMaps["esDefault"] = meta;
			}
								
			return _providerMetadataMaps["esDefault"];
		}
		#endregion
		 
		static private ErpParteFirmaMetadata meta;
		#region MapDelegates
		static protected Dictionary<string, MapToMeta> mapDelegates;		
		#endregion


		#region ColumnNames
		/// <summary>
		/// Database column names, used by the typed accessors and the query items.
		/// </summary>
		public class ColumnNames
		{ 
		
			public const string FirmaId = "firma_id";
			public const string FirmaTecnico = "firma_tecnico";
			public const string FirmaCliente = "firma_cliente";
			public const string FirmaParteFk = "firma_parte_fk";
		}
		#endregion		
	
		#region PropertyNames
		/// <summary>
		/// Property names; SetProperty matches against these through FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
		
			public const string FirmaId = "FirmaId";
			public const string FirmaTecnico = "FirmaTecnico";
			public const string FirmaCliente = "FirmaCliente";
			public const string FirmaParteFk = "FirmaParteFk";
		}
		#endregion		
	}
}
