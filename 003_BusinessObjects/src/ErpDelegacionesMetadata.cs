/*
 * Describes the ERP_DELEGACIONES table to EntitySpaces. A single shared instance holds one column
 * description per database column. It also holds a provider map that gives each column's database
 * type, the source and destination table, and the stored procedures for insert, update, delete,
 * load-all and load-by-key. A static field initializer runs RegisterDelegateesDefault once, when
 * the type is first initialized. That call creates the shared instance and the delegate
 * dictionary, registers esDefault under "esDefault", and calls it so the provider map is built
 * before any caller asks for it. Meta() hands out that instance, and GetProviderMetadata finds a
 * map builder by name in the shared dictionary and runs it.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable metadata for the table. The constructor is protected, so outside code reaches
	/// an instance only through Meta(), and the static initializer near the end of the class is
	/// what first constructs it.
	/// </summary>
	[Serializable]
	public class ErpDelegacionesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance returned by Meta(). It is set only inside RegisterDelegateesDefault,
		/// under the type lock, so it stays null until static initialization of this class has run.
		/// </summary>
		private static  ErpDelegacionesMetadata meta;
		
		/// <summary>
		/// Maps a map name to its builder delegate. It is filled once with the single "esDefault"
		/// entry and read by GetProviderMetadata. Dictionary.Add throws on a repeated key, so the
		/// registration must not run twice.
		/// </summary>
		protected static System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		
		/// <summary>
		/// Builds the 40 column descriptions, ordinals 0 through 39, in table order. Each entry
		/// pairs the database column name with the matching PropertyNames constant. The column
		/// names are written as literals, so renaming a column means editing this string, the
		/// ColumnNames constant and the esDefault type map together.
		/// </summary>
		protected ErpDelegacionesMetadata()
		{
			_columns = new esColumnMetadataCollection();
	
			esColumnMetadata c;
			// id is the only column marked as primary key and as auto-increment. NumericPrecision
			// 10 is used for every Int32 column in this list.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			// delegacion and cliente_fk, like id, are never marked nullable. Every column from
			// cod_centro onward sets IsNullable to true.
			c = new esColumnMetadata("delegacion", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Delegacion;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new esColumnMetadata("cliente_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.ClienteFk;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			// String columns carry their size limit in CharacterMaxLength and set NumericPrecision
			// to 0. For example, cod_centro allows 10 characters, rol_centro 2 and descripcion
			// 2500.
			c = new esColumnMetadata("cod_centro", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.CodCentro;
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("rol_centro", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.RolCentro;
			c.CharacterMaxLength = 2;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("nom_res", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.NomRes;
			c.CharacterMaxLength = 40;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("apellido1_res", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Apellido1Res;
			c.CharacterMaxLength = 40;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("apellido2_res", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Apellido2Res;
			c.CharacterMaxLength = 40;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("descripcion", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 2500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("direccion", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Direccion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("codigo_postal", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.CodigoPostal;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("poblacion", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Poblacion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("provincia", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Provincia;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// pais is a nullable Int32 with precision 10, unlike the string columns provincia and
			// pais_idioma.
			c = new esColumnMetadata("pais", 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Pais;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("telefono", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Telefono;
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("fax", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Fax;
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("web", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Web;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("email", 17, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Email;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("contactos", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Contactos;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// CnoCnae and CodInePob use the same mixed-case spelling for the column name and the
			// property name, unlike the snake_case columns around them.
			c = new esColumnMetadata("CnoCnae", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.CnoCnae;
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("CodInePob", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.CodInePob;
			c.CharacterMaxLength = 9;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("contac_adicionales", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.ContacAdicionales;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("GLN_fisico", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.GLNFisico;
			c.CharacterMaxLength = 14;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("punto_logico", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.PuntoLogico;
			c.CharacterMaxLength = 14;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Boolean columns such as facturaE and exenta_iva set no character length and
			// precision 0. esDefault maps them to the bit database type.
			c = new esColumnMetadata("facturaE", 24, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.FacturaE;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("bandera", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Bandera;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("nacionalidad", 26, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Nacionalidad;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("pais_idioma", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.PaisIdioma;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("numero_barco", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.NumeroBarco;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("nombre", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("tipoNave_cod", 30, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.TipoNaveCod;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("tipoNave_descrip", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.TipoNaveDescrip;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("exenta_iva", 32, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.ExentaIva;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("cod_provincia", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.CodProvincia;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("cod_localidad", 34, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.CodLocalidad;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("otra_localidad", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.OtraLocalidad;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("matricula", 36, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Matricula;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("num_bastidor", 37, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.NumBastidor;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("marca", 38, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Marca;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// modelo, ordinal 39, is the last column. A new column needs the next ordinal here, a
			// matching AddTypeMap in esDefault, and constants in both ColumnNames and
			// PropertyNames.
			c = new esColumnMetadata("modelo", 39, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDelegacionesMetadata.PropertyNames.Modelo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		
		/// <summary>
		/// Because this reads a static field, the static initializers, including the _esDefault
		/// registration, have run before the value is returned.
		/// </summary>
		public static ErpDelegacionesMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Identifier held by the esMetadata base class; nothing in this class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Fixed at false; the only map registered in this class is "esDefault".
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Exposes the collection filled by the constructor, with entries in ordinal order 0 to 39.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		public EntitySpaces.Interfaces.esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{				
			// Only "esDefault" is registered. For any other name the Dictionary indexer throws
			// KeyNotFoundException before the null check is reached. The null branch therefore
			// applies only to a registered key that holds a null delegate.
			esMetadata.MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}	
		
		#region MAP esDefault Delegates
		/// <summary>
		/// Runs once, from the _esDefault field initializer. It returns 0 only so that it can serve
		/// as that initializer. The lock on the type object keeps the create-if-null steps below
		/// from running concurrently.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDelegacionesMetadata))
			{	
				if(ErpDelegacionesMetadata.mapDelegates == null)
				{
					ErpDelegacionesMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpDelegacionesMetadata.meta == null)
				{
					ErpDelegacionesMetadata.meta = new ErpDelegacionesMetadata();
				}				
				
				// Binds the builder to the shared instance, registers it, and calls it at once.
				// That call caches the provider map in the instance's _providerMetadataMaps before
				// any query uses it. Add throws if "esDefault" is already present.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);				
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider map on the first call and caches it; later calls return the cached
		/// object. The presence check uses mapName, while the store and the return always use
		/// "esDefault", so the two agree when mapName is "esDefault", the one name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{			
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta shadows the static singleton field of the same name. It is the
				// new provider map, not the shared metadata instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Each type map pairs a column name with a database type and a .NET type. The 40
				// entries mirror the constructor's columns: nvarchar maps to System.String, int to
				// System.Int32 and bit to System.Boolean.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));

				meta.AddTypeMap("delegacion", new esTypeMap("int", "System.Int32"));

				meta.AddTypeMap("cliente_fk", new esTypeMap("int", "System.Int32"));

				meta.AddTypeMap("cod_centro", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("rol_centro", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("nom_res", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("apellido1_res", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("apellido2_res", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("direccion", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("codigo_postal", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("poblacion", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("provincia", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("pais", new esTypeMap("int", "System.Int32"));

				meta.AddTypeMap("telefono", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("fax", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("web", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("email", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("contactos", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("CnoCnae", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("CodInePob", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("contac_adicionales", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("GLN_fisico", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("punto_logico", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("facturaE", new esTypeMap("bit", "System.Boolean"));

				meta.AddTypeMap("bandera", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("nacionalidad", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("pais_idioma", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("numero_barco", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("tipoNave_cod", new esTypeMap("int", "System.Int32"));

				meta.AddTypeMap("tipoNave_descrip", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("exenta_iva", new esTypeMap("bit", "System.Boolean"));

				meta.AddTypeMap("cod_provincia", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("cod_localidad", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("otra_localidad", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("matricula", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("num_bastidor", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("marca", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("modelo", new esTypeMap("nvarchar", "System.String"));

				// Reads and writes both target the same ERP_DELEGACIONES table.
				meta.Source = "ERP_DELEGACIONES";
				meta.Destination = "ERP_DELEGACIONES";
				
				// Stored procedure names for the insert, update, delete, load-all and
				// load-by-primary-key operations on this table.
				meta.spInsert = "proc_ERP_DELEGACIONESInsert";				
				meta.spUpdate = "proc_ERP_DELEGACIONESUpdate";		
				meta.spDelete = "proc_ERP_DELEGACIONESDelete";
				meta.spLoadAll = "proc_ERP_DELEGACIONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DELEGACIONESLoadByPrimaryKey";
				
	
				// Stored under the fixed key "esDefault", so the next call with that name finds it
				// and skips the rebuild.
				this._providerMetadataMaps["esDefault"] = meta;
			}
	
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Static field initializer kept only for its registration side effect. meta and
		/// mapDelegates have no initializers of their own, so they are still null when
		/// RegisterDelegateesDefault checks them.
		/// </summary>
		static private int _esDefault = ErpDelegacionesMetadata.RegisterDelegateesDefault();
		
	
		/// <summary>
		/// Database column names, matching the literal strings passed to esColumnMetadata in the
		/// constructor and to AddTypeMap in esDefault.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "id";
            public const string Delegacion = "delegacion";
            public const string ClienteFk = "cliente_fk";
            public const string CodCentro = "cod_centro";
            public const string RolCentro = "rol_centro";
            public const string NomRes = "nom_res";
            public const string Apellido1Res = "apellido1_res";
            public const string Apellido2Res = "apellido2_res";
            public const string Descripcion = "descripcion";
            public const string Direccion = "direccion";
            public const string CodigoPostal = "codigo_postal";
            public const string Poblacion = "poblacion";
            public const string Provincia = "provincia";
            public const string Pais = "pais";
            public const string Telefono = "telefono";
            public const string Fax = "fax";
            public const string Web = "web";
            public const string Email = "email";
            public const string Contactos = "contactos";
            public const string CnoCnae = "CnoCnae";
            public const string CodInePob = "CodInePob";
            public const string ContacAdicionales = "contac_adicionales";
            public const string GLNFisico = "GLN_fisico";
            public const string PuntoLogico = "punto_logico";
            public const string FacturaE = "facturaE";
            public const string Bandera = "bandera";
            public const string Nacionalidad = "nacionalidad";
            public const string PaisIdioma = "pais_idioma";
            public const string NumeroBarco = "numero_barco";
            public const string Nombre = "nombre";
            public const string TipoNaveCod = "tipoNave_cod";
            public const string TipoNaveDescrip = "tipoNave_descrip";
            public const string ExentaIva = "exenta_iva";
            public const string CodProvincia = "cod_provincia";
            public const string CodLocalidad = "cod_localidad";
            public const string OtraLocalidad = "otra_localidad";
            public const string Matricula = "matricula";
            public const string NumBastidor = "num_bastidor";
            public const string Marca = "marca";
            public const string Modelo = "modelo";
		}
		
		/// <summary>
		/// Property names assigned to each column's PropertyName in the constructor. Most differ
		/// from ColumnNames by casing and dropped underscores, for example cod_centro becomes
		/// CodCentro and GLN_fisico becomes GLNFisico.
		/// </summary>
		public class PropertyNames
		{
            public const string Id = "Id";
            public const string Delegacion = "Delegacion";
            public const string ClienteFk = "ClienteFk";
            public const string CodCentro = "CodCentro";
            public const string RolCentro = "RolCentro";
            public const string NomRes = "NomRes";
            public const string Apellido1Res = "Apellido1Res";
            public const string Apellido2Res = "Apellido2Res";
            public const string Descripcion = "Descripcion";
            public const string Direccion = "Direccion";
            public const string CodigoPostal = "CodigoPostal";
            public const string Poblacion = "Poblacion";
            public const string Provincia = "Provincia";
            public const string Pais = "Pais";
            public const string Telefono = "Telefono";
            public const string Fax = "Fax";
            public const string Web = "Web";
            public const string Email = "Email";
            public const string Contactos = "Contactos";
            public const string CnoCnae = "CnoCnae";
            public const string CodInePob = "CodInePob";
            public const string ContacAdicionales = "ContacAdicionales";
            public const string GLNFisico = "GLNFisico";
            public const string PuntoLogico = "PuntoLogico";
            public const string FacturaE = "FacturaE";
            public const string Bandera = "Bandera";
            public const string Nacionalidad = "Nacionalidad";
            public const string PaisIdioma = "PaisIdioma";
            public const string NumeroBarco = "NumeroBarco";
            public const string Nombre = "Nombre";
            public const string TipoNaveCod = "TipoNaveCod";
            public const string TipoNaveDescrip = "TipoNaveDescrip";
            public const string ExentaIva = "ExentaIva";
            public const string CodProvincia = "CodProvincia";
            public const string CodLocalidad = "CodLocalidad";
            public const string OtraLocalidad = "OtraLocalidad";
            public const string Matricula = "Matricula";
            public const string NumBastidor = "NumBastidor";
            public const string Marca = "Marca";
            public const string Modelo = "Modelo";
		}
	}
}
