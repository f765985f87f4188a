/*
 * Describes the ERP_INVENTARIO_LINEAS table to the EntitySpaces framework, with its 29 columns,
 * their database types, and the stored procedures used for each operation. A static field
 * initializer runs RegisterDelegateesDefault once, which creates the single metadata instance and
 * the map-name dictionary and registers and runs the "esDefault" mapping. The constructor fills
 * the column collection that Columns returns. GetProviderMetadata later returns the cached
 * "esDefault" description through the registered delegate. The ColumnNames and PropertyNames
 * constants tie each database column to its entity property and are the keys the rest of the code
 * uses.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	/// <summary>
	/// Serializable so that the metadata can travel with serialized entities and queries. Callers
	/// get the one shared instance through Meta() rather than constructing their own.
	/// </summary>
	[Serializable]
	public class ErpInventarioLineasMetadata : esMetadata, IMetadata
	{
		#region Meta Singleton
		/// <summary>
		/// The shared instance. It is null until RegisterDelegateesDefault runs during type
		/// initialization, and it is never replaced after that.
		/// </summary>
		private static ErpInventarioLineasMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata. Only "esDefault" is
		/// ever added, and it is bound to the meta instance.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so outside code reaches the instance only through Meta(). The ordinal passed
		/// to each esColumnMetadata is the column's position, running from 0 to 28 in the same
		/// order as the type maps in esDefault.
		/// </summary>
		protected ErpInventarioLineasMetadata()
		{
			
			// The column collection is created fresh here and returned unchanged by the Columns
			// property.
			_columns = new esColumnMetadataCollection();
			
			// A single variable is reused for every column. Each block must call _columns.Add
			// before m is reassigned, or that column is lost.
			esColumnMetadata m;
			
			
			// Column 0 is the only primary key and is auto-incremented, so new rows get their id
			// from the database rather than from the entity.
			m = new esColumnMetadata(ColumnNames.InventarioLineasId, 0, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = PropertyNames.InventarioLineasId;
			m.IsInPrimaryKey = true;
			m.IsAutoIncrement = true;
			m.NumericPrecision = 10;
			_columns.Add(m);

			// A fixed-length string of 10 characters; the type map in esDefault declares it as
			// nchar. Like the other string columns, it sets NumericPrecision to 0 because
			// precision does not apply.
			m = new esColumnMetadata(ColumnNames.InventarioLineasInventarioFk, 1, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.InventarioLineasInventarioFk;
			m.CharacterMaxLength = 10;
			m.NumericPrecision = 0;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasOrden, 2, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = PropertyNames.InventarioLineasOrden;
			m.NumericPrecision = 10;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasCodigo, 3, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.InventarioLineasCodigo;
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			_columns.Add(m);

			// This is the first column marked nullable. The eight columns in blocks that never set
			// IsNullable (id, inventario_fk, orden, codigo, stock, userAlta, seleccionado and
			// generado) are left as the column metadata's default.
			m = new esColumnMetadata(ColumnNames.InventarioLineasDescripcion, 4, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.InventarioLineasDescripcion;
			m.CharacterMaxLength = 250;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			// Precision 18 with scale 6 gives 6 digits after the decimal point and 18 − 6 = 12
			// before it, so the largest value is 999999999999.999999. Every decimal column in this
			// table uses the same pair.
			m = new esColumnMetadata(ColumnNames.InventarioLineasStock, 5, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = PropertyNames.InventarioLineasStock;
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasCantidad, 6, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = PropertyNames.InventarioLineasCantidad;
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasUserAlta, 7, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.InventarioLineasUserAlta;
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			_columns.Add(m);

			// Boolean columns map to the SQL bit type in esDefault. Seleccionado and generado are
			// not marked nullable, while ControlLote at ordinal 12 is.
			m = new esColumnMetadata(ColumnNames.InventarioLineasSeleccionado, 8, typeof(System.Boolean), esSystemType.Boolean);
			m.PropertyName = PropertyNames.InventarioLineasSeleccionado;
			m.NumericPrecision = 0;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasGenerado, 9, typeof(System.Boolean), esSystemType.Boolean);
			m.PropertyName = PropertyNames.InventarioLineasGenerado;
			m.NumericPrecision = 0;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasMovimientoFk, 10, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = PropertyNames.InventarioLineasMovimientoFk;
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasLote, 11, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.InventarioLineasLote;
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasControlLote, 12, typeof(System.Boolean), esSystemType.Boolean);
			m.PropertyName = PropertyNames.InventarioLineasControlLote;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasCosto, 13, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = PropertyNames.InventarioLineasCosto;
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasCostoMedio, 14, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = PropertyNames.InventarioLineasCostoMedio;
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);

			// The longest string length in this table, set as the literal 1073741823 against 50 to
			// 500 for the other nvarchar columns.
			m = new esColumnMetadata(ColumnNames.InventarioLineasUbicacion, 15, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.InventarioLineasUbicacion;
			m.CharacterMaxLength = 1073741823;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			// The column constant, property name and type-map key are all spelled "Invertario".
			// All three must be changed together, or the lookups by name stop matching.
			m = new esColumnMetadata(ColumnNames.InvertarioLineasFechaRecuento, 16, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = PropertyNames.InvertarioLineasFechaRecuento;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasDiferencia, 17, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = PropertyNames.InventarioLineasDiferencia;
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasCodFamilia, 18, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.InventarioLineasCodFamilia;
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasNombreFamilia, 19, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.InventarioLineasNombreFamilia;
			m.CharacterMaxLength = 150;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasMedida, 20, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.InventarioLineasMedida;
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasCaducidadLote, 21, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = PropertyNames.InventarioLineasCaducidadLote;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasRefweb, 22, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.InventarioLineasRefweb;
			m.CharacterMaxLength = 500;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasMarca, 23, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.InventarioLineasMarca;
			m.CharacterMaxLength = 500;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasTipoId, 24, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = PropertyNames.InventarioLineasTipoId;
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			// This name is spelled "Invetario" in the constant, the property and the type-map key
			// alike, and it has to stay consistent across all three.
			m = new esColumnMetadata(ColumnNames.InvetarioLineasTipoNombre, 25, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.InvetarioLineasTipoNombre;
			m.CharacterMaxLength = 150;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasDepartamento, 26, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = PropertyNames.InventarioLineasDepartamento;
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);

			m = new esColumnMetadata(ColumnNames.InventarioLineasCoddepartamento, 27, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.InventarioLineasCoddepartamento;
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

			// Ordinal 28 is the last column. Any column added after it takes ordinal 29 and needs
			// a matching type map in esDefault and constants in ColumnNames and PropertyNames.
			m = new esColumnMetadata(ColumnNames.InventarioLineasCodbarras, 28, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.InventarioLineasCodbarras;
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);

		}
		
		/// <summary>
		/// Reading meta makes the runtime run the static field initializers first, including
		/// _esDefault, so by this point the instance has already been created by
		/// RegisterDelegateesDefault.
		/// </summary>
		public static ErpInventarioLineasMetadata Meta()
		{
			return meta;
		}
		#endregion
		
		/// <summary>
		/// Returns the identifier held by the esMetadata base class. This class never assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, so the framework uses only the single "esDefault" map registered below.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// The collection filled by the constructor, exposed as the base-class field.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		/// <summary>
		/// Looks up the delegate by map name and runs it. With the one registered name, passing
		/// "esDefault" returns the cached metadata that esDefault built during type initialization.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a name that was never
			// registered. The null branch below is reached only if a null delegate had been
			// stored.
			MapToMeta mapMethod = mapDelegates[mapName];
		    if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Called only from the _esDefault initializer, whose int return value exists so the method
		/// can run as part of a static field initialization.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpInventarioLineasMetadata))
			{
				// The null checks leave any existing dictionary or instance in place instead of
				// replacing it.
				if (ErpInventarioLineasMetadata.mapDelegates == null)
				{
					ErpInventarioLineasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpInventarioLineasMetadata.meta == null)
				{
					ErpInventarioLineasMetadata.meta = new ErpInventarioLineasMetadata();
				}
				
				// The delegate is bound to the singleton instance, so the provider metadata it
				// builds is cached in that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws if "esDefault" is already present, so this registration
				// must run only once.
				mapDelegates.Add("esDefault", mapMethod);
				// Runs the mapping straight away so that the provider metadata is built and cached
				// before any query or entity asks for it.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the SQL type map, table names and stored-procedure names on the first call and
		/// caches them under "esDefault". Later calls return the cached object without rebuilding
		/// it.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses mapName, but the result is stored and read under the fixed key
			// "esDefault". The only registered caller passes "esDefault", so the two keys match.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static meta field inside this block. It is a separate
				// provider-metadata object, not the singleton.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each entry pairs a database column name with its SQL type and its .NET type. The
				// keys are literal strings that must equal the ColumnNames constants.
				meta.AddTypeMap("inventarioLineas_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("inventarioLineas_inventario_fk", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("inventarioLineas_orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("inventarioLineas_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("inventarioLineas_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("inventarioLineas_stock", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("inventarioLineas_cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("inventarioLineas_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("inventarioLineas_seleccionado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("inventarioLineas_generado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("inventarioLineas_Movimiento_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("inventarioLineas_Lote", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("inventarioLineas_ControlLote", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("inventarioLineas_Costo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("inventarioLineas_CostoMedio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("inventarioLineas_ubicacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("invertarioLineas_FechaRecuento", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("inventarioLineas_Diferencia", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("inventarioLineas_CodFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("inventarioLineas_NombreFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("inventarioLineas_Medida", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("inventarioLineas_CaducidadLote", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("inventarioLineas_refweb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("inventarioLineas_marca", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("inventarioLineas_Tipo_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("invetarioLineas_Tipo_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("inventarioLineas_departamento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("inventarioLineas_coddepartamento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("inventarioLineas_codbarras", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Reads and writes both go to the same table name.
				meta.Source = "ERP_INVENTARIO_LINEAS";
				meta.Destination = "ERP_INVENTARIO_LINEAS";
				
				// Insert, update, delete, load-all and load-by-primary-key each have their own
				// stored procedure named after the table. The primary key used for loading is
				// inventarioLineas_id.
				meta.spInsert = "proc_ERP_INVENTARIO_LINEASInsert";				
				meta.spUpdate = "proc_ERP_INVENTARIO_LINEASUpdate";		
				meta.spDelete = "proc_ERP_INVENTARIO_LINEASDelete";
				meta.spLoadAll = "proc_ERP_INVENTARIO_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_INVENTARIO_LINEASLoadByPrimaryKey";
				
								
				// Stored under "esDefault" on this instance, the map that the return statement
				// below reads back.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// The initializer that triggers all registration. Because it is the only static field with
		/// an initializer, meta and mapDelegates are still null when it runs, and
		/// RegisterDelegateesDefault creates them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
 
		#endregion
		

        #region ColumnNames
        /// <summary>
        /// Database column names, used both as the column keys in the constructor and by the query
        /// class. They must stay identical to the type-map keys in esDefault.
        /// </summary>
        public class ColumnNames
        { 
            public const string InventarioLineasId = "inventarioLineas_id";
            public const string InventarioLineasInventarioFk = "inventarioLineas_inventario_fk";
            public const string InventarioLineasOrden = "inventarioLineas_orden";
            public const string InventarioLineasCodigo = "inventarioLineas_codigo";
            public const string InventarioLineasDescripcion = "inventarioLineas_descripcion";
            public const string InventarioLineasStock = "inventarioLineas_stock";
            public const string InventarioLineasCantidad = "inventarioLineas_cantidad";
            public const string InventarioLineasUserAlta = "inventarioLineas_userAlta";
            public const string InventarioLineasSeleccionado = "inventarioLineas_seleccionado";
            public const string InventarioLineasGenerado = "inventarioLineas_generado";
            public const string InventarioLineasMovimientoFk = "inventarioLineas_Movimiento_fk";
            public const string InventarioLineasLote = "inventarioLineas_Lote";
            public const string InventarioLineasControlLote = "inventarioLineas_ControlLote";
            public const string InventarioLineasCosto = "inventarioLineas_Costo";
            public const string InventarioLineasCostoMedio = "inventarioLineas_CostoMedio";
            public const string InventarioLineasUbicacion = "inventarioLineas_ubicacion";
            public const string InvertarioLineasFechaRecuento = "invertarioLineas_FechaRecuento";
            public const string InventarioLineasDiferencia = "inventarioLineas_Diferencia";
            public const string InventarioLineasCodFamilia = "inventarioLineas_CodFamilia";
            public const string InventarioLineasNombreFamilia = "inventarioLineas_NombreFamilia";
            public const string InventarioLineasMedida = "inventarioLineas_Medida";
            public const string InventarioLineasCaducidadLote = "inventarioLineas_CaducidadLote";
            public const string InventarioLineasRefweb = "inventarioLineas_refweb";
            public const string InventarioLineasMarca = "inventarioLineas_marca";
            public const string InventarioLineasTipoId = "inventarioLineas_Tipo_id";
            public const string InvetarioLineasTipoNombre = "invetarioLineas_Tipo_nombre";
            public const string InventarioLineasDepartamento = "inventarioLineas_departamento";
            public const string InventarioLineasCoddepartamento = "inventarioLineas_coddepartamento";
            public const string InventarioLineasCodbarras = "inventarioLineas_codbarras";
        }
        #endregion
        

        #region PropertyNames
        /// <summary>
        /// Entity property names paired with the columns in the constructor. Each constant's value
        /// is the same as its own identifier.
        /// </summary>
        public class PropertyNames
        { 
            public const string InventarioLineasId = "InventarioLineasId";
            public const string InventarioLineasInventarioFk = "InventarioLineasInventarioFk";
            public const string InventarioLineasOrden = "InventarioLineasOrden";
            public const string InventarioLineasCodigo = "InventarioLineasCodigo";
            public const string InventarioLineasDescripcion = "InventarioLineasDescripcion";
            public const string InventarioLineasStock = "InventarioLineasStock";
            public const string InventarioLineasCantidad = "InventarioLineasCantidad";
            public const string InventarioLineasUserAlta = "InventarioLineasUserAlta";
            public const string InventarioLineasSeleccionado = "InventarioLineasSeleccionado";
            public const string InventarioLineasGenerado = "InventarioLineasGenerado";
            public const string InventarioLineasMovimientoFk = "InventarioLineasMovimientoFk";
            public const string InventarioLineasLote = "InventarioLineasLote";
            public const string InventarioLineasControlLote = "InventarioLineasControlLote";
            public const string InventarioLineasCosto = "InventarioLineasCosto";
            public const string InventarioLineasCostoMedio = "InventarioLineasCostoMedio";
            public const string InventarioLineasUbicacion = "InventarioLineasUbicacion";
            public const string InvertarioLineasFechaRecuento = "InvertarioLineasFechaRecuento";
            public const string InventarioLineasDiferencia = "InventarioLineasDiferencia";
            public const string InventarioLineasCodFamilia = "InventarioLineasCodFamilia";
            public const string InventarioLineasNombreFamilia = "InventarioLineasNombreFamilia";
            public const string InventarioLineasMedida = "InventarioLineasMedida";
            public const string InventarioLineasCaducidadLote = "InventarioLineasCaducidadLote";
            public const string InventarioLineasRefweb = "InventarioLineasRefweb";
            public const string InventarioLineasMarca = "InventarioLineasMarca";
            public const string InventarioLineasTipoId = "InventarioLineasTipoId";
            public const string InvetarioLineasTipoNombre = "InvetarioLineasTipoNombre";
            public const string InventarioLineasDepartamento = "InventarioLineasDepartamento";
            public const string InventarioLineasCoddepartamento = "InventarioLineasCoddepartamento";
            public const string InventarioLineasCodbarras = "InventarioLineasCodbarras";
        }
        #endregion
    }
}
