/*
 * Supplies the EntitySpaces metadata for the ERP_COMBINACION_PRODUCTO table, which pairs a product
 * key and a combination key with a decimal quantity. One instance is created while the type
 * initializes and holds the column list. A provider map, built once and cached, gives the SQL
 * types, the table name and the stored procedure names. Entities and queries reach the instance
 * through Meta(), and the runtime asks for the map by name through GetProviderMetadata.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCombinacionProductoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected ErpCombinacionProductoMetadata()
		{
			this._columns = new esColumnMetadataCollection();	

			esColumnMetadata c;	

			// id is the auto-increment primary key; both foreign key columns are nullable, so a
			// row can exist without either link.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				
			c = new esColumnMetadata("producto_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata("combinacion_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CombinacionFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			// Precision 18 with scale 6 leaves 12 digits before the decimal point, so
			// 123456789012.123456 fits but a 13-digit whole part does not.
			c = new esColumnMetadata("cantidad", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
				
		}
		#endregion
		
		static public ErpCombinacionProductoMetadata Meta()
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
			public const string ProductoFk = "producto_fk";
			public const string CombinacionFk = "combinacion_fk";
			public const string Cantidad = "cantidad";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string ProductoFk = "ProductoFk";
			public const string CombinacionFk = "CombinacionFk";
			public const string Cantidad = "Cantidad";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
            // Finds the builder for mapName; the registration below adds one builder, under
            // "esDefault".
            MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_COMBINACION_PRODUCTO
		/// </summary>
		
		private static int RegisterDelegateesDefault()
		{
            // The lock keeps the creation of the dictionary and the single instance from running
            // twice.
            lock (typeof(ErpCombinacionProductoMetadata))
            {
                if (ErpCombinacionProductoMetadata.mapDelegates== null)
                {
                    ErpCombinacionProductoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpCombinacionProductoMetadata.meta == null)
                {
                    ErpCombinacionProductoMetadata.meta = new ErpCombinacionProductoMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;
		}	
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map on the first call and stores it under "esDefault"; later calls return
			// that cached map.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
	
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("combinacion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				meta.Source = "ERP_COMBINACION_PRODUCTO";
				meta.Destination = "ERP_COMBINACION_PRODUCTO";
				
				meta.spInsert = "proc_ERP_COMBINACION_PRODUCTOInsert";				
				meta.spUpdate = "proc_ERP_COMBINACION_PRODUCTOUpdate";		
				meta.spDelete = "proc_ERP_COMBINACION_PRODUCTODelete";
				meta.spLoadAll = "proc_ERP_COMBINACION_PRODUCTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_COMBINACION_PRODUCTOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
        /// <summary>
        /// Static field initialization calls the registration. Because meta and mapDelegates are
        /// declared after it without initializers, they keep what it assigned.
        /// </summary>
        static private int _esDefault = ErpCombinacionProductoMetadata.RegisterDelegateesDefault();
        static private ErpCombinacionProductoMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
	}
}
