/*
 * Describes the database source CRM_VISTA_TARJETAS_CLIENTE to the EntitySpaces layer. It records
 * each column's name, CLR type, length, precision and nullability, plus a provider map of SQL
 * types, source and destination names and stored procedure names. A static field initializer runs
 * RegisterDelegateesDefault once; that call creates the single shared instance, registers the
 * esDefault builder under "esDefault" and runs it so the map is cached before first use. Callers
 * read the results through Meta(), Columns and GetProviderMetadata("esDefault"). The nested
 * ColumnNames and PropertyNames constants give the same 29 columns as database names and property
 * names.
 */
namespace BusinessObjects
{
	using System;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Collections.Generic;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	using BusinessObjects;

	/// <summary>
	/// Serializable lets this metadata be serialized with objects that refer to it; all per-source
	/// state lives in the inherited fields _columns, _dataID and _providerMetadataMaps.
	/// </summary>
	[Serializable]
	public class CrmVistaTarjetasClienteMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Protected, so instances come only from the static registration below or from subclasses;
		/// fills the column list in ordinal order 0 to 28, pairing each database column name with
		/// its CLR type and the property name entities use.
		/// </summary>
		protected CrmVistaTarjetasClienteMetadata()
		{
			// _columns is the inherited collection that Columns returns; each constructor run
			// starts it from empty.
			_columns = new esColumnMetadataCollection();
		 	esColumnMetadata c;	
	
			// id is the one column whose IsNullable is left unset here; precision 10 is the digit
			// count of a 32-bit int, whose maximum 2147483647 has 10 digits.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = "Id";
			c.NumericPrecision = 10;
			_columns.Add(c);


			// String columns carry CharacterMaxLength, so nombre takes at most 100 characters;
			// NumericPrecision is set to 0 for every non-numeric column.
			c = new esColumnMetadata("nombre", 1, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Nombre";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("apellidos", 2, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Apellidos";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("dni", 3, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Dni";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			// Date columns set no length, only precision 0 and nullability.
			c = new esColumnMetadata("fechaNacimiento", 4, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = "FechaNacimiento";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("telefono", 5, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Telefono";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("email", 6, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Email";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("movil", 7, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Movil";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("domicilio", 8, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Domicilio";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("poblacion", 9, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Poblacion";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("provincia", 10, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Provincia";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("codigoPostal", 11, typeof(System.String), esSystemType.String);	
			c.PropertyName = "CodigoPostal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("tarjetaNum", 12, typeof(System.String), esSystemType.String);	
			c.PropertyName = "TarjetaNum";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			// Precision 18 with scale 2 leaves 16 digits before the point and 2 after, so a
			// balance such as 1234.56 fits but a third decimal place does not.
			c = new esColumnMetadata("saldoPuntos", 13, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = "SaldoPuntos";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("ultimoCanje", 14, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = "UltimoCanje";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("ultimaCompra", 15, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = "UltimaCompra";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			// Boolean columns are mapped to SQL bit in esDefault.
			c = new esColumnMetadata("envioPubli", 16, typeof(System.Boolean), esSystemType.Boolean);	
			c.PropertyName = "EnvioPubli";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("intereses", 17, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Intereses";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("activo", 18, typeof(System.Boolean), esSystemType.Boolean);	
			c.PropertyName = "Activo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("importeCompra", 19, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = "ImporteCompra";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("puntos", 20, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = "Puntos";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);


			// From here column names carry prefixes with underscores; PropertyName drops the
			// underscore, so albaranCliente_Fecha becomes AlbaranClienteFecha, while ColumnNames
			// keeps the prefixed form.
			c = new esColumnMetadata("albaranCliente_Fecha", 21, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = "AlbaranClienteFecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("albaranCliente_clirazonSocial", 22, typeof(System.String), esSystemType.String);	
			c.PropertyName = "AlbaranClienteClirazonSocial";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("AlbCliLinea_CodArticulo", 23, typeof(System.String), esSystemType.String);	
			c.PropertyName = "AlbCliLineaCodArticulo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			// Quantity uses scale 6 instead of 2: precision 18 then leaves 12 integer digits, so
			// values such as 3.125 or 0.000001 fit exactly.
			c = new esColumnMetadata("AlbCliLinea_Cantidad", 24, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = "AlbCliLineaCantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("producto_descripcion", 25, typeof(System.String), esSystemType.String);	
			c.PropertyName = "ProductoDescripcion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			// Familia is the widest column at 1756 characters; its name starts with a capital
			// letter and is written the same way in AddTypeMap and ColumnNames.
			c = new esColumnMetadata("Familia", 26, typeof(System.String), esSystemType.String);	
			c.PropertyName = "Familia";
			c.CharacterMaxLength = 1756;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("albaranCliente_Ejercicio", 27, typeof(System.String), esSystemType.String);	
			c.PropertyName = "AlbaranClienteEjercicio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);


			c = new esColumnMetadata("albaranCliente_Periodo", 28, typeof(System.String), esSystemType.String);	
			c.PropertyName = "AlbaranClientePeriodo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Returns the shared instance set by RegisterDelegateesDefault; because that runs from a
		/// static field initializer, the instance exists before any static member of this class is
		/// first used.
		/// </summary>
		public static CrmVistaTarjetasClienteMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
				
		/// <summary>
		/// Always false for this class.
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
		/// Finds the builder delegate registered for mapName and runs it. The Dictionary indexer
		/// throws KeyNotFoundException for a name never registered, so only "esDefault" resolves;
		/// the null branch is reached only for a key stored with a null delegate.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from the initializer of _esDefault. The lock on the type object serialises
		/// entry, and the null checks keep an existing dictionary or instance; Dictionary.Add
		/// throws ArgumentException if "esDefault" is already a key, so a second call would stop
		/// there.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(CrmVistaTarjetasClienteMetadata))
			{
                if (CrmVistaTarjetasClienteMetadata.mapDelegates == null)
                {
                    CrmVistaTarjetasClienteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

				if (CrmVistaTarjetasClienteMetadata.meta == null)
				{
					CrmVistaTarjetasClienteMetadata.meta = new CrmVistaTarjetasClienteMetadata();
				}
				
				// The delegate is bound to the shared instance meta, so every later
				// GetProviderMetadata call builds and caches on that one object.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);				
				// Invoking it now fills _providerMetadataMaps up front, so later lookups only read
				// the cached map.
				mapDelegate("esDefault");				
			}
			// The value matters only because the method is used to initialise a static field.
			return 0;
		}			
	
		/// <summary>
		/// Builds the provider map once and then returns the cached copy. The cache check uses
		/// mapName while storing and reading use the literal "esDefault", so the two agree only
		/// when mapName is "esDefault", the only name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each entry pairs a column name from the constructor with its SQL Server type and
				// CLR type name; the keys must match those column names exactly, including case.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("apellidos", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("dni", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fechaNacimiento", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("telefono", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("email", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("movil", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("domicilio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("poblacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("provincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("codigoPostal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tarjetaNum", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("saldoPuntos", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ultimoCanje", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ultimaCompra", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("envioPubli", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("intereses", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("activo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("importeCompra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("puntos", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_clirazonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Familia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Periodo", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Source and Destination both name the same database object.
				meta.Source = "CRM_VISTA_TARJETAS_CLIENTE";
				meta.Destination = "CRM_VISTA_TARJETAS_CLIENTE";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key, kept as plain strings on the map.
				meta.spInsert = "proc_CRM_VISTA_TARJETAS_CLIENTEInsert";				
				meta.spUpdate = "proc_CRM_VISTA_TARJETAS_CLIENTEUpdate";		
				meta.spDelete = "proc_CRM_VISTA_TARJETAS_CLIENTEDelete";
				meta.spLoadAll = "proc_CRM_VISTA_TARJETAS_CLIENTELoadAll";
				meta.spLoadByPrimaryKey = "proc_CRM_VISTA_TARJETAS_CLIENTELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// meta and mapDelegates have no initializers, so they stay null until
		/// RegisterDelegateesDefault fills them.
		/// </summary>
		static private CrmVistaTarjetasClienteMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializers run in textual order and this one creates meta and mapDelegates; an
		/// initializer for either field placed after this line would overwrite what registration
		/// stored. The stored value is always 0.
		/// </summary>
		static private int _esDefault = CrmVistaTarjetasClienteMetadata.RegisterDelegateesDefault();
		
		#region ColumnNames
		/// <summary>
		/// Database column names exactly as passed to esColumnMetadata and AddTypeMap, including
		/// the mixed case of AlbCliLinea_CodArticulo and Familia.
		/// </summary>
		public class ColumnNames
		{ 
			
			public const string Id = "id";
			public const string Nombre = "nombre";
			public const string Apellidos = "apellidos";
			public const string Dni = "dni";
			public const string FechaNacimiento = "fechaNacimiento";
			public const string Telefono = "telefono";
			public const string Email = "email";
			public const string Movil = "movil";
			public const string Domicilio = "domicilio";
			public const string Poblacion = "poblacion";
			public const string Provincia = "provincia";
			public const string CodigoPostal = "codigoPostal";
			public const string TarjetaNum = "tarjetaNum";
			public const string SaldoPuntos = "saldoPuntos";
			public const string UltimoCanje = "ultimoCanje";
			public const string UltimaCompra = "ultimaCompra";
			public const string EnvioPubli = "envioPubli";
			public const string Intereses = "intereses";
			public const string Activo = "activo";
			public const string ImporteCompra = "importeCompra";
			public const string Puntos = "puntos";
			public const string AlbaranClienteFecha = "albaranCliente_Fecha";
			public const string AlbaranClienteClirazonSocial = "albaranCliente_clirazonSocial";
			public const string AlbCliLineaCodArticulo = "AlbCliLinea_CodArticulo";
			public const string AlbCliLineaCantidad = "AlbCliLinea_Cantidad";
			public const string ProductoDescripcion = "producto_descripcion";
			public const string Familia = "Familia";
			public const string AlbaranClienteEjercicio = "albaranCliente_Ejercicio";
			public const string AlbaranClientePeriodo = "albaranCliente_Periodo";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names matching each PropertyName set in the constructor, for example
		/// column albaranCliente_Periodo becomes AlbaranClientePeriodo.
		/// </summary>
		public class PropertyNames
		{ 
			
			public const string Id = "Id";
			public const string Nombre = "Nombre";
			public const string Apellidos = "Apellidos";
			public const string Dni = "Dni";
			public const string FechaNacimiento = "FechaNacimiento";
			public const string Telefono = "Telefono";
			public const string Email = "Email";
			public const string Movil = "Movil";
			public const string Domicilio = "Domicilio";
			public const string Poblacion = "Poblacion";
			public const string Provincia = "Provincia";
			public const string CodigoPostal = "CodigoPostal";
			public const string TarjetaNum = "TarjetaNum";
			public const string SaldoPuntos = "SaldoPuntos";
			public const string UltimoCanje = "UltimoCanje";
			public const string UltimaCompra = "UltimaCompra";
			public const string EnvioPubli = "EnvioPubli";
			public const string Intereses = "Intereses";
			public const string Activo = "Activo";
			public const string ImporteCompra = "ImporteCompra";
			public const string Puntos = "Puntos";
			public const string AlbaranClienteFecha = "AlbaranClienteFecha";
			public const string AlbaranClienteClirazonSocial = "AlbaranClienteClirazonSocial";
			public const string AlbCliLineaCodArticulo = "AlbCliLineaCodArticulo";
			public const string AlbCliLineaCantidad = "AlbCliLineaCantidad";
			public const string ProductoDescripcion = "ProductoDescripcion";
			public const string Familia = "Familia";
			public const string AlbaranClienteEjercicio = "AlbaranClienteEjercicio";
			public const string AlbaranClientePeriodo = "AlbaranClientePeriodo";
		}
		#endregion	
	}
	
	
	
}
