/*
 * Registers the layout of the ERP_PIEZAS_PEDIDO table with EntitySpaces. It has four Int32
 * columns, with ped_linea_prov_id as the identity primary key and the other three nullable. The
 * esDefault provider map names the table and its insert, update, delete, load-all and load-by-key
 * procedures. Type initialization runs the _esDefault initializer, which builds the single
 * instance, registers its esDefault delegate and invokes it so the map is cached at once. The
 * query and collection classes reach this data through Meta().
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPiezasPedidoMetadata : esMetadata, IMetadata
	{
        /// <summary>
        /// Single shared instance; the field read in Meta() forces static initialization first.
        /// </summary>
        private static ErpPiezasPedidoMetadata meta;
		/// <summary>
		/// Holds the registered map delegates, keyed by map name; only "esDefault" is added.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Protected; registration creates the instance. Ordinals run 0 to 3 in insertion order.
		/// </summary>
		protected ErpPiezasPedidoMetadata()
		{
 			_columns = new esColumnMetadataCollection();

			esColumnMetadata m;
		
			// Primary key generated by the database; precision 10 covers the Int32 digit range.
			m = new esColumnMetadata("ped_linea_prov_id", 0, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PedLineaProvId";
			m.IsInPrimaryKey = true;
			m.IsAutoIncrement = true;
			m.NumericPrecision = 10;
            _columns.Add(m);

			m = new esColumnMetadata("ped_linea_prov_medida", 1, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PedLineaProvMedida";
			m.NumericPrecision = 10;
			m.IsNullable = true;
            _columns.Add(m);

			m = new esColumnMetadata("ped_linea_prov_cantidad", 2, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PedLineaProvCantidad";
			m.NumericPrecision = 10;
			m.IsNullable = true;
            _columns.Add(m);

			// Nullable foreign key; the entity's PedLineaProvFk setter drops its cached
			// ErpPedProvLineas parent when this value changes.
			m = new esColumnMetadata("ped_linea_prov_fk", 3, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "PedLineaProvFk";
			m.NumericPrecision = 10;
			m.IsNullable = true;
            _columns.Add(m);

		}

		/// <summary>
		/// Returns the singleton used by the collection and query classes for column data.
		/// </summary>
		public static ErpPiezasPedidoMetadata Meta()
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

        /// <summary>
        /// The entity's SetProperty searches this collection with FindByPropertyName.
        /// </summary>
        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

        #region ColumnNames
        public class ColumnNames
		{ 
            /// <summary>
            /// Column names serve as the parameter key in LoadByPrimaryKeyStoredProcedure and as
            /// names in query items.
            /// </summary>
            public const string PedLineaProvId = "ped_linea_prov_id";
            public const string PedLineaProvMedida = "ped_linea_prov_medida";
            public const string PedLineaProvCantidad = "ped_linea_prov_cantidad";
            public const string PedLineaProvFk = "ped_linea_prov_fk";
        }
        #endregion
		
        #region PropertyNames
        public class PropertyNames
		{ 
            public const string PedLineaProvId = "PedLineaProvId";
            public const string PedLineaProvMedida = "PedLineaProvMedida";
            public const string PedLineaProvCantidad = "PedLineaProvCantidad";
            public const string PedLineaProvFk = "PedLineaProvFk";
        }
        #endregion

		/// <summary>
		/// Resolves the delegate by name; a name never registered makes the Dictionary indexer
		/// throw KeyNotFoundException instead of reaching the null branch.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
	
		/// <summary>
		/// Locks on the type object so concurrent registration cannot add the key twice. The int
		/// result exists only to feed the _esDefault initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPiezasPedidoMetadata))
			{
                if (ErpPiezasPedidoMetadata.mapDelegates == null)
                {
                    ErpPiezasPedidoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpPiezasPedidoMetadata.meta == null)
                {
                    ErpPiezasPedidoMetadata.meta = new ErpPiezasPedidoMetadata();
                }

				// Binds to the singleton's esDefault, then invokes it once so the provider map is
				// cached before first use.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}
		 
		/// <summary>
		/// Builds the map the first time and caches it under "esDefault"; later calls return the
		/// same object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local hides the static meta field inside the block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				meta.AddTypeMap("ped_linea_prov_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ped_linea_prov_medida", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ped_linea_prov_cantidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ped_linea_prov_fk", new esTypeMap("int", "System.Int32"));			
				
				
				meta.Source = "ERP_PIEZAS_PEDIDO";
				meta.Destination = "ERP_PIEZAS_PEDIDO";
				
				// Procedure names for the stored procedure access path, one per operation.
				meta.spInsert = "proc_ERP_PIEZAS_PEDIDOInsert";				
				meta.spUpdate = "proc_ERP_PIEZAS_PEDIDOUpdate";		
				meta.spDelete = "proc_ERP_PIEZAS_PEDIDODelete";
				meta.spLoadAll = "proc_ERP_PIEZAS_PEDIDOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PIEZAS_PEDIDOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion 
		
		/// <summary>
		/// Runs registration during type initialization; meta and mapDelegates are still null at
		/// this point, hence the null checks.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
