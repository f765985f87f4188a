/*
 * Describes the ERP_EMPLEADOS_POTENCIALES table to EntitySpaces. The constructor builds eighteen
 * column descriptors with ordinals, .NET types, lengths and nullability. The esDefault map adds
 * SQL type names, the source and destination table, and stored procedure names. Initializing a
 * static field runs RegisterDelegateesDefault during type initialization. That method creates the
 * shared instance returned by Meta(), registers the esDefault delegate in mapDelegates, and calls
 * the delegate once, so the provider map is cached before GetProviderMetadata looks it up by name.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEmpleadosPotencialesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance returned by Meta(); it is assigned only inside
		/// RegisterDelegateesDefault, under the lock on the type.
		/// </summary>
		private static ErpEmpleadosPotencialesMetadata meta;

		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata; the only entry added
		/// is "esDefault", during type initialization.
		/// </summary>
		protected static System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region ErpEmpleadosPotencialesMetadata Methods

		/// <summary>
		/// Protected, so instances come from the static registration path. Each descriptor's second
		/// argument is its ordinal, running from 0 to 17 in the order the columns are added.
		/// PropertyName links a column to the entity property of that name, e.g. column
		/// "id_categoria" to IdCategoria.
		/// </summary>
		protected ErpEmpleadosPotencialesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The only primary key column. IsAutoIncrement marks its value as generated by the
			// database. NumericPrecision 10 is the digit count of the largest Int32, 2147483647.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// Text columns carry CharacterMaxLength, here 100, and NumericPrecision 0 because they
			// are not numeric.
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

			// Date columns set no CharacterMaxLength; like every column after id, this one is
			// marked nullable.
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

			c = new esColumnMetadata("fechaModificacion", 12, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaModificacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("fechaAlta", 13, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaAlta";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// This database name starts with a capital letter, unlike the others, and ColumnNames
			// repeats it exactly; the string must equal the real column name.
			c = new esColumnMetadata("EmpGestionCodigo", 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EmpGestionCodigo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("id_categoria", 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdCategoria";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("desc_categoria", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "DescCategoria";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean flag, mapped to SQL bit in esDefault; because it is nullable, it can hold
			// true, false or null.
			c = new esColumnMetadata("marca_candidato", 17, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "MarcaCandidato";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion

		/// <summary>
		/// Reading the static field meta triggers type initialization first, and the _esDefault
		/// initializer fills meta before this read sees it.
		/// </summary>
		static public ErpEmpleadosPotencialesMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Constant false, whatever connection is in use.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names; each value must equal the first argument of the matching
		/// esColumnMetadata in the constructor.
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
			public const string FechaModificacion = "fechaModificacion";
			public const string FechaAlta = "fechaAlta";
			public const string EmpGestionCodigo = "EmpGestionCodigo";
			public const string IdCategoria = "id_categoria";
			public const string DescCategoria = "desc_categoria";
			public const string MarcaCandidato = "marca_candidato";
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Entity property names, equal to the PropertyName set on each column. They differ from
		/// ColumnNames where the database name is lower-case or underscored, e.g. DescCategoria
		/// versus desc_categoria.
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
			public const string FechaModificacion = "FechaModificacion";
			public const string FechaAlta = "FechaAlta";
			public const string EmpGestionCodigo = "EmpGestionCodigo";
			public const string IdCategoria = "IdCategoria";
			public const string DescCategoria = "DescCategoria";
			public const string MarcaCandidato = "MarcaCandidato";
		}
		#endregion		

		/// <summary>
		/// Finds the delegate registered under mapName and runs it; "esDefault" is the only key
		/// added, and its delegate returns the cached provider map. A name that was never
		/// registered throws KeyNotFoundException from the dictionary indexer.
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
		/// Called from the _esDefault static initializer; the lock on the type object serializes it
		/// with other code that locks the same type. The null checks keep instances that already
		/// exist, but Add throws ArgumentException if "esDefault" is already present, so this must
		/// run only once. The final call builds and caches the provider map eagerly.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpEmpleadosPotencialesMetadata))
			{
				if (ErpEmpleadosPotencialesMetadata.mapDelegates == null)
				{
					ErpEmpleadosPotencialesMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpEmpleadosPotencialesMetadata.meta == null)
				{
					ErpEmpleadosPotencialesMetadata.meta = new ErpEmpleadosPotencialesMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault); 
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and stores it in _providerMetadataMaps under
		/// "esDefault"; later calls return that stored object. The local variable meta shadows the
		/// static field of the same name, and only the local is filled here.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each type map pairs a column name with its SQL type and .NET type, e.g.
				// marca_candidato with bit and System.Boolean; the column strings must match those
				// in the constructor.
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
				meta.AddTypeMap("fechaModificacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fechaAlta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("EmpGestionCodigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_categoria", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("desc_categoria", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("marca_candidato", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Source is the table read from and Destination the table written to; here both
				// name the same table.
				meta.Source = "ERP_EMPLEADOS_POTENCIALES";
				meta.Destination = "ERP_EMPLEADOS_POTENCIALES";
				
				// Names of the stored procedures used for insert, update, delete, loading all rows
				// and loading by key.
				meta.spInsert = "proc_ERP_EMPLEADOS_POTENCIALESInsert";				
				meta.spUpdate = "proc_ERP_EMPLEADOS_POTENCIALESUpdate";		
				meta.spDelete = "proc_ERP_EMPLEADOS_POTENCIALESDelete";
				meta.spLoadAll = "proc_ERP_EMPLEADOS_POTENCIALESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_EMPLEADOS_POTENCIALESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Initializing this field is what runs RegisterDelegateesDefault when the type
		/// initializes.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
}
