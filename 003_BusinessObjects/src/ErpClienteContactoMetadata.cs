/*
 * Describes the ERP_CLIENTE_CONTACTO table to EntitySpaces: two Int32 columns that together form
 * the primary key, their property names, and the stored procedure names for the default provider
 * map. One instance is built during static initialization. The same step registers the esDefault
 * map and runs it once, so provider metadata is ready before any caller asks for it. Entities and
 * queries reach that instance through Meta(), and the framework then reads Columns and
 * GetProviderMetadata from it.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	public class ErpClienteContactoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Adds the columns in ordinal order 0 and 1. Both are flagged as key parts, so a row is
		/// identified only by the pair of contact and client values. The constructor is protected,
		/// so the static registration makes the one shared instance.
		/// </summary>
		protected ErpClienteContactoMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata			c;	
		
			c = new esColumnMetadata(ErpClienteContactoMetadata.ColumnNames.ContactoFk, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName		= ErpClienteContactoMetadata.PropertyNames.ContactoFk;
			c.IsInPrimaryKey	= true;
			c.NumericPrecision	= 10;
			this._columns.Add(c);
			c = new esColumnMetadata(ErpClienteContactoMetadata.ColumnNames.ClienteFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName		= ErpClienteContactoMetadata.PropertyNames.ClienteFk;
			c.IsInPrimaryKey	= true;
			c.NumericPrecision	= 10;
			this._columns.Add(c);
			
		}
		#endregion
		
		static public ErpClienteContactoMetadata Meta()
		{
			return meta;
		}
		
		#region MultiProviderMode
		public Guid DataID
		{
			get { return base._dataID;}
		}
		
		public bool MultiProviderMode
		{
			get { return false; }
		}
		#endregion
		
		
		
		#region Columns Collection
		public esColumnMetadataCollection Columns 
		{
			get	{ return base._columns; }
		}
		#endregion

		#region ProviderMetadata
		/// <summary>
		/// Finds the delegate registered under mapName and runs it. Only "esDefault" is ever added,
		/// and any other name makes the Dictionary indexer throw KeyNotFoundException before the
		/// null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
		
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		#endregion
		
		#region MAP esDefault
		/// <summary>
		/// Static field initializers run in textual order, so this call happens during type
		/// initialization. The later fields meta and mapDelegates have no initializers; adding one
		/// would run after this call and overwrite what it set.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpClienteContactoMetadata))
			{
				if (ErpClienteContactoMetadata.mapDelegates == null)
				{
					ErpClienteContactoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpClienteContactoMetadata.meta == null)
				{
					ErpClienteContactoMetadata.meta = new ErpClienteContactoMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Running the map once here fills _providerMetadataMaps, so later
				// GetProviderMetadata calls return the cached entry.
				mapMethod("esDefault");
			}
			
			return 0;
		}
				
		private esProviderSpecificMetadata esDefault(string mapName)
		{		
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				
				meta.AddTypeMap("contacto_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_fk", new esTypeMap("int", "System.Int32"));			
				
				
							
				meta.Source = "ERP_CLIENTE_CONTACTO";
				meta.Destination = "ERP_CLIENTE_CONTACTO";
				
				meta.spInsert = "proc_ERP_CLIENTE_CONTACTOInsert";							
				meta.spUpdate = "proc_ERP_CLIENTE_CONTACTOUpdate";		
				meta.spDelete = "proc_ERP_CLIENTE_CONTACTODelete";
				meta.spLoadAll = "proc_ERP_CLIENTE_CONTACTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CLIENTE_CONTACTOLoadByPrimaryKey";
				
							
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		 
		#endregion 
		
		static private ErpClienteContactoMetadata meta;
		
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string ContactoFk = "contacto_fk";
			public const string ClienteFk = "cliente_fk";		
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string ContactoFk = "ContactoFk";
			public const string ClienteFk = "ClienteFk";		
		}
		#endregion
	}
}
