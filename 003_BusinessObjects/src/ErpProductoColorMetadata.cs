/*
 * Describes how ErpProductoColor maps to the ERP_PRODUCTO_COLOR table. The constructor defines
 * three columns with their ordinals and flags, and esDefault builds the provider map of database
 * types and stored procedure names. Static initialization of _esDefault creates the single
 * instance, registers the esDefault delegate and runs it once. Afterwards Meta returns that
 * instance, and GetProviderMetadata returns the cached map by name.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoColorMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared singleton, assigned only during registration.
		/// </summary>
		static private ErpProductoColorMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
		/// <summary>
		/// productocolor_codigo, at ordinal 0, is the auto-increment primary key. The name column
		/// sets no IsNullable flag, while colorrgb is marked nullable.
		/// </summary>
		protected ErpProductoColorMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(ErpProductoColorMetadata.ColumnNames.ProductocolorCodigo, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductocolorCodigo";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpProductoColorMetadata.ColumnNames.ProductocolorNombre, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductocolorNombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpProductoColorMetadata.ColumnNames.ProductocolorColorrgb, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductocolorColorrgb";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Accessing the static field guarantees registration has already run.
		/// </summary>
		static public ErpProductoColorMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		public Boolean MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
		
		public esProviderSpecificMetadata GetProviderMetadata(String mapName)
		{
			// An unregistered map name throws KeyNotFoundException from the indexer.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault

		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProductoColorMetadata))
			{
				if(ErpProductoColorMetadata.mapDelegates == null)
				{
					ErpProductoColorMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpProductoColorMetadata.meta == null)
				{
					ErpProductoColorMetadata.meta = new ErpProductoColorMetadata();
				}				
				
				// Registering under a key that already exists would throw, so this runs once. The
				// immediate call caches the map.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider map only once; repeat calls reuse the entry stored under
			// esDefault.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("productocolor_codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("productocolor_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("productocolor_colorrgb", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_PRODUCTO_COLOR";
				meta.Destination = "ERP_PRODUCTO_COLOR";
				
				meta.spInsert = "proc_ERP_PRODUCTO_COLORInsert";				
				meta.spUpdate = "proc_ERP_PRODUCTO_COLORUpdate";		
				meta.spDelete = "proc_ERP_PRODUCTO_COLORDelete";
				meta.spLoadAll = "proc_ERP_PRODUCTO_COLORLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRODUCTO_COLORLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// meta and mapDelegates have no initializers of their own, so this call is what creates
		/// them.
		/// </summary>
		static private int _esDefault = ErpProductoColorMetadata.RegisterDelegateesDefault();

		#region ColumnNames
		
		public class ColumnNames
		{ 
			public const string ProductocolorCodigo = "productocolor_codigo";
			public const string ProductocolorNombre = "productocolor_nombre";
			public const string ProductocolorColorrgb = "productocolor_colorrgb";
		}
		#endregion	
	
		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string ProductocolorCodigo = "ProductocolorCodigo";
			public const string ProductocolorNombre = "ProductocolorNombre";
			public const string ProductocolorColorrgb = "ProductocolorColorrgb";
		}
		#endregion		
	}
}
