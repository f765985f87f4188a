/*
 * Describes the table CRM_CLIENTE to EntitySpaces: twenty-four columns with their ordinals, CLR
 * types, lengths, precisions and nullability, plus the SQL type of each column. The constructor
 * builds the column collection once. The static initializer at the end creates the shared
 * instance, registers the esDefault map builder and runs it, so the table name and stored
 * procedure names are cached. Queries and entities reach all of this through Meta() and
 * GetProviderMetadata("esDefault"). ColumnNames, PropertyNames and the type map keys must stay in
 * step, because columns are looked up by these exact strings.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
	public class CrmClienteMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Ordinals run from 0 to 23 in the order the columns are added. A new column needs the
		/// next ordinal, a ColumnNames and a PropertyNames constant, and a type map entry in
		/// esDefault.
		/// </summary>
		protected CrmClienteMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.Id;			
			// id is the only key column, so one row is identified by this single integer.
			c.IsInPrimaryKey = true;
			// Flagged as auto-increment, so its value comes from the database on insert rather
			// than from the caller.
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
		    // Every column from here on is nullable, so a new row may leave any of them unset.
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.Nombre, 1, typeof(System.String), esSystemType.String);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.Nombre;			
			// CharacterMaxLength is the longest string the column holds, in characters; this
			// column is declared nvarchar in the type map.
			c.CharacterMaxLength = 100;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.Apellidos, 2, typeof(System.String), esSystemType.String);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.Apellidos;			
			c.CharacterMaxLength = 100;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.Dni, 3, typeof(System.String), esSystemType.String);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.Dni;			
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    // DateTime columns set no CharacterMaxLength, only precision 0, and map to SQL
		    // datetime.
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.FechaNacimiento, 4, typeof(System.DateTime), esSystemType.DateTime);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.FechaNacimiento;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.Telefono, 5, typeof(System.String), esSystemType.String);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.Telefono;			
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.Email, 6, typeof(System.String), esSystemType.String);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.Email;			
			c.CharacterMaxLength = 100;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.Movil, 7, typeof(System.String), esSystemType.String);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.Movil;			
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.Domicilio, 8, typeof(System.String), esSystemType.String);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.Domicilio;			
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.Poblacion, 9, typeof(System.String), esSystemType.String);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.Poblacion;			
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.Provincia, 10, typeof(System.String), esSystemType.String);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.Provincia;			
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.CodigoPostal, 11, typeof(System.String), esSystemType.String);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.CodigoPostal;			
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.TarjetaNum, 12, typeof(System.String), esSystemType.String);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.TarjetaNum;			
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.SaldoPuntos, 13, typeof(System.Decimal), esSystemType.Decimal);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.SaldoPuntos;			
			// Precision 18 with scale 2 allows eighteen digits, two of them after the point, so
			// the largest value is 9999999999999999.99.
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.UltimoCanje, 14, typeof(System.DateTime), esSystemType.DateTime);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.UltimoCanje;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.UltimaCompra, 15, typeof(System.DateTime), esSystemType.DateTime);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.UltimaCompra;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    // Boolean columns map to SQL bit in the type map.
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.EnvioPubli, 16, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.EnvioPubli;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.Intereses, 17, typeof(System.String), esSystemType.String);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.Intereses;			
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.Activo, 18, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.Activo;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.FechaModificacion, 19, typeof(System.DateTime), esSystemType.DateTime);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.FechaModificacion;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.FechaAlta, 20, typeof(System.DateTime), esSystemType.DateTime);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.FechaAlta;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.Numero1, 21, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.Numero1;			
			// Precision 10 matches a SQL int, the same as id.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.Texto1, 22, typeof(System.String), esSystemType.String);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.Texto1;			
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		    // This column name is spelled with a leading capital, unlike the camelCase names
		    // before it. The ColumnNames constant and the type map key must keep that exact
		    // spelling.
		    c = new esColumnMetadata(CrmClienteMetadata.ColumnNames.ClienteGestionCodigo, 23, typeof(System.String), esSystemType.String);			
			c.PropertyName = CrmClienteMetadata.PropertyNames.ClienteGestionCodigo;			
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);			
		}
		
		#endregion		
		
		/// <summary>
		/// Returns the shared instance created by the static initializer. Nothing is built here.
		/// </summary>
		static public CrmClienteMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
	
		public bool MultiProviderMode
		{
			// Only the esDefault map is registered, so one provider description serves every
			// connection.
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, used when building queries and as the keys of the type map.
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
			public const string FechaModificacion = "fechaModificacion";
			public const string FechaAlta = "fechaAlta";
			public const string Numero1 = "numero1";
			public const string Texto1 = "texto1";
			public const string ClienteGestionCodigo = "ClienteGestionCodigo";
        }
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Entity property names that each column metadata links to; an entity's SetProperty finds
		/// a column through these with FindByPropertyName.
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
			public const string FechaModificacion = "FechaModificacion";
			public const string FechaAlta = "FechaAlta";
			public const string Numero1 = "Numero1";
			public const string Texto1 = "Texto1";
			public const string ClienteGestionCodigo = "ClienteGestionCodigo";
        }
		#endregion		

		#region Protected Members
		
		/// <summary>
		/// The single instance, set under the type lock in RegisterDelegateesDefault.
		/// </summary>
		private static CrmClienteMetadata meta;
		/// <summary>
		/// Maps a map name to the method that builds its provider metadata. Each metadata class
		/// declares its own copy, so tables do not share maps.
		/// </summary>
		protected static System.Collections.Generic.Dictionary<string, MapToMeta> mapDelegates;
		#endregion
		
		// esProviderMetadata
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered name makes the Dictionary indexer throw KeyNotFoundException instead
			// of returning null.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault

		static private int RegisterDelegateesDefault()
		{
            // This is only executed once per the life of the application
			lock (typeof(CrmClienteMetadata))
			{
                if(CrmClienteMetadata.mapDelegates == null)
                {
                    CrmClienteMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
                }

                if (CrmClienteMetadata.meta == null)
                {
                    CrmClienteMetadata.meta = new CrmClienteMetadata();
                }

                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Building the map immediately means later callers only read the cached entry.
                mapMethod("esDefault");
			}
            return 0;
    	}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call and cached in the base class dictionary; later
			// calls return the stored object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

			
				// Each entry pairs a database column name with its SQL type and CLR type. The
				// names must match ColumnNames exactly, case included.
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
				// decimal pairs with System.Decimal, matching the precision 18, scale 2 column
				// above.
				meta.AddTypeMap("saldoPuntos", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("ultimoCanje", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("ultimaCompra", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("envioPubli", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("intereses", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("activo", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("fechaModificacion", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("fechaAlta", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("numero1", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("texto1", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("ClienteGestionCodigo", new esTypeMap("nvarchar", "System.String"));			



				// Source and Destination both name the same table, so reads and writes go to one
				// table.
				meta.Source = "CRM_CLIENTE";
				meta.Destination = "CRM_CLIENTE";
				
				// These procedures are used when the connection's access type is not dynamic SQL.
				meta.spInsert = "proc_CRM_CLIENTEInsert";				
				meta.spUpdate = "proc_CRM_CLIENTEUpdate";		
				meta.spDelete = "proc_CRM_CLIENTEDelete";
				meta.spLoadAll = "proc_CRM_CLIENTELoadAll";
				meta.spLoadByPrimaryKey = "proc_CRM_CLIENTELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// The initializer makes registration part of type initialization; the stored 0 only gives
		/// the call a place to run.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
