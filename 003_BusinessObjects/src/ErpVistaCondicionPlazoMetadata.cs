/*
 * Describes the twenty columns of ERP_VISTA_CONDICION_PLAZO for the EntitySpaces runtime. For each
 * column it records the database name, ordinal, CLR type, property name, length and precision, and
 * it keeps a provider map of SQL types, the source and stored procedure names. The static
 * initializer at the end runs RegisterDelegateesDefault once. That call creates the shared
 * instance that Meta() returns and registers esDefault under the key "esDefault".
 * GetProviderMetadata finds that builder by map name and calls it; esDefault builds its map on the
 * first call and caches it in the base class's provider map store.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    /// <summary>
    /// Outside of subclasses, instances come only from RegisterDelegateesDefault, because the
    /// constructor is protected; Columns exposes what the constructor builds.
    /// </summary>
    [Serializable]
    public class ErpVistaCondicionPlazoMetadata : esMetadata, IMetadata
    {
        #region Protected Constructor

        protected ErpVistaCondicionPlazoMetadata() 
        {
			// Columns are added in ordinal order 0 to 19, and each ordinal matches its position in
			// Add. The name literals here, the ColumnNames constants and the keys in esDefault are
			// separate strings, so a renamed column must be changed in all three.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Three columns leave IsNullable at its default: condicion_id, condicion_necesitabanco
			// and condicion_dita. Every other column sets it to true.
			c = new esColumnMetadata("condicion_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CondicionId;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("condicion_nombre", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CondicionNombre;
			// The lengths given here are 150, 50, and Int32.MaxValue for condicion_cuentasbanco.
			// Keep them in step with the nvarchar and text entries in esDefault.
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("condicion_numeroplazos", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CondicionNumeroplazos;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("condicion_diasPrimerPlazo", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CondicionDiasPrimerPlazo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("condicion_diasEntrePlazo", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CondicionDiasEntrePlazo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("condicion_formaPago", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CondicionFormaPago;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("condicion_codigo", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CondicionCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("condicion_necesitabanco", 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.CondicionNecesitabanco;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata("condicion_cuentasbanco", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CondicionCuentasbanco;
			// 2147483647 is Int32.MaxValue. It is used for the one column that esDefault maps to
			// the SQL text type instead of nvarchar.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("condicion_bacno", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CondicionBacno;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// This column is typed String here and nvarchar in esDefault, so its values are read
			// and written as text, not Boolean.
			c = new esColumnMetadata("condicion_necesitaDocumentoCobro", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CondicionNecesitaDocumentoCobro;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("condicion_tipoDocumentoCobro", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CondicionTipoDocumentoCobro;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("condicion_diafijo", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CondicionDiafijo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("condicion_servicio", 13, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.CondicionServicio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("condicion_a_fecha_registro_prov", 14, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.CondicionAFechaRegistroProv;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("condicion_id_ceges", 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CondicionIdCeges;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// codicion_tipo_mov_fk and codicion_empresa_fk must be spelled the same way here, in
			// ColumnNames and in esDefault, for lookups by name to match.
			c = new esColumnMetadata("codicion_tipo_mov_fk", 16, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CodicionTipoMovFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("condicion_dita", 17, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.CondicionDita;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata("codicion_empresa_fk", 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CodicionEmpresaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Desactivada", 19, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Desactivada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}		
		#endregion
		
		/// <summary>
		/// Returns the instance that RegisterDelegateesDefault stored. Reading the static field
		/// first triggers the type's static initialization, so the instance is set before it is
		/// returned.
		/// </summary>
		static public ErpVistaCondicionPlazoMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			get { return false; }
		}

        public esColumnMetadataCollection Columns
        {
            get { return base._columns; }
        }	
		
		/// <summary>
		/// Both fields start null and have no initializers. Only RegisterDelegateesDefault, run by
		/// the _esDefault initializer, fills them.
		/// </summary>
		static private ErpVistaCondicionPlazoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		#region MapToMeta Delegates
		
		/// <summary>
		/// Finds the builder registered for mapName and calls it with that name. Only "esDefault"
		/// is registered here. Any other name makes the Dictionary indexer throw
		/// KeyNotFoundException before the null check. The null branch runs only if a null delegate
		/// was stored.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
			{
				return mapDelegate(mapName);
			}
			else
			{
				return null;
			}
		}
		#endregion
		
		#region ErpVistaCondicionPlazoMetadata.PropertyNames
		public class PropertyNames
		{
			public const string CondicionId = "CondicionId";
			public const string CondicionNombre = "CondicionNombre";
			public const string CondicionNumeroplazos = "CondicionNumeroplazos";
			public const string CondicionDiasPrimerPlazo = "CondicionDiasPrimerPlazo";
			public const string CondicionDiasEntrePlazo = "CondicionDiasEntrePlazo";
			public const string CondicionFormaPago = "CondicionFormaPago";
			public const string CondicionCodigo = "CondicionCodigo";
			public const string CondicionNecesitabanco = "CondicionNecesitabanco";
			public const string CondicionCuentasbanco = "CondicionCuentasbanco";
			public const string CondicionBacno = "CondicionBacno";
			public const string CondicionNecesitaDocumentoCobro = "CondicionNecesitaDocumentoCobro";
			public const string CondicionTipoDocumentoCobro = "CondicionTipoDocumentoCobro";
			public const string CondicionDiafijo = "CondicionDiafijo";
			public const string CondicionServicio = "CondicionServicio";
			public const string CondicionAFechaRegistroProv = "CondicionAFechaRegistroProv";
			public const string CondicionIdCeges = "CondicionIdCeges";
			public const string CodicionTipoMovFk = "CodicionTipoMovFk";
			public const string CondicionDita = "CondicionDita";
			public const string CodicionEmpresaFk = "CodicionEmpresaFk";
			public const string Desactivada = "Desactivada";
		}
		#endregion
		
		#region ErpVistaCondicionPlazoMetadata.ColumnNames
        public class ColumnNames
        {
			public const string CondicionId = "condicion_id";
			public const string CondicionNombre = "condicion_nombre";
			public const string CondicionNumeroplazos = "condicion_numeroplazos";
			public const string CondicionDiasPrimerPlazo = "condicion_diasPrimerPlazo";
			public const string CondicionDiasEntrePlazo = "condicion_diasEntrePlazo";
			public const string CondicionFormaPago = "condicion_formaPago";
			public const string CondicionCodigo = "condicion_codigo";
			public const string CondicionNecesitabanco = "condicion_necesitabanco";
			public const string CondicionCuentasbanco = "condicion_cuentasbanco";
			public const string CondicionBacno = "condicion_bacno";
			public const string CondicionNecesitaDocumentoCobro = "condicion_necesitaDocumentoCobro";
			public const string CondicionTipoDocumentoCobro = "condicion_tipoDocumentoCobro";
			public const string CondicionDiafijo = "condicion_diafijo";
			public const string CondicionServicio = "condicion_servicio";
			public const string CondicionAFechaRegistroProv = "condicion_a_fecha_registro_prov";
			public const string CondicionIdCeges = "condicion_id_ceges";
			public const string CodicionTipoMovFk = "codicion_tipo_mov_fk";
			public const string CondicionDita = "condicion_dita";
			public const string CodicionEmpresaFk = "codicion_empresa_fk";
			public const string Desactivada = "Desactivada";
		}
		#endregion
		
		#region Private Methods
		/// <summary>
		/// Runs from the _esDefault static initializer under a lock on this type's Type object. It
		/// creates the delegate map and the shared instance if they are still null. It then
		/// registers esDefault and calls it once, so the provider map is built eagerly.
		/// Dictionary.Add throws ArgumentException for an existing key, so a second call on the
		/// same map would fail. The returned 0 only gives the static field a value.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			System.Type thisType = typeof(ErpVistaCondicionPlazoMetadata);
			
			lock (thisType)
			{
				if (ErpVistaCondicionPlazoMetadata.mapDelegates == null)
				{
					ErpVistaCondicionPlazoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaCondicionPlazoMetadata.meta == null)
				{
					ErpVistaCondicionPlazoMetadata.meta = new ErpVistaCondicionPlazoMetadata();
				}

				// The delegate is bound to the shared instance, so every lookup builds into and
				// reads from that instance's map store.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				ErpVistaCondicionPlazoMetadata.mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}				
			return 0;
		}		
        /// <summary>
        /// Builds the provider map on the first call and returns the cached map after that. The
        /// cache check tests mapName, but the store and the return use the fixed key "esDefault".
        /// These agree because the shown callers pass only "esDefault".
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
            	// Each entry pairs a column with its SQL type and a CLR type name; the column
            	// names must equal those used in the constructor.
            	meta.AddTypeMap("condicion_id", new esTypeMap("int", "System.Int32"));
            	meta.AddTypeMap("condicion_nombre", new esTypeMap("nvarchar", "System.String"));
            	meta.AddTypeMap("condicion_numeroplazos", new esTypeMap("int", "System.Int32"));
            	meta.AddTypeMap("condicion_diasPrimerPlazo", new esTypeMap("int", "System.Int32"));
            	meta.AddTypeMap("condicion_diasEntrePlazo", new esTypeMap("int", "System.Int32"));
            	meta.AddTypeMap("condicion_formaPago", new esTypeMap("nvarchar", "System.String"));
            	meta.AddTypeMap("condicion_codigo", new esTypeMap("nvarchar", "System.String"));
            	meta.AddTypeMap("condicion_necesitabanco", new esTypeMap("bit", "System.Boolean"));
            	meta.AddTypeMap("condicion_cuentasbanco", new esTypeMap("text", "System.String"));
            	meta.AddTypeMap("condicion_bacno", new esTypeMap("nvarchar", "System.String"));
            	meta.AddTypeMap("condicion_necesitaDocumentoCobro", new esTypeMap("nvarchar", "System.String"));
            	meta.AddTypeMap("condicion_tipoDocumentoCobro", new esTypeMap("nvarchar", "System.String"));
            	meta.AddTypeMap("condicion_diafijo", new esTypeMap("int", "System.Int32"));
            	meta.AddTypeMap("condicion_servicio", new esTypeMap("bit", "System.Boolean"));
            	meta.AddTypeMap("condicion_a_fecha_registro_prov", new esTypeMap("bit", "System.Boolean"));
            	meta.AddTypeMap("condicion_id_ceges", new esTypeMap("int", "System.Int32"));
            	meta.AddTypeMap("codicion_tipo_mov_fk", new esTypeMap("int", "System.Int32"));
            	meta.AddTypeMap("condicion_dita", new esTypeMap("bit", "System.Boolean"));
            	meta.AddTypeMap("codicion_empresa_fk", new esTypeMap("int", "System.Int32"));
            	meta.AddTypeMap("Desactivada", new esTypeMap("bit", "System.Boolean"));			
				// Reads and writes both target ERP_VISTA_CONDICION_PLAZO, and the sp properties
				// name the procedures for insert, update, delete, load-all and load-by-key.
				meta.Source = "ERP_VISTA_CONDICION_PLAZO";
				meta.Destination = "ERP_VISTA_CONDICION_PLAZO";
				
				meta.spInsert = "proc_ERP_VISTA_CONDICION_PLAZOInsert";				
				meta.spUpdate = "proc_ERP_VISTA_CONDICION_PLAZOUpdate";		
				meta.spDelete = "proc_ERP_VISTA_CONDICION_PLAZODelete";
				meta.spLoadAll = "proc_ERP_VISTA_CONDICION_PLAZOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_CONDICION_PLAZOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Static field initializers run in textual order and this one is last, so registration
		/// happens during the type's static initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
