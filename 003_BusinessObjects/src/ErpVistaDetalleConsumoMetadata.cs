/*
 * Describes the four columns of ERP_VISTA_DETALLE_CONSUMO to the EntitySpaces runtime: the CLR
 * type, ordinal and length of each column, and a provider map that gives the SQL type per
 * property, the source and destination table and the stored-procedure names.
 * RegisterDelegateesDefault builds one instance during type initialization. It also registers the
 * esDefault builder and runs it once, so the provider map is cached before first use. Meta() then
 * hands that same object to every ErpVistaDetalleConsumo entity, collection and query.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data.SqlTypes;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDetalleConsumoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Protected, so instances come only from the static registration. The second
		/// esColumnMetadata argument is the column ordinal, 0 to 3, and it must match the order in
		/// which the columns are added.
		/// </summary>
		protected ErpVistaDetalleConsumoMetadata()
		{	
			_columns = new EntitySpaces.Interfaces.esColumnMetadataCollection();
			
					esColumnMetadata c;
			
			c = new esColumnMetadata(ErpVistaDetalleConsumoMetadata.ColumnNames.Piezas, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Piezas";
			c.NumericPrecision = 10;			
			_columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaDetalleConsumoMetadata.ColumnNames.Variable, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Variable";
			c.NumericPrecision = 10;			
			_columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaDetalleConsumoMetadata.ColumnNames.Paquete, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Paquete";
			// Paquete is limited to 4 characters here and Destino to 7.
			c.CharacterMaxLength = 4;		
			c.NumericPrecision = 0;			
			_columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaDetalleConsumoMetadata.ColumnNames.Destino, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Destino";
			c.CharacterMaxLength = 7;		
			c.NumericPrecision = 0;			
			_columns.Add(c);
			
		}
		#endregion
		
		/// <summary>
		/// Reading the static field first runs the type's static initializers, including
		/// _esDefault, so the instance and its esDefault map exist before it is returned.
		/// </summary>
		static public ErpVistaDetalleConsumoMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return _dataID; }
		}
		
		public bool MultiProviderMode
		{
			get { return false; }
		}
				
		public esColumnMetadataCollection Columns
		{
			get	{ return _columns; }
		}
		
	    #region ColumnNames
	    /// <summary>
	    /// Database column names. In this table they are identical to PropertyNames.
	    /// </summary>
	    public class ColumnNames
	    { 
            public const string Piezas = "Piezas";
            public const string Variable = "Variable";
            public const string Paquete = "Paquete";
            public const string Destino = "Destino";
        }
        #endregion
    
	    #region PropertyNames
	    public class PropertyNames
	    { 
            public const string Piezas = "Piezas";
            public const string Variable = "Variable";
            public const string Paquete = "Paquete";
            public const string Destino = "Destino";
        }
        #endregion
		
		#region Properties
			/// <summary>
			/// Looks up the delegate registered under mapName and runs it to get the cached
			/// provider map. Only "esDefault" is registered, so the dictionary indexer throws
			/// KeyNotFoundException for any other name.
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
		/// Creates the delegate table and the singleton if they are absent, registers the esDefault
		/// builder, and calls it at once so the provider map is cached. Dictionary.Add throws
		/// ArgumentException on a duplicate key, so this must run only once.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaDetalleConsumoMetadata))
			{
                if (ErpVistaDetalleConsumoMetadata.mapDelegates == null)
                {
                    ErpVistaDetalleConsumoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

				if (ErpVistaDetalleConsumoMetadata.meta == null)
				{
					ErpVistaDetalleConsumoMetadata.meta = new ErpVistaDetalleConsumoMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			
			return 0;
		}

		/// <summary>
		/// On the first call it builds the provider map and caches it in _providerMetadataMaps
		/// under "esDefault". Later calls return the cached object without rebuilding it.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				
				
							meta.AddTypeMap("Piezas", new esTypeMap("int", "System.Int32"));
							meta.AddTypeMap("Variable", new esTypeMap("int", "System.Int32"));
							meta.AddTypeMap("Paquete", new esTypeMap("varchar", "System.String"));
							meta.AddTypeMap("Destino", new esTypeMap("varchar", "System.String"));
				
				
				meta.Source = "ERP_VISTA_DETALLE_CONSUMO";
				meta.Destination = "ERP_VISTA_DETALLE_CONSUMO";
				
				meta.spInsert = "proc_ERP_VISTA_DETALLE_CONSUMOInsert";				
				meta.spUpdate = "proc_ERP_VISTA_DETALLE_CONSUMOUpdate";		
				meta.spDelete = "proc_ERP_VISTA_DETALLE_CONSUMODelete";
				meta.spLoadAll = "proc_ERP_VISTA_DETALLE_CONSUMOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_DETALLE_CONSUMOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// This initializer triggers the registration. Static initializers run in text order, and
		/// meta and mapDelegates below have no initializers of their own. A later "= null" on
		/// either of them would wipe out what this call created.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion

		static private ErpVistaDetalleConsumoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
