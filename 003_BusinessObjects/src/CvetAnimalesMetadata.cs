/*
 * Describes the cvetAnimales table to the EntitySpaces runtime. The constructor lists 36 columns
 * with each one's ordinal, CLR type, length, key flag, nullability and database default. The
 * esDefault map adds each column's SQL type, the table name and five stored procedure names. The
 * type's static initializer calls RegisterDelegateesDefault, which creates the one shared instance
 * returned by Meta(), registers esDefault under "esDefault" in a static delegate dictionary, and
 * runs it once so the provider map exists before first use. GetProviderMetadata later finds that
 * delegate by map name and returns the cached map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	/// <summary>
	/// The constructor is protected, so outside code gets the shared instance from Meta() rather
	/// than building its own column list.
	/// </summary>
	[Serializable]
	public class CvetAnimalesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance. It stays null until RegisterDelegateesDefault runs during type
		/// initialization, and Meta() returns it unchanged.
		/// </summary>
		private static CvetAnimalesMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata; only "esDefault" is
		/// added here. It has no initializer and is created inside the lock on first registration.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region CvetAnimalesMetadata

		/// <summary>
		/// Fills the inherited _columns collection in ordinal order 0 to 35. The first argument of
		/// each esColumnMetadata is the database column name and the second is its ordinal, while
		/// PropertyName comes from PropertyNames. For example, column "idImagen" at ordinal 18 maps
		/// to property "IdImagen". When changing a column, keep the ordinal, ColumnNames,
		/// PropertyNames and the esDefault type map in step.
		/// </summary>
		protected CvetAnimalesMetadata()
		{

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("IdAnimal", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.IdAnimal;
			// IdAnimal is the only column flagged as primary key, and it is marked auto-increment,
			// so its value is expected to come from the database on insert.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// IdCliente, NombreAnimal, Pedigri, Esterilizado and Igualado are the non-key columns
			// not marked nullable here; every other non-key column sets IsNullable.
			c = new esColumnMetadata("IdCliente", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.IdCliente;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("Numero", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Numero;
			c.CharacterMaxLength = 25;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("NombreAnimal", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.NombreAnimal;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata("Chip", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Chip;
			c.CharacterMaxLength = 25;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Especie", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Especie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Raza", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Raza;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Sexo", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Sexo;
			c.CharacterMaxLength = 7;
			c.NumericPrecision = 0;
			// Default holds the SQL default expression as text, parentheses included. Sexo has
			// this default and is still nullable.
			c.HasDefault = true;
			c.Default = @"('Macho')";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("FechaNac", 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.FechaNac;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("FechaDef", 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.FechaDef;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ObservacionesAnimal", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.ObservacionesAnimal;
			// This length appears only on the three columns that esDefault maps to ntext
			// (ObservacionesAnimal, ObserVM, Aviso). The other string columns are nvarchar, with
			// lengths from 7 to 255.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Pedigri, Esterilizado and Igualado share one shape: Boolean, mapped to bit in
			// esDefault, not marked nullable, with default ((0)).
			c = new esColumnMetadata("Pedigri", 11, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Pedigri;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			_columns.Add(c);

			c = new esColumnMetadata("Pelo", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Pelo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Caracter", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Caracter;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("NombreFichero", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.NombreFichero;
			c.CharacterMaxLength = 255;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Capa", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Capa;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Alimentacion", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Alimentacion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Habitat", 17, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Habitat;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The column name starts in lowercase while the property is IdImagen; the esDefault
			// type map keys use the column spelling.
			c = new esColumnMetadata("idImagen", 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.IdImagen;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Esterilizado", 19, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Esterilizado;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			_columns.Add(c);

			c = new esColumnMetadata("Ubicacion", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Ubicacion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Censo", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Censo;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ObserVM", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.ObserVM;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Aviso", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Aviso;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Igualado", 24, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Igualado;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			_columns.Add(c);

			c = new esColumnMetadata("FechaValidezIguala", 25, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.FechaValidezIguala;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CaducidadIgualaAnterior", 26, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.CaducidadIgualaAnterior;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("FechaAlta", 27, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.FechaAlta;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			// getdate() is the SQL Server current-time function, so the database stamps FechaAlta
			// on insert when no value is given; FechaModif has no default here.
			c.Default = @"(getdate())";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("FechaModif", 28, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.FechaModif;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Pasaporte", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Pasaporte;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Tatuaje", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Tatuaje;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("FechaChip", 31, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.FechaChip;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("FechaAltaIguala", 32, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.FechaAltaIguala;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("FechaBajaIguala", 33, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.FechaBajaIguala;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("idVeterinariIguala", 34, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.IdVeterinariIguala;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// numero1 at ordinal 35 is the last column. A new column would take ordinal 36 and
			// needs entries in ColumnNames, PropertyNames and esDefault.
			c = new esColumnMetadata("numero1", 35, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CvetAnimalesMetadata.PropertyNames.Numero1;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion

		/// <summary>
		/// Reading the static field meta forces the static initializers, including the one for
		/// _esDefault, to have run, so in normal use this returns the registered instance rather
		/// than null.
		/// </summary>
		public static CvetAnimalesMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false; only the esDefault map is registered for this metadata.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Exposes the 36-column collection built by the constructor.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names; they match the first argument of each esColumnMetadata and the
		/// keys of the esDefault type maps.
		/// </summary>
		public class ColumnNames
		{ 
			public const string IdAnimal = "IdAnimal";
			public const string IdCliente = "IdCliente";
			public const string Numero = "Numero";
			public const string NombreAnimal = "NombreAnimal";
			public const string Chip = "Chip";
			public const string Especie = "Especie";
			public const string Raza = "Raza";
			public const string Sexo = "Sexo";
			public const string FechaNac = "FechaNac";
			public const string FechaDef = "FechaDef";
			public const string ObservacionesAnimal = "ObservacionesAnimal";
			public const string Pedigri = "Pedigri";
			public const string Pelo = "Pelo";
			public const string Caracter = "Caracter";
			public const string NombreFichero = "NombreFichero";
			public const string Capa = "Capa";
			public const string Alimentacion = "Alimentacion";
			public const string Habitat = "Habitat";
			public const string IdImagen = "idImagen";
			public const string Esterilizado = "Esterilizado";
			public const string Ubicacion = "Ubicacion";
			public const string Censo = "Censo";
			public const string ObserVM = "ObserVM";
			public const string Aviso = "Aviso";
			public const string Igualado = "Igualado";
			public const string FechaValidezIguala = "FechaValidezIguala";
			public const string CaducidadIgualaAnterior = "CaducidadIgualaAnterior";
			public const string FechaAlta = "FechaAlta";
			public const string FechaModif = "FechaModif";
			public const string Pasaporte = "Pasaporte";
			public const string Tatuaje = "Tatuaje";
			public const string FechaChip = "FechaChip";
			public const string FechaAltaIguala = "FechaAltaIguala";
			public const string FechaBajaIguala = "FechaBajaIguala";
			public const string IdVeterinariIguala = "idVeterinariIguala";
			public const string Numero1 = "numero1";
		}
		#endregion
	
		#region PropertyNames
		/// <summary>
		/// Values assigned to PropertyName in the constructor. IdImagen, IdVeterinariIguala and
		/// Numero1 differ from their column names only by the capital first letter.
		/// </summary>
		public class PropertyNames
		{
			public const string IdAnimal = "IdAnimal";
			public const string IdCliente = "IdCliente";
			public const string Numero = "Numero";
			public const string NombreAnimal = "NombreAnimal";
			public const string Chip = "Chip";
			public const string Especie = "Especie";
			public const string Raza = "Raza";
			public const string Sexo = "Sexo";
			public const string FechaNac = "FechaNac";
			public const string FechaDef = "FechaDef";
			public const string ObservacionesAnimal = "ObservacionesAnimal";
			public const string Pedigri = "Pedigri";
			public const string Pelo = "Pelo";
			public const string Caracter = "Caracter";
			public const string NombreFichero = "NombreFichero";
			public const string Capa = "Capa";
			public const string Alimentacion = "Alimentacion";
			public const string Habitat = "Habitat";
			public const string IdImagen = "IdImagen";
			public const string Esterilizado = "Esterilizado";
			public const string Ubicacion = "Ubicacion";
			public const string Censo = "Censo";
			public const string ObserVM = "ObserVM";
			public const string Aviso = "Aviso";
			public const string Igualado = "Igualado";
			public const string FechaValidezIguala = "FechaValidezIguala";
			public const string CaducidadIgualaAnterior = "CaducidadIgualaAnterior";
			public const string FechaAlta = "FechaAlta";
			public const string FechaModif = "FechaModif";
			public const string Pasaporte = "Pasaporte";
			public const string Tatuaje = "Tatuaje";
			public const string FechaChip = "FechaChip";
			public const string FechaAltaIguala = "FechaAltaIguala";
			public const string FechaBajaIguala = "FechaBajaIguala";
			public const string IdVeterinariIguala = "IdVeterinariIguala";
			public const string Numero1 = "Numero1";
		}
		#endregion

		/// <summary>
		/// Looks up the builder delegate by map name and calls it; after the eager first call, that
		/// returns the cached map. An unregistered name makes the dictionary indexer throw
		/// KeyNotFoundException, and null is returned only for a key registered with a null
		/// delegate.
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
		/// Maps to cvetAnimales
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
            System.Type typeFromHandle = typeof(CvetAnimalesMetadata);
            // Locking on the Type object serializes registration for this type. The null checks
            // let repeated calls reuse the dictionary and instance, but Add would still throw
            // ArgumentException for a second "esDefault" key.
            lock (typeFromHandle)
            {
				if(mapDelegates==null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if(meta==null)
				{
                    // The instance must exist before the delegate below is bound to it.
                    meta = new CvetAnimalesMetadata();
				}

                // The delegate is bound to the shared instance, so esDefault stores its result in
                // that instance's _providerMetadataMaps.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
				// Calling the map once now builds the esProviderSpecificMetadata eagerly, so later
				// GetProviderMetadata calls only read the cached entry.
				mapMethod("esDefault");
            }
		
		// The return value exists only so this method can initialize the static field _esDefault.
		return 0;
		}	

		/// <summary>
		/// On the first call, builds the provider map and caches it in the inherited
		/// _providerMetadataMaps; later calls return the cached entry. It is registered and called
		/// only under "esDefault", the same literal it stores and reads.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static field of the same name, so the lines below
				// configure the new map, not the shared instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each type map pairs a column name, in column spelling such as "idImagen", with
				// its SQL Server type and CLR type; the CLR types match those given in the
				// constructor.
				meta.AddTypeMap("IdAnimal", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("IdCliente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Numero", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("NombreAnimal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Chip", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Especie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Raza", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Sexo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FechaNac", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("FechaDef", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ObservacionesAnimal", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Pedigri", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Pelo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Caracter", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("NombreFichero", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Capa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Alimentacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Habitat", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("idImagen", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Esterilizado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Ubicacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Censo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ObserVM", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Aviso", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Igualado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("FechaValidezIguala", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CaducidadIgualaAnterior", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("FechaAlta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("FechaModif", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Pasaporte", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tatuaje", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FechaChip", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("FechaAltaIguala", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("FechaBajaIguala", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("idVeterinariIguala", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("numero1", new esTypeMap("int", "System.Int32"));			
				// Reads and writes both target the cvetAnimales table.
				meta.Source = "cvetAnimales";
				meta.Destination = "cvetAnimales";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key operations on the same table.
				meta.spInsert = "proc_cvetAnimalesInsert";				
				meta.spUpdate = "proc_cvetAnimalesUpdate";		
				meta.spDelete = "proc_cvetAnimalesDelete";
				meta.spLoadAll = "proc_cvetAnimalesLoadAll";
				meta.spLoadByPrimaryKey = "proc_cvetAnimalesLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
        /// <summary>
        /// This field exists so that type initialization runs RegisterDelegateesDefault; it holds
        /// 0.
        /// </summary>
        static int _esDefault = RegisterDelegateesDefault();
	}
}
