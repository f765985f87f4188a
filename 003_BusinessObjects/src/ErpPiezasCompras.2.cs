/*
 * Defines the query surface and the shared column metadata for the ERP_PIEZAS_COMPRAS table, which
 * has nine columns. The query class hands out one esQueryItem per column, naming each through the
 * ColumnNames constants, and resolves its metadata through the static Meta(). That singleton is
 * built once, during type initialization, by the _esDefault field initializer. The initializer
 * creates the column list, registers the esDefault delegate and invokes it at once, so the type
 * map, table names and stored procedure names are cached before first use. ColumnNames and
 * PropertyNames pair each database column with its entity property name.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPiezasComprasQuery : esDynamicQuery
	{
		
	
		/// <summary>
		/// Points the query at the shared metadata singleton, so column names and types resolve
		/// against this table's definition.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpPiezasComprasMetadata.Meta();
			}
		}
	
		#region IntroQuerys
		
		public esQueryItem IdEntrada
		{
			get
			{
				// Every access builds a fresh esQueryItem bound to this query. The column name
				// comes from ColumnNames, so a change there changes the generated SQL too.
				return new esQueryItem(this, ErpPiezasComprasMetadata.ColumnNames.IdEntrada, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CodigoArt
		{
			get
			{
				return new esQueryItem(this, ErpPiezasComprasMetadata.ColumnNames.CodigoArt, esSystemType.String);
			}
		} 
		
		public esQueryItem CodigoAlm
		{
			get
			{
				return new esQueryItem(this, ErpPiezasComprasMetadata.ColumnNames.CodigoAlm, esSystemType.String);
			}
		} 
		
		public esQueryItem PaqueteFk
		{
			get
			{
				return new esQueryItem(this, ErpPiezasComprasMetadata.ColumnNames.PaqueteFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Medida
		{
			get
			{
				return new esQueryItem(this, ErpPiezasComprasMetadata.ColumnNames.Medida, esSystemType.Int32);
			}
		} 
		
		public esQueryItem LineaProvFk
		{
			get
			{
				return new esQueryItem(this, ErpPiezasComprasMetadata.ColumnNames.LineaProvFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem LineaPeticionFk
		{
			get
			{
				return new esQueryItem(this, ErpPiezasComprasMetadata.ColumnNames.LineaPeticionFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Cantidad
		{
			get
			{
				return new esQueryItem(this, ErpPiezasComprasMetadata.ColumnNames.Cantidad, esSystemType.Int32);
			}
		} 
		
		public esQueryItem InventarioFk
		{
			get
			{
				// Unlike the other Fk items, this one is typed String, matching the nchar mapping
				// and the length of 10 declared in the metadata.
				return new esQueryItem(this, ErpPiezasComprasMetadata.ColumnNames.InventarioFk, esSystemType.String);
			}
		} 
		
		#endregion
		
	}

	[Serializable]
	public partial class ErpPiezasComprasQuery : esErpPiezasComprasQuery
	{
		public ErpPiezasComprasQuery()
		{
		}
		
		/// <summary>
		/// Records the alias under which this query's table is referenced when the query takes part
		/// in a join.
		/// </summary>
		public ErpPiezasComprasQuery(string joinAlias)
		{
            this.es.JoinAlias = joinAlias;
		}
		
	}

	[Serializable]
	public partial class ErpPiezasComprasMetadata : esMetadata, IMetadata
	{
		#region SchemaGlobals
		
		/// <summary>
		/// Singleton instance, assigned only inside RegisterDelegateesDefault and returned by
		/// Meta().
		/// </summary>
		private static ErpPiezasComprasMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds its provider-specific metadata;
		/// only "esDefault" is registered here.
		/// </summary>
		protected static System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		#endregion

		#region Meta Methods

		/// <summary>
		/// Protected, so the only instance is the one RegisterDelegateesDefault creates. The
		/// ordinals 0 to 8 give each column's position and follow the same order as the type map in
		/// esDefault.
		/// </summary>
		protected ErpPiezasComprasMetadata()
		{			
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// id_entrada is the key and is auto-incremented, and it is the only column not marked
			// nullable.
			c = new esColumnMetadata("id_entrada", 0, typeof(System.Int32), esSystemType.Int32);

			c.PropertyName = "IdEntrada";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;

			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("codigo_art", 1, typeof(System.String), esSystemType.String);

			c.PropertyName = "CodigoArt";
			// Caps codigo_art values at 250 characters.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("codigo_alm", 2, typeof(System.String), esSystemType.String);

			c.PropertyName = "CodigoAlm";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("paquete_fk", 3, typeof(System.Int32), esSystemType.Int32);

			c.PropertyName = "PaqueteFk";

			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("medida", 4, typeof(System.Int32), esSystemType.Int32);

			c.PropertyName = "Medida";

			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("linea_prov_fk", 5, typeof(System.Int32), esSystemType.Int32);

			c.PropertyName = "LineaProvFk";

			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("linea_peticion_fk", 6, typeof(System.Int32), esSystemType.Int32);

			c.PropertyName = "LineaPeticionFk";

			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cantidad", 7, typeof(System.Int32), esSystemType.Int32);

			c.PropertyName = "Cantidad";

			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("inventario_fk", 8, typeof(System.String), esSystemType.String);

			c.PropertyName = "InventarioFk";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}		
		#endregion


		#region MetaData Methods

		static public ErpPiezasComprasMetadata Meta()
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

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unknown mapName makes the Dictionary indexer throw KeyNotFoundException; it does
			// not return null, so the else branch is reached only if a null delegate had been
			// stored.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		#endregion
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPiezasComprasMetadata))
			{
                if(ErpPiezasComprasMetadata.mapDelegates == null)
                {
                    ErpPiezasComprasMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta>();
                }

                if (ErpPiezasComprasMetadata.meta == null)
                {
                    ErpPiezasComprasMetadata.meta = new ErpPiezasComprasMetadata();
                }

                MapToMeta mapMethod = new MapToMeta(ErpPiezasComprasMetadata.meta.esDefault);
				// Dictionary.Add throws if "esDefault" is already present, so this method relies
				// on running only once, through the static initializer.
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate right away builds and caches the provider metadata during
				// registration instead of on first query.
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{			
            // Builds the map only on the first call; later calls return the cached entry stored
            // under "esDefault".
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
                meta.AddTypeMap("id_entrada", new esTypeMap("int", "System.Int32"));			
                meta.AddTypeMap("codigo_art", new esTypeMap("nvarchar", "System.String"));			
                meta.AddTypeMap("codigo_alm", new esTypeMap("nvarchar", "System.String"));			
                meta.AddTypeMap("paquete_fk", new esTypeMap("int", "System.Int32"));			
                meta.AddTypeMap("medida", new esTypeMap("int", "System.Int32"));			
                meta.AddTypeMap("linea_prov_fk", new esTypeMap("int", "System.Int32"));			
                meta.AddTypeMap("linea_peticion_fk", new esTypeMap("int", "System.Int32"));			
                meta.AddTypeMap("cantidad", new esTypeMap("int", "System.Int32"));			
                meta.AddTypeMap("inventario_fk", new esTypeMap("nchar", "System.String"));			

				// Source and Destination are both the table, so reads and writes target the same
				// object.
				meta.Source = "ERP_PIEZAS_COMPRAS";
				meta.Destination = "ERP_PIEZAS_COMPRAS";
				
				// Procedure names used for CRUD when the connection works through stored
				// procedures instead of dynamic SQL.
				meta.spInsert = "proc_ERP_PIEZAS_COMPRASInsert";				
				meta.spUpdate = "proc_ERP_PIEZAS_COMPRASUpdate";		
				meta.spDelete = "proc_ERP_PIEZAS_COMPRASDelete";
				meta.spLoadAll = "proc_ERP_PIEZAS_COMPRASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PIEZAS_COMPRASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// The initializer exists only to run registration once at type initialization; the
		/// returned 0 carries no meaning.
		/// </summary>
		static private int _esDefault = ErpPiezasComprasMetadata.RegisterDelegateesDefault();
	}
	
	public partial class ErpPiezasComprasMetadata
	{
		/// <summary>
		/// Database column names; the query items above take their names from here.
		/// </summary>
		public class ColumnNames
		{
            public const string IdEntrada = "id_entrada";
            public const string CodigoArt = "codigo_art";
            public const string CodigoAlm = "codigo_alm";
            public const string PaqueteFk = "paquete_fk";
            public const string Medida = "medida";
            public const string LineaProvFk = "linea_prov_fk";
            public const string LineaPeticionFk = "linea_peticion_fk";
            public const string Cantidad = "cantidad";
            public const string InventarioFk = "inventario_fk";
		}
		
		/// <summary>
		/// CLR property names that correspond one to one with the column names above.
		/// </summary>
		public class PropertyNames
		{
            public const string IdEntrada = "IdEntrada";
            public const string CodigoArt = "CodigoArt";
            public const string CodigoAlm = "CodigoAlm";
            public const string PaqueteFk = "PaqueteFk";
            public const string Medida = "Medida";
            public const string LineaProvFk = "LineaProvFk";
            public const string LineaPeticionFk = "LineaPeticionFk";
            public const string Cantidad = "Cantidad";
            public const string InventarioFk = "InventarioFk";
		}
	}
}
