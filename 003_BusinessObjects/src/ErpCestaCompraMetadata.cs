/*
 * Describes the ERP_CESTA_COMPRA table for the EntitySpaces runtime: column names, CLR types,
 * keys, nullability and sizes, plus a provider map with database type names, table source and
 * stored procedure names. A single shared instance is created during type initialization by
 * RegisterDelegateesDefault, which also registers the esDefault mapping delegate and runs it once
 * so the provider map is built up front. Meta() hands out that instance, and GetProviderMetadata
 * resolves a map name through the delegate dictionary.
 */
#region

using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpCestaCompraMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Columns are added in ordinal order 0 to 7, and each _columns[n] index right after an Add
		/// must match that ordinal; inserting a column elsewhere shifts every later index.
		/// </summary>
		protected ErpCestaCompraMetadata()
		{
			_columns = new esColumnMetadataCollection();
			_columns.Add( new esColumnMetadata( "cesta_compra_id", 0, typeof(System.Int32), esSystemType.Int32 ) );	
			_columns[0].PropertyName = "CestaCompraId";
			// cesta_compra_id is the only primary key column, is generated on insert, and is the
			// only column not marked nullable.
			_columns[0].IsInPrimaryKey = true;
			_columns[0].IsAutoIncrement = true;
			_columns[0].NumericPrecision = 10;
			_columns.Add( new esColumnMetadata( "cesta_compra_prod_fk", 1, typeof(System.Int32), esSystemType.Int32 ) );	
			_columns[1].PropertyName = "CestaCompraProdFk";
			_columns[1].NumericPrecision = 10;
			_columns[1].IsNullable = true;
			_columns.Add( new esColumnMetadata( "cesta_compra_alm", 2, typeof(System.String), esSystemType.String ) );	
			_columns[2].PropertyName = "CestaCompraAlm";
			_columns[2].CharacterMaxLength = 50;
			_columns[2].NumericPrecision = 0;
			_columns[2].IsNullable = true;
			_columns.Add( new esColumnMetadata( "cesta_compra_cantidad", 3, typeof(System.Decimal), esSystemType.Decimal ) );	
			_columns[3].PropertyName = "CestaCompraCantidad";
			// Precision 18 with scale 6 leaves 12 digits before the decimal point, e.g.
			// 123456789012.123456.
			_columns[3].NumericPrecision = 18;
			_columns[3].NumericScale = 6;
			_columns[3].IsNullable = true;
			_columns.Add( new esColumnMetadata( "cesta_compra_generado", 4, typeof(System.Boolean), esSystemType.Boolean ) );	
			_columns[4].PropertyName = "CestaCompraGenerado";
			_columns[4].NumericPrecision = 0;
			_columns[4].IsNullable = true;
			_columns.Add( new esColumnMetadata( "cesta_compra_usuario", 5, typeof(System.Int32), esSystemType.Int32 ) );	
			_columns[5].PropertyName = "CestaCompraUsuario";
			_columns[5].NumericPrecision = 10;
			_columns[5].IsNullable = true;
			_columns.Add( new esColumnMetadata( "cesta_compra_observacion", 6, typeof(System.String), esSystemType.String ) );	
			_columns[6].PropertyName = "CestaCompraObservacion";
			_columns[6].CharacterMaxLength = 500;
			_columns[6].NumericPrecision = 0;
			_columns[6].IsNullable = true;
			_columns.Add( new esColumnMetadata( "cesta_compra_fecha", 7, typeof(System.DateTime), esSystemType.DateTime ) );	
			_columns[7].PropertyName = "CestaCompraFecha";
			_columns[7].NumericPrecision = 0;
			_columns[7].IsNullable = true;

		}
		#endregion	
		
		static public ErpCestaCompraMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		
		public bool MultiProviderMode
		{
			// Only the esDefault map is registered.
			get { return false; }
		}
		
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string CestaCompraId = "cesta_compra_id";
			public const string CestaCompraProdFk = "cesta_compra_prod_fk";
			public const string CestaCompraAlm = "cesta_compra_alm";
			public const string CestaCompraCantidad = "cesta_compra_cantidad";
			public const string CestaCompraGenerado = "cesta_compra_generado";
			public const string CestaCompraUsuario = "cesta_compra_usuario";
			public const string CestaCompraObservacion = "cesta_compra_observacion";
			public const string CestaCompraFecha = "cesta_compra_fecha";
		}
		#endregion	

		#region Properties	

		public class PropertyNames
		{
			public const string CestaCompraId = "CestaCompraId";
			public const string CestaCompraProdFk = "CestaCompraProdFk";
			public const string CestaCompraAlm = "CestaCompraAlm";
			public const string CestaCompraCantidad = "CestaCompraCantidad";
			public const string CestaCompraGenerado = "CestaCompraGenerado";
			public const string CestaCompraUsuario = "CestaCompraUsuario";
			public const string CestaCompraObservacion = "CestaCompraObservacion";
			public const string CestaCompraFecha = "CestaCompraFecha";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for an unregistered name, so the
			// null branch is reached only if a null delegate was stored under that name.
			MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCestaCompraMetadata))
			{
				// Runs under the type lock; each static field is created only if it is still null.
				if(ErpCestaCompraMetadata.mapDelegates == null)
				{
					ErpCestaCompraMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpCestaCompraMetadata.meta == null)
				{
					ErpCestaCompraMetadata.meta = new ErpCestaCompraMetadata();
				}
				
				// The delegate is bound to the shared instance, then invoked once so the esDefault
				// provider map exists before any lookup.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so this registration must run only
				// once; the static initializer below provides that.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map on the first call and caches it; the check uses mapName while the
			// store uses the fixed key, which agree because the delegate is registered and invoked
			// only under esDefault.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				
				// The first argument is the database type name and the second the CLR type the
				// column holds.
				meta.AddTypeMap("cesta_compra_id", new esTypeMap("int", "System.Int32"));					
				meta.AddTypeMap("cesta_compra_prod_fk", new esTypeMap("int", "System.Int32"));					
				meta.AddTypeMap("cesta_compra_alm", new esTypeMap("nvarchar", "System.String"));					
				meta.AddTypeMap("cesta_compra_cantidad", new esTypeMap("decimal", "System.Decimal"));					
				meta.AddTypeMap("cesta_compra_generado", new esTypeMap("bit", "System.Boolean"));					
				meta.AddTypeMap("cesta_compra_usuario", new esTypeMap("int", "System.Int32"));					
				meta.AddTypeMap("cesta_compra_observacion", new esTypeMap("nvarchar", "System.String"));					
				meta.AddTypeMap("cesta_compra_fecha", new esTypeMap("datetime", "System.DateTime"));			
				

				meta.Source = "ERP_CESTA_COMPRA";
				meta.Destination = "ERP_CESTA_COMPRA";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key
				// access.
				meta.spInsert = "proc_ERP_CESTA_COMPRAInsert";				
				meta.spUpdate = "proc_ERP_CESTA_COMPRAUpdate";		
				meta.spDelete = "proc_ERP_CESTA_COMPRADelete";
				meta.spLoadAll = "proc_ERP_CESTA_COMPRALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CESTA_COMPRALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpCestaCompraMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static field initializers run in textual order during type initialization, so this call
		/// finds meta and mapDelegates still null and fills both.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
