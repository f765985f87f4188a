/*
 * Describes the ERP_PROVEEDOR_CONTACTO table, whose only columns are two integer keys, so the
 * persistence framework can map it. A static initializer builds the one shared instance and
 * registers its single provider map. Meta() and GetProviderMetadata then return that instance and
 * its cached table name, type maps and stored procedure names. ColumnNames holds database column
 * names and PropertyNames the matching entity property names, and the two must stay paired.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	 public class ErpProveedorContactoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Protected, so the instance created during static initialization is the one handed out
		/// through Meta(). Each column gets its ordinal (0, 1), its CLR type and its property name.
		/// </summary>
		protected ErpProveedorContactoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpProveedorContactoMetadata.ColumnNames.ContactoFk, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpProveedorContactoMetadata.PropertyNames.ContactoFk;
			// Both columns are marked as primary key, so the key is composite and LoadByPrimaryKey
			// on the entity needs both values.
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProveedorContactoMetadata.ColumnNames.ProveedorFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpProveedorContactoMetadata.PropertyNames.ProveedorFk;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
		}
	
		#region Static Meta Properties
		
		public static ErpProveedorContactoMetadata Meta()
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
		
		#endregion	

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string ContactoFk = "contacto_fk";
			public const string ProveedorFk = "proveedor_fk";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string ContactoFk = "ContactoFk";
			public const string ProveedorFk = "ProveedorFk";
		}
		
		#endregion	

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unknown map name throws KeyNotFoundException from the dictionary indexer before
			// the null test runs; only "esDefault" is registered here.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Runs from the _esDefault field initializer. It creates the shared instance and the
		/// delegate table, registers esDefault, then calls it once so the map is built before the
		/// first lookup.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProveedorContactoMetadata))
			{
				if(ErpProveedorContactoMetadata.mapDelegates == null)
				{
					ErpProveedorContactoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpProveedorContactoMetadata.meta == null)
				{
					ErpProveedorContactoMetadata.meta = new ErpProveedorContactoMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only when none is cached under the requested name, but stores and
			// returns it under "esDefault". The map holds SQL-to-CLR type maps, the table read
			// from and written to, and five stored procedure names.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
			
				
				meta.AddTypeMap("contacto_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("proveedor_fk", new esTypeMap("int", "System.Int32"));			

				
				
				meta.Source = "ERP_PROVEEDOR_CONTACTO";
				meta.Destination = "ERP_PROVEEDOR_CONTACTO";
				
				meta.spInsert = "proc_ERP_PROVEEDOR_CONTACTOInsert";				
				meta.spUpdate = "proc_ERP_PROVEEDOR_CONTACTOUpdate";		
				meta.spDelete = "proc_ERP_PROVEEDOR_CONTACTODelete";
				meta.spLoadAll = "proc_ERP_PROVEEDOR_CONTACTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PROVEEDOR_CONTACTOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		static private ErpProveedorContactoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Declared after meta and mapDelegates, which have no initializers, so both are still null
		/// when this runs and the registration creates them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
