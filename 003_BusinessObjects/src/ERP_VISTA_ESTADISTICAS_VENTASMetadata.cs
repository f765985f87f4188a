/*
 * Describes to the EntitySpaces framework the twenty columns of ERP_VISTA_ESTADISTICAS_VENTAS,
 * with the SQL types and stored procedure names used to read and write it, and declares a base
 * collection for ErpVistaEstadisticasVentasAlbaranes entities. Type initialization runs
 * RegisterDelegateesDefault from a static field initializer. That call builds the single metadata
 * instance, stores an esDefault delegate in mapDelegates and calls it once, so the provider map is
 * cached before any lookup. Meta() hands out that instance, and GetProviderMetadata resolves a map
 * name through mapDelegates to the cached esProviderSpecificMetadata. The collection class routes
 * loaded query results into itself through InitQuery and OnQueryLoaded, and narrows framework
 * entity calls to the concrete entity type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

/// <summary>
/// Encapsulates the 'ERP_VISTA_ESTADISTICAS_VENTAS' table
/// </summary>
	
	namespace BusinessObjects
	{
		/// <summary>
		/// The constructor is protected, so the one shared instance comes from the static
		/// registration rather than from callers, and the column collection it fills is not changed
		/// anywhere else in this class.
		/// </summary>
		[Serializable]
		public class ErpVistaEstadisticasVentasMetadata : esMetadata, IMetadata
		{
			#region MetaData
			
			#region Static Private Fields
			
			/// <summary>
			/// Singleton returned by Meta(); it stays null until RegisterDelegateesDefault runs
			/// during type initialization.
			/// </summary>
			private static ErpVistaEstadisticasVentasMetadata meta;
			/// <summary>
			/// Maps a provider map name to the method that builds its metadata; only the
			/// "esDefault" key is added here, and Dictionary.Add would throw if that key were added
			/// a second time.
			/// </summary>
			protected static Dictionary<string, MapToMeta> mapDelegates;

			#endregion
			#region Public Properties
			/// <summary>
			/// Returns _dataID as is; nothing in this class assigns it.
			/// </summary>
			public Guid DataID
			{ 
				get { return _dataID; }
			}
			
			/// <summary>
			/// Hard-coded to false, with no configuration consulted.
			/// </summary>
			public bool MultiProviderMode
			{ 
				get 
				{
					return false;
				}
			}
			
			/// <summary>
			/// The columns are listed in the same order as the type maps in esDefault and the
			/// constants in ColumnNames.
			/// </summary>
			public esColumnMetadataCollection Columns
			{
				get { return  _columns; }					
			}
					
			#endregion
			
			#region Shortcuts
			
			#endregion
		
			#region Private Methods
		
			#endregion 
			
			#region Constructor
			
			/// <summary>
			/// Each column gets its database name, its ordinal, its CLR type and the framework type
			/// code, then the entity property name; ordinals run 0 to 19 with no gaps, so a column
			/// inserted in the middle would shift every later ordinal.
			/// </summary>
			protected ErpVistaEstadisticasVentasMetadata()
			{
				_columns = new esColumnMetadataCollection(); 
				esColumnMetadata c;
			
		
				// The first four text columns allow up to 50 characters and, unlike every later
				// column, do not set IsNullable.
				c = new esColumnMetadata("acumulado_CodProducto", 0, typeof(System.String), esSystemType.String);
				c.PropertyName = "AcumuladoCodProducto";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				_columns.Add(c);
				c = new esColumnMetadata("acumulado_ejercicio", 1, typeof(System.String), esSystemType.String);
				c.PropertyName = "AcumuladoEjercicio";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				_columns.Add(c);
				c = new esColumnMetadata("acumulado_codAlmacen", 2, typeof(System.String), esSystemType.String);
				c.PropertyName = "AcumuladoCodAlmacen";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				_columns.Add(c);
				c = new esColumnMetadata("acumulado_periodo", 3, typeof(System.String), esSystemType.String);
				c.PropertyName = "AcumuladoPeriodo";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				_columns.Add(c);
				// Precision 18 with scale 6 leaves 12 digits before the decimal point and 6 after,
				// for example 123456789012.123456.
				c = new esColumnMetadata("acumulado_totalEntrada", 4, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AcumuladoTotalEntrada";
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				c = new esColumnMetadata("acumulado_totalSalida", 5, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AcumuladoTotalSalida";
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				c = new esColumnMetadata("acumulado_stockReal", 6, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AcumuladoStockReal";
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				c = new esColumnMetadata("acumulado_StockVirtual", 7, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AcumuladoStockVirtual";
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				c = new esColumnMetadata("acumulado_totalCompras", 8, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AcumuladoTotalCompras";
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				c = new esColumnMetadata("acumulado_totalVentas", 9, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AcumuladoTotalVentas";
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				c = new esColumnMetadata("acumulado_importeVentas", 10, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "AcumuladoImporteVentas";
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				c = new esColumnMetadata("PrecioCompraValoracion", 11, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "PrecioCompraValoracion";
				c.NumericPrecision = 18;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				// These two codes are limited to 2 characters, while the name columns further down
				// allow 250.
				c = new esColumnMetadata("aFamilia", 12, typeof(System.String), esSystemType.String);
				c.PropertyName = "AFamilia";
				c.CharacterMaxLength = 2;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				c = new esColumnMetadata("aSubFamilia", 13, typeof(System.String), esSystemType.String);
				c.PropertyName = "ASubFamilia";
				c.CharacterMaxLength = 2;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				// Wider than the totals: precision 37 and scale 12 leave 25 integer digits, the
				// next column at 38 and 12 leaves 26, and the one after at 38 and 6 leaves 32.
				c = new esColumnMetadata("aCosteVentas", 14, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "ACosteVentas";
				c.NumericPrecision = 37;
				c.NumericScale = 12;
				c.IsNullable = true;
				_columns.Add(c);
				c = new esColumnMetadata("aBeneficioBruto", 15, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "ABeneficioBruto";
				c.NumericPrecision = 38;
				c.NumericScale = 12;
				c.IsNullable = true;
				_columns.Add(c);
				c = new esColumnMetadata("aPorcentajeBeneficioSV", 16, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = "APorcentajeBeneficioSV";
				c.NumericPrecision = 38;
				c.NumericScale = 6;
				c.IsNullable = true;
				_columns.Add(c);
				c = new esColumnMetadata("aNombreFamilia", 17, typeof(System.String), esSystemType.String);
				c.PropertyName = "ANombreFamilia";
				c.CharacterMaxLength = 250;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				c = new esColumnMetadata("aNombreSubFamilia", 18, typeof(System.String), esSystemType.String);
				c.PropertyName = "ANombreSubFamilia";
				c.CharacterMaxLength = 250;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);
				c = new esColumnMetadata("producto_descripcion", 19, typeof(System.String), esSystemType.String);
				c.PropertyName = "ProductoDescripcion";
				c.CharacterMaxLength = 250;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);				
			}
			#endregion
		
			/// <summary>
			/// Reading the meta field first runs the static initializers, so callers get the built
			/// instance rather than null.
			/// </summary>
			static public ErpVistaEstadisticasVentasMetadata Meta()
			{
				return meta;
			}
			
			
		
			#region MapToMeta

			/// <summary>
			/// Looks up the builder for mapName and runs it; for "esDefault", that returns the
			/// cached provider metadata.
			/// </summary>
			public esProviderSpecificMetadata GetProviderMetadata(string mapName)
			{
				// The Dictionary indexer throws KeyNotFoundException for a name that was never
				// registered, so an unknown map name fails here instead of returning null.
				MapToMeta mapMethod = mapDelegates[mapName];
				
				if (mapMethod != null)
					return mapMethod(mapName);
				else
					return null;
			}
			

			#region MAP esDefault
			
			/// <summary>
			/// Called only from the _esDefault initializer. The lock on the type object serializes
			/// it, and the null checks keep an existing dictionary or instance. The 0 it returns is
			/// stored in _esDefault and is not read in this class.
			/// </summary>
			static private int RegisterDelegateesDefault()
			{
				// This is only executed once per the life of the application
				lock (typeof(ErpVistaEstadisticasVentasMetadata))
				{				
					if(ErpVistaEstadisticasVentasMetadata.mapDelegates == null)
					{
						ErpVistaEstadisticasVentasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
					}
					
					if (ErpVistaEstadisticasVentasMetadata.meta == null)
					{
						ErpVistaEstadisticasVentasMetadata.meta = new ErpVistaEstadisticasVentasMetadata();
					}
					
					// The delegate is bound to the singleton, so every lookup reads the map cached
					// on that one instance.
					MapToMeta mapMethod = new MapToMeta(meta.esDefault);
					mapDelegates.Add("esDefault", mapMethod);
					// Calling it at once fills _providerMetadataMaps, so later lookups hit the
					// cache.
					mapMethod("esDefault");
				}
				return 0;
			}		
			
			/// <summary>
			/// Builds the provider metadata on the first call and caches it. The presence check
			/// uses mapName while the store and the read use the literal "esDefault"; the two agree
			/// because this method is registered only under that name.
			/// </summary>
			private esProviderSpecificMetadata esDefault(string mapName)
			{
				if(!_providerMetadataMaps.ContainsKey(mapName))
				{
					// This local named meta hides the static singleton field of the same name
					// inside this block, so the assignments below set up the new provider
					// metadata, not the singleton.
					esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
					
								
					// Pairs each column with a database type name and a CLR type name; the CLR
					// types match the ones given in the constructor.
					meta.AddTypeMap("acumulado_CodProducto", new esTypeMap("nvarchar", "System.String"));			
					meta.AddTypeMap("acumulado_ejercicio", new esTypeMap("nvarchar", "System.String"));			
					meta.AddTypeMap("acumulado_codAlmacen", new esTypeMap("nvarchar", "System.String"));			
					meta.AddTypeMap("acumulado_periodo", new esTypeMap("nvarchar", "System.String"));			
					meta.AddTypeMap("acumulado_totalEntrada", new esTypeMap("decimal", "System.Decimal"));			
					meta.AddTypeMap("acumulado_totalSalida", new esTypeMap("decimal", "System.Decimal"));			
					meta.AddTypeMap("acumulado_stockReal", new esTypeMap("decimal", "System.Decimal"));			
					meta.AddTypeMap("acumulado_StockVirtual", new esTypeMap("decimal", "System.Decimal"));			
					meta.AddTypeMap("acumulado_totalCompras", new esTypeMap("decimal", "System.Decimal"));			
					meta.AddTypeMap("acumulado_totalVentas", new esTypeMap("decimal", "System.Decimal"));			
					meta.AddTypeMap("acumulado_importeVentas", new esTypeMap("decimal", "System.Decimal"));			
					meta.AddTypeMap("PrecioCompraValoracion", new esTypeMap("decimal", "System.Decimal"));			
					meta.AddTypeMap("aFamilia", new esTypeMap("nvarchar", "System.String"));			
					meta.AddTypeMap("aSubFamilia", new esTypeMap("nvarchar", "System.String"));			
					meta.AddTypeMap("aCosteVentas", new esTypeMap("decimal", "System.Decimal"));			
					meta.AddTypeMap("aBeneficioBruto", new esTypeMap("decimal", "System.Decimal"));			
					meta.AddTypeMap("aPorcentajeBeneficioSV", new esTypeMap("decimal", "System.Decimal"));			
					meta.AddTypeMap("aNombreFamilia", new esTypeMap("nvarchar", "System.String"));			
					meta.AddTypeMap("aNombreSubFamilia", new esTypeMap("nvarchar", "System.String"));			
					meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Reads and writes both target the same name.
				meta.Source = "ERP_VISTA_ESTADISTICAS_VENTAS";
				meta.Destination = "ERP_VISTA_ESTADISTICAS_VENTAS";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key.
				meta.spInsert = "proc_ERP_VISTA_ESTADISTICAS_VENTASInsert";				
				meta.spUpdate = "proc_ERP_VISTA_ESTADISTICAS_VENTASUpdate";		
				meta.spDelete = "proc_ERP_VISTA_ESTADISTICAS_VENTASDelete";
				meta.spLoadAll = "proc_ERP_VISTA_ESTADISTICAS_VENTASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_ESTADISTICAS_VENTASLoadByPrimaryKey";
				
				
				
				_providerMetadataMaps["esDefault"] = meta;
			}
			
			// Every call returns the cached entry, whether or not it was just built.
			return _providerMetadataMaps["esDefault"];
			}			
			#endregion 
			
			/// <summary>
			/// Triggers the one-time registration at type initialization; meta and mapDelegates are
			/// declared earlier and have no initializers of their own, so nothing resets them after
			/// registration.
			/// </summary>
			static private int _esDefault = RegisterDelegateesDefault();
			#endregion
		
			/// <summary>
			/// Database column names for building queries; each constant equals the first argument
			/// of the matching esColumnMetadata in the constructor.
			/// </summary>
			public class ColumnNames
			{ 
				public const string AcumuladoCodProducto = "acumulado_CodProducto";
				public const string AcumuladoEjercicio = "acumulado_ejercicio";
				public const string AcumuladoCodAlmacen = "acumulado_codAlmacen";
				public const string AcumuladoPeriodo = "acumulado_periodo";
				public const string AcumuladoTotalEntrada = "acumulado_totalEntrada";
				public const string AcumuladoTotalSalida = "acumulado_totalSalida";
				public const string AcumuladoStockReal = "acumulado_stockReal";
				public const string AcumuladoStockVirtual = "acumulado_StockVirtual";
				public const string AcumuladoTotalCompras = "acumulado_totalCompras";
				public const string AcumuladoTotalVentas = "acumulado_totalVentas";
				public const string AcumuladoImporteVentas = "acumulado_importeVentas";
				public const string PrecioCompraValoracion = "PrecioCompraValoracion";
				public const string AFamilia = "aFamilia";
				public const string ASubFamilia = "aSubFamilia";
				public const string ACosteVentas = "aCosteVentas";
				public const string ABeneficioBruto = "aBeneficioBruto";
				public const string APorcentajeBeneficioSV = "aPorcentajeBeneficioSV";
				public const string ANombreFamilia = "aNombreFamilia";
				public const string ANombreSubFamilia = "aNombreSubFamilia";
				public const string ProductoDescripcion = "producto_descripcion";
			}
		
		
			/// <summary>
			/// Entity property names, equal to the PropertyName set on each column in the
			/// constructor.
			/// </summary>
			public class PropertyNames
			{
				public const string AcumuladoCodProducto = "AcumuladoCodProducto";
				public const string AcumuladoEjercicio = "AcumuladoEjercicio";
				public const string AcumuladoCodAlmacen = "AcumuladoCodAlmacen";
				public const string AcumuladoPeriodo = "AcumuladoPeriodo";
				public const string AcumuladoTotalEntrada = "AcumuladoTotalEntrada";
				public const string AcumuladoTotalSalida = "AcumuladoTotalSalida";
				public const string AcumuladoStockReal = "AcumuladoStockReal";
				public const string AcumuladoStockVirtual = "AcumuladoStockVirtual";
				public const string AcumuladoTotalCompras = "AcumuladoTotalCompras";
				public const string AcumuladoTotalVentas = "AcumuladoTotalVentas";
				public const string AcumuladoImporteVentas = "AcumuladoImporteVentas";
				public const string PrecioCompraValoracion = "PrecioCompraValoracion";
				public const string AFamilia = "AFamilia";
				public const string ASubFamilia = "ASubFamilia";
				public const string ACosteVentas = "ACosteVentas";
				public const string ABeneficioBruto = "ABeneficioBruto";
				public const string APorcentajeBeneficioSV = "APorcentajeBeneficioSV";
				public const string ANombreFamilia = "ANombreFamilia";
				public const string ANombreSubFamilia = "ANombreSubFamilia";
				public const string ProductoDescripcion = "ProductoDescripcion";
			}
			#endregion
		}
	
		/// <summary>
		/// Abstract, so a concrete subclass is instantiated instead; it shares no state with the
		/// metadata class above.
		/// </summary>
		[Serializable]
		abstract public class esErpVistaEstadisticasVentasAlbaranesCollection : esEntityCollection
		{
			public esErpVistaEstadisticasVentasAlbaranesCollection()
			{
			}	
		
			protected override string GetCollectionName()
			{
				return "ErpVistaEstadisticasVentasAlbaranesCollection";		
			}
			
			#region Query Logic
			/// <summary>
			/// The query's load callback becomes OnQueryLoaded and the query uses this collection's
			/// connection, so rows the query loads land in this collection.
			/// </summary>
			protected void InitQuery(esErpVistaEstadisticasVentasAlbaranesQuery query)
			{
				query.OnLoadDelegate = OnQueryLoaded;
				query.es.Connection = ((IEntityCollection)this).Connection;
			}
			
			/// <summary>
			/// Fills the collection from the loaded table and returns true when at least one row is
			/// present, or false for an empty table.
			/// </summary>
			protected bool OnQueryLoaded(DataTable table)
			{
				this.PopulateCollection(table);
				return (this.RowCount > 0) ? true : false;
			}

			/// <summary>
			/// The as-cast yields null for a query of another type, and InitQuery then throws on
			/// null, so only esErpVistaEstadisticasVentasAlbaranesQuery instances may be passed.
			/// </summary>
			protected override void HookupQuery(esDynamicQuery query)
			{
				this.InitQuery(query as esErpVistaEstadisticasVentasAlbaranesQuery);
			}
			#endregion

			#region Attach/Detach/Combine Entity
			/// <summary>
			/// Typed wrapper over the base call; the as-cast returns null if the base returns an
			/// object of another type.
			/// </summary>
			public virtual ErpVistaEstadisticasVentasAlbaranes DetachEntity(ErpVistaEstadisticasVentasAlbaranes entity)
			{
				return base.DetachEntity(entity) as ErpVistaEstadisticasVentasAlbaranes;
			}
			
			public virtual ErpVistaEstadisticasVentasAlbaranes AttachEntity(ErpVistaEstadisticasVentasAlbaranes entity)
			{
				return base.AttachEntity(entity) as ErpVistaEstadisticasVentasAlbaranes;
			}
			
			/// <summary>
			/// Merges the given collection through the base implementation.
			/// </summary>
			public virtual void Combine(ErpVistaEstadisticasVentasAlbaranesCollection collection)
			{
				base.Combine(collection);
			}
			#endregion		

			/// <summary>
			/// Read-only typed indexer; an element of another type comes back as null, and index
			/// range checks are left to the base indexer.
			/// </summary>
			public ErpVistaEstadisticasVentasAlbaranes this[int index]
			{
				get
				{
					return base[index] as ErpVistaEstadisticasVentasAlbaranes;
				}
			}
			
			/// <summary>
			/// Tells the framework which entity type to create for each row it loads.
			/// </summary>
			public override Type GetEntityType()
			{
				return typeof(ErpVistaEstadisticasVentasAlbaranes);
			}
		}
	}
