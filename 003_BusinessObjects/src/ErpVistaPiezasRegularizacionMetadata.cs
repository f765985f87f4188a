/*
 * Describes the 26 columns of ERP_VISTA_PIEZAS_REGULARIZACION for the entity, collection and query
 * types: name, ordinal, CLR and database type, precision, length and nullability. The static field
 * initializer _esDefault runs RegisterDelegateesDefault when the type is initialised. That creates
 * the singleton that Meta() returns and registers the esDefault builder in mapDelegates.
 * GetProviderMetadata finds builders by name. esDefault builds the type maps, source and stored
 * procedure names on its first call and caches them. ColumnNames, PropertyNames and the type-map
 * keys have to stay in step.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;
using System.Data.SqlClient;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPiezasRegularizacionMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Singleton returned by Meta(). It has no initializer and is assigned inside
		/// RegisterDelegateesDefault, so it stays null until static initialization has run.
		/// </summary>
		static private ErpVistaPiezasRegularizacionMetadata meta;
		/// <summary>
		/// Maps a provider map name to its builder delegate and holds only "esDefault" after
		/// registration. Dictionary.Add throws on a duplicate key, so registration must not run a
		/// second time.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault or from subclasses.
		/// Columns are added in ordinal order, and each ordinal passed to esColumnMetadata equals
		/// the column's position, from 0 to 25.
		/// </summary>
		protected ErpVistaPiezasRegularizacionMetadata()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// Every Int32 column gets NumericPrecision 10, the digit count of Int32.MaxValue
			// (2147483647). IdRegula is the only integer column that leaves IsNullable unset.
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.IdRegula, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.IdRegula;
			c.NumericPrecision = 10;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.LineaDocFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.LineaDocFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.TipocDoc, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.TipocDoc;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.ComprasFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.ComprasFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.Medida, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.Medida;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.Piezas, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.Piezas;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			// String columns set CharacterMaxLength with precision 0: 50 for CodArt, CodAlm,
			// Usuario and UsuarioRegula, 250 for the three name columns, 156 for DocProv and
			// Documento, and 150 for ObservaDescarte.
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.CodArt, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.CodArt;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.CodAlm, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.CodAlm;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.NombreArt, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.NombreArt;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			// Boolean columns map to the bit type in esDefault.
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.Regulada, 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.Regulada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			// Fecha is the only DateTime column and maps to datetime in esDefault.
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.Fecha, 10, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.Usuario, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.Usuario;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.NombreUsuario, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.NombreUsuario;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.PeticionFk, 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.PeticionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.AlbprovFk, 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.AlbprovFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.LineaAlbProvFk, 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.LineaAlbProvFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.DocProv, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.DocProv;
			c.CharacterMaxLength = 156;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.Documento, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.Documento;
			c.CharacterMaxLength = 156;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.PeticionProvFk, 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.PeticionProvFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.UsuarioRegula, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.UsuarioRegula;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.NombreUsuarioRegula, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.NombreUsuarioRegula;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.Seleccionado, 21, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.Seleccionado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			// Descarte and IdRegula are the two columns that do not set IsNullable to true. Its
			// database name is capitalised, like Movimientoentrada and
			// Peticionsalidaregularizacion.
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.Descarte, 22, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.Descarte;
			c.NumericPrecision = 0;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.ObservaDescarte, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.ObservaDescarte;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.Movimientoentrada, 24, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.Movimientoentrada;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			
			c = new esColumnMetadata(ErpVistaPiezasRegularizacionMetadata.ColumnNames.Peticionsalidaregularizacion, 25, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasRegularizacionMetadata.PropertyNames.Peticionsalidaregularizacion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
		}
		#endregion
	
		/// <summary>
		/// Returns the shared instance. Reading the static meta field makes the runtime complete
		/// type initialization first, so callers such as the entity's and the collection's Meta
		/// properties get the registered instance.
		/// </summary>
		static public ErpVistaPiezasRegularizacionMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false, since the only registered provider map is esDefault.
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
		/// Looks up the builder registered for mapName and invokes it. An unregistered name throws
		/// KeyNotFoundException from the dictionary indexer before the null test is reached. The
		/// null test only covers a null delegate stored under a known name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
			
		#region ColumnNames
		/// <summary>
		/// Database column names. They are passed with each ordinal in the constructor and are the
		/// keys of the type maps in esDefault, so a rename has to be made in both places.
		/// </summary>
		public class ColumnNames
		{ 
			public const string IdRegula = "id_regula";
			public const string LineaDocFk = "linea_doc_fk";
			public const string TipocDoc = "tipoc_doc";
			public const string ComprasFk = "compras_fk";
			public const string Medida = "medida";
			public const string Piezas = "piezas";
			public const string CodArt = "cod_art";
			public const string CodAlm = "cod_alm";
			public const string NombreArt = "nombre_art";
			public const string Regulada = "regulada";
			public const string Fecha = "fecha";
			public const string Usuario = "usuario";
			public const string NombreUsuario = "nombre_usuario";
			public const string PeticionFk = "peticion_fk";
			public const string AlbprovFk = "albprov_fk";
			public const string LineaAlbProvFk = "linea_alb_prov_fk";
			public const string DocProv = "doc_prov";
			public const string Documento = "documento";
			public const string PeticionProvFk = "peticion_prov_fk";
			public const string UsuarioRegula = "usuario_regula";
			public const string NombreUsuarioRegula = "nombre_usuario_regula";
			public const string Seleccionado = "seleccionado";
			public const string Descarte = "Descarte";
			public const string ObservaDescarte = "observa_descarte";
			public const string Movimientoentrada = "Movimientoentrada";
			public const string Peticionsalidaregularizacion = "Peticionsalidaregularizacion";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names paired with each column in the constructor. They differ from
		/// ColumnNames in casing and underscores, e.g. linea_alb_prov_fk becomes LineaAlbProvFk.
		/// </summary>
		public class PropertyNames
		{ 
			public const string IdRegula = "IdRegula";
			public const string LineaDocFk = "LineaDocFk";
			public const string TipocDoc = "TipocDoc";
			public const string ComprasFk = "ComprasFk";
			public const string Medida = "Medida";
			public const string Piezas = "Piezas";
			public const string CodArt = "CodArt";
			public const string CodAlm = "CodAlm";
			public const string NombreArt = "NombreArt";
			public const string Regulada = "Regulada";
			public const string Fecha = "Fecha";
			public const string Usuario = "Usuario";
			public const string NombreUsuario = "NombreUsuario";
			public const string PeticionFk = "PeticionFk";
			public const string AlbprovFk = "AlbprovFk";
			public const string LineaAlbProvFk = "LineaAlbProvFk";
			public const string DocProv = "DocProv";
			public const string Documento = "Documento";
			public const string PeticionProvFk = "PeticionProvFk";
			public const string UsuarioRegula = "UsuarioRegula";
			public const string NombreUsuarioRegula = "NombreUsuarioRegula";
			public const string Seleccionado = "Seleccionado";
			public const string Descarte = "Descarte";
			public const string ObservaDescarte = "ObservaDescarte";
			public const string Movimientoentrada = "Movimientoentrada";
			public const string Peticionsalidaregularizacion = "Peticionsalidaregularizacion";
		}
		#endregion
		
		#region StoredProceduresMethods

		/// <summary>
		/// Called from the _esDefault initializer. It creates the dictionary and the singleton if
		/// missing, registers the esDefault builder, then calls it at once, so the provider map is
		/// built eagerly. The int return value exists only to initialise that field.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// Serialises registration against any other code that locks the same Type object.
			lock (typeof(ErpVistaPiezasRegularizacionMetadata))
			{
		
				if(ErpVistaPiezasRegularizacionMetadata.mapDelegates == null)
				{
					ErpVistaPiezasRegularizacionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaPiezasRegularizacionMetadata.meta == null)
				{
					ErpVistaPiezasRegularizacionMetadata.meta = new ErpVistaPiezasRegularizacionMetadata();
				}
				
				// The delegate is bound to the singleton, so esDefault fills that instance's
				// _providerMetadataMaps, which every Meta() caller shares.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the provider metadata on first use and caches it; later calls return the cached
		/// object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The cache is checked under mapName but stored under "esDefault". With esDefault as
			// the only registered name, the first call builds the map and every later call goes
			// straight to the return.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each key must equal a ColumnNames value. The pair gives the database type name
				// and the CLR type, matching the esSystemType chosen for that column in the
				// constructor.
				meta.AddTypeMap("id_regula", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("linea_doc_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipoc_doc", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("compras_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("medida", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("piezas", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_art", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cod_alm", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre_art", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("regulada", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("usuario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre_usuario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("peticion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albprov_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("linea_alb_prov_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("doc_prov", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("documento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("peticion_prov_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("usuario_regula", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre_usuario_regula", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("seleccionado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Descarte", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("observa_descarte", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Movimientoentrada", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Peticionsalidaregularizacion", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source and Destination name the same object, so reads and writes both target
				// ERP_VISTA_PIEZAS_REGULARIZACION.
				meta.Source = "ERP_VISTA_PIEZAS_REGULARIZACION";
				meta.Destination = "ERP_VISTA_PIEZAS_REGULARIZACION";
				
				// Stored procedure names for procedure-based access.
				// ErpVistaPiezasRegularizacionCollection.LoadAll requests DynamicSQL instead of
				// these.
				meta.spInsert = "proc_ERP_VISTA_PIEZAS_REGULARIZACIONInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PIEZAS_REGULARIZACIONUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PIEZAS_REGULARIZACIONDelete";
				meta.spLoadAll = "proc_ERP_VISTA_PIEZAS_REGULARIZACIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PIEZAS_REGULARIZACIONLoadByPrimaryKey";
				
	
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static field initializer that triggers registration during type initialization. meta and
		/// mapDelegates have no initializers of their own, so nothing resets them after this runs.
		/// </summary>
		static private int _esDefault = ErpVistaPiezasRegularizacionMetadata.RegisterDelegateesDefault();
		#endregion
	}
}
