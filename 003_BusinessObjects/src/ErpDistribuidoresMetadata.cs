/*
 * Describes the 41 columns of the ERP_DISTRIBUIDORES table for the EntitySpaces runtime and builds
 * the matching provider mapping, all held in one shared instance. When the type initializes, the
 * _esDefault field initializer calls RegisterDelegateesDefault. That method creates the singleton
 * through the protected constructor, which fills the column collection. It then registers the
 * esDefault delegate in mapDelegates and calls it once, so the SQL type map, table names and
 * stored procedure names are cached in _providerMetadataMaps. After that, Meta returns the
 * singleton, Columns exposes the column list, and GetProviderMetadata finds the delegate by map
 * name and returns the cached map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDistribuidoresMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Singleton returned by Meta. It is null until RegisterDelegateesDefault runs from the
		/// _esDefault initializer, and that method assigns it only when it is null, so it is not
		/// replaced afterwards.
		/// </summary>
		private static ErpDistribuidoresMetadata meta;
		/// <summary>
		/// Table from map name to delegate, read by GetProviderMetadata. After type initialization
		/// its one entry is "esDefault", and every caller of the type shares it.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so the shared instance is built here only through RegisterDelegateesDefault
		/// or a subclass. Each column gets its database name, an ordinal equal to its position in
		/// _columns (0 to 40), its CLR and esSystemType types, and a property name that must match
		/// the entry in PropertyNames.
		/// </summary>
		protected ErpDistribuidoresMetadata()
		{
			
			// Replaces the collection that Columns later returns. Columns are added in ordinal
			// order so position and ordinal stay equal. A new column would take ordinal 41 and
			// also needs entries in ColumnNames, PropertyNames and the esDefault type map.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata m;
	
			m = new esColumnMetadata("distribuidor_id", 0, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "DistribuidorId";
			// The only key column. Unlike every other column here it is not marked nullable, and
			// it is flagged as auto-increment.
			m.IsInPrimaryKey = true;
			m.IsAutoIncrement = true;
			// Precision 10 on Int32 columns matches the digit count of the largest Int32,
			// 2147483647.
			m.NumericPrecision = 10;
			_columns.Add(m);
			
			// String columns pair a CharacterMaxLength with NumericPrecision 0, and like the rest
			// except the key they are nullable.
			m = new esColumnMetadata("distribuidor_Resnombre", 1, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorResnombre";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_Resapellido1", 2, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorResapellido1";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_Resapellido2", 3, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorResapellido2";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_tipoIdentificacion_fk", 4, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "DistribuidorTipoIdentificacionFk";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_identificacionFiscal", 5, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorIdentificacionFiscal";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_tipoCalle", 6, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "DistribuidorTipoCalle";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_calle", 7, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorCalle";
			m.CharacterMaxLength = 250;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_localidad", 8, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorLocalidad";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_prov", 9, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorProv";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_pais", 10, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "DistribuidorPais";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_codPostal", 11, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorCodPostal";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_oLocalidad", 12, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorOLocalidad";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_telefono", 13, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorTelefono";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_movil", 14, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorMovil";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_email", 15, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorEmail";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_observaciones", 16, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorObservaciones";
			// 2147483647 is Int32.MaxValue, which matches the text type that esDefault maps for
			// this column instead of a sized nvarchar.
			m.CharacterMaxLength = 2147483647;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_razon", 17, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorRazon";
			m.CharacterMaxLength = 500;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_nombreComercial", 18, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorNombreComercial";
			m.CharacterMaxLength = 500;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_web", 19, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorWeb";
			m.CharacterMaxLength = 500;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_comision_venta", 20, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "DistribuidorComisionVenta";
			m.NumericPrecision = 18;
			// Precision 18 with scale 2 leaves 16 digits before the decimal point, so magnitudes
			// go up to 9999999999999999.99.
			m.NumericScale = 2;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_tipo_comision_venta", 21, typeof(System.String), esSystemType.String);
			m.PropertyName = "DistribuidorTipoComisionVenta";
			// A length of 2 limits this value to two characters.
			m.CharacterMaxLength = 2;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_codigo", 22, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "DistribuidorCodigo";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("Valor_0", 23, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "Valor0";
			m.NumericPrecision = 18;
			// Precision 18 with scale 6 is shared by all twelve Valor, Tot and Costo columns. It
			// gives 12 digits before the point and 6 after, so 123456789012.123456 fits but
			// 1000000000000 does not.
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("Valor_1", 24, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "Valor1";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("Valor_2", 25, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "Valor2";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("Tot_U0", 26, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "TotU0";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("Tot_U1", 27, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "TotU1";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("Tot_U2", 28, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "TotU2";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("Tot_V0", 29, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "TotV0";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("Tot_V1", 30, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "TotV1";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("Tot_V2", 31, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "TotV2";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("Costo_0", 32, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "Costo0";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("Costo_1", 33, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "Costo1";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("Costo_2", 34, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = "Costo2";
			m.NumericPrecision = 18;
			m.NumericScale = 6;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("distribuidor_tipo", 35, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "DistribuidorTipo";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);
			
			// The only Boolean column, mapped to SQL bit in esDefault. Like the strings, it
			// carries NumericPrecision 0.
			m = new esColumnMetadata("distribuidor_desactivado", 36, typeof(System.Boolean), esSystemType.Boolean);
			m.PropertyName = "DistribuidorDesactivado";
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("usuario", 37, typeof(System.String), esSystemType.String);
			m.PropertyName = "Usuario";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("password", 38, typeof(System.String), esSystemType.String);
			m.PropertyName = "Password";
			m.CharacterMaxLength = 50;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("id_padre", 39, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = "IdPadre";
			m.NumericPrecision = 10;
			m.IsNullable = true;
			_columns.Add(m);
			
			m = new esColumnMetadata("nombre_padre", 40, typeof(System.String), esSystemType.String);
			m.PropertyName = "NombrePadre";
			m.CharacterMaxLength = 150;
			m.NumericPrecision = 0;
			m.IsNullable = true;
			_columns.Add(m);
			

		}

		#region Static Meta Properties
		
		/// <summary>
		/// Reading meta here forces the type's static initialization first, so the value returned
		/// is the instance built by RegisterDelegateesDefault.
		/// </summary>
		public static ErpDistribuidoresMetadata Meta()
		{
			return meta;
		}

		#endregion		
		
		#region MetadataProvider Overides
		
		/// <summary>
		/// Passes through the base class's _dataID, which nothing in this class assigns.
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
		/// Returns the collection filled by the constructor, in ordinal order 0 to 40.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
			
		/// <summary>
		/// Looks up the delegate and invokes it. For "esDefault" that returns the map already
		/// cached during type initialization, so nothing is rebuilt.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name never registered, so
			// the null branch below is reached only when a null delegate was stored under that
			// name.
			MapToMeta mapDelegate = mapDelegates[mapName];
			
			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}		

		#endregion
		
		#region RegisterDelegateesDefault
		
		/// <summary>
		/// Runs through the _esDefault initializer. A second call would make Dictionary.Add throw
		/// ArgumentException because "esDefault" is already present. The lock on the type object
		/// serializes it with any code locking the same object. Order matters: meta must exist
		/// before the delegate is bound to its esDefault method, and calling the delegate at the
		/// end fills the provider map cache up front.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDistribuidoresMetadata))
			{
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				// Creating the instance here runs the constructor, so the column collection is
				// complete before any provider map is built.
				if (meta == null)
				{
					meta = new ErpDistribuidoresMetadata();
				}
				
				// Bound to this particular instance, so the delegate fills and reads that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// The return value is discarded; the call is made only so the map gets cached.
				mapMethod("esDefault");
			}
		
			
			// The 0 carries no meaning; returning a value lets this method serve as the
			// initializer of _esDefault.
			return 0;
		}
		
		/// <summary>
		/// Builds the provider map on the first call and returns the cached one afterwards. The
		/// cache is checked under mapName but written and read under "esDefault", so the two agree
		/// for the one name registered. Inside this block the local variable meta hides the static
		/// singleton field.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each database column name is paired with its SQL type name and CLR type. These
				// names must match the constructor's esColumnMetadata names and the ColumnNames
				// constants.
				meta.AddTypeMap("distribuidor_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("distribuidor_Resnombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_Resapellido1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_Resapellido2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_tipoIdentificacion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("distribuidor_identificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_tipoCalle", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("distribuidor_calle", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_localidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_prov", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_pais", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("distribuidor_codPostal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_oLocalidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_telefono", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_movil", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_email", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_observaciones", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("distribuidor_razon", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_nombreComercial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_web", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_comision_venta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("distribuidor_tipo_comision_venta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("distribuidor_codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Valor_0", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Valor_1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Valor_2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Tot_U0", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Tot_U1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Tot_U2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Tot_V0", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Tot_V1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Tot_V2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Costo_0", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Costo_1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Costo_2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("distribuidor_tipo", new esTypeMap("int", "System.Int32"));
				// Bit pairs with the Boolean type given to this column in the constructor.
				meta.AddTypeMap("distribuidor_desactivado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("usuario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("password", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("id_padre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre_padre", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// The same table name is set as both source and destination.
				meta.Source = "ERP_DISTRIBUIDORES";
				meta.Destination = "ERP_DISTRIBUIDORES";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key.
				// Each follows the pattern proc_ plus the table name plus the operation.
				meta.spInsert = "proc_ERP_DISTRIBUIDORESInsert";				
				meta.spUpdate = "proc_ERP_DISTRIBUIDORESUpdate";		
				meta.spDelete = "proc_ERP_DISTRIBUIDORESDelete";
				meta.spLoadAll = "proc_ERP_DISTRIBUIDORESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DISTRIBUIDORESLoadByPrimaryKey";
				
				
				
				// Stored under the fixed key "esDefault", which the return below and later calls
				// read back.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static field initializer whose job is to run RegisterDelegateesDefault when the type
		/// initializes; nothing in this class reads the stored 0.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		#endregion	
		
		#region Property Names
		
		/// <summary>
		/// Database column names as compile-time constants, matching the first argument of each
		/// esColumnMetadata and each AddTypeMap key. Because they are const, their values are
		/// copied into the code that uses them at compile time.
		/// </summary>
		public class ColumnNames
		{
            public const string DistribuidorId = "distribuidor_id";
            public const string DistribuidorResnombre = "distribuidor_Resnombre";
            public const string DistribuidorResapellido1 = "distribuidor_Resapellido1";
            public const string DistribuidorResapellido2 = "distribuidor_Resapellido2";
            public const string DistribuidorTipoIdentificacionFk = "distribuidor_tipoIdentificacion_fk";
            public const string DistribuidorIdentificacionFiscal = "distribuidor_identificacionFiscal";
            public const string DistribuidorTipoCalle = "distribuidor_tipoCalle";
            public const string DistribuidorCalle = "distribuidor_calle";
            public const string DistribuidorLocalidad = "distribuidor_localidad";
            public const string DistribuidorProv = "distribuidor_prov";
            public const string DistribuidorPais = "distribuidor_pais";
            public const string DistribuidorCodPostal = "distribuidor_codPostal";
            public const string DistribuidorOLocalidad = "distribuidor_oLocalidad";
            public const string DistribuidorTelefono = "distribuidor_telefono";
            public const string DistribuidorMovil = "distribuidor_movil";
            public const string DistribuidorEmail = "distribuidor_email";
            public const string DistribuidorObservaciones = "distribuidor_observaciones";
            public const string DistribuidorRazon = "distribuidor_razon";
            public const string DistribuidorNombreComercial = "distribuidor_nombreComercial";
            public const string DistribuidorWeb = "distribuidor_web";
            public const string DistribuidorComisionVenta = "distribuidor_comision_venta";
            public const string DistribuidorTipoComisionVenta = "distribuidor_tipo_comision_venta";
            public const string DistribuidorCodigo = "distribuidor_codigo";
            public const string Valor0 = "Valor_0";
            public const string Valor1 = "Valor_1";
            public const string Valor2 = "Valor_2";
            public const string TotU0 = "Tot_U0";
            public const string TotU1 = "Tot_U1";
            public const string TotU2 = "Tot_U2";
            public const string TotV0 = "Tot_V0";
            public const string TotV1 = "Tot_V1";
            public const string TotV2 = "Tot_V2";
            public const string Costo0 = "Costo_0";
            public const string Costo1 = "Costo_1";
            public const string Costo2 = "Costo_2";
            public const string DistribuidorTipo = "distribuidor_tipo";
            public const string DistribuidorDesactivado = "distribuidor_desactivado";
            public const string Usuario = "usuario";
            public const string Password = "password";
            public const string IdPadre = "id_padre";
            public const string NombrePadre = "nombre_padre";
		}
		
		/// <summary>
		/// Property names as constants, matching the PropertyName set on each column in the
		/// constructor. Renaming a property means changing both places.
		/// </summary>
		public class PropertyNames
		{
			public const string DistribuidorId = "DistribuidorId";
			public const string DistribuidorResnombre = "DistribuidorResnombre";
			public const string DistribuidorResapellido1 = "DistribuidorResapellido1";
			public const string DistribuidorResapellido2 = "DistribuidorResapellido2";
			public const string DistribuidorTipoIdentificacionFk = "DistribuidorTipoIdentificacionFk";
			public const string DistribuidorIdentificacionFiscal = "DistribuidorIdentificacionFiscal";
			public const string DistribuidorTipoCalle = "DistribuidorTipoCalle";
			public const string DistribuidorCalle = "DistribuidorCalle";
			public const string DistribuidorLocalidad = "DistribuidorLocalidad";
			public const string DistribuidorProv = "DistribuidorProv";
			public const string DistribuidorPais = "DistribuidorPais";
			public const string DistribuidorCodPostal = "DistribuidorCodPostal";
			public const string DistribuidorOLocalidad = "DistribuidorOLocalidad";
			public const string DistribuidorTelefono = "DistribuidorTelefono";
			public const string DistribuidorMovil = "DistribuidorMovil";
			public const string DistribuidorEmail = "DistribuidorEmail";
			public const string DistribuidorObservaciones = "DistribuidorObservaciones";
			public const string DistribuidorRazon = "DistribuidorRazon";
			public const string DistribuidorNombreComercial = "DistribuidorNombreComercial";
			public const string DistribuidorWeb = "DistribuidorWeb";
			public const string DistribuidorComisionVenta = "DistribuidorComisionVenta";
			public const string DistribuidorTipoComisionVenta = "DistribuidorTipoComisionVenta";
			public const string DistribuidorCodigo = "DistribuidorCodigo";
			public const string Valor0 = "Valor0";
			public const string Valor1 = "Valor1";
			public const string Valor2 = "Valor2";
			public const string TotU0 = "TotU0";
			public const string TotU1 = "TotU1";
			public const string TotU2 = "TotU2";
			public const string TotV0 = "TotV0";
			public const string TotV1 = "TotV1";
			public const string TotV2 = "TotV2";
			public const string Costo0 = "Costo0";
			public const string Costo1 = "Costo1";
			public const string Costo2 = "Costo2";
			public const string DistribuidorTipo = "DistribuidorTipo";
			public const string DistribuidorDesactivado = "DistribuidorDesactivado";
			public const string Usuario = "Usuario";
			public const string Password = "Password";
			public const string IdPadre = "IdPadre";
			public const string NombrePadre = "NombrePadre";
		}
		
		#endregion
	}
}
