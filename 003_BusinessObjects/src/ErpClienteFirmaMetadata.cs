/*
 * Describes the ERP_CLIENTE_FIRMA table to EntitySpaces: four columns with their types, key flags
 * and nullability, constants for column and property names, and an "esDefault" provider map. The
 * map gives SQL type names, the source and destination table, and stored procedure names. A single
 * instance serves as a singleton. The static initializer of _esDefault calls
 * RegisterDelegateesDefault during type initialization. That method creates the instance,
 * registers the esDefault delegate and runs it once, so the map is built and cached before Meta()
 * or GetProviderMetadata is first used.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    /// <summary>
	/// Encapsulates the 'ERP_CLIENTE_FIRMA' table
	/// </summary>
	[Serializable]
	public class ErpClienteFirmaMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Set only inside RegisterDelegateesDefault; the constructor is protected, so the class
		/// never creates a second instance.
		/// </summary>
		private static ErpClienteFirmaMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
		protected ErpClienteFirmaMetadata()
		{
			_columns = new esColumnMetadataCollection();
	
			esColumnMetadata c;

			// The second argument is the column's ordinal; the four columns use 0 to 3 in table
			// order.
			c = new esColumnMetadata(ErpClienteFirmaMetadata.ColumnNames.IdFirma, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteFirmaMetadata.PropertyNames.IdFirma;
			// IdFirma is the only primary-key column and is flagged auto-increment. It is the key
			// used by FindByPrimaryKey and LoadByPrimaryKey.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpClienteFirmaMetadata.ColumnNames.CodClienteFirma, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteFirmaMetadata.PropertyNames.CodClienteFirma;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpClienteFirmaMetadata.ColumnNames.ClienteFirma, 2, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = ErpClienteFirmaMetadata.PropertyNames.ClienteFirma;
			// This length equals Int32.MaxValue, which matches the "image" SQL type mapped for
			// this column in esDefault.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpClienteFirmaMetadata.ColumnNames.FechaFirma, 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpClienteFirmaMetadata.PropertyNames.FechaFirma;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
					
		}
		#endregion
	
		/// <summary>
		/// Because _esDefault's initializer runs during type initialization, meta is already set
		/// when this is first called.
		/// </summary>
		static public ErpClienteFirmaMetadata Meta()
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

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for any name other than
			// "esDefault", the only registered map. The null check only covers a stored null
			// delegate.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
			
		#region ColumnNames
		/// <summary>
		/// Database column names; accessors, query items and type maps all key on these strings.
		/// </summary>
		public class ColumnNames
		{ 
			public const string IdFirma = "id_firma";
			public const string CodClienteFirma = "cod_cliente_firma";
			public const string ClienteFirma = "cliente_firma";
			public const string FechaFirma = "fecha_firma";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Entity property names; SetProperty resolves these through FindByPropertyName and its
		/// switch statements.
		/// </summary>
		public class PropertyNames
		{ 
			public const string IdFirma = "IdFirma";
			public const string CodClienteFirma = "CodClienteFirma";
			public const string ClienteFirma = "ClienteFirma";
			public const string FechaFirma = "FechaFirma";
		}
		#endregion
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from the static initializer. A second call would make Dictionary.Add throw,
		/// because "esDefault" would already be a key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpClienteFirmaMetadata))
			{
				if (ErpClienteFirmaMetadata.mapDelegates == null)
				{
					ErpClienteFirmaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpClienteFirmaMetadata.meta == null)
				{
					ErpClienteFirmaMetadata.meta = new ErpClienteFirmaMetadata();
				}
		
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate at once builds and caches the provider map, so later
				// lookups find it ready.
				mapMethod("esDefault");
			}
			return 0;
		}
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{		
			// The result is cached in _providerMetadataMaps under "esDefault", so repeated calls
			// return the same object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("id_firma", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_cliente_firma", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_firma", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("fecha_firma", new esTypeMap("datetime", "System.DateTime"));			

		
				
				meta.Source = "ERP_CLIENTE_FIRMA";
				meta.Destination = "ERP_CLIENTE_FIRMA";
				
				// Stored procedure names for the provider to use with stored-procedure access,
				// rather than generated SQL.
				meta.spInsert = "proc_ERP_CLIENTE_FIRMAInsert";				
				meta.spUpdate = "proc_ERP_CLIENTE_FIRMAUpdate";		
				meta.spDelete = "proc_ERP_CLIENTE_FIRMADelete";
				meta.spLoadAll = "proc_ERP_CLIENTE_FIRMALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CLIENTE_FIRMALoadByPrimaryKey";
	
				this._providerMetadataMaps["esDefault"] = meta;
			}
	
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// The static field initializer triggers registration; its return value exists only to
		/// allow the call.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
