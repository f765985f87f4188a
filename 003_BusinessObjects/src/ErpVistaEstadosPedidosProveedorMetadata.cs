/*
 * Describes the supplier order state view for EntitySpaces: its five columns with ordinal, .NET
 * type, size and nullability, their column and property names, and a default provider map with SQL
 * Server types, source and destination, and stored procedure names. One instance is built during
 * type initialisation through the static _esDefault field, and Meta() hands that instance to the
 * entity, collection and query classes. GetProviderMetadata looks up a map delegate by name. The
 * delegate builds the provider metadata on its first call and caches it.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaEstadosPedidosProveedorMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance, created inside RegisterDelegateesDefault and returned by Meta().
		/// </summary>
		static private ErpVistaEstadosPedidosProveedorMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
		/// <summary>
		/// Column ordinals 0 to 4 follow the order in which columns are added. The id and
		/// description are not marked nullable while the three flags are, and the description is
		/// capped at 50 characters.
		/// </summary>
		protected ErpVistaEstadosPedidosProveedorMetadata()
		{	
			_columns = new esColumnMetadataCollection();			
			esColumnMetadata c;
			

			c = new esColumnMetadata(ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovId, 0, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = ErpVistaEstadosPedidosProveedorMetadata.PropertyNames.EstprovId;
			c.NumericPrecision = 10;
			_columns.Add(c);			
			

			
			c = new esColumnMetadata(ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprobDesc, 1, typeof(System.String), esSystemType.String);			
			c.PropertyName = ErpVistaEstadosPedidosProveedorMetadata.PropertyNames.EstprobDesc;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			
			_columns.Add(c);			
			

			
			c = new esColumnMetadata(ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovEstadofinal, 2, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = ErpVistaEstadosPedidosProveedorMetadata.PropertyNames.EstprovEstadofinal;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);			
			

			
			c = new esColumnMetadata(ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovEstadodefecto, 3, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = ErpVistaEstadosPedidosProveedorMetadata.PropertyNames.EstprovEstadodefecto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);			
			

			
			c = new esColumnMetadata(ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovEstadocancelado, 4, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = ErpVistaEstadosPedidosProveedorMetadata.PropertyNames.EstprovEstadocancelado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);			
			
		}
		#endregion
		
		static public ErpVistaEstadosPedidosProveedorMetadata Meta()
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
		/// <summary>
		/// These column name strings appear again as literals in the esDefault type map, so a
		/// rename has to change both places.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string EstprovId = "estprov_id";
			 public const string EstprobDesc = "estprob_desc";
			 public const string EstprovEstadofinal = "estprov_estadofinal";
			 public const string EstprovEstadodefecto = "estprov_estadodefecto";
			 public const string EstprovEstadocancelado = "estprov_estadocancelado";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, linked to each column through PropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string EstprovId = "EstprovId";
			 public const string EstprobDesc = "EstprobDesc";
			 public const string EstprovEstadofinal = "EstprovEstadofinal";
			 public const string EstprovEstadodefecto = "EstprovEstadodefecto";
			 public const string EstprovEstadocancelado = "EstprovEstadocancelado";
		}
		#endregion	

		/// <summary>
		/// An unregistered map name makes the dictionary indexer throw KeyNotFoundException. With
		/// "esDefault" it returns the delegate's cached provider metadata.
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
		/// Creates the dictionary and the shared instance if they are absent, registers esDefault,
		/// then calls it at once so the provider map exists before any query asks for it. Adding
		/// the "esDefault" key a second time would throw ArgumentException.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaEstadosPedidosProveedorMetadata))
			{
				if(ErpVistaEstadosPedidosProveedorMetadata.mapDelegates == null)
				{
					ErpVistaEstadosPedidosProveedorMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaEstadosPedidosProveedorMetadata.meta == null)
				{
					ErpVistaEstadosPedidosProveedorMetadata.meta = new ErpVistaEstadosPedidosProveedorMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the provider map only when the name is not already cached, and stores and reads
		/// it under "esDefault". Source and Destination both name the same view, so reads and
		/// writes target it.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("estprov_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estprob_desc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("estprov_estadofinal", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estprov_estadodefecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estprov_estadocancelado", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				meta.Source = "erp_vista_estados_pedidos_proveedor";
				meta.Destination = "erp_vista_estados_pedidos_proveedor";
				
				meta.spInsert = "proc_erp_vista_estados_pedidos_proveedorInsert";				
				meta.spUpdate = "proc_erp_vista_estados_pedidos_proveedorUpdate";		
				meta.spDelete = "proc_erp_vista_estados_pedidos_proveedorDelete";
				meta.spLoadAll = "proc_erp_vista_estados_pedidos_proveedorLoadAll";
				meta.spLoadByPrimaryKey = "proc_erp_vista_estados_pedidos_proveedorLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
								
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Initialising this static field runs RegisterDelegateesDefault during type
		/// initialisation, before Meta() can return the instance.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
