/*
 * Describes the fourteen columns of the Vista_Ruta_Detalle source for the EntitySpaces framework:
 * their database names, ordinals, CLR types, precision and nullability, plus the provider type map
 * and stored procedure names used to load or save it. One instance is made during static
 * initialization, when RegisterDelegateesDefault builds the object, registers esDefault as the
 * sole map delegate and runs it once, so the provider map is cached before any caller asks for it.
 * Callers reach that instance through Meta() and fetch the map through
 * GetProviderMetadata("esDefault"). ColumnNames and PropertyNames hold the keys that the column
 * list and type map must match exactly.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class VistaRutaDetalleMetadata : esMetadata, IMetadata
	{	
		#region Meta Constructor
		
			/// <summary>
			/// Protected, so the only instance is the one RegisterDelegateesDefault stores in meta.
			/// Each column's second argument is its ordinal, and the ordinals run 0 to 13 in the
			/// same order the columns are added.
			/// </summary>
			protected VistaRutaDetalleMetadata()
		{
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;

			// The only column here not marked nullable. None of these columns sets IsInPrimaryKey.
			c = new esColumnMetadata("rutadetalle_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "RutadetalleId";
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("rutadetalle_ruta_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "RutadetalleRutaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("rutadetalle_cliente_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "RutadetalleClienteFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("rutadetalle_delegacion_fk", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "RutadetalleDelegacionFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("rutadetalle_orden", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "RutadetalleOrden";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// A string column capped at 50 characters; a precision of 0 marks it as non-numeric.
			c = new esColumnMetadata("rutadetalle_localidad_fk", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "RutadetalleLocalidadFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("rutadetalle_cliente_activo", 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "RutadetalleClienteActivo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("id", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("id_detalle_ruta_fk", 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdDetalleRutaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cod_producto", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodProducto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("desc_producto", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "DescProducto";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 18 with scale 6 leaves 12 digits before the decimal point and 6 after, so
			// 123456789012.123456 fits but a 13-digit whole part does not.
			c = new esColumnMetadata("cantidad", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("activo", 12, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Activo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The only Int64 column, and the only name with a capital letter. The same spelling
			// "Contador" must appear in ColumnNames and in the esDefault type map, because the
			// framework matches these names as exact strings.
			c = new esColumnMetadata("Contador", 13, typeof(System.Int64), esSystemType.Int64);
			c.PropertyName = "Contador";
			c.NumericPrecision = 19;
			c.IsNullable = true;
			_columns.Add(c);

		}
		
		#endregion

        /// <summary>
        /// Returns the single instance built by the static initializer; it is only set once
        /// RegisterDelegateesDefault has run.
        /// </summary>
        static public VistaRutaDetalleMetadata Meta()
        {
            return meta;
        }

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, so callers use the single esDefault map rather than per-provider maps.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        public esColumnMetadataCollection Columns
        {
            get	{ return base._columns; }
        }

		/// <summary>
		/// A map name never registered makes the Dictionary indexer throw KeyNotFoundException, so
		/// the null branch is only reached if a null delegate had been stored. For "esDefault" it
		/// returns the map cached by esDefault.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

        #region ColumnNames
        /// <summary>
        /// Database column names, identical to the first argument of each esColumnMetadata in the
        /// constructor.
        /// </summary>
        public class ColumnNames
        {
            public const string RutadetalleId = "rutadetalle_id";
            public const string RutadetalleRutaFk = "rutadetalle_ruta_fk";
            public const string RutadetalleClienteFk = "rutadetalle_cliente_fk";
            public const string RutadetalleDelegacionFk = "rutadetalle_delegacion_fk";
            public const string RutadetalleOrden = "rutadetalle_orden";
            public const string RutadetalleLocalidadFk = "rutadetalle_localidad_fk";
            public const string RutadetalleClienteActivo = "rutadetalle_cliente_activo";
            public const string Id = "id";
            public const string IdDetalleRutaFk = "id_detalle_ruta_fk";
            public const string CodProducto = "cod_producto";
            public const string DescProducto = "desc_producto";
            public const string Cantidad = "cantidad";
            public const string Activo = "activo";
            public const string Contador = "Contador";
        }
        #endregion

        #region PropertyNames
        /// <summary>
        /// Property names, identical to each column's PropertyName.
        /// </summary>
        public class PropertyNames
        {
            public const string RutadetalleId = "RutadetalleId";
            public const string RutadetalleRutaFk = "RutadetalleRutaFk";
            public const string RutadetalleClienteFk = "RutadetalleClienteFk";
            public const string RutadetalleDelegacionFk = "RutadetalleDelegacionFk";
            public const string RutadetalleOrden = "RutadetalleOrden";
            public const string RutadetalleLocalidadFk = "RutadetalleLocalidadFk";
            public const string RutadetalleClienteActivo = "RutadetalleClienteActivo";
            public const string Id = "Id";
            public const string IdDetalleRutaFk = "IdDetalleRutaFk";
            public const string CodProducto = "CodProducto";
            public const string DescProducto = "DescProducto";
            public const string Cantidad = "Cantidad";
            public const string Activo = "Activo";
            public const string Contador = "Contador";
        }
        #endregion
        private static VistaRutaDetalleMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializers run in text order, so this call runs after meta and mapDelegates
		/// exist with default null values; neither has an initializer of its own that could later
		/// overwrite what RegisterDelegateesDefault assigns.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to Vista_Ruta_Detalle
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistaRutaDetalleMetadata))
			{
                // Creates the delegate table on first use; this and the check below let the method
                // run without assuming earlier setup.
                if (VistaRutaDetalleMetadata.mapDelegates == null)
                {
                    VistaRutaDetalleMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (VistaRutaDetalleMetadata.meta == null)
                {
                    VistaRutaDetalleMetadata.meta = new VistaRutaDetalleMetadata();
                }

				// Binds the delegate to the meta instance, because esDefault writes into that
				// instance's map cache.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Running the delegate once builds and caches the provider map now, so later
				// lookups only read it. A second run of this method would throw ArgumentException
				// from Add, since "esDefault" would already be a key.
				mapMethod("esDefault");
			}

			return 0;
		}

        /// <summary>
        /// Builds the provider map only if mapName is not yet cached, then returns the entry stored
        /// under "esDefault". Each column gets a database type and CLR type pair, for example
        /// cantidad maps to decimal and System.Decimal.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata map = new esProviderSpecificMetadata();
                map.AddTypeMap("rutadetalle_id", new esTypeMap("int", "System.Int32"));
                map.AddTypeMap("rutadetalle_ruta_fk", new esTypeMap("int", "System.Int32"));
                map.AddTypeMap("rutadetalle_cliente_fk", new esTypeMap("int", "System.Int32"));
                map.AddTypeMap("rutadetalle_delegacion_fk", new esTypeMap("int", "System.Int32"));
                map.AddTypeMap("rutadetalle_orden", new esTypeMap("int", "System.Int32"));
                map.AddTypeMap("rutadetalle_localidad_fk", new esTypeMap("nvarchar", "System.String"));
                map.AddTypeMap("rutadetalle_cliente_activo", new esTypeMap("bit", "System.Boolean"));
                map.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
                map.AddTypeMap("id_detalle_ruta_fk", new esTypeMap("int", "System.Int32"));
                map.AddTypeMap("cod_producto", new esTypeMap("nvarchar", "System.String"));
                map.AddTypeMap("desc_producto", new esTypeMap("nvarchar", "System.String"));
                map.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));
                map.AddTypeMap("activo", new esTypeMap("bit", "System.Boolean"));
                map.AddTypeMap("Contador", new esTypeMap("bigint", "System.Int64"));			
				map.Source = "Vista_Ruta_Detalle";
				map.Destination = "Vista_Ruta_Detalle";
				
				// The map is cached before the stored procedure names are set; because the cache
				// holds this same object, the assignments below still reach it.
				_providerMetadataMaps["esDefault"] = map;
				
				map.spInsert = "proc_Vista_Ruta_DetalleInsert";			
				map.spUpdate = "proc_Vista_Ruta_DetalleUpdate";		
				map.spDelete = "proc_Vista_Ruta_DetalleDelete";
				map.spLoadAll = "proc_Vista_Ruta_DetalleLoadAll";
				map.spLoadByPrimaryKey = "proc_Vista_Ruta_DetalleLoadByPrimaryKey";
				
			}

            // On every later call the build step is skipped and this cached map is returned.
            return _providerMetadataMaps["esDefault"];
        }
		#endregion
		
	}
}
