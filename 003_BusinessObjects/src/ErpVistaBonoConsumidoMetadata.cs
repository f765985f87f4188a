/*
 * Describes the ERP_VISTA_BONO_CONSUMIDO view for EntitySpaces: two columns with their types, and
 * a provider map naming its source, destination and stored procedures. Static initialization
 * builds the only instance through RegisterDelegateesDefault, which also registers the esDefault
 * map builder and runs it once. Meta() and GetProviderMetadata then return this shared instance
 * and its cached map.
 */
using System;
using System.Collections.Generic;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaBonoConsumidoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected ErpVistaBonoConsumidoMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata col;
		
			// Ordinals 0 and 1 give the column positions; cliente_fk is nullable, while
			// bono_consumido is not marked nullable and has precision 38 and scale 6, so up to 32
			// integer digits and 6 decimals.
			col = new esColumnMetadata("cliente_fk", 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "ClienteFk";
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
		
			col = new esColumnMetadata("bono_consumido", 1, typeof(System.Decimal), esSystemType.Double);
			col.PropertyName = "BonoConsumido";
			col.NumericPrecision = 38;
			col.NumericScale = 6;
			_columns.Add(col);
			
		}
		#endregion

		static public ErpVistaBonoConsumidoMetadata Meta()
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
			public const string ClienteFk = "cliente_fk";
			public const string BonoConsumido = "bono_consumido";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string ClienteFk = "ClienteFk";
			public const string BonoConsumido = "BonoConsumido";
		}
		#endregion		

		#region ColumnProperties
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName) 
		{
			// Only "esDefault" is ever added, so any other map name throws KeyNotFoundException
			// from the indexer rather than reaching the null branch.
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
		/// Runs through the _esDefault static initializer. meta and mapDelegates are declared after
		/// it without initializers, which keeps the values stored here; giving either an
		/// initializer would reset it, since it would run later in textual order.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaBonoConsumidoMetadata))
			{
                if(ErpVistaBonoConsumidoMetadata.mapDelegates == null)
                {
                    ErpVistaBonoConsumidoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpVistaBonoConsumidoMetadata.meta == null)
                {
                    ErpVistaBonoConsumidoMetadata.meta = new ErpVistaBonoConsumidoMetadata();
                }

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// The first call creates and caches the esDefault map, so later lookups find it
				// ready.
				mapDelegate("esDefault");
			}
			return 0;
		}			
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only when none is cached yet, then returns the entry kept under
			// "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
            
            		meta.AddTypeMap("cliente_fk", new esTypeMap("int", "System.Int32"));			
            		meta.AddTypeMap("bono_consumido", new esTypeMap("decimal", "System.Decimal"));			
			
			
				
				meta.Source = "ERP_VISTA_BONO_CONSUMIDO";
				meta.Destination = "ERP_VISTA_BONO_CONSUMIDO";
				
				meta.spInsert = "proc_ERP_VISTA_BONO_CONSUMIDOInsert";				
				meta.spUpdate = "proc_ERP_VISTA_BONO_CONSUMIDOUpdate";		
				meta.spDelete = "proc_ERP_VISTA_BONO_CONSUMIDODelete";
				meta.spLoadAll = "proc_ERP_VISTA_BONO_CONSUMIDOLoadAll";					
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_BONO_CONSUMIDOLoadByPrimaryKey";	
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private ErpVistaBonoConsumidoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

	}
}
