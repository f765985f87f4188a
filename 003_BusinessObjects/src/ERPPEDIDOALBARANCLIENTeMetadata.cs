/*
 * Describes the two-column key table to the framework. The constructor builds the column metadata,
 * and a static field initializer creates the one shared instance and registers a provider map
 * named esDefault the first time the type is used. That map is built once and cached. It carries
 * the SQL type mappings, the table name and the stored procedure names used by the entity's load
 * and save paths. Meta() returns the shared instance.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    public class ERPPEDIDOALBARANCLIENTeMetadata : esMetadata, IMetadata
    {
        #region Protected Constructor
        
		protected ERPPEDIDOALBARANCLIENTeMetadata()
        {
			_columns = new esColumnMetadataCollection();
			esColumnMetadata col;
    
			// Column: pedCliente_fk
			col = new esColumnMetadata("pedCliente_fk", 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ERPPEDIDOALBARANCLIENTeMetadata.PropertyNames.PedClienteFk;
			// Both columns are key columns, which is why LoadByPrimaryKey takes two ints.
			col.IsInPrimaryKey = true;
			col.NumericPrecision = 10;
			_columns.Add(col);
			
			// Column: albCliente_fk
			col = new esColumnMetadata("albCliente_fk", 1, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ERPPEDIDOALBARANCLIENTeMetadata.PropertyNames.AlbClienteFk;
			col.IsInPrimaryKey = true;
			col.NumericPrecision = 10;
			_columns.Add(col);
			
		}
		#endregion
		
		static public ERPPEDIDOALBARANCLIENTeMetadata Meta()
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
			 public const string PedClienteFk = "pedCliente_fk";
			 public const string AlbClienteFk = "albCliente_fk";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string PedClienteFk = "PedClienteFk";
			 public const string AlbClienteFk = "AlbClienteFk";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for any name that was not
			// registered, and only esDefault is registered here.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs from the static field initializer, so meta and the map exist before Meta() or
		/// GetProviderMetadata can be reached; a second call would throw from Dictionary.Add on the
		/// duplicate key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
		    // This is only executed once per the life of the application
			lock (typeof(ERPPEDIDOALBARANCLIENTeMetadata))
			{
                if (ERPPEDIDOALBARANCLIENTeMetadata.mapDelegates == null)
                {
                    ERPPEDIDOALBARANCLIENTeMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (meta == null)
                {
                    meta = new ERPPEDIDOALBARANCLIENTeMetadata();
                }
                
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Calling the map once builds and caches the provider metadata eagerly rather than
                // on the first query.
                mapMethod("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
		    // The provider metadata is built on the first call only; later calls return the cached
		    // object from _providerMetadataMaps.
		    if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("pedCliente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albCliente_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_PEDIDO_ALBARAN_CLIENTe";
				meta.Destination = "ERP_PEDIDO_ALBARAN_CLIENTe";
				
				meta.spInsert = "proc_ERP_PEDIDO_ALBARAN_CLIENTeInsert";				
				meta.spUpdate = "proc_ERP_PEDIDO_ALBARAN_CLIENTeUpdate";		
				meta.spDelete = "proc_ERP_PEDIDO_ALBARAN_CLIENTeDelete";
				meta.spLoadAll = "proc_ERP_PEDIDO_ALBARAN_CLIENTeLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PEDIDO_ALBARAN_CLIENTeLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ERPPEDIDOALBARANCLIENTeMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// meta and mapDelegates have no initializers of their own, so nothing resets the values
		/// this registration call assigns.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
