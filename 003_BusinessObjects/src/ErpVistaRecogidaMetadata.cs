/*
 * Describes how the entity layer maps the ERP_VISTA_RECOGIDA source to 47 typed properties. It
 * holds a column list with ordinals, CLR types, lengths, precision and nullability, plus a
 * provider map with database type names, source and destination names and stored procedure names.
 * A single instance is built when the type's static fields are initialized:
 * RegisterDelegateesDefault creates it, registers its esDefault method under the key esDefault and
 * calls it once, so the provider map is cached before any lookup. Meta hands out that instance,
 * and GetProviderMetadata reaches the cached map through the registered delegate.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	#region ErpVistaRecogidaMetadata
	
	/// <summary>
	/// Metadata for one mapped source, normally used only through the singleton returned by Meta().
	/// The constructor is protected, so outside code cannot create instances directly;
	/// RegisterDelegateesDefault creates the one that Meta returns.
	/// </summary>
	[Serializable]
	public class ErpVistaRecogidaMetadata : esMetadata, IMetadata
	{	
		#region Static Meta Properties
		/// <summary>
		/// Singleton instance, assigned once inside RegisterDelegateesDefault under a lock. It has
		/// no initializer of its own, so it stays null until that method runs during static
		/// initialization.
		/// </summary>
		private static ErpVistaRecogidaMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata. The only entry added
		/// here is esDefault, bound to the singleton's esDefault method.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		#endregion
	
		/// <summary>
		/// Builds the column list in ordinal order, 0 through 46. Each column's ordinal matches its
		/// position in _columns, and its PropertyName matches the constant of the same name in
		/// PropertyNames.
		/// </summary>
		protected ErpVistaRecogidaMetadata()
		{
			#region _columns construction
			// Assigned to the base class field, which the Columns property later returns.
			_columns = new esColumnMetadataCollection();
			
			// One variable is reused for every column; each Add stores the current object before
			// the next one is created.
			esColumnMetadata c;
			
			// The primary-style identifier column. Int32 columns use precision 10 because the
			// largest Int32, 2147483647, has ten digits.
			c = new esColumnMetadata("id_mov", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdMov";
			c.NumericPrecision = 10;
			_columns.Add(c);				
				
			c = new esColumnMetadata("id_contrato", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdContrato";
			c.NumericPrecision = 10;
			// Most columns set IsNullable to true. id_mov, Estadonombre, leyenda and
			// Estadorevision do not set it, so they keep whatever default esColumnMetadata gives.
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
				
			c = new esColumnMetadata("vencimiento_fk", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "VencimientoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("estado", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Estado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("mov_extintor", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "MovExtintor";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// Estadonombre (ordinal 7) and estado_nombre (ordinal 45) are separate columns, both
			// strings of length 10. Their property names, Estadonombre and EstadoNombre, differ
			// only in letter case, so take care when editing either one.
			c = new esColumnMetadata("Estadonombre", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "Estadonombre";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			_columns.Add(c);				
				
			// Precision 18 with scale 2 allows 16 digits before the decimal point and 2 after, for
			// example 1234567890123456.78. This matches the decimal type map in esDefault.
			c = new esColumnMetadata("Carga", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Carga";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// DateTime columns carry no precision or length; only IsNullable is set.
			c = new esColumnMetadata("Fechaultretim", 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fechaultretim";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Fechafabrica", 10, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fechafabrica";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Nomfabrica", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nomfabrica";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Modelo", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "Modelo";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("num_serie", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "NumSerie";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("fecha_ultima_revision", 14, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaUltimaRevision";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("estado_servicio", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "EstadoServicio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Agente", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "Agente";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Eficacia", 17, typeof(System.String), esSystemType.String);
			c.PropertyName = "Eficacia";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("id_vencimiento", 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdVencimiento";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("leyenda", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = "Leyenda";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Estadorevision", 20, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Estadorevision";
			c.NumericPrecision = 10;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Parte_id", 21, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ParteId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Fecha", 22, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("observacion", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = "Observacion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("tipoparte", 24, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Tipoparte";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("cliente_codigo", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("cliente_nombre", 26, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("cliente_razonSocial", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteRazonSocial";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Nif", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nif";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("obra_id", 29, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("obra_Codigo", 30, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ObraCodigo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("obra_ejercicio", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraEjercicio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("obra_nombre", 32, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("obra_descripcion", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = "ObraDescripcion";
			// 2147483647 is int.MaxValue and marks an unbounded length. It pairs with the text
			// type that esDefault maps for obra_descripcion.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("tipo_calle", 34, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoCalle";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("apartado", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = "Apartado";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("id_apartado", 36, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdApartado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// The column name is upper case CP, but the property name is Cp. Code that looks up by
			// name must use ColumnNames.Cp or PropertyNames.Cp as appropriate.
			c = new esColumnMetadata("CP", 37, typeof(System.String), esSystemType.String);
			c.PropertyName = "Cp";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("localidad_nombre", 38, typeof(System.String), esSystemType.String);
			c.PropertyName = "LocalidadNombre";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("provincia_nombre", 39, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProvinciaNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Id_emp", 40, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdEmp";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("codigo_emp", 41, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CodigoEmp";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("Nombre_emp", 42, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreEmp";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("otra_localidad", 43, typeof(System.String), esSystemType.String);
			c.PropertyName = "OtraLocalidad";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("calle", 44, typeof(System.String), esSystemType.String);
			c.PropertyName = "Calle";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			c = new esColumnMetadata("estado_nombre", 45, typeof(System.String), esSystemType.String);
			c.PropertyName = "EstadoNombre";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
				
			// The only binary column, held as a byte array with unbounded length. It corresponds
			// to the image type map in esDefault.
			c = new esColumnMetadata("firma", 46, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "Firma";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
		
			
			#endregion		
		}
		
		#region Static Meta Properties
		/// <summary>
		/// Reading the static field forces the type's static initializers to run first, so the
		/// value returned is the instance that RegisterDelegateesDefault built.
		/// </summary>
		public static ErpVistaRecogidaMetadata Meta()
		{		
			return meta;
		}			
				
		#endregion		
		

		
		#region Public Properties
		/// <summary>
		/// Exposes the identifier that the base class keeps in _dataID.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false, so callers use the single esDefault provider map and not a per-provider
		/// one.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns the list built in the constructor, in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
				
		/// <summary>
		/// Looks up the delegate by map name and invokes it. Because that delegate is bound to the
		/// singleton, the map returned is the one cached in the singleton, whichever instance this
		/// is called on. The null check only guards a key whose value is null; a name that was
		/// never registered makes the Dictionary indexer throw KeyNotFoundException.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		#endregion
		
		#region calling the implementation methods
		
		/// <summary>
		/// Runs once, as the initializer of _esDefault. It creates the delegate dictionary and the
		/// singleton if they are still null, registers esDefault and invokes it once. It returns 0
		/// only so that it can initialize that int field.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// Locks on the type object, so concurrent callers cannot create two dictionaries or
			// two singletons.
			lock (typeof(ErpVistaRecogidaMetadata))
			{
		      	if (ErpVistaRecogidaMetadata.mapDelegates == null)
		      	{
		        	ErpVistaRecogidaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
		      	}
		      	
		      	if (ErpVistaRecogidaMetadata.meta == null)
		      	{
		        	ErpVistaRecogidaMetadata.meta = new ErpVistaRecogidaMetadata();
		      	}
		      	
		      	// The delegate targets the static singleton, not a new instance. Every later
		      	// GetProviderMetadata call therefore reads the singleton's _providerMetadataMaps.
		      	MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws if esDefault is already present, so this registration must
				// happen only once per type initialization.
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate here builds and caches the provider map straight away.
				// Later lookups then only read the cache.
				mapMethod("esDefault");
			}

			return 0;
		}	

		/// <summary>
		/// Builds the provider-specific metadata on the first call and stores it in the base
		/// class's _providerMetadataMaps. Later calls skip the if block and return the cached
		/// object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static singleton field of the same name inside
				// this block. Every meta below refers to the new provider metadata.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// One type map per column, keyed by the database column name. Each pairs a
				// database type name with the CLR type used in the constructor, for example int
				// with System.Int32 and nvarchar with System.String.
				meta.AddTypeMap("id_mov", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_contrato", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parte_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("vencimiento_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("mov_extintor", new esTypeMap("int", "System.Int32"));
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
				meta.AddTypeMap("Estadorevision", new esTypeMap("int", "System.Int32"));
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
				
				// Reads and writes both use the same name, ERP_VISTA_RECOGIDA.
				meta.Source = "ERP_VISTA_RECOGIDA";
				meta.Destination = "ERP_VISTA_RECOGIDA";
				
				// Names of the stored procedures used for insert, update, delete, load-all and
				// load-by-primary-key operations.
				meta.spInsert = "proc_ERP_VISTA_RECOGIDAInsert";				
				meta.spUpdate = "proc_ERP_VISTA_RECOGIDAUpdate";		
				meta.spDelete = "proc_ERP_VISTA_RECOGIDADelete";
				meta.spLoadAll = "proc_ERP_VISTA_RECOGIDALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_RECOGIDALoadByPrimaryKey";
				

				// Stored under the fixed key esDefault, while the check above uses mapName. These
				// agree because esDefault is the only name registered for this delegate.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached entry, whether it was just created or already present.
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Static field initializer that triggers the registration. It runs during type
		/// initialization, so the singleton and its provider map exist before Meta() returns.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
		#region ErpVistaRecogidaMetadata Properties
		
		/// <summary>
		/// Constant property names, one for each of the 47 columns, matching the PropertyName
		/// values set in the constructor.
		/// </summary>
		public class PropertyNames
		{
			public const string IdMov = "IdMov";
			public const string IdContrato = "IdContrato";
			public const string Tipo = "Tipo";
			public const string ParteFk = "ParteFk";
			public const string VencimientoFk = "VencimientoFk";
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
			public const string Estadorevision = "Estadorevision";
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
		
		#region ErpVistaRecogidaMetadata Column Names
		
		/// <summary>
		/// Constant database column names, one for each of the 47 columns. Each matches the first
		/// argument passed to esColumnMetadata and the keys used in esDefault's type maps.
		/// </summary>
		public class ColumnNames
		{
			public const string IdMov = "id_mov";
			public const string IdContrato = "id_contrato";
			public const string Tipo = "tipo";
			public const string ParteFk = "parte_fk";
			public const string VencimientoFk = "vencimiento_fk";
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
			public const string Estadorevision = "Estadorevision";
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
	}
	
	#endregion
    	
}
