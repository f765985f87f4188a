/*
 * Describes to the EntitySpaces framework how the ERP_VISTA_ORDEN_PRODUCCION object is shaped. It
 * has 39 columns that combine orden_ fields with ordenmaterial_ fields, and each column carries a
 * database name, a property name, a running index, a CLR type and size limits. One shared instance
 * is built during static initialization: the _esDefault initializer calls
 * RegisterDelegateesDefault, which creates the instance, registers its esDefault method as the map
 * delegate under "esDefault" and calls that delegate once so the provider map is cached right
 * away. Meta() hands out that shared instance, Columns exposes the column list, and
 * GetProviderMetadata looks up the delegate by map name to return the cached type map, object name
 * and stored procedure names. Column names appear in three places (ColumnNames, the constructor
 * and the string literals in esDefault), so all three must change together.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_ORDEN_PRODUCCION' table
	/// </summary>
	[Serializable]
	public class ErpVistaOrdenProduccionMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Fills the column list in order. The second argument of each esColumnMetadata is a
		/// running index from 0 to 38 that follows the order of the Add calls, so inserting a
		/// column in the middle means renumbering every later entry. Each entry pairs a ColumnNames
		/// value with the PropertyNames value of the same name.
		/// </summary>
		protected ErpVistaOrdenProduccionMetadata()
		{	
			// Assigns the inherited _columns field, which is the object the Columns property
			// returns to callers.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			// orden_id and ordenmaterial_id (index 24) are the only two entries that never set
			// IsNullable to true, so they keep the esColumnMetadata default; every other column is
			// marked nullable. Int32 columns get NumericPrecision 10, the digit count of
			// Int32.MaxValue, 2147483647.
			c = new esColumnMetadata(ColumnNames.OrdenId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.OrdenId;
			c.NumericPrecision = 10;
			_columns.Add(c);				

			// String columns carry CharacterMaxLength 50, except the descripcion and clientenombre
			// columns, which use 250; their NumericPrecision is set to 0.
			c = new esColumnMetadata(ColumnNames.OrdenCodigoproducto, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.OrdenCodigoproducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenDescripcionproducto, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.OrdenDescripcionproducto;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			// DateTime and Boolean columns set only NumericPrecision 0 and nullability, with no
			// length or scale.
			c = new esColumnMetadata(ColumnNames.OrdenFecha, 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.OrdenFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			// Most Decimal columns use precision 18 and scale 6, which allows at most 12 digits
			// before the point and 6 after, for example 123456789012.123456; a seventh fractional
			// digit does not fit this declared scale.
			c = new esColumnMetadata(ColumnNames.OrdenCantidad, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.OrdenCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenLote, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.OrdenLote;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenProduccionpropia, 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.OrdenProduccionpropia;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenAlmacendestino, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.OrdenAlmacendestino;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenEscandalloid, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.OrdenEscandalloid;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenEstado, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.OrdenEstado;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenFechafin, 10, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.OrdenFechafin;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenCantidadreal, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.OrdenCantidadreal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenFinalizada, 12, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.OrdenFinalizada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenFaseactualid, 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.OrdenFaseactualid;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenFaseactualcodigo, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.OrdenFaseactualcodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenFaseactualdescripcion, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.OrdenFaseactualdescripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenFaseactualestado, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.OrdenFaseactualestado;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenFechamovstock, 17, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.OrdenFechamovstock;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenMovimientostock, 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.OrdenMovimientostock;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenIniciada, 19, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.OrdenIniciada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenClientecodigo, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.OrdenClientecodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenClientenombre, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.OrdenClientenombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			// This is the only column with scale 2, which leaves 16 integer digits, so 12.5 is
			// described as 12.50.
			c = new esColumnMetadata(ColumnNames.OrdenPorcentajenogerminado, 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.OrdenPorcentajenogerminado;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenCosteproduccion, 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.OrdenCosteproduccion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			// Starts the ordenmaterial_ block. Like orden_id at index 0, this column is left
			// without IsNullable = true.
			c = new esColumnMetadata(ColumnNames.OrdenmaterialId, 24, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.OrdenmaterialId;
			c.NumericPrecision = 10;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenmaterialOrdenid, 25, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.OrdenmaterialOrdenid;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenmaterialCodigoproducto, 26, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.OrdenmaterialCodigoproducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenmaterialDescripcionproducto, 27, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.OrdenmaterialDescripcionproducto;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenmaterialCantidadprevista, 28, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.OrdenmaterialCantidadprevista;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenmaterialCantidadreal, 29, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.OrdenmaterialCantidadreal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenmaterialLoteproducto, 30, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.OrdenmaterialLoteproducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenmaterialMovimientostock, 31, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.OrdenmaterialMovimientostock;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				

			// Uses scale 4, unlike the scale 6 on the other Decimal columns, so its 18 digits
			// split into 14 integer and 4 fractional.
			c = new esColumnMetadata(ColumnNames.OrdenmaterialCostetotal, 32, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.OrdenmaterialCostetotal;
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenmaterialFechamov, 33, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.OrdenmaterialFechamov;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenmaterialFaseid, 34, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.OrdenmaterialFaseid;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenmaterialProcesoid, 35, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.OrdenmaterialProcesoid;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenmaterialEsgasto, 36, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.OrdenmaterialEsgasto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.OrdenmaterialCostoTmp, 37, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.OrdenmaterialCostoTmp;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				

			// Last column, at index 38. That makes 39 columns, the same as the number of
			// ColumnNames, PropertyNames and AddTypeMap entries.
			c = new esColumnMetadata(ColumnNames.OrdenmaterialCantidadMatprima, 38, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.OrdenmaterialCantidadMatprima;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance held in the static field meta. That field is set while the
		/// type's static fields are initialized, through the _esDefault initializer, so reading it
		/// here triggers RegisterDelegateesDefault first.
		/// </summary>
		static public ErpVistaOrdenProduccionMetadata Meta()
		{
			return meta;
		}
		
		
		/// <summary>
		/// Exposes the identifier kept by the base class in _dataID; nothing in this class assigns
		/// it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			get { return false; }
		}

        /// <summary>
        /// Returns the list the constructor filled. It is the same object on every call, so changes
        /// made through it are seen by every holder of the same instance, including every caller of
        /// Meta().
        /// </summary>
        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
	
		#region ColumnNames
		/// <summary>
		/// Database column names. The constructor passes these constants to esColumnMetadata, while
		/// esDefault repeats the same strings as literals in its type maps, so a rename must be
		/// made in both places.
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
            public const string OrdenmaterialId = "ordenmaterial_id";
            public const string OrdenmaterialOrdenid = "ordenmaterial_ordenid";
            public const string OrdenmaterialCodigoproducto = "ordenmaterial_codigoproducto";
            public const string OrdenmaterialDescripcionproducto = "ordenmaterial_descripcionproducto";
            public const string OrdenmaterialCantidadprevista = "ordenmaterial_cantidadprevista";
            public const string OrdenmaterialCantidadreal = "ordenmaterial_cantidadreal";
            public const string OrdenmaterialLoteproducto = "ordenmaterial_loteproducto";
            public const string OrdenmaterialMovimientostock = "ordenmaterial_movimientostock";
            public const string OrdenmaterialCostetotal = "ordenmaterial_costetotal";
            public const string OrdenmaterialFechamov = "ordenmaterial_fechamov";
            public const string OrdenmaterialFaseid = "ordenmaterial_faseid";
            public const string OrdenmaterialProcesoid = "ordenmaterial_procesoid";
            public const string OrdenmaterialEsgasto = "ordenmaterial_esgasto";
            public const string OrdenmaterialCostoTmp = "ordenmaterial_costo_tmp";
            public const string OrdenmaterialCantidadMatprima = "ordenmaterial_cantidad_matprima";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names that match ColumnNames one for one. Each is formed by dropping the
		/// underscores and capitalizing each part, so ordenmaterial_costo_tmp becomes
		/// OrdenmaterialCostoTmp.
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
            public const string OrdenmaterialId = "OrdenmaterialId";
            public const string OrdenmaterialOrdenid = "OrdenmaterialOrdenid";
            public const string OrdenmaterialCodigoproducto = "OrdenmaterialCodigoproducto";
            public const string OrdenmaterialDescripcionproducto = "OrdenmaterialDescripcionproducto";
            public const string OrdenmaterialCantidadprevista = "OrdenmaterialCantidadprevista";
            public const string OrdenmaterialCantidadreal = "OrdenmaterialCantidadreal";
            public const string OrdenmaterialLoteproducto = "OrdenmaterialLoteproducto";
            public const string OrdenmaterialMovimientostock = "OrdenmaterialMovimientostock";
            public const string OrdenmaterialCostetotal = "OrdenmaterialCostetotal";
            public const string OrdenmaterialFechamov = "OrdenmaterialFechamov";
            public const string OrdenmaterialFaseid = "OrdenmaterialFaseid";
            public const string OrdenmaterialProcesoid = "OrdenmaterialProcesoid";
            public const string OrdenmaterialEsgasto = "OrdenmaterialEsgasto";
            public const string OrdenmaterialCostoTmp = "OrdenmaterialCostoTmp";
            public const string OrdenmaterialCantidadMatprima = "OrdenmaterialCantidadMatprima";
		}
		#endregion

		#region Private Constructor

		/// <summary>
		/// The single shared instance, created inside RegisterDelegateesDefault and returned by
		/// Meta().
		/// </summary>
		private static ErpVistaOrdenProduccionMetadata meta;
		/// <summary>
		/// Lookup from map name to delegate, used by GetProviderMetadata; it is filled here with
		/// one entry, "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaOrdenProduccionMetadata))
			{
                // Creates the dictionary and the shared instance only while they are still null,
                // so neither is replaced once it exists.
                if (ErpVistaOrdenProduccionMetadata.mapDelegates == null)
				{
					ErpVistaOrdenProduccionMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
                if (ErpVistaOrdenProduccionMetadata.meta == null)
				{
                    ErpVistaOrdenProduccionMetadata.meta = new ErpVistaOrdenProduccionMetadata();
				}

				// Binds the delegate to esDefault on the shared instance, so the provider map
				// cache lives in that one object's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws ArgumentException if the key already exists, so this
                // method must run only once; its only caller is the _esDefault initializer.
                mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate immediately builds and caches the esDefault map during type
				// initialization, before any GetProviderMetadata call reaches it.
				mapDelegate("esDefault");
	
			}
			// This value exists only to initialize _esDefault.
			return 0;
		}	
		
		/// <summary>
		/// Builds the provider-specific map on first use and returns the cached map on later calls.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The cache check uses mapName, while the store and the return below use the fixed key
			// "esDefault". Because "esDefault" is the only name registered in mapDelegates, the
			// two keys agree for the call in RegisterDelegateesDefault and for every call made
			// through GetProviderMetadata.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static field meta inside this block, so
				// everything below configures the new provider map, not the shared instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
            		
				// Each entry maps a column name to a pair made of a database type name and a CLR
				// type name, matching the types declared in the constructor; for example, orden_id
				// maps to int and System.Int32.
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
				meta.AddTypeMap("orden_porcentajenogerminado", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("orden_costeproduccion", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("ordenmaterial_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("ordenmaterial_ordenid", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("ordenmaterial_codigoproducto", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("ordenmaterial_descripcionproducto", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("ordenmaterial_cantidadprevista", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("ordenmaterial_cantidadreal", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("ordenmaterial_loteproducto", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("ordenmaterial_movimientostock", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("ordenmaterial_costetotal", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("ordenmaterial_fechamov", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("ordenmaterial_faseid", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("ordenmaterial_procesoid", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("ordenmaterial_esgasto", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("ordenmaterial_costo_tmp", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("ordenmaterial_cantidad_matprima", new esTypeMap("decimal", "System.Decimal"));			
			
				// Source and Destination both name the same database object.
				meta.Source = "ERP_VISTA_ORDEN_PRODUCCION";
				meta.Destination = "ERP_VISTA_ORDEN_PRODUCCION";
				
				// Each stored procedure name is proc_ plus the object name plus the operation, for
				// example proc_ERP_VISTA_ORDEN_PRODUCCIONInsert; a procedure renamed in the
				// database must also be renamed here.
				meta.spInsert = "proc_ERP_VISTA_ORDEN_PRODUCCIONInsert";				
				meta.spUpdate = "proc_ERP_VISTA_ORDEN_PRODUCCIONUpdate";		
				meta.spDelete = "proc_ERP_VISTA_ORDEN_PRODUCCIONDelete";
				meta.spLoadAll = "proc_ERP_VISTA_ORDEN_PRODUCCIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_ORDEN_PRODUCCIONLoadByPrimaryKey";
				
				// Caches the map under "esDefault" on this instance, so later calls skip the
				// build.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// This static field initializer runs RegisterDelegateesDefault when the type's static
		/// fields are initialized. meta and mapDelegates have no initializers of their own, so they
		/// are still null at that point and are created inside the method.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		
		#endregion
		
        /// <summary>
        /// Returns the provider map registered under mapName by calling its delegate, which either
        /// builds the map or fetches the cached one.
        /// </summary>
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            // The Dictionary indexer throws KeyNotFoundException for any name other than the
            // registered "esDefault", so an unknown name never reaches the null branch; that
            // branch applies only to a key stored with a null delegate.
            MapToMeta mapDelegate = ErpVistaOrdenProduccionMetadata.mapDelegates[mapName];

            if (mapDelegate != null)
            {
                return mapDelegate(mapName);
            }
            else
            {
                return null;
            }
        }
	}
}
