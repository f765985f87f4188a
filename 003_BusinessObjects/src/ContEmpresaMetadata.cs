/*
 * Describes the CONT_EMPRESA table for EntitySpaces: its eight columns with their ordinals, .NET
 * types, lengths and nullability, plus a provider map that ties each column to a database type and
 * names the table and its stored procedures. One instance is built while the type's statics
 * initialize, when the _esDefault initializer calls RegisterDelegateesDefault. That call creates
 * the shared delegate dictionary and the instance, registers the "esDefault" map and builds it at
 * once. Callers reach the instance through Meta() and the map through GetProviderMetadata.
 */
using System;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ContEmpresaMetadata : esMetadata, IMetadata
	{
		#region MapTo

		/// <summary>
		/// Static initializers run in text order, so this one runs first and fills meta and
		/// mapDelegates. Giving either of those fields an initializer of its own would make it run
		/// afterwards and overwrite what this call stored.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		/// <summary>
		/// Shared instance returned by Meta(); it is set only inside RegisterDelegateesDefault,
		/// under the type lock.
		/// </summary>
		private static ContEmpresaMetadata meta;

		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata; only "esDefault" is
		/// added here.
		/// </summary>
		protected static System.Collections.Generic.Dictionary<string, MapToMeta> mapDelegates;

		#endregion

		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault or from derived types.
		/// Columns are added in ordinal order 0 to 7, each carrying both its database column name
		/// and the property name that esContEmpresa.SetProperty finds through FindByPropertyName.
		/// </summary>
		protected ContEmpresaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Id is the only primary-key column, the only non-string one and the only one not
			// marked IsNullable; precision 10 matches the ten digits of an Int32.
			c = new esColumnMetadata(ContEmpresaMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ContEmpresaMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// String columns carry their maximum length (50, 150 or 250 characters) and precision
			// 0.
			c = new esColumnMetadata(ContEmpresaMetadata.ColumnNames.Nombre, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ContEmpresaMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ContEmpresaMetadata.ColumnNames.Telefono, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ContEmpresaMetadata.PropertyNames.Telefono;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ContEmpresaMetadata.ColumnNames.Direccion, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ContEmpresaMetadata.PropertyNames.Direccion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ContEmpresaMetadata.ColumnNames.Email, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ContEmpresaMetadata.PropertyNames.Email;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ContEmpresaMetadata.ColumnNames.Pais, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ContEmpresaMetadata.PropertyNames.Pais;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ContEmpresaMetadata.ColumnNames.Provincia, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ContEmpresaMetadata.PropertyNames.Provincia;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ContEmpresaMetadata.ColumnNames.Ciudad, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ContEmpresaMetadata.PropertyNames.Ciudad;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Returns the instance created by RegisterDelegateesDefault; calling this method forces
		/// the type's static initialization first, so the instance exists by the time it returns
		/// unless that initialization threw.
		/// </summary>
		static public ContEmpresaMetadata Meta()
		{
			return meta;
		}	
	
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false; the class registers only the one "esDefault" map.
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
		/// Database column names, lower case as in CONT_EMPRESA; the entity's typed getters and
		/// setters and the query items key on these.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "id"; 
			 public const string Nombre = "nombre"; 
			 public const string Telefono = "telefono";
			 public const string Direccion = "direccion";
			 public const string Email = "email";
			 public const string Pais = "pais";
			 public const string Provincia = "provincia";
			 public const string Ciudad = "ciudad";
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Property names, which differ from the column names only in casing;
		/// esContEmpresa.SetProperty switches on these, not on the column names.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string Id = "Id"; 
			 public const string Nombre = "Nombre"; 
			 public const string Telefono = "Telefono";
			 public const string Direccion = "Direccion";
			 public const string Email = "Email";
			 public const string Pais = "Pais";
			 public const string Provincia = "Provincia";
			 public const string Ciudad = "Ciudad";
		}
		#endregion		
		
		/// <summary>
		/// Looks the name up in mapDelegates and runs its delegate; the dictionary indexer throws
		/// KeyNotFoundException for any name other than "esDefault".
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
		/// Creates the shared dictionary and the instance only when they are still null, while
		/// holding the type lock. Dictionary.Add throws ArgumentException if "esDefault" is already
		/// present, so a second call would fail rather than re-register.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ContEmpresaMetadata))
			{
                if (ContEmpresaMetadata.mapDelegates == null)
                {
					ContEmpresaMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
                }
				
				if (ContEmpresaMetadata.meta == null)
				{
					ContEmpresaMetadata.meta = new ContEmpresaMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the delegate at once builds and caches the provider map during
				// initialization, instead of on the first GetProviderMetadata call.
				mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider metadata on the first call and caches it in _providerMetadataMaps;
		/// later calls return the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{         
            if(!base._providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
                
				// Each entry pairs a column name with its database type and its .NET type: int to
				// System.Int32 for id, and nvarchar to System.String for the seven text columns.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("telefono", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("direccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("email", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pais", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("provincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ciudad", new esTypeMap("nvarchar", "System.String"));			
				
				
				// Source is the table read from and Destination the table written to; both name
				// CONT_EMPRESA.
				meta.Source = "CONT_EMPRESA";
				meta.Destination = "CONT_EMPRESA";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-primary-key.
				meta.spInsert = "proc_CONT_EMPRESAInsert";				
				meta.spUpdate = "proc_CONT_EMPRESAUpdate";		
				meta.spDelete = "proc_CONT_EMPRESADelete";
				meta.spLoadAll = "proc_CONT_EMPRESALoadAll";
				meta.spLoadByPrimaryKey = "proc_CONT_EMPRESALoadByPrimaryKey";
				
				
				this._providerMetadataMaps["esDefault"] = meta;
            }

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
	}
}
