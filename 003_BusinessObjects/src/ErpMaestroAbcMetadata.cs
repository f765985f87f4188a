/*
 * Describes the ERP_MAESTRO_ABC table to the EntitySpaces runtime. The constructor records twelve
 * columns with their ordinals, CLR types, lengths and key flags. esDefault builds the provider
 * map, which ties each column name to a database type and names the source and destination table
 * and five stored procedures. The static _esDefault initializer calls RegisterDelegateesDefault
 * when the type is first used; it creates the single instance kept in meta, registers esDefault
 * under "esDefault" and invokes it once so the map is cached early. Meta() hands out that shared
 * instance, and GetProviderMetadata reaches the map through the registered delegate.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;


namespace BusinessObjects
{
	[Serializable]
	public class ErpMaestroAbcMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Protected, and called here only from RegisterDelegateesDefault, so one instance exists
		/// per type. Columns get ordinals 0 through 11 in the order added, and PropertyName pairs
		/// each database name from ColumnNames with the entity name from PropertyNames.
		/// </summary>
		protected ErpMaestroAbcMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The key is auto-increment, so the database supplies its value on insert; it is the
			// only column here not marked nullable. NumericPrecision 10 matches the digit count of
			// Int32's largest value, 2,147,483,647.
			c = new esColumnMetadata(ErpMaestroAbcMetadata.ColumnNames.IdMaestroAbc, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpMaestroAbcMetadata.PropertyNames.IdMaestroAbc;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMaestroAbcMetadata.ColumnNames.FechaCreacionAbc, 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpMaestroAbcMetadata.PropertyNames.FechaCreacionAbc;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMaestroAbcMetadata.ColumnNames.GeneradoAbc, 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpMaestroAbcMetadata.PropertyNames.GeneradoAbc;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMaestroAbcMetadata.ColumnNames.FechaGeneracionAbc, 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpMaestroAbcMetadata.PropertyNames.FechaGeneracionAbc;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMaestroAbcMetadata.ColumnNames.TipoCostoAbc, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpMaestroAbcMetadata.PropertyNames.TipoCostoAbc;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMaestroAbcMetadata.ColumnNames.PeriodoInicialAbc, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpMaestroAbcMetadata.PropertyNames.PeriodoInicialAbc;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMaestroAbcMetadata.ColumnNames.PeriodoFinalAbc, 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpMaestroAbcMetadata.PropertyNames.PeriodoFinalAbc;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// CharacterMaxLength records the text limit: 500 here, 50 for AlmacenAbc and 250 for
			// AlmacenNombre. DateTime and Boolean columns carry no length and precision 0.
			c = new esColumnMetadata(ErpMaestroAbcMetadata.ColumnNames.Observaciones, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpMaestroAbcMetadata.PropertyNames.Observaciones;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMaestroAbcMetadata.ColumnNames.FechaModificacionAbc, 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpMaestroAbcMetadata.PropertyNames.FechaModificacionAbc;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMaestroAbcMetadata.ColumnNames.AlmacenAbc, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpMaestroAbcMetadata.PropertyNames.AlmacenAbc;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMaestroAbcMetadata.ColumnNames.AlmacenNombre, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpMaestroAbcMetadata.PropertyNames.AlmacenNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpMaestroAbcMetadata.ColumnNames.Inmovilizado, 11, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpMaestroAbcMetadata.PropertyNames.Inmovilizado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the instance set during type initialization. Reading this static member first
		/// runs the static initializers, so meta is already filled, and every caller shares the
		/// same object.
		/// </summary>
		static public ErpMaestroAbcMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false: only the single esDefault map is exposed.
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
		/// Looks up the delegate registered under mapName and calls it; with only "esDefault"
		/// registered, this yields the map cached by esDefault.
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
		/// Database column names; the type map in esDefault uses the same strings as its keys.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string IdMaestroAbc = "id_maestro_abc";
			 public const string FechaCreacionAbc = "fecha_creacion_abc";
			 public const string GeneradoAbc = "generado_abc";
			 public const string FechaGeneracionAbc = "fecha_generacion_abc";
			 public const string TipoCostoAbc = "tipo_costo_abc";
			 public const string PeriodoInicialAbc = "periodo_inicial_abc";
			 public const string PeriodoFinalAbc = "periodo_final_abc";
			 public const string Observaciones = "observaciones";
			 public const string FechaModificacionAbc = "fecha_modificacion_abc";
			 public const string AlmacenAbc = "almacen_abc";
			 public const string AlmacenNombre = "almacen_nombre";
			 public const string Inmovilizado = "Inmovilizado";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string IdMaestroAbc = "IdMaestroAbc";
			 public const string FechaCreacionAbc = "FechaCreacionAbc";
			 public const string GeneradoAbc = "GeneradoAbc";
			 public const string FechaGeneracionAbc = "FechaGeneracionAbc";
			 public const string TipoCostoAbc = "TipoCostoAbc";
			 public const string PeriodoInicialAbc = "PeriodoInicialAbc";
			 public const string PeriodoFinalAbc = "PeriodoFinalAbc";
			 public const string Observaciones = "Observaciones";
			 public const string FechaModificacionAbc = "FechaModificacionAbc";
			 public const string AlmacenAbc = "AlmacenAbc";
			 public const string AlmacenNombre = "AlmacenNombre";
			 public const string Inmovilizado = "Inmovilizado";
		}
		#endregion
		
		/// <summary>
		/// Shared instance, set once inside RegisterDelegateesDefault under the type lock.
		/// </summary>
		static ErpMaestroAbcMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializer whose only job is to run the registration when the type is first
		/// used; the stored 0 carries no information.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();

		#region Mapping Functions	
		/// <summary>
		/// Creates mapDelegates and meta if absent, registers esDefault and invokes it so the
		/// provider map is built eagerly. A second call would throw at Add because the "esDefault"
		/// key already exists; the static initializer limits it to one call.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{			
			// This is only executed once per the life of the application
			lock (typeof(ErpMaestroAbcMetadata))
			{
				if(ErpMaestroAbcMetadata.mapDelegates == null)
				{
					ErpMaestroAbcMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if(meta == null)
				{
					meta = new ErpMaestroAbcMetadata();
				}

				// The delegate is bound to meta, so esDefault fills that instance's
				// _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);			
				ErpMaestroAbcMetadata.mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");				
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and caches it under "esDefault"; later calls
		/// return the cached map without rebuilding.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				// Each entry pairs a column name with its database type name and CLR type, e.g.
				// generado_abc as bit to System.Boolean.
				meta.AddTypeMap("id_maestro_abc", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_creacion_abc", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("generado_abc", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("fecha_generacion_abc", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("tipo_costo_abc", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("periodo_inicial_abc", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("periodo_final_abc", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("observaciones", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fecha_modificacion_abc", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("almacen_abc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("almacen_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Inmovilizado", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				meta.Source = "ERP_MAESTRO_ABC";
				meta.Destination = "ERP_MAESTRO_ABC";
				
				// Names of the insert, update, delete, load-all and load-by-key stored procedures
				// for this table.
				meta.spInsert = "proc_ERP_MAESTRO_ABCInsert";				
				meta.spUpdate = "proc_ERP_MAESTRO_ABCUpdate";		
				meta.spDelete = "proc_ERP_MAESTRO_ABCDelete";
				meta.spLoadAll = "proc_ERP_MAESTRO_ABCLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_MAESTRO_ABCLoadByPrimaryKey";
				
				_providerMetadataMaps["esDefault"] = meta;
			}
			
			return _providerMetadataMaps["esDefault"];
		}
		#endregion

	}
}
