/*
 * Describes the ERP_DISTRIBUIDORES_CLIENTES table for the entity, collection and query classes:
 * four columns with their ordinals, types, keys and nullability. A provider map ties each column
 * to a SQL type, names the table and lists the stored procedures. A single shared instance is
 * built by the static initializer of _esDefault, which also registers and runs the esDefault map
 * once; Meta() hands out that instance.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	
	[Serializable]
	public class ErpDistribuidoresClientesMetadata : esMetadata, IMetadata
	{

		#region Protected Constructors 
	 
		protected ErpDistribuidoresClientesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	

			// id is the sole primary-key column and is marked auto-increment.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("codigo_clt", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodigoClt";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tercero_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TerceroFk";
			c.NumericPrecision = 10;

            c.IsNullable = true;
			_columns.Add(c);
				
			// The database column keeps the capitalised Por_defecto spelling; ColumnNames and the
			// provider map repeat it exactly.
			c = new esColumnMetadata("Por_defecto", 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "PorDefecto";
			c.NumericPrecision = 0;

			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		static public ErpDistribuidoresClientesMetadata Meta()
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
			 
			public const string Id = "id";
			 public const string CodigoClt = "codigo_clt";
			 public const string TerceroFk = "tercero_fk";
			 public const string PorDefecto = "Por_defecto";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 
			public const string Id = "Id";
			 public const string CodigoClt = "CodigoClt";
			 public const string TerceroFk = "TerceroFk";
			 public const string PorDefecto = "PorDefecto";
		}
		#endregion

		#region Reflection Information
		
		/// <summary>
		/// Only "esDefault" is registered, so any other name makes the dictionary indexer throw
		/// KeyNotFoundException before the null check runs.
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
		
		static private int RegisterDelegateesDefault()
		{
            // This is only executed once per the life of the application
            lock (typeof(ErpDistribuidoresClientesMetadata))
            {
                // Both statics are created here rather than by field initializers, because
                // _esDefault is declared before them and its initializer runs first; an
                // initializer on meta or mapDelegates would run afterwards and overwrite what this
                // method set.
                if (ErpDistribuidoresClientesMetadata.mapDelegates == null)
                {
                    ErpDistribuidoresClientesMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
                }

                if (ErpDistribuidoresClientesMetadata.meta == null)
                {
                    ErpDistribuidoresClientesMetadata.meta = new ErpDistribuidoresClientesMetadata();
                }

                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Add throws on a duplicate key, so this registration depends on the method
                // running just once; calling the delegate immediately builds and caches the map.
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
			return 0;
		}			
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map once and stores it under "esDefault"; later calls return the cached
			// object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				
				
				meta.AddTypeMap("codigo_clt", new esTypeMap("nvarchar", "System.String"));
				
				
				meta.AddTypeMap("tercero_fk", new esTypeMap("int", "System.Int32"));
				
				
				meta.AddTypeMap("Por_defecto", new esTypeMap("bit", "System.Boolean"));
				
				
			
				
				meta.Source = "ERP_DISTRIBUIDORES_CLIENTES";
				meta.Destination = "ERP_DISTRIBUIDORES_CLIENTES";	
				
		
				meta.spInsert = "proc_ERP_DISTRIBUIDORES_CLIENTESInsert";
				meta.spUpdate = "proc_ERP_DISTRIBUIDORES_CLIENTESUpdate";
				meta.spDelete = "proc_ERP_DISTRIBUIDORES_CLIENTESDelete";
				meta.spLoadAll = "proc_ERP_DISTRIBUIDORES_CLIENTESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DISTRIBUIDORES_CLIENTESLoadByPrimaryKey";
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Static initializer that forces registration when the type is first initialised; the
		/// returned 0 has no other use.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#endregion

		static private ErpDistribuidoresClientesMetadata meta;
		protected static System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
	}
}
