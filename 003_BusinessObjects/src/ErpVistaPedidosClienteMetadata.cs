/*
 * Describes a database view to the EntitySpaces framework: eleven columns with their ordinals,
 * types, nullability and property names, plus a default provider map naming the source table, the
 * stored procedures and the database type of each column. A static field initializer runs the
 * registration method when the type is initialized, so the shared instance and the delegate
 * dictionary exist before Meta() or GetProviderMetadata is used. GetProviderMetadata looks up a
 * registered delegate by map name, and that delegate builds and caches the provider metadata on
 * first call.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPedidosClienteMetadata : esMetadata, IMetadata
	{
	
		/// <summary>
		/// Single shared instance, created under the type lock during registration and returned by
		/// Meta().
		/// </summary>
		private static ErpVistaPedidosClienteMetadata meta;
		
		/// <summary>
		/// Map name to builder delegate. Registration adds "esDefault" with Add, so a second
		/// registration under that name would throw ArgumentException.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected so that the instance is built only inside the registration method. The
		/// ordinals passed below run 0 to 10 in the same order as ColumnNames, and each column sets
		/// PropertyName to match the PropertyNames constants.
		/// </summary>
		protected ErpVistaPedidosClienteMetadata()
		{
			
			
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			
			// Column "estcli_id"
			c = new esColumnMetadata("estcli_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EstcliId";
			c.NumericPrecision = 10; 
			_columns.Add(c);
			

			
			// Column "estcli_desc"
			c = new esColumnMetadata("estcli_desc", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "EstcliDesc";
			c.CharacterMaxLength = 50;	
			c.NumericPrecision = 0; 
			_columns.Add(c);
			

			
			// Column "estcli_estadofinal"
			c = new esColumnMetadata("estcli_estadofinal", 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EstcliEstadofinal";
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);

			
			// Column "estcli_cancelado"
			c = new esColumnMetadata("estcli_cancelado", 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EstcliCancelado";
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);

			
			// Column "estcli_defecto"
			c = new esColumnMetadata("estcli_defecto", 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EstcliDefecto";
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);

			
			// Column "estcli_prestashop"
			c = new esColumnMetadata("estcli_prestashop", 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EstcliPrestashop";
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);

			
			// Column "estcli_no_mostrar"
			c = new esColumnMetadata("estcli_no_mostrar", 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EstcliNoMostrar";
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);

			
			// Column "estcli_parcial"
			c = new esColumnMetadata("estcli_parcial", 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EstcliParcial";
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);

			
			// Column "estcli_preparado"
			c = new esColumnMetadata("estcli_preparado", 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EstcliPreparado";
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);

			
			// Column "estcli_color"
			c = new esColumnMetadata("estcli_color", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EstcliColor";
			c.NumericPrecision = 10; 
			c.IsNullable = true;
			_columns.Add(c);
			

			
			// Column "estcli_fuente"
			c = new esColumnMetadata("estcli_fuente", 10, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EstcliFuente";
			c.NumericPrecision = 0; 
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		
		/// <summary>
		/// Returns the instance built during type initialization, so it is non-null once any static
		/// member has been touched.
		/// </summary>
		public static ErpVistaPedidosClienteMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// False means one provider map is used, the "esDefault" map registered below.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection               Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		public class ColumnNames
		{ 
            public const string EstcliId = "estcli_id";
            public const string EstcliDesc = "estcli_desc";
            public const string EstcliEstadofinal = "estcli_estadofinal";
            public const string EstcliCancelado = "estcli_cancelado";
            public const string EstcliDefecto = "estcli_defecto";
            public const string EstcliPrestashop = "estcli_prestashop";
            public const string EstcliNoMostrar = "estcli_no_mostrar";
            public const string EstcliParcial = "estcli_parcial";
            public const string EstcliPreparado = "estcli_preparado";
            public const string EstcliColor = "estcli_color";
            public const string EstcliFuente = "estcli_fuente";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string EstcliId = "EstcliId";
            public const string EstcliDesc = "EstcliDesc";
            public const string EstcliEstadofinal = "EstcliEstadofinal";
            public const string EstcliCancelado = "EstcliCancelado";
            public const string EstcliDefecto = "EstcliDefecto";
            public const string EstcliPrestashop = "EstcliPrestashop";
            public const string EstcliNoMostrar = "EstcliNoMostrar";
            public const string EstcliParcial = "EstcliParcial";
            public const string EstcliPreparado = "EstcliPreparado";
            public const string EstcliColor = "EstcliColor";
            public const string EstcliFuente = "EstcliFuente";
		}
		#endregion
		
		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for a name that was never registered.
		/// For "esDefault" it invokes the builder, which returns the cached map.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			esMetadata.MapToMeta mapMethod = mapDelegates[mapName];
            if (mapMethod != null)
			    return mapMethod(mapName);
            else
                return null;
		}

		#region MAP esDefault
	
		/// <summary>
		/// Runs once, from the static initializer of _esDefault. It creates the dictionary and the
		/// instance if absent, registers the builder and calls it at once, so the provider map is
		/// already cached before first use.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaPedidosClienteMetadata))
			{
                if(ErpVistaPedidosClienteMetadata.mapDelegates == null)
                {
                    ErpVistaPedidosClienteMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }
				
				if (ErpVistaPedidosClienteMetadata.meta == null)
				{
					ErpVistaPedidosClienteMetadata.meta = new ErpVistaPedidosClienteMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
	
		/// <summary>
		/// Builds the map only when no entry exists for mapName, and always stores and returns it
		/// under "esDefault". The database types here ("int", "nvarchar", "bit") pair with the CLR
		/// types declared in the constructor.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("estcli_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estcli_desc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("estcli_estadofinal", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estcli_cancelado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estcli_defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estcli_prestashop", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estcli_no_mostrar", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estcli_parcial", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estcli_preparado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("estcli_color", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estcli_fuente", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Reads and writes name the same view, and the procedure names below are derived
				// from it.
				meta.Source = "ERP_VISTA_PEDIDOS_CLIENTE";
				meta.Destination = "ERP_VISTA_PEDIDOS_CLIENTE";
				
				meta.spInsert = "proc_ERP_VISTA_PEDIDOS_CLIENTEInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PEDIDOS_CLIENTEUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PEDIDOS_CLIENTEDelete";
				meta.spLoadAll = "proc_ERP_VISTA_PEDIDOS_CLIENTELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PEDIDOS_CLIENTELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// The returned 0 is unused. The initializer exists to force registration when the type is
		/// first initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
