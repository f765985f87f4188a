/*
 * Describes the columns of ERP_VISTA_ENTREGA for the EntitySpaces framework and supplies its
 * default provider mapping. Type initialization evaluates the static field initializer at the
 * bottom of the class, which calls RegisterDelegateesDefault. That call creates the one shared
 * instance returned by Meta(); its protected constructor fills the column collection with 46
 * descriptors. It then registers the esDefault method under the key "esDefault" and invokes it at
 * once, so the database type maps, source and destination names and stored procedure names are
 * built and cached early. GetProviderMetadata later finds that delegate by map name and returns
 * the cached result.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Instances come only from the protected constructor; the class itself creates just the shared
	/// one kept in meta and handed out by Meta().
	/// </summary>
	[Serializable]
	public class ErpVistaEntregaMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance, created under the type lock in RegisterDelegateesDefault and returned
		/// by Meta(); the esDefault delegate is bound to this instance.
		/// </summary>
		static private ErpVistaEntregaMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its metadata; only "esDefault" is
		/// added here, so GetProviderMetadata answers for that one key.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region ErpVistaEntregaMetadata
		
		/// <summary>
		/// Builds the column list in ordinal order: the second esColumnMetadata argument is the
		/// column's position, running 0 to 45 with no gaps, and each PropertyName matches a
		/// PropertyNames constant. Every column is marked IsNullable except id_mov, Estadonombre
		/// and leyenda, which are left without that setting. Int32 columns get NumericPrecision 10,
		/// the digit count of Int32.MaxValue (2147483647); string, date, Boolean and byte-array
		/// columns get 0.
		/// </summary>
		protected ErpVistaEntregaMetadata()
		{
			// Fills the base class's _columns field, which the Columns property hands out as the
			// same object.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata("id_mov", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdMov";
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("id_contrato", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdContrato";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipo", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Tipo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_fk", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estado", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Estado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("mov_extintor", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "MovExtintor";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Estadonombre here and estado_nombre at ordinal 44 are two separate columns; their
			// property names, Estadonombre and EstadoNombre, differ only in letter case, so pick
			// the right constant when referring to either.
			c = new esColumnMetadata("Estadonombre", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Estadonombre";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			// Precision 18 with scale 2 allows 16 digits before the decimal point and 2 after, so
			// the largest value is 9999999999999999.99; esDefault maps it to the decimal database
			// type.
			c = new esColumnMetadata("Carga", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Carga";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Fechaultretim", 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fechaultretim";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Fechafabrica", 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fechafabrica";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Nomfabrica", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nomfabrica";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Modelo", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "Modelo";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("num_serie", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "NumSerie";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fecha_ultima_revision", 13, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaUltimaRevision";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estado_servicio", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "EstadoServicio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Agente", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "Agente";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Eficacia", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "Eficacia";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("id_vencimiento", 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdVencimiento";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// leyenda is capped at 10 characters and, like Estadonombre, not marked nullable.
			c = new esColumnMetadata("leyenda", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = "Leyenda";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			// Stored as a database bit and read as Boolean, per the reparacion entry in esDefault.
			c = new esColumnMetadata("reparacion", 19, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Reparacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Parte_id is a separate column from parte_fk at ordinal 3, each with its own property
			// name.
			c = new esColumnMetadata("Parte_id", 20, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Fecha", 21, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("observacion", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = "Observacion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipoparte", 23, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Tipoparte";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cliente_codigo", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cliente_nombre", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cliente_razonSocial", 26, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteRazonSocial";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Nif", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nif";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_id", 28, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_Codigo", 29, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraCodigo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_ejercicio", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraEjercicio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_nombre", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// CharacterMaxLength 2147483647 is Int32.MaxValue, the largest length this int
			// property can hold; esDefault maps the column to the text type.
			c = new esColumnMetadata("obra_descripcion", 32, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraDescripcion";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipo_calle", 33, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoCalle";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("apartado", 34, typeof(System.String), esSystemType.String);
			c.PropertyName = "Apartado";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("id_apartado", 35, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdApartado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The column name is upper case CP while the property is Cp; the ColumnNames and
			// PropertyNames constants keep both spellings.
			c = new esColumnMetadata("CP", 36, typeof(System.String), esSystemType.String);
			c.PropertyName = "Cp";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("localidad_nombre", 37, typeof(System.String), esSystemType.String);
			c.PropertyName = "LocalidadNombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("provincia_nombre", 38, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProvinciaNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Id_emp", 39, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdEmp";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("codigo_emp", 40, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CodigoEmp";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Nombre_emp", 41, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreEmp";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("otra_localidad", 42, typeof(System.String), esSystemType.String);
			c.PropertyName = "OtraLocalidad";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("calle", 43, typeof(System.String), esSystemType.String);
			c.PropertyName = "Calle";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("estado_nombre", 44, typeof(System.String), esSystemType.String);
			c.PropertyName = "EstadoNombre";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// firma holds raw bytes: esSystemType.ImageArray here, the image type in esDefault,
			// and a CharacterMaxLength of Int32.MaxValue.
			c = new esColumnMetadata("firma", 45, typeof(System.Byte[]), esSystemType.ImageArray);
			c.PropertyName = "Firma";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		#endregion
		
		/// <summary>
		/// Returns the instance built by RegisterDelegateesDefault; reading the static field meta
		/// forces the static field initializers to run first, so the result is already set when
		/// this returns.
		/// </summary>
		static public ErpVistaEntregaMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Identifier kept by the esMetadata base class in _dataID.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false: this class registers a single provider map, esDefault.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the same collection the constructor filled, not a copy, so changes made through
		/// it affect every user of this metadata.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		
		#region ColumnNames
		/// <summary>
		/// Database column names, equal to the first esColumnMetadata argument in the constructor
		/// and to the AddTypeMap keys in esDefault; renaming a column means changing all three
		/// places.
		/// </summary>
		public class ColumnNames
		{ 
			public const string IdMov = "id_mov";
			public const string IdContrato = "id_contrato";
			public const string Tipo = "tipo";
			public const string ParteFk = "parte_fk";
			public const string Estado = "estado";
			public const string MovExtintor = "mov_extintor";
			public const string Estadonombre = "Estadonombre";
			public const string Carga = "Carga";
			public const string Fechaultretim = "Fechaultretim";
			public const string Fechafabrica = "Fechafabrica";
			public const string Nomfabrica = "Nomfabrica";
			public const string Modelo = "Modelo";
			public const string NumSerie = "num_serie";
			public const string FechaUltimaRevision = "fecha_ultima_revision";
			public const string EstadoServicio = "estado_servicio";
			public const string Agente = "Agente";
			public const string Eficacia = "Eficacia";
			public const string IdVencimiento = "id_vencimiento";
			public const string Leyenda = "leyenda";
			public const string Reparacion = "reparacion";
			public const string ParteId = "Parte_id";
			public const string Fecha = "Fecha";
			public const string Observacion = "observacion";
			public const string Tipoparte = "tipoparte";
			public const string ClienteCodigo = "cliente_codigo";
			public const string ClienteNombre = "cliente_nombre";
			public const string ClienteRazonSocial = "cliente_razonSocial";
			public const string Nif = "Nif";
			public const string ObraId = "obra_id";
			public const string ObraCodigo = "obra_Codigo";
			public const string ObraEjercicio = "obra_ejercicio";
			public const string ObraNombre = "obra_nombre";
			public const string ObraDescripcion = "obra_descripcion";
			public const string TipoCalle = "tipo_calle";
			public const string Apartado = "apartado";
			public const string IdApartado = "id_apartado";
			public const string Cp = "CP";
			public const string LocalidadNombre = "localidad_nombre";
			public const string ProvinciaNombre = "provincia_nombre";
			public const string IdEmp = "Id_emp";
			public const string CodigoEmp = "codigo_emp";
			public const string NombreEmp = "Nombre_emp";
			public const string OtraLocalidad = "otra_localidad";
			public const string Calle = "calle";
			public const string EstadoNombre = "estado_nombre";
			public const string Firma = "firma";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Entity property names, equal to the PropertyName values set in the constructor;
		/// Estadonombre and EstadoNombre here name two different columns.
		/// </summary>
		public class PropertyNames
		{ 
			public const string IdMov = "IdMov";
			public const string IdContrato = "IdContrato";
			public const string Tipo = "Tipo";
			public const string ParteFk = "ParteFk";
			public const string Estado = "Estado";
			public const string MovExtintor = "MovExtintor";
			public const string Estadonombre = "Estadonombre";
			public const string Carga = "Carga";
			public const string Fechaultretim = "Fechaultretim";
			public const string Fechafabrica = "Fechafabrica";
			public const string Nomfabrica = "Nomfabrica";
			public const string Modelo = "Modelo";
			public const string NumSerie = "NumSerie";
			public const string FechaUltimaRevision = "FechaUltimaRevision";
			public const string EstadoServicio = "EstadoServicio";
			public const string Agente = "Agente";
			public const string Eficacia = "Eficacia";
			public const string IdVencimiento = "IdVencimiento";
			public const string Leyenda = "Leyenda";
			public const string Reparacion = "Reparacion";
			public const string ParteId = "ParteId";
			public const string Fecha = "Fecha";
			public const string Observacion = "Observacion";
			public const string Tipoparte = "Tipoparte";
			public const string ClienteCodigo = "ClienteCodigo";
			public const string ClienteNombre = "ClienteNombre";
			public const string ClienteRazonSocial = "ClienteRazonSocial";
			public const string Nif = "Nif";
			public const string ObraId = "ObraId";
			public const string ObraCodigo = "ObraCodigo";
			public const string ObraEjercicio = "ObraEjercicio";
			public const string ObraNombre = "ObraNombre";
			public const string ObraDescripcion = "ObraDescripcion";
			public const string TipoCalle = "TipoCalle";
			public const string Apartado = "Apartado";
			public const string IdApartado = "IdApartado";
			public const string Cp = "Cp";
			public const string LocalidadNombre = "LocalidadNombre";
			public const string ProvinciaNombre = "ProvinciaNombre";
			public const string IdEmp = "IdEmp";
			public const string CodigoEmp = "CodigoEmp";
			public const string NombreEmp = "NombreEmp";
			public const string OtraLocalidad = "OtraLocalidad";
			public const string Calle = "Calle";
			public const string EstadoNombre = "EstadoNombre";
			public const string Firma = "Firma";
		}
		#endregion
		
		/// <summary>
		/// Looks up the builder registered for mapName and runs it. The Dictionary indexer throws
		/// KeyNotFoundException for an unknown name and ArgumentNullException for null, so the null
		/// return is reached only when a null delegate is stored under the key. For "esDefault" the
		/// call returns the map cached during type initialization.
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
		/// Runs once, from the static field initializer below, while the type is being initialized.
		/// Under a lock on the type object it creates the delegate dictionary and the shared
		/// instance if they are missing, then registers esDefault. Dictionary.Add throws
		/// ArgumentException on a duplicate key, so a second run would stop at the Add. The int
		/// result lets the call serve as a field initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock(typeof(ErpVistaEntregaMetadata))
			{
                if(ErpVistaEntregaMetadata.mapDelegates == null)
                {
					ErpVistaEntregaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpVistaEntregaMetadata.meta == null)
                {
                    ErpVistaEntregaMetadata.meta = new ErpVistaEntregaMetadata();
                }
                
                // The delegate targets the shared instance, because this static method has no
                // this; all esDefault caching therefore lands in meta's _providerMetadataMaps.
                MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
                
                mapDelegates.Add("esDefault", mapDelegate);
                // Invoked immediately so the provider map is built and cached now rather than on
                // the first GetProviderMetadata call; the return value is discarded.
                mapDelegate("esDefault");
			}
			return 0;
		}	
		
		/// <summary>
		/// Builds the default provider metadata on first call and returns the cached object
		/// afterwards. The cache check tests mapName while the store and the return use the fixed
		/// key "esDefault"; the two agree because only "esDefault" is registered. Example: the
		/// first call, from RegisterDelegateesDefault, finds no entry and builds it; a later
		/// GetProviderMetadata("esDefault") finds the entry and returns that same object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))	
			{
				// This local named meta is the provider metadata under construction and hides the
				// static shared instance of the same name inside this block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Each entry pairs a column name from the constructor with its database type name
				// and .NET type; keys use the same spelling as ColumnNames, such as Estadonombre
				// and estado_nombre as two separate entries.
				meta.AddTypeMap("id_mov", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_contrato", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("mov_extintor", new esTypeMap("int", "System.Int32"));
				// Estadonombre, leyenda and estado_nombre map to varchar, while the other text
				// columns use nvarchar, except obra_descripcion, which uses text.
				meta.AddTypeMap("Estadonombre", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Carga", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Fechaultretim", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Fechafabrica", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Nomfabrica", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Modelo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("num_serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fecha_ultima_revision", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("estado_servicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Agente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Eficacia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("id_vencimiento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("leyenda", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("reparacion", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Parte_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("observacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipoparte", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_razonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nif", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("obra_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("obra_Codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("obra_ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("obra_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("obra_descripcion", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("tipo_calle", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("apartado", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("id_apartado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("CP", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("localidad_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("provincia_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Id_emp", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo_emp", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombre_emp", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("otra_localidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("calle", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("estado_nombre", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("firma", new esTypeMap("image", "System.Byte[]"));			
				
				
				
				// Source and Destination name the same object, so reads and writes both target
				// ERP_VISTA_ENTREGA.
				meta.Source = "ERP_VISTA_ENTREGA";
				meta.Destination = "ERP_VISTA_ENTREGA";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key;
				// each is the Source name with a proc_ prefix and an operation suffix.
				meta.spInsert = "proc_ERP_VISTA_ENTREGAInsert";				
				meta.spUpdate = "proc_ERP_VISTA_ENTREGAUpdate";		
				meta.spDelete = "proc_ERP_VISTA_ENTREGADelete";
				meta.spLoadAll = "proc_ERP_VISTA_ENTREGALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_ENTREGALoadByPrimaryKey";
				

				// Cached on this instance so later calls skip the build and return this same
				// object.
				this._providerMetadataMaps["esDefault"] = meta;				
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Static field initializer whose evaluation performs the one-time registration during type
		/// initialization, before Meta() or any other static member reads meta.
		/// </summary>
		static private int _esDefault = ErpVistaEntregaMetadata.RegisterDelegateesDefault();
	}
}
