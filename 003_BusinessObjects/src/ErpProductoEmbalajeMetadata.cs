/*
 * Describes the ERP_PRODUCTO_EMBALAJE table to EntitySpaces: a composite primary key made of a
 * string product code and an integer packaging code, plus the SQL Server type map, table name and
 * stored procedure names. The static field initializer at the bottom runs
 * RegisterDelegateesDefault once, when the type is first used. That call creates the single shared
 * instance that Meta() returns and registers its esDefault method under the name "esDefault".
 * GetProviderMetadata finds that delegate by name, and esDefault builds the provider metadata on
 * its first call and returns the cached copy afterwards.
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
	public class ErpProductoEmbalajeMetadata : esMetadata, IMetadata
	{
		#region Protected Constructors 

		/// <summary>
		/// Protected, so the only instance is the one the static initializer creates. Each column
		/// is added with its ordinal position, 0 and 1, and uses the ColumnNames and PropertyNames
		/// constants below.
		/// </summary>
		protected ErpProductoEmbalajeMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpProductoEmbalajeMetadata.ColumnNames.ProductoembalajeCodigoproducto, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpProductoEmbalajeMetadata.PropertyNames.ProductoembalajeCodigoproducto;
			// Both columns set IsInPrimaryKey, so a row is identified by the product code and the
			// packaging code together.
			c.IsInPrimaryKey = true;
			// Caps the product code at 50 characters, which matches the nvarchar type map in
			// esDefault.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(ErpProductoEmbalajeMetadata.ColumnNames.ProductoembalajeCodigoembalaje, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpProductoEmbalajeMetadata.PropertyNames.ProductoembalajeCodigoembalaje;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance. The static initializer has run before any static member is
		/// used, so this is set once that initializer has finished without error.
		/// </summary>
		static public ErpProductoEmbalajeMetadata Meta()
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
            public const string ProductoembalajeCodigoproducto = "productoembalaje_codigoproducto";
            public const string ProductoembalajeCodigoembalaje = "productoembalaje_codigoembalaje";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string ProductoembalajeCodigoproducto = "ProductoembalajeCodigoproducto";
            public const string ProductoembalajeCodigoembalaje = "ProductoembalajeCodigoembalaje";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for any name not registered, and
			// only "esDefault" is registered. The null branch is therefore reached only when a
			// null delegate was stored.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_PRODUCTO_EMBALAJE
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProductoEmbalajeMetadata))
			{
                if (ErpProductoEmbalajeMetadata.mapDelegates == null)
				{
					ErpProductoEmbalajeMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				// The instance is created inside the lock, so concurrent first uses share one
				// object.
				if (ErpProductoEmbalajeMetadata.meta == null)
				{
					ErpProductoEmbalajeMetadata.meta = new ErpProductoEmbalajeMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate right away builds and caches the provider metadata during
				// type initialization, before the first query.
				mapMethod("esDefault");
			}
			return 0;
		}	
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The result is stored under "esDefault". Registration calls this with that exact
			// name, so the second and later calls skip the build and return the cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("productoembalaje_codigoproducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("productoembalaje_codigoembalaje", new esTypeMap("int", "System.Int32"));			

				meta.Source = "ERP_PRODUCTO_EMBALAJE";
				meta.Destination = "ERP_PRODUCTO_EMBALAJE";
                meta.spInsert = "proc_ERP_PRODUCTO_EMBALAJEInsert";
                meta.spUpdate = "proc_ERP_PRODUCTO_EMBALAJEUpdate";
                meta.spDelete = "proc_ERP_PRODUCTO_EMBALAJEDelete";
                meta.spLoadAll = "proc_ERP_PRODUCTO_EMBALAJELoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_PRODUCTO_EMBALAJELoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		static private ErpProductoEmbalajeMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializers run in textual order, so meta and mapDelegates are still null when
		/// this call fills them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
