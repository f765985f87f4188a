/*
 * Describes the ERP_VISTA_BONO_CLIENTE view to EntitySpaces: its two columns with their types, and
 * a provider map giving source, destination and stored-procedure names. A single shared instance
 * is built during static initialization, when RegisterDelegateesDefault creates it, registers the
 * esDefault map builder and runs that builder once. After that, Meta() returns the shared instance
 * and GetProviderMetadata returns the cached map.
 */
using System;
using System.Collections.Generic;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaBonoClienteMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected ErpVistaBonoClienteMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata col;
		
			// Ordinals 0 and 1 give the column positions; cliente_id is not marked nullable, while
			// BONO_CLIENTE is nullable with precision 38 and scale 6, that is up to 32 digits
			// before the point and 6 after.
			col = new esColumnMetadata("cliente_id", 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "ClienteId";
			col.NumericPrecision = 10;
			_columns.Add(col);
		
			col = new esColumnMetadata("BONO_CLIENTE", 1, typeof(System.Decimal), esSystemType.Double);
			col.PropertyName = "BonoCliente";
			col.NumericPrecision = 38;
			col.NumericScale = 6;
			col.IsNullable = true;
			_columns.Add(col);
			
		}
		#endregion

		static public ErpVistaBonoClienteMetadata Meta()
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
			public const string ClienteId = "cliente_id";
			public const string BonoCliente = "BONO_CLIENTE";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string ClienteId = "ClienteId";
			public const string BonoCliente = "BonoCliente";
		}
		#endregion		

		#region ColumnProperties
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName) 
		{
			// Only "esDefault" is registered; any other name makes the dictionary indexer throw
			// KeyNotFoundException before the null check is reached.
			MapToMeta mapDelegate = mapDelegates[mapName];
			
			if (mapDelegate != null)			
				return mapDelegate(mapName);
			else
				return null;
		}

		#endregion
		
		#region MAP esDefault
		
		// RegisterDelegateesDefault
		static int _esDefault = RegisterDelegateesDefault();
		/// <summary>
		/// Invoked by the _esDefault static initializer. meta and mapDelegates are declared later
		/// with no initializers, so the values set here persist; an initializer added to either
		/// would run afterwards in textual order and overwrite them.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaBonoClienteMetadata))
			{
                if(ErpVistaBonoClienteMetadata.mapDelegates == null)
                {
                    ErpVistaBonoClienteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpVistaBonoClienteMetadata.meta == null)
                {
                    ErpVistaBonoClienteMetadata.meta = new ErpVistaBonoClienteMetadata();
                }

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate here builds and caches the esDefault map at startup.
				mapDelegate("esDefault");
			}
			return 0;
		}			
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only when it is not yet cached, then returns the entry stored under
			// "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
            
            		meta.AddTypeMap("cliente_id", new esTypeMap("int", "System.Int32"));			
            		meta.AddTypeMap("BONO_CLIENTE", new esTypeMap("decimal", "System.Decimal"));			
			
			
				
				meta.Source = "ERP_VISTA_BONO_CLIENTE";
				meta.Destination = "ERP_VISTA_BONO_CLIENTE";
				
				meta.spInsert = "proc_ERP_VISTA_BONO_CLIENTEInsert";				
				meta.spUpdate = "proc_ERP_VISTA_BONO_CLIENTEUpdate";		
				meta.spDelete = "proc_ERP_VISTA_BONO_CLIENTEDelete";
				meta.spLoadAll = "proc_ERP_VISTA_BONO_CLIENTELoadAll";					
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_BONO_CLIENTELoadByPrimaryKey";	
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private ErpVistaBonoClienteMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

	}
}
