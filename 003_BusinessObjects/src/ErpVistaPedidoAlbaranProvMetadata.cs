/*
 * Describes the three columns of the Erp_Vista_Pedido_Albaran_Prov source to EntitySpaces: their
 * names, ordinals, CLR types and sizes, plus a provider map under the key "esDefault" with SQL
 * types, source, destination and stored procedure names. The shared instance is built while the
 * class is being initialized. That step also registers the esDefault builder and runs it once, so
 * provider metadata exists before the first lookup. Entities and queries reach it through Meta()
 * and then through GetProviderMetadata.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPedidoAlbaranProvMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Ordinals 0, 1 and 2 follow the order of the Add calls. Only documento gets IsNullable
		/// and a CharacterMaxLength, which is 156.
		/// </summary>
		protected ErpVistaPedidoAlbaranProvMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
			
			
			c = new esColumnMetadata("id_ped", 0, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = "IdPed";
			c.NumericPrecision = 10;
			_columns.Add(c);
			

			c = new esColumnMetadata("documento", 1, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Documento";
			c.CharacterMaxLength = 156;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			

			c = new esColumnMetadata("id_alb", 2, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = "IdAlb";
			c.NumericPrecision = 10;
			_columns.Add(c);
			
		}

		#endregion
		
		/// <summary>
		/// Returns the singleton created by RegisterDelegateesDefault. It is already set when the
		/// meta field is first read, because a static field initializer runs that method.
		/// </summary>
		static public ErpVistaPedidoAlbaranProvMetadata Meta()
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
			get { return base._columns; }
		}	
		
		#region ColumnNames
		
		public class ColumnNames
		{ 
			public const string IdPed = "id_ped";
			public const string Documento = "documento";
			public const string IdAlb = "id_alb";
		};

		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string IdPed = "IdPed";
			public const string Documento = "Documento";
			public const string IdAlb = "IdAlb";
		};

		#endregion		
		
		/// <summary>
		/// Runs the builder registered for mapName. Only "esDefault" is registered. Any other name
		/// makes the Dictionary indexer throw KeyNotFoundException before the null check is
		/// reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region Private Methods

		/// <summary>
		/// Creates the delegate table and the singleton if they are absent, registers esDefault and
		/// invokes it so its result is cached up front. The type lock serializes concurrent
		/// callers. A second call would throw, because Add rejects the duplicate key.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaPedidoAlbaranProvMetadata))
			{	
				if(ErpVistaPedidoAlbaranProvMetadata.mapDelegates == null)
				{
					ErpVistaPedidoAlbaranProvMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaPedidoAlbaranProvMetadata.meta == null)
				{
					ErpVistaPedidoAlbaranProvMetadata.meta = new ErpVistaPedidoAlbaranProvMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// When called with "esDefault", this builds the provider metadata only on the first call.
		/// Later calls return the same cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

                
				meta.AddTypeMap("id_ped", new esTypeMap("int", "System.Int32"));
                
				meta.AddTypeMap("documento", new esTypeMap("nvarchar", "System.String"));
                
				meta.AddTypeMap("id_alb", new esTypeMap("int", "System.Int32"));

				meta.Source = "Erp_Vista_Pedido_Albaran_Prov";
				meta.Destination = "Erp_Vista_Pedido_Albaran_Prov";
				
				meta.spInsert = "proc_Erp_Vista_Pedido_Albaran_ProvInsert";				
				meta.spUpdate = "proc_Erp_Vista_Pedido_Albaran_ProvUpdate";		
				meta.spDelete = "proc_Erp_Vista_Pedido_Albaran_ProvDelete";
				meta.spLoadAll = "proc_Erp_Vista_Pedido_Albaran_ProvLoadAll";
				meta.spLoadByPrimaryKey = "proc_Erp_Vista_Pedido_Albaran_ProvLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Static initializers run in textual order, so this call fills meta and mapDelegates
		/// before anything else. Giving those two fields their own initializers below would
		/// overwrite what it set.
		/// </summary>
		static private int _esDefault = ErpVistaPedidoAlbaranProvMetadata.RegisterDelegateesDefault();
		static private ErpVistaPedidoAlbaranProvMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
