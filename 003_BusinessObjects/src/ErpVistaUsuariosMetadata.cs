/*
 * Describes the ERP_VISTA_USUARIOS source to EntitySpaces as 23 columns with their types, lengths
 * and nullability, plus a provider map that names the native SQL types and the CRUD stored
 * procedures. Type initialization runs RegisterDelegateesDefault, which creates the single shared
 * instance, registers the "esDefault" map delegate and calls it once so the provider metadata is
 * built and cached before any lookup. Callers get the instance through Meta() and resolve provider
 * metadata by map name through GetProviderMetadata, which invokes the registered delegate.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaUsuariosMetadata : esMetadata, IMetadata
	{
		#region Static Meta Properties
		/// <summary>
		/// Returns the collection the constructor fills; entries are added in ordinal order 0
		/// through 22, so list position and ordinal agree.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return _columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names; each one names a column in the constructor and must match the
		/// literal key used for that column in esDefault's AddTypeMap calls.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string UsuarioId = "usuario_id";
			 public const string UsuarioNombre = "usuario_nombre";
			 public const string UsuarioLogin = "usuario_login";
			 public const string UsuarioPassword = "usuario_password";
			 public const string UsuarioRol = "usuario_rol";
			 public const string UsuarioCodCajero = "usuario_codCajero";
			 public const string UsuarioAlias = "usuario_alias";
			 public const string UsuarioAlmacen = "usuario_almacen";
			 public const string UsuarioEmpresaFk = "usuario_empresa_fk";
			 public const string UsuarioCajaFk = "usuario_caja_fk";
			 public const string UsuarioWindows = "usuario_windows";
			 public const string UsuarioMaquina = "usuario_maquina";
			 public const string UsuarioVeo = "usuario_veo";
			 public const string UsuarioVendedor = "usuario_vendedor";
			 public const string UsuarioFiltroFecha = "usuario_filtro_fecha";
			 public const string UsuarioEscaner = "usuario_escaner";
			 public const string UsuarioCarpertaPersonal = "usuario_carperta_personal";
			 public const string UsuarioIdPlantilla = "usuario_id_plantilla";
			 public const string UsuarioEjerini = "usuario_ejerini";
			 public const string UsuarioEjerfin = "usuario_ejerfin";
			 public const string UsuarioTokenContabilidad = "usuario_token_contabilidad";
			 public const string UsuarioPuertoVisor = "usuario_puerto_visor";
			 public const string UsuarioCarpetaTemporal = "usuario_carpeta_temporal";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names; the constructor pairs each one with the column of the same suffix
		/// through PropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string UsuarioId = "UsuarioId";
			 public const string UsuarioNombre = "UsuarioNombre";
			 public const string UsuarioLogin = "UsuarioLogin";
			 public const string UsuarioPassword = "UsuarioPassword";
			 public const string UsuarioRol = "UsuarioRol";
			 public const string UsuarioCodCajero = "UsuarioCodCajero";
			 public const string UsuarioAlias = "UsuarioAlias";
			 public const string UsuarioAlmacen = "UsuarioAlmacen";
			 public const string UsuarioEmpresaFk = "UsuarioEmpresaFk";
			 public const string UsuarioCajaFk = "UsuarioCajaFk";
			 public const string UsuarioWindows = "UsuarioWindows";
			 public const string UsuarioMaquina = "UsuarioMaquina";
			 public const string UsuarioVeo = "UsuarioVeo";
			 public const string UsuarioVendedor = "UsuarioVendedor";
			 public const string UsuarioFiltroFecha = "UsuarioFiltroFecha";
			 public const string UsuarioEscaner = "UsuarioEscaner";
			 public const string UsuarioCarpertaPersonal = "UsuarioCarpertaPersonal";
			 public const string UsuarioIdPlantilla = "UsuarioIdPlantilla";
			 public const string UsuarioEjerini = "UsuarioEjerini";
			 public const string UsuarioEjerfin = "UsuarioEjerfin";
			 public const string UsuarioTokenContabilidad = "UsuarioTokenContabilidad";
			 public const string UsuarioPuertoVisor = "UsuarioPuertoVisor";
			 public const string UsuarioCarpetaTemporal = "UsuarioCarpetaTemporal";
		}
		#endregion		

		/// <summary>
		/// Exposes the base class's _dataID value for IMetadata.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Returns false unconditionally.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}		
		
		/// <summary>
		/// The Dictionary indexer throws KeyNotFoundException for a name that was never registered,
		/// and ArgumentNullException for a null name, so the null return is reached only if a null
		/// delegate was stored. The shown code registers only "esDefault".
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		/// <summary>
		/// Shared instance, created by RegisterDelegateesDefault during type initialization; the
		/// esDefault delegate is bound to it.
		/// </summary>
		static private ErpVistaUsuariosMetadata meta;
		/// <summary>
		/// Map name to delegate that builds that map's provider metadata; filled once by
		/// RegisterDelegateesDefault.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		#endregion		
	
		
		
		/// <summary>
		/// Reading the static field runs the type's static initializers first, so the instance
		/// already exists and its "esDefault" map is cached when this returns.
		/// </summary>
		static public ErpVistaUsuariosMetadata Meta()
		{
			return meta;
		}
		
		
		/// <summary>
		/// Protected so the shared instance is built by RegisterDelegateesDefault. Each column gets
		/// its name, ordinal, CLR type and esSystemType, then its property name: Int32 columns take
		/// precision 10, strings take a maximum length with precision 0, and Boolean columns take
		/// precision 0 only.
		/// </summary>
		protected ErpVistaUsuariosMetadata()
		{
			_columns = new esColumnMetadataCollection();
		
			esColumnMetadata c;
			
			// Ordinal 0. Unlike every other column this one never sets IsNullable, so it keeps
			// whatever default esColumnMetadata gives it.
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioId;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			// String columns carry their length limit in CharacterMaxLength, here 250 characters.
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioNombre, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioLogin, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioLogin;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioPassword, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioPassword;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioRol, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioRol;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioCodCajero, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioCodCajero;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioAlias, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioAlias;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioAlmacen, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioEmpresaFk, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioEmpresaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioCajaFk, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioCajaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioWindows, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioWindows;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioMaquina, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioMaquina;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Boolean columns set neither a length nor a non-zero precision.
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioVeo, 12, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioVeo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioVendedor, 13, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioVendedor;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioFiltroFecha, 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioFiltroFecha;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioEscaner, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioEscaner;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioCarpertaPersonal, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioCarpertaPersonal;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioIdPlantilla, 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioIdPlantilla;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioEjerini, 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioEjerini;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioEjerfin, 19, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioEjerfin;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioTokenContabilidad, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioTokenContabilidad;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioPuertoVisor, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioPuertoVisor;
			// UsuarioPuertoVisor is held as a string of at most 15 characters, not as a number.
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Ordinal 22, the last of the 23 columns.
			c = new esColumnMetadata(ErpVistaUsuariosMetadata.ColumnNames.UsuarioCarpetaTemporal, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaUsuariosMetadata.PropertyNames.UsuarioCarpetaTemporal;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		#region MAP esDefault
		/// <summary>
		/// A static field initializer, so RegisterDelegateesDefault runs as part of type
		/// initialization; the returned 0 only gives the initializer a value to store.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int RegisterDelegateesDefault()
		{
			// Locks on the Type object so the instance and the dictionary are created at most
			// once, even if this runs from more than one thread.
			lock (typeof(ErpVistaUsuariosMetadata))
			{
				if (ErpVistaUsuariosMetadata.mapDelegates == null)
				{
					ErpVistaUsuariosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaUsuariosMetadata.meta == null)
				{
					ErpVistaUsuariosMetadata.meta = new ErpVistaUsuariosMetadata();
				}
				
				// Binds the delegate to the shared instance. Dictionary.Add throws
				// ArgumentException if "esDefault" is already present, so this registration
				// happens once. Calling the delegate at once builds and caches the provider
				// metadata eagerly instead of on first lookup.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");				
			}
			
			return 0;
		}
					
		/// <summary>
		/// Builds the provider metadata when the cache lacks an entry for mapName, then returns the
		/// entry stored under "esDefault". The check uses mapName while the store and return use
		/// the fixed key; both agree because the delegate is registered and called only with
		/// "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each type map is keyed by the column name literal and pairs a native SQL type
				// (int, nvarchar, bit) with the CLR type, matching the types given in the
				// constructor.
				meta.AddTypeMap("usuario_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("usuario_nombre", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("usuario_login", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("usuario_password", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("usuario_rol", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("usuario_codCajero", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("usuario_alias", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("usuario_almacen", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("usuario_empresa_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("usuario_caja_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("usuario_windows", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("usuario_maquina", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("usuario_veo", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("usuario_vendedor", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("usuario_filtro_fecha", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("usuario_escaner", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("usuario_carperta_personal", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("usuario_id_plantilla", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("usuario_ejerini", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("usuario_ejerfin", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("usuario_token_contabilidad", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("usuario_puerto_visor", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("usuario_carpeta_temporal", new esTypeMap("nvarchar", "System.String"));			



				// Source and Destination name the same object, so reads and writes both go to
				// ERP_VISTA_USUARIOS.
				meta.Source = "ERP_VISTA_USUARIOS";
				meta.Destination = "ERP_VISTA_USUARIOS";
				
				// Stored procedure names used for insert, update, delete, load-all and
				// load-by-primary-key.
				meta.spInsert = "proc_ERP_VISTA_USUARIOSInsert";				
				meta.spUpdate = "proc_ERP_VISTA_USUARIOSUpdate";		
				meta.spDelete = "proc_ERP_VISTA_USUARIOSDelete";
				meta.spLoadAll = "proc_ERP_VISTA_USUARIOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_USUARIOSLoadByPrimaryKey";
				
				// Caching here means later calls find the key and skip the rebuild.
				_providerMetadataMaps["esDefault"] = meta;
			}

			return _providerMetadataMaps["esDefault"];
		}
		#endregion
		
	}
}
