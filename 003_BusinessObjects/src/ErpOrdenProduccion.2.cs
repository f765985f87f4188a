/*
 * Describes the ERP_ORDEN_PRODUCCION table for the EntitySpaces data layer, in two parts: query
 * column accessors and a metadata singleton. The metadata covers 24 columns with their .NET types,
 * sizes and nullability, plus an "esDefault" provider map that gives the SQL type of each column,
 * the table name and the stored procedure names. When the metadata class is initialized, the
 * static field _esDefault runs RegisterDelegateesDefault, which creates the singleton and builds
 * the provider map. After that, Meta() and GetProviderMetadata read cached state. The query class
 * reaches the same singleton through its Meta property.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	/// <summary>
	/// Each column property returns a new esQueryItem that ties this query to one database column
	/// name and its esSystemType. Building where, select or order clauses from these items keeps
	/// column names in step with ErpOrdenProduccionMetadata.ColumnNames.
	/// </summary>
	[Serializable]
	abstract public class esErpOrdenProduccionQuery : esDynamicQuery
	{
		/// <summary>
		/// Every query instance shares the single metadata object returned by
		/// ErpOrdenProduccionMetadata.Meta(). Accessing it forces the metadata class's static
		/// initialization first.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpOrdenProduccionMetadata.Meta(); }
		}
		#region Columns
		
		/// <summary>
		/// Typed as Int32; the metadata marks this column as the primary key and as auto-increment.
		/// </summary>
		public esQueryItem OrdenId
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenId, esSystemType.Int32); }
		} 
		
		public esQueryItem OrdenCodigoproducto
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenCodigoproducto, esSystemType.String); }
		} 
		
		public esQueryItem OrdenDescripcionproducto
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenDescripcionproducto, esSystemType.String); }
		} 
		
		/// <summary>
		/// Dates are exposed as DateTime items, so comparisons in a query are built against
		/// DateTime values rather than strings.
		/// </summary>
		public esQueryItem OrdenFecha
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenFecha, esSystemType.DateTime); }
		} 
		
		public esQueryItem OrdenCantidad
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenCantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem OrdenLote
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenLote, esSystemType.String); }
		} 
		
		public esQueryItem OrdenProduccionpropia
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenProduccionpropia, esSystemType.Boolean); }
		} 
		
		public esQueryItem OrdenAlmacendestino
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenAlmacendestino, esSystemType.String); }
		} 
		
		public esQueryItem OrdenEscandalloid
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenEscandalloid, esSystemType.Int32); }
		} 
		
		public esQueryItem OrdenEstado
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenEstado, esSystemType.String); }
		} 
		
		public esQueryItem OrdenFechafin
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenFechafin, esSystemType.DateTime); }
		} 
		
		public esQueryItem OrdenCantidadreal
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenCantidadreal, esSystemType.Decimal); }
		} 
		
		public esQueryItem OrdenFinalizada
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenFinalizada, esSystemType.Boolean); }
		} 
		
		public esQueryItem OrdenFaseactualid
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenFaseactualid, esSystemType.Int32); }
		} 
		
		public esQueryItem OrdenFaseactualcodigo
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenFaseactualcodigo, esSystemType.String); }
		} 
		
		public esQueryItem OrdenFaseactualdescripcion
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenFaseactualdescripcion, esSystemType.String); }
		} 
		
		public esQueryItem OrdenFaseactualestado
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenFaseactualestado, esSystemType.String); }
		} 
		
		public esQueryItem OrdenFechamovstock
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenFechamovstock, esSystemType.DateTime); }
		} 
		
		public esQueryItem OrdenMovimientostock
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenMovimientostock, esSystemType.Int32); }
		} 
		
		public esQueryItem OrdenIniciada
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenIniciada, esSystemType.Boolean); }
		} 
		
		public esQueryItem OrdenClientecodigo
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenClientecodigo, esSystemType.String); }
		} 
		
		public esQueryItem OrdenClientenombre
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenClientenombre, esSystemType.String); }
		} 
		
		/// <summary>
		/// Decimal like the quantity and cost columns, but the metadata gives it scale 2 instead of
		/// 6.
		/// </summary>
		public esQueryItem OrdenPorcentajenogerminado
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenPorcentajenogerminado, esSystemType.Decimal); }
		} 
		
		public esQueryItem OrdenCosteproduccion
		{
			get { return new esQueryItem(this, ErpOrdenProduccionMetadata.ColumnNames.OrdenCosteproduccion, esSystemType.Decimal); }
		} 
		
		#endregion
		
	}
	
	
	
	/// <summary>
	/// Holds the column layout for ERP_ORDEN_PRODUCCION as one shared instance. Provider-specific
	/// mappings are built once and cached in the base class's _providerMetadataMaps.
	/// </summary>
	[Serializable]
	public class ErpOrdenProduccionMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Set inside RegisterDelegateesDefault under a lock during static initialization; Meta()
		/// returns it.
		/// </summary>
		static private ErpOrdenProduccionMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds that map's metadata. The only entry
		/// added here is "esDefault".
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		#region Protected Constructor
		
		/// <summary>
		/// Builds the columns in ordinal order 0 to 23. The second argument to each
		/// esColumnMetadata is the column's position, so the ordinals must stay in step with the
		/// order in which columns are added. Each PropertyName links a database column to the
		/// matching PropertyNames constant.
		/// </summary>
		protected ErpOrdenProduccionMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
		
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenId;
			// The key column is the only one not given IsNullable = true. It is also flagged
			// auto-increment, so its value comes from the database.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenCodigoproducto, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenCodigoproducto;
			// String columns carry their size limit here: 50 for codes, lots, states and
			// warehouse, 250 for descriptions and the client name.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenDescripcionproducto, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenDescripcionproducto;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenFecha, 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenCantidad, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenCantidad;
			// Precision 18 with scale 6 leaves 12 digits before the point and 6 after, for example
			// 123456789012.123456.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenLote, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenLote;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenProduccionpropia, 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenProduccionpropia;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenAlmacendestino, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenAlmacendestino;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenEscandalloid, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenEscandalloid;
			// Int32 columns use precision 10, the number of decimal digits an Int32 can hold
			// (2147483647 has 10).
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenEstado, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenEstado;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenFechafin, 10, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenFechafin;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenCantidadreal, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenCantidadreal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenFinalizada, 12, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenFinalizada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenFaseactualid, 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenFaseactualid;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenFaseactualcodigo, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenFaseactualcodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenFaseactualdescripcion, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenFaseactualdescripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenFaseactualestado, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenFaseactualestado;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenFechamovstock, 17, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenFechamovstock;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenMovimientostock, 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenMovimientostock;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenIniciada, 19, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenIniciada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenClientecodigo, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenClientecodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenClientenombre, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenClientenombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenPorcentajenogerminado, 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenPorcentajenogerminado;
			c.NumericPrecision = 18;
			// Scale 2 leaves 16 integer digits and 2 decimals, for example 12.50. This is the only
			// decimal column not using scale 6.
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenProduccionMetadata.ColumnNames.OrdenCosteproduccion, 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpOrdenProduccionMetadata.PropertyNames.OrdenCosteproduccion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the singleton created during static initialization. Accessing the static field
		/// makes the runtime run the _esDefault initializer first, so a caller always sees the
		/// constructed instance.
		/// </summary>
		static public ErpOrdenProduccionMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Passes through the identifier held by the esMetadata base class.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Returning false means this metadata works with the single "esDefault" provider map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Exposes the collection that the protected constructor filled, in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names. They are used by the query items, by the column metadata, and (as
		/// the same literal strings) as keys of the type maps in esDefault, so renaming one
		/// requires changing all of them.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string OrdenId = "orden_id";
			 public const string OrdenCodigoproducto = "orden_codigoproducto";
			 public const string OrdenDescripcionproducto = "orden_descripcionproducto";
			 public const string OrdenFecha = "orden_fecha";
			 public const string OrdenCantidad = "orden_cantidad";
			 public const string OrdenLote = "orden_lote";
			 public const string OrdenProduccionpropia = "orden_produccionpropia";
			 public const string OrdenAlmacendestino = "orden_almacendestino";
			 public const string OrdenEscandalloid = "orden_escandalloid";
			 public const string OrdenEstado = "orden_estado";
			 public const string OrdenFechafin = "orden_fechafin";
			 public const string OrdenCantidadreal = "orden_cantidadreal";
			 public const string OrdenFinalizada = "orden_finalizada";
			 public const string OrdenFaseactualid = "orden_faseactualid";
			 public const string OrdenFaseactualcodigo = "orden_faseactualcodigo";
			 public const string OrdenFaseactualdescripcion = "orden_faseactualdescripcion";
			 public const string OrdenFaseactualestado = "orden_faseactualestado";
			 public const string OrdenFechamovstock = "orden_fechamovstock";
			 public const string OrdenMovimientostock = "orden_movimientostock";
			 public const string OrdenIniciada = "orden_iniciada";
			 public const string OrdenClientecodigo = "orden_clientecodigo";
			 public const string OrdenClientenombre = "orden_clientenombre";
			 public const string OrdenPorcentajenogerminado = "orden_porcentajenogerminado";
			 public const string OrdenCosteproduccion = "orden_costeproduccion";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names on the entity. The constructor links each one to the column of the same
		/// position through PropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string OrdenId = "OrdenId";
			 public const string OrdenCodigoproducto = "OrdenCodigoproducto";
			 public const string OrdenDescripcionproducto = "OrdenDescripcionproducto";
			 public const string OrdenFecha = "OrdenFecha";
			 public const string OrdenCantidad = "OrdenCantidad";
			 public const string OrdenLote = "OrdenLote";
			 public const string OrdenProduccionpropia = "OrdenProduccionpropia";
			 public const string OrdenAlmacendestino = "OrdenAlmacendestino";
			 public const string OrdenEscandalloid = "OrdenEscandalloid";
			 public const string OrdenEstado = "OrdenEstado";
			 public const string OrdenFechafin = "OrdenFechafin";
			 public const string OrdenCantidadreal = "OrdenCantidadreal";
			 public const string OrdenFinalizada = "OrdenFinalizada";
			 public const string OrdenFaseactualid = "OrdenFaseactualid";
			 public const string OrdenFaseactualcodigo = "OrdenFaseactualcodigo";
			 public const string OrdenFaseactualdescripcion = "OrdenFaseactualdescripcion";
			 public const string OrdenFaseactualestado = "OrdenFaseactualestado";
			 public const string OrdenFechamovstock = "OrdenFechamovstock";
			 public const string OrdenMovimientostock = "OrdenMovimientostock";
			 public const string OrdenIniciada = "OrdenIniciada";
			 public const string OrdenClientecodigo = "OrdenClientecodigo";
			 public const string OrdenClientenombre = "OrdenClientenombre";
			 public const string OrdenPorcentajenogerminado = "OrdenPorcentajenogerminado";
			 public const string OrdenCosteproduccion = "OrdenCosteproduccion";
		}
		#endregion
		
		/// <summary>
		/// Resolves a provider map by name and runs its delegate, which returns the cached
		/// metadata. The Dictionary indexer throws KeyNotFoundException for a name that was never
		/// registered, so the null branch is reached only if a null delegate had been stored.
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
		/// Runs once, from the static initializer of _esDefault. Under a lock on the type it
		/// creates the delegate dictionary and the singleton if they are absent, registers the
		/// "esDefault" builder, and calls it once so the map exists before any query needs it.
		/// Dictionary.Add throws ArgumentException if "esDefault" is already present. The int
		/// return value exists only so the method can initialize a static field.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpOrdenProduccionMetadata))
			{
				if(ErpOrdenProduccionMetadata.mapDelegates == null)
				{
					ErpOrdenProduccionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpOrdenProduccionMetadata.meta == null)
				{
					ErpOrdenProduccionMetadata.meta = new ErpOrdenProduccionMetadata();
				}
				
				// The delegate is bound to the singleton instance, so the map it builds is cached
				// in that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Builds and caches the "esDefault" map immediately. Later calls through
				// GetProviderMetadata then find it already present and return it.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider metadata on the first call and returns the cached copy on every
		/// later call. The delegate is registered only under "esDefault", so the name it checks and
		/// the key it stores under are the same.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each entry pairs a column name with its SQL Server type name and .NET type. The
				// keys are the same strings as the ColumnNames constants.
				meta.AddTypeMap("orden_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("orden_codigoproducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("orden_descripcionproducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("orden_fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("orden_cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("orden_lote", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("orden_produccionpropia", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("orden_almacendestino", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("orden_escandalloid", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("orden_estado", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("orden_fechafin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("orden_cantidadreal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("orden_finalizada", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("orden_faseactualid", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("orden_faseactualcodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("orden_faseactualdescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("orden_faseactualestado", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("orden_fechamovstock", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("orden_movimientostock", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("orden_iniciada", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("orden_clientecodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("orden_clientenombre", new esTypeMap("nvarchar", "System.String"));
				// Mapped to the SQL decimal type; its scale of 2 comes from the column metadata,
				// not from this map.
				meta.AddTypeMap("orden_porcentajenogerminado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("orden_costeproduccion", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Both reading and writing target the same table.
				meta.Source = "ERP_ORDEN_PRODUCCION";
				meta.Destination = "ERP_ORDEN_PRODUCCION";
				
				// Names the stored procedures used for insert, update, delete, load-all and
				// load-by-key on this table.
				meta.spInsert = "proc_ERP_ORDEN_PRODUCCIONInsert";				
				meta.spUpdate = "proc_ERP_ORDEN_PRODUCCIONUpdate";		
				meta.spDelete = "proc_ERP_ORDEN_PRODUCCIONDelete";
				meta.spLoadAll = "proc_ERP_ORDEN_PRODUCCIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ORDEN_PRODUCCIONLoadByPrimaryKey";
				
				// Caching under "esDefault" makes the ContainsKey check true on later calls, so
				// this block runs only once.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Forces RegisterDelegateesDefault to run during type initialization. The stored value is
		/// never read.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
