/*
 * Describes the ERP_TIPO_PARTE table to EntitySpaces. It covers the 26 columns with their
 * ordinals, CLR types, lengths and key flags, plus a default provider map that pairs each column
 * with a database type such as int, nvarchar or bit and names the table and five stored
 * procedures. One shared instance is built during type initialization, when the static field
 * _esDefault runs RegisterDelegateesDefault. That method creates the instance, registers its
 * esDefault method under the key "esDefault" and calls it once, so the provider map is filled
 * before any lookup. Callers reach the instance through Meta() and fetch provider data through
 * GetProviderMetadata, which dispatches by map name to the registered delegate.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// The constructor is protected, so the shared instance built in RegisterDelegateesDefault is
	/// the normal way to obtain this metadata.
	/// </summary>
	[Serializable]
	public class ErpTipoParteMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance returned by Meta(). It is assigned inside RegisterDelegateesDefault
		/// while the type lock is held.
		/// </summary>
		private static ErpTipoParteMetadata meta;

		/// <summary>
		/// Maps a map name to the delegate that builds that provider metadata. After type
		/// initialization it holds one entry, "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Columns are added in ordinal order, 0 through 25. Each column string here reappears in
		/// ColumnNames and as a type map key in esDefault, so renaming or adding a column means
		/// changing all three places.
		/// </summary>
		protected ErpTipoParteMetadata()
		{
			
            // Replaces the base _columns with a fresh collection. The single variable c is
            // reassigned before every Add.
            _columns = new esColumnMetadataCollection();
            esColumnMetadata c;
				
			// The only column flagged as primary key and auto-increment. Unlike every other
			// column, it is not marked IsNullable here.
			c = new esColumnMetadata("tipo_parte_id", 0, typeof(System.Int32), esSystemType.Int32);					
			c.PropertyName = "TipoParteId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// String columns carry CharacterMaxLength (50 here), which pairs with an nvarchar type
			// map in esDefault. Non-numeric columns get NumericPrecision 0.
			c = new esColumnMetadata("tipo_parte_nombre", 1, typeof(System.String), esSystemType.String);					
			c.PropertyName = "TipoParteNombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipo_parte_codigo", 2, typeof(System.String), esSystemType.String);					
			c.PropertyName = "TipoParteCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Boolean flags map to bit in esDefault and are all marked nullable, so a value can be
			// true, false or absent.
			c = new esColumnMetadata("tipo_parte_defecto", 3, typeof(System.Boolean), esSystemType.Boolean);					
			c.PropertyName = "TipoParteDefecto";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipo_parte_defecto_servicios", 4, typeof(System.Boolean), esSystemType.Boolean);					
			c.PropertyName = "TipoParteDefectoServicios";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Int32 columns use precision 10, the digit count of Int32.MaxValue (2147483647).
			c = new esColumnMetadata("tipo_parte_prioridad_fk", 5, typeof(System.Int32), esSystemType.Int32);					
			c.PropertyName = "TipoPartePrioridadFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_facturar_material", 6, typeof(System.Boolean), esSystemType.Boolean);					
			c.PropertyName = "ObraFacturarMaterial";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_facturar_maquinaria", 7, typeof(System.Boolean), esSystemType.Boolean);					
			c.PropertyName = "ObraFacturarMaquinaria";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_facturar_manoObra", 8, typeof(System.Boolean), esSystemType.Boolean);					
			c.PropertyName = "ObraFacturarManoObra";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_facturar_gasto", 9, typeof(System.Boolean), esSystemType.Boolean);					
			c.PropertyName = "ObraFacturarGasto";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The eight obra_tipo_precio_* columns (material, manoObra, maquinaria and tercero,
			// each in a fac and a noFac form) are limited to 5 characters.
			c = new esColumnMetadata("obra_tipo_precio_material_fac", 10, typeof(System.String), esSystemType.String);					
			c.PropertyName = "ObraTipoPrecioMaterialFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_tipo_precio_material_noFac", 11, typeof(System.String), esSystemType.String);					
			c.PropertyName = "ObraTipoPrecioMaterialNoFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_tipo_precio_manoObra_fac", 12, typeof(System.String), esSystemType.String);					
			c.PropertyName = "ObraTipoPrecioManoObraFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_tipo_precio_manoObra_noFac", 13, typeof(System.String), esSystemType.String);					
			c.PropertyName = "ObraTipoPrecioManoObraNoFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_tipo_precio_maquinaria_fac", 14, typeof(System.String), esSystemType.String);					
			c.PropertyName = "ObraTipoPrecioMaquinariaFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_tipo_precio_maquinaria_noFac", 15, typeof(System.String), esSystemType.String);					
			c.PropertyName = "ObraTipoPrecioMaquinariaNoFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_tipo_precio_tercero_fac", 16, typeof(System.String), esSystemType.String);					
			c.PropertyName = "ObraTipoPrecioTerceroFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_tipo_precio_tercero_noFac", 17, typeof(System.String), esSystemType.String);					
			c.PropertyName = "ObraTipoPrecioTerceroNoFac";
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Same 50-character limit as the name and code columns.
			c = new esColumnMetadata("parte_serie_defecto", 18, typeof(System.String), esSystemType.String);					
			c.PropertyName = "ParteSerieDefecto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The widest text column, with a limit of 250 characters.
			c = new esColumnMetadata("parte_serie_nombre", 19, typeof(System.String), esSystemType.String);					
			c.PropertyName = "ParteSerieNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_tipo_desglose", 20, typeof(System.Boolean), esSystemType.Boolean);					
			c.PropertyName = "ObraTipoDesglose";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_control_depar", 21, typeof(System.Boolean), esSystemType.Boolean);					
			c.PropertyName = "ObraControlDepar";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_control_calidad", 22, typeof(System.Boolean), esSystemType.Boolean);					
			c.PropertyName = "ParteControlCalidad";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("obra_facturar_tercero", 23, typeof(System.Boolean), esSystemType.Boolean);					
			c.PropertyName = "ObraFacturarTercero";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The two plantilla_* columns are nullable Int32 values with precision 10, like
			// tipo_parte_prioridad_fk.
			c = new esColumnMetadata("plantilla_abierto", 24, typeof(System.Int32), esSystemType.Int32);					
			c.PropertyName = "PlantillaAbierto";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("plantilla_cerrado", 25, typeof(System.Int32), esSystemType.Int32);					
			c.PropertyName = "PlantillaCerrado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		
		/// <summary>
		/// Reading the static field meta forces the static initializers to run first, so this
		/// returns the instance built by RegisterDelegateesDefault rather than null.
		/// </summary>
		public static ErpTipoParteMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// Identity value kept by the base esMetadata and exposed through IMetadata.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false. Only the esDefault map is ever registered for this table.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection filled in the constructor.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		
		/// <summary>
		/// Database column names, spelled exactly as passed to esColumnMetadata and AddTypeMap,
		/// including mixed-case parts such as manoObra and noFac.
		/// </summary>
		public class ColumnNames
		{
			public const string TipoParteId = "tipo_parte_id";
			public const string TipoParteNombre = "tipo_parte_nombre";
			public const string TipoParteCodigo = "tipo_parte_codigo";
			public const string TipoParteDefecto = "tipo_parte_defecto";
			public const string TipoParteDefectoServicios = "tipo_parte_defecto_servicios";
			public const string TipoPartePrioridadFk = "tipo_parte_prioridad_fk";
			public const string ObraFacturarMaterial = "obra_facturar_material";
			public const string ObraFacturarMaquinaria = "obra_facturar_maquinaria";
			public const string ObraFacturarManoObra = "obra_facturar_manoObra";
			public const string ObraFacturarGasto = "obra_facturar_gasto";
			public const string ObraTipoPrecioMaterialFac = "obra_tipo_precio_material_fac";
			public const string ObraTipoPrecioMaterialNoFac = "obra_tipo_precio_material_noFac";
			public const string ObraTipoPrecioManoObraFac = "obra_tipo_precio_manoObra_fac";
			public const string ObraTipoPrecioManoObraNoFac = "obra_tipo_precio_manoObra_noFac";
			public const string ObraTipoPrecioMaquinariaFac = "obra_tipo_precio_maquinaria_fac";
			public const string ObraTipoPrecioMaquinariaNoFac = "obra_tipo_precio_maquinaria_noFac";
			public const string ObraTipoPrecioTerceroFac = "obra_tipo_precio_tercero_fac";
			public const string ObraTipoPrecioTerceroNoFac = "obra_tipo_precio_tercero_noFac";
			public const string ParteSerieDefecto = "parte_serie_defecto";
			public const string ParteSerieNombre = "parte_serie_nombre";
			public const string ObraTipoDesglose = "obra_tipo_desglose";
			public const string ObraControlDepar = "obra_control_depar";
			public const string ParteControlCalidad = "parte_control_calidad";
			public const string ObraFacturarTercero = "obra_facturar_tercero";
			public const string PlantillaAbierto = "plantilla_abierto";
			public const string PlantillaCerrado = "plantilla_cerrado";
		}
		
		/// <summary>
		/// Property names set on each column in the constructor. Each constant here pairs with the
		/// same-named constant in ColumnNames.
		/// </summary>
		public class PropertyNames
		{
			public const string TipoParteId = "TipoParteId";
			public const string TipoParteNombre = "TipoParteNombre";
			public const string TipoParteCodigo = "TipoParteCodigo";
			public const string TipoParteDefecto = "TipoParteDefecto";
			public const string TipoParteDefectoServicios = "TipoParteDefectoServicios";
			public const string TipoPartePrioridadFk = "TipoPartePrioridadFk";
			public const string ObraFacturarMaterial = "ObraFacturarMaterial";
			public const string ObraFacturarMaquinaria = "ObraFacturarMaquinaria";
			public const string ObraFacturarManoObra = "ObraFacturarManoObra";
			public const string ObraFacturarGasto = "ObraFacturarGasto";
			public const string ObraTipoPrecioMaterialFac = "ObraTipoPrecioMaterialFac";
			public const string ObraTipoPrecioMaterialNoFac = "ObraTipoPrecioMaterialNoFac";
			public const string ObraTipoPrecioManoObraFac = "ObraTipoPrecioManoObraFac";
			public const string ObraTipoPrecioManoObraNoFac = "ObraTipoPrecioManoObraNoFac";
			public const string ObraTipoPrecioMaquinariaFac = "ObraTipoPrecioMaquinariaFac";
			public const string ObraTipoPrecioMaquinariaNoFac = "ObraTipoPrecioMaquinariaNoFac";
			public const string ObraTipoPrecioTerceroFac = "ObraTipoPrecioTerceroFac";
			public const string ObraTipoPrecioTerceroNoFac = "ObraTipoPrecioTerceroNoFac";
			public const string ParteSerieDefecto = "ParteSerieDefecto";
			public const string ParteSerieNombre = "ParteSerieNombre";
			public const string ObraTipoDesglose = "ObraTipoDesglose";
			public const string ObraControlDepar = "ObraControlDepar";
			public const string ParteControlCalidad = "ParteControlCalidad";
			public const string ObraFacturarTercero = "ObraFacturarTercero";
			public const string PlantillaAbierto = "PlantillaAbierto";
			public const string PlantillaCerrado = "PlantillaCerrado";
		}
		#region MAP_TO_PROVIDER_METADATA

		/// <summary>
		/// Looks up the delegate for mapName and returns its result. With only "esDefault"
		/// registered, any other name makes the Dictionary indexer throw KeyNotFoundException
		/// before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
            MapToMeta mapMethod = mapDelegates[mapName];

            // Null is returned only when a registered key holds a null delegate.
            if (mapMethod != null)
                return mapMethod(mapName);
            else
			    return null;
		}

		/// <summary>
		/// Called from the _esDefault field initializer during type initialization. Its returned 0
		/// is stored in _esDefault and is not read anywhere in this file.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
            // This is only executed once per the life of the application
            lock (typeof(ErpTipoParteMetadata))
            {
				// Both null checks leave an already-created dictionary or instance in place
				// instead of replacing it.
				if (ErpTipoParteMetadata.mapDelegates == null)
				{
					ErpTipoParteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpTipoParteMetadata.meta == null)
				{
					ErpTipoParteMetadata.meta = new ErpTipoParteMetadata();
				}

                // The delegate is bound to the shared instance, so esDefault writes into that
                // instance's _providerMetadataMaps. Dictionary.Add throws ArgumentException if
                // "esDefault" is already a key, so this block must not run twice.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Calls the builder right away, so the provider map exists before the first
                // GetProviderMetadata call.
                mapMethod("esDefault");
            }
			return 0;
		}

		/// <summary>
		/// Builds the default provider metadata on the first call and caches it in
		/// _providerMetadataMaps. Later calls return the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The cache check uses mapName, but the store and the return use the fixed key
			// "esDefault". The two agree because "esDefault" is the only name registered.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static field meta inside this block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

                // One type map per column, keyed by the same strings as ColumnNames. Each pairs a
                // database type with the CLR type name declared for that column in the
                // constructor.
                meta.AddTypeMap("tipo_parte_id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("tipo_parte_nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("tipo_parte_codigo", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("tipo_parte_defecto", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("tipo_parte_defecto_servicios", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("tipo_parte_prioridad_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("obra_facturar_material", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("obra_facturar_maquinaria", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("obra_facturar_manoObra", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("obra_facturar_gasto", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("obra_tipo_precio_material_fac", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("obra_tipo_precio_material_noFac", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("obra_tipo_precio_manoObra_fac", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("obra_tipo_precio_manoObra_noFac", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("obra_tipo_precio_maquinaria_fac", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("obra_tipo_precio_maquinaria_noFac", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("obra_tipo_precio_tercero_fac", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("obra_tipo_precio_tercero_noFac", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("parte_serie_defecto", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("parte_serie_nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("obra_tipo_desglose", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("obra_control_depar", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("parte_control_calidad", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("obra_facturar_tercero", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("plantilla_abierto", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("plantilla_cerrado", new esTypeMap("int", "System.Int32"));
				// Source and Destination both name ERP_TIPO_PARTE, so reads and writes go to the
				// same table.
				meta.Source = "ERP_TIPO_PARTE";
				meta.Destination = "ERP_TIPO_PARTE";
				
				// Entity classes read such names through es, as esErpTipoparteReglas does with
				// es.spLoadByPrimaryKey when the connection's SqlAccessType is not DynamicSQL.
				meta.spInsert = "proc_ERP_TIPO_PARTEInsert";				
				meta.spUpdate = "proc_ERP_TIPO_PARTEUpdate";		
				meta.spDelete = "proc_ERP_TIPO_PARTEDelete";
				meta.spLoadAll = "proc_ERP_TIPO_PARTELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TIPO_PARTELoadByPrimaryKey";
				
				// Stored under the fixed key "esDefault", whatever mapName was passed in.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Declared after meta and mapDelegates, which have no initializers of their own. They are
		/// therefore still null when this runs, and RegisterDelegateesDefault creates them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
