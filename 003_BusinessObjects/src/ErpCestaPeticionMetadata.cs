/*
 * Describes the four columns of the ERP_CESTA_PETICION table for EntitySpaces and registers the
 * esDefault provider map, which names the table and its stored procedures. The static field
 * initializer runs RegisterDelegateesDefault when the type is first used. That call creates the
 * singleton returned by Meta() and fills mapDelegates. Entities and queries read column names,
 * property names and types through Meta(), and the framework asks GetProviderMetadata for the
 * source table and the procedure names.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
	public partial class ErpCestaPeticionMetadata : esMetadata, IMetadata
	{	
		/// <summary>
		/// Builds the column list in ordinal order 0 to 3, and the ordinal passed to each
		/// esColumnMetadata matches its position in the collection.
		/// </summary>
		protected ErpCestaPeticionMetadata()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			// The database generates the key column, so it is marked as both primary key and
			// auto-increment and is not marked nullable.
			c = new esColumnMetadata(ErpCestaPeticionMetadata.ColumnNames.CestaPeticionId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpCestaPeticionMetadata.PropertyNames.CestaPeticionId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;	
			c.NumericPrecision = 10;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpCestaPeticionMetadata.ColumnNames.CestaPeticionLineaFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpCestaPeticionMetadata.PropertyNames.CestaPeticionLineaFk;	
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpCestaPeticionMetadata.ColumnNames.CestaPeticionCestaFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpCestaPeticionMetadata.PropertyNames.CestaPeticionCestaFk;	
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			// Precision 18 with scale 6 allows up to 12 digits before the point and 6 after, for
			// example 123456789012.123456.
			c = new esColumnMetadata(ErpCestaPeticionMetadata.ColumnNames.CestaPeticionCantidad, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpCestaPeticionMetadata.PropertyNames.CestaPeticionCantidad;	
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
				
		}
		
		/// <summary>
		/// Returns the instance created during static initialization, which is set once any static
		/// member of the type has been used.
		/// </summary>
		public static ErpCestaPeticionMetadata Meta()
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
			 public const string CestaPeticionId = "cesta_peticion_id";
			 public const string CestaPeticionLineaFk = "cesta_peticion_linea_fk";
			 public const string CestaPeticionCestaFk = "cesta_peticion_cesta_fk";
			 public const string CestaPeticionCantidad = "cesta_peticion_cantidad";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string CestaPeticionId = "CestaPeticionId";
			 public const string CestaPeticionLineaFk = "CestaPeticionLineaFk";
			 public const string CestaPeticionCestaFk = "CestaPeticionCestaFk";
			 public const string CestaPeticionCantidad = "CestaPeticionCantidad";
		}
		#endregion		
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// A registered name returns the result of its delegate, while a name that was never
			// registered throws KeyNotFoundException from the dictionary indexer.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// The lock on the type stops two threads from both creating the singleton or adding the
		/// same key, and Add would throw ArgumentException on a second esDefault entry. Calling the
		/// delegate once here builds and caches the provider map before first use.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCestaPeticionMetadata))
			{
                if(ErpCestaPeticionMetadata.mapDelegates == null)
                {
                    ErpCestaPeticionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpCestaPeticionMetadata.meta == null)
                {
                    ErpCestaPeticionMetadata.meta = new ErpCestaPeticionMetadata();
                }
            
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
				
		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps under
		/// esDefault, and later calls return the cached map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
							
				// Each entry pairs a column name with its database type name and its .NET type.
				meta.AddTypeMap("cesta_peticion_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("cesta_peticion_linea_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("cesta_peticion_cesta_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("cesta_peticion_cantidad", new esTypeMap("decimal", "System.Decimal"));

				
				
				meta.Source = "ERP_CESTA_PETICION";
				meta.Destination = "ERP_CESTA_PETICION";
				
				meta.spInsert = "proc_ERP_CESTA_PETICIONInsert";				
				meta.spUpdate = "proc_ERP_CESTA_PETICIONUpdate";		
				meta.spDelete = "proc_ERP_CESTA_PETICIONDelete";
				meta.spLoadAll = "proc_ERP_CESTA_PETICIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CESTA_PETICIONLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

        #endregion

		/// <summary>
		/// Static fields are initialized in textual order, so meta and mapDelegates are still null
		/// when the initializer of _esDefault calls RegisterDelegateesDefault, and that is why it
		/// creates them.
		/// </summary>
		static private ErpCestaPeticionMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
