/*
 * Describes the ERP_VISTA_PIEZAS_COMPRAS source to EntitySpaces. It lists eleven columns with
 * their CLR types, sizes and nullability. It also holds a provider map that ties each column to a
 * SQL type and names the source, the destination and the stored procedures. One instance is
 * created during type initialization by RegisterDelegateesDefault, which also registers the
 * esDefault map builder and runs it at once, so the map is cached before first use. Meta() hands
 * that shared instance to the entity, collection and query classes, and GetProviderMetadata looks
 * up map builders by name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPiezasComprasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault. The second argument to
		/// each esColumnMetadata counts up from 0 to 10 in the same order as the Add calls; a new
		/// column should continue that sequence.
		/// </summary>
		protected ErpVistaPiezasComprasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	

			// Column codigo_art
			c = new esColumnMetadata("codigo_art", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodigoArt";
			c.CharacterMaxLength = 250;
			 c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Column codigo_alm
			c = new esColumnMetadata("codigo_alm", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodigoAlm";
			c.CharacterMaxLength = 50;
			 c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Column paquete_fk
			c = new esColumnMetadata("paquete_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PaqueteFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Column medida
			c = new esColumnMetadata("medida", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Medida";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Column linea_prov_fk
			c = new esColumnMetadata("linea_prov_fk", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "LineaProvFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Column Piezas
			c = new esColumnMetadata("Piezas", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Piezas";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Column producto_min_1
			c = new esColumnMetadata("producto_min_1", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoMin1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Column producto_min_2
			c = new esColumnMetadata("producto_min_2", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoMin2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Column producto_min_3
			c = new esColumnMetadata("producto_min_3", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoMin3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Column total
			c = new esColumnMetadata("total", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Total";
			c.NumericPrecision = 4;
			c.NumericScale = 4;
			_columns.Add(c);

			// Column nom_paquete
			c = new esColumnMetadata("nom_paquete", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "NomPaquete";
			c.CharacterMaxLength = 1;
			 c.NumericPrecision = 0;
			_columns.Add(c);

		}
		#endregion
		
		/// <summary>
		/// Returns the instance created during type initialization. Reading the static field meta
		/// forces that initialization first, so callers get the instance built by
		/// RegisterDelegateesDefault.
		/// </summary>
		static public ErpVistaPiezasComprasMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Constant false; the only map registered below is esDefault.
		/// </summary>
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
		/// Database column names, spelled as in the source, including the capital P in Piezas. The
		/// typed properties of esErpVistaPiezasCompras read and write the row through these names.
		/// </summary>
		public class ColumnNames
		{ 
			public const string CodigoArt = "codigo_art";
			public const string CodigoAlm = "codigo_alm";
			public const string PaqueteFk = "paquete_fk";
			public const string Medida = "medida";
			public const string LineaProvFk = "linea_prov_fk";
			public const string Piezas = "Piezas";
			public const string ProductoMin1 = "producto_min_1";
			public const string ProductoMin2 = "producto_min_2";
			public const string ProductoMin3 = "producto_min_3";
			public const string Total = "total";
			public const string NomPaquete = "nom_paquete";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// CLR property names. They equal the PropertyName set on each column above, and
		/// SetProperty's switch and FindByPropertyName match against these strings.
		/// </summary>
		public class PropertyNames
		{ 
			public const string CodigoArt = "CodigoArt";
			public const string CodigoAlm = "CodigoAlm";
			public const string PaqueteFk = "PaqueteFk";
			public const string Medida = "Medida";
			public const string LineaProvFk = "LineaProvFk";
			public const string Piezas = "Piezas";
			public const string ProductoMin1 = "ProductoMin1";
			public const string ProductoMin2 = "ProductoMin2";
			public const string ProductoMin3 = "ProductoMin3";
			public const string Total = "Total";
			public const string NomPaquete = "NomPaquete";
		}
		#endregion	
		
		
		/// <summary>
		/// Finds the builder by map name. The null check only covers a registered null entry:
		/// Dictionary's indexer throws KeyNotFoundException for a name that was never added, so
		/// "esDefault" is the only name that returns a map.
		/// </summary>
		public EntitySpaces.Interfaces.esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		/// <summary>
		/// Defines the design-time mapping between this business object and a database using the
		/// conventions of the esDefaultProvider. Once the maps are loaded they are cached in Static Meta
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaPiezasComprasMetadata))
			{
				// Both statics start out null and are filled here, inside the lock, the first time
				// the type is initialized.
				if(ErpVistaPiezasComprasMetadata.mapDelegates == null)
				{
					ErpVistaPiezasComprasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaPiezasComprasMetadata.meta == null)
				{
					ErpVistaPiezasComprasMetadata.meta = new ErpVistaPiezasComprasMetadata();
				}

				// Binds the builder to the shared instance, registers it under "esDefault" and
				// calls it once, so the provider map is built and cached while the lock is held.
				// Dictionary.Add would throw on a second "esDefault" key, but this method runs
				// only from the _esDefault initializer.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			// The return value only lets a static field initializer run this method; 0 carries no
			// meaning.
			return 0;
		}
		
		/// <summary>
		/// The first call builds the provider map and stores it in _providerMetadataMaps under
		/// "esDefault"; later calls return the cached map. Each AddTypeMap pairs a column with its
		/// SQL type and CLR type.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				meta.AddTypeMap("codigo_art", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("codigo_alm", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("paquete_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("medida", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("linea_prov_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Piezas", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_min_1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_min_2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_min_3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("total", new esTypeMap("numeric", "System.Decimal"));
				meta.AddTypeMap("nom_paquete", new esTypeMap("varchar", "System.String"));
				
				
				// Source and Destination name the same object, so reads and writes target
				// ERP_VISTA_PIEZAS_COMPRAS.
				meta.Source = "ERP_VISTA_PIEZAS_COMPRAS";
				meta.Destination = "ERP_VISTA_PIEZAS_COMPRAS";
				
				meta.spInsert = "proc_ERP_VISTA_PIEZAS_COMPRASInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PIEZAS_COMPRASUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PIEZAS_COMPRASDelete";
				meta.spLoadAll = "proc_ERP_VISTA_PIEZAS_COMPRASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PIEZAS_COMPRASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Shared metadata instance and the table of map builders, keyed by map name.
		/// </summary>
		static private ErpVistaPiezasComprasMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// This field exists only so that its initializer runs RegisterDelegateesDefault during
		/// type initialization; nothing reads the value.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();		
	}
}
