/*
 * Describes to the EntitySpaces framework a table with two Int32 columns that together form its
 * primary key, and builds one shared metadata instance when the type is first initialized. The
 * static initializer of _esDefault calls RegisterDelegateesDefault, which creates the singleton
 * and registers the "esDefault" map delegate. It then calls that delegate once, so the provider
 * metadata (type maps, table name, stored procedure names) is built and cached on the singleton.
 * Meta() hands out the singleton, and GetProviderMetadata resolves a map name to its delegate and
 * the cached result.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPedidoAlbaranProveedorMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected ErpPedidoAlbaranProveedorMetadata()
		{
			
			// Ordinals 0 and 1 give each column's position, and because both are flagged
			// IsInPrimaryKey the key is composite. Precision 10 is the digit count of
			// Int32.MaxValue, 2147483647.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			c = new esColumnMetadata(ErpPedidoAlbaranProveedorMetadata.ColumnNames.PedproveedorFk, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPedidoAlbaranProveedorMetadata.PropertyNames.PedproveedorFk;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);				
			c = new esColumnMetadata(ErpPedidoAlbaranProveedorMetadata.ColumnNames.AlbproveedorFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPedidoAlbaranProveedorMetadata.PropertyNames.AlbproveedorFk;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);				
		}
		#endregion
		
		/// <summary>
		/// Returns the singleton; the _esDefault initializer assigns it during type initialization,
		/// so it is set before this method can run.
		/// </summary>
		static public ErpPedidoAlbaranProveedorMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Returns false, so callers work with the single "esDefault" map registered below.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
        
        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names; the entity and query classes use these to read, write and filter
		/// columns.
		/// </summary>
		public class ColumnNames
		{ 
			public const string PedproveedorFk = "pedproveedor_fk";
			public const string AlbproveedorFk = "albproveedor_fk";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names; Columns.FindByPropertyName matches against these in the entity's
		/// SetProperty.
		/// </summary>
		public class PropertyNames
		{
			public const string PedproveedorFk = "PedproveedorFk";
			public const string AlbproveedorFk = "AlbproveedorFk";
		}
		#endregion
		
		/// <summary>
		/// Finds the delegate registered for mapName and invokes it; for "esDefault" that returns
		/// the metadata cached on the singleton.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		static private ErpPedidoAlbaranProveedorMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region MAP esDefault
		
		/// <summary>
		/// Runs through the _esDefault field initializer, inside a lock, creating the dictionary
		/// and singleton only if they are still null before registering the map.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPedidoAlbaranProveedorMetadata))
			{
                if(ErpPedidoAlbaranProveedorMetadata.mapDelegates == null)
                {
                    ErpPedidoAlbaranProveedorMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpPedidoAlbaranProveedorMetadata.meta == null)
				{
					ErpPedidoAlbaranProveedorMetadata.meta = new ErpPedidoAlbaranProveedorMetadata();
				}
				
				// The delegate is bound to the singleton, so the metadata it builds is cached on
				// that shared instance.
				MapToMeta mapMethod = new MapToMeta(ErpPedidoAlbaranProveedorMetadata.meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate once here builds the provider metadata up front instead of
				// on the first lookup.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider metadata only when it is not yet cached; every later call returns
		/// the same object stored under "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				// Each entry maps a column's database type "int" to System.Int32.
				meta.AddTypeMap("pedproveedor_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albproveedor_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes both use the same table.
				meta.Source = "ERP_PEDIDO_ALBARAN_PROVEEDOR";
				meta.Destination = "ERP_PEDIDO_ALBARAN_PROVEEDOR";
				
				// Names of the procedures used for stored-procedure access, including the
				// primary-key load.
				meta.spInsert = "proc_ERP_PEDIDO_ALBARAN_PROVEEDORInsert";				
				meta.spUpdate = "proc_ERP_PEDIDO_ALBARAN_PROVEEDORUpdate";		
				meta.spDelete = "proc_ERP_PEDIDO_ALBARAN_PROVEEDORDelete";
				meta.spLoadAll = "proc_ERP_PEDIDO_ALBARAN_PROVEEDORLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PEDIDO_ALBARAN_PROVEEDORLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		

		/// <summary>
		/// Initializing this field runs the registration during type initialization, so the
		/// metadata exists before anything else in the class is used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
}
