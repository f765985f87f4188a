/*
 * Describes the ERP_PRODUCTO_FAMILIAS table to EntitySpaces. It has three integer columns: an
 * auto-increment primary key and two nullable integers holding an article id and a family id. The
 * static initializer on the last field runs RegisterDelegateesDefault once per type load. That
 * call creates the shared instance returned by Meta() and registers esDefault as the "esDefault"
 * provider map. GetProviderMetadata uses that delegate, and esDefault builds the SQL Server type
 * map, table name and stored procedure names on first use and caches them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoFamiliasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructors 

		/// <summary>
		/// Protected, so only the static initializer creates an instance. Columns are added at
		/// ordinals 0, 1 and 2, in the same order as the ColumnNames constants.
		/// </summary>
		protected ErpProductoFamiliasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpProductoFamiliasMetadata.ColumnNames.ProdFamiliaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpProductoFamiliasMetadata.PropertyNames.ProdFamiliaId;
			c.IsInPrimaryKey = true;
			// The key is auto-increment, so the database assigns prod_familia_id on insert and the
			// property is not expected to be set for new rows.
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpProductoFamiliasMetadata.ColumnNames.ProdFamiliaIdarticulo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpProductoFamiliasMetadata.PropertyNames.ProdFamiliaIdarticulo;
			c.NumericPrecision = 10;
			// Nullable because the typed properties in esErpProductoFamilias are Nullable<Int32>
			// and the string accessors map an empty string to null.
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpProductoFamiliasMetadata.ColumnNames.ProdFamiliaIdfamilia, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpProductoFamiliasMetadata.PropertyNames.ProdFamiliaIdfamilia;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created by the static initializer. Entities, collections and
		/// queries all call this, so they share one metadata object.
		/// </summary>
		static public ErpProductoFamiliasMetadata Meta()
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
            public const string ProdFamiliaId = "prod_familia_id";
            public const string ProdFamiliaIdarticulo = "prod_familia_Idarticulo";
            public const string ProdFamiliaIdfamilia = "prod_familia_Idfamilia";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string ProdFamiliaId = "ProdFamiliaId";
            public const string ProdFamiliaIdarticulo = "ProdFamiliaIdarticulo";
            public const string ProdFamiliaIdfamilia = "ProdFamiliaIdfamilia";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only "esDefault" is registered. Any other name makes the Dictionary indexer throw
			// KeyNotFoundException, so the else branch covers only a stored null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_PRODUCTO_FAMILIAS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProductoFamiliasMetadata))
			{
                if (ErpProductoFamiliasMetadata.mapDelegates == null)
				{
					ErpProductoFamiliasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpProductoFamiliasMetadata.meta == null)
				{
					ErpProductoFamiliasMetadata.meta = new ErpProductoFamiliasMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate now fills the provider map cache during type
				// initialization.
				mapMethod("esDefault");
			}
			return 0;
		}	
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map once and keeps it in the inherited _providerMetadataMaps under
			// "esDefault". Later calls with that name return the same object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				meta.AddTypeMap("prod_familia_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("prod_familia_Idarticulo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("prod_familia_Idfamilia", new esTypeMap("int", "System.Int32"));			

	
				meta.Source = "ERP_PRODUCTO_FAMILIAS";
				meta.Destination = "ERP_PRODUCTO_FAMILIAS";
                // These procedure names are what an entity finds in es.spLoadByPrimaryKey and
                // related properties when it is not using dynamic SQL.
                meta.spInsert = "proc_ERP_PRODUCTO_FAMILIASInsert";
                meta.spUpdate = "proc_ERP_PRODUCTO_FAMILIASUpdate";
                meta.spDelete = "proc_ERP_PRODUCTO_FAMILIASDelete";
                meta.spLoadAll = "proc_ERP_PRODUCTO_FAMILIASLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_PRODUCTO_FAMILIASLoadByPrimaryKey";
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpProductoFamiliasMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The field exists so that its initializer runs the registration. Declared after meta and
		/// mapDelegates, so both are still null when RegisterDelegateesDefault starts.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
