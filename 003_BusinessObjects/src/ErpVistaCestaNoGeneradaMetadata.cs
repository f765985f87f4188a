/*
 * Column and provider metadata for ERP_VISTA_CESTA_NO_GENERADA. When the type is first used, the
 * static _esDefault initializer calls RegisterDelegateesDefault. That call creates the singleton
 * returned by Meta(), registers the "esDefault" mapping delegate, and runs it once so the provider
 * map is cached. The constructor describes four nullable columns in ordinal order 0 to 3.
 * GetProviderMetadata later looks the delegate up by map name and returns the cached source and
 * stored-procedure names with the database type of each column.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaCestaNoGeneradaMetadata : esMetadata, IMetadata
	{
		#region Protected Static Fields
		
		/// <summary>
		/// Singleton set only by RegisterDelegateesDefault. Meta() returns it, and entities,
		/// collections and queries all read their metadata from it.
		/// </summary>
		static private ErpVistaCestaNoGeneradaMetadata meta;
		/// <summary>
		/// Map name to the delegate that builds that provider's metadata, filled at registration.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#endregion
	
		#region Constructor (Private)
		
		protected ErpVistaCestaNoGeneradaMetadata()
		{
			this._columns = new esColumnMetadataCollection();
 
				esColumnMetadata c;
	
				c = new esColumnMetadata(ColumnNames.ProductoId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ProductoId;
			// Precision 10 covers every Int32 value, since the largest, 2147483647, has ten
			// digits.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add( c );

				c = new esColumnMetadata(ColumnNames.Cantidadcesta, 1, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.Cantidadcesta;
			// With precision 38 and scale 6, up to 32 digits come before the decimal point and 6
			// after it (38 − 6 = 32).
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add( c );

				c = new esColumnMetadata(ColumnNames.Usuario, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Usuario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add( c );

				c = new esColumnMetadata(ColumnNames.Almacen, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Almacen;
			// Almacen holds up to 50 characters.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add( c );

		}
		
		#endregion
		
		/// <summary>
		/// Returns the singleton built during type initialization. Registration runs in the static
		/// field initializer, so the value is set before any caller can reach this method.
		/// </summary>
		static public ErpVistaCestaNoGeneradaMetadata Meta()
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
			 public const string ProductoId = "producto_id";
			 public const string Cantidadcesta = "cantidadcesta";
			 public const string Usuario = "usuario";
			 public const string Almacen = "almacen";
		}
		#endregion
	
		#region PropertyNames
		
		public class PropertyNames
		{ 
			 public const string ProductoId = "ProductoId";
			 public const string Cantidadcesta = "Cantidadcesta";
			 public const string Usuario = "Usuario";
			 public const string Almacen = "Almacen";
		}
		#endregion
		
		/// <summary>
		/// The Dictionary indexer throws KeyNotFoundException for a map name that was never
		/// registered. A registered name returns the result of its delegate.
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
		/// Maps to ERP_VISTA_CESTA_NO_GENERADA
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaCestaNoGeneradaMetadata))
			{
                // Both static fields are created lazily inside the lock, so registration works
                // whichever of them is still unset.
                if(ErpVistaCestaNoGeneradaMetadata.mapDelegates == null)
                {
					ErpVistaCestaNoGeneradaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaCestaNoGeneradaMetadata.meta == null)
				{
					ErpVistaCestaNoGeneradaMetadata.meta = new ErpVistaCestaNoGeneradaMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so this registration must run only
				// once. The static initializer below is what calls it.
				mapDelegates.Add("esDefault", mapMethod);
				// Running the delegate right away builds and caches the provider map, so later
				// lookups find it ready.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider map only the first time for a given map name. Later calls return
			// the cached entry.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("producto_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("cantidadcesta", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("usuario", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("almacen", new esTypeMap("nvarchar", "System.String"));			
				
				// Reads and writes use the same object name.
				meta.Source = "ERP_VISTA_CESTA_NO_GENERADA";
				meta.Destination = "ERP_VISTA_CESTA_NO_GENERADA";
				
				meta.spInsert = "proc_ERP_VISTA_CESTA_NO_GENERADAInsert";				
				meta.spUpdate = "proc_ERP_VISTA_CESTA_NO_GENERADAUpdate";		
				meta.spDelete = "proc_ERP_VISTA_CESTA_NO_GENERADADelete";
				meta.spLoadAll = "proc_ERP_VISTA_CESTA_NO_GENERADALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_CESTA_NO_GENERADALoadByPrimaryKey";
				
				// Cached under "esDefault", the same key the return statement reads.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
 
		#endregion

        /// <summary>
        /// The static initializer here is what triggers registration when the type initializes. The
        /// value 0 itself is never used.
        /// </summary>
        static private int _esDefault = ErpVistaCestaNoGeneradaMetadata.RegisterDelegateesDefault();
	}
}
