/*
 * Describes the ERP_VISTA_PRESUPUESTARIA data source to EntitySpaces: its 18 columns with types,
 * precision and nullability, the matching entity property names, and a provider map with SQL type
 * names and stored procedure names. When the type is initialized, the initializer of _esDefault
 * calls RegisterDelegateesDefault. That call creates the single instance, registers its esDefault
 * builder in the shared mapDelegates dictionary and runs it once, so the map is cached before
 * first use. GetProviderMetadata later finds that builder by map name, and the builder returns the
 * cached map. The protected constructor fills the column collection that Columns exposes.
 */
using System;

using EntitySpaces.Interfaces;
using BusinessObjects;
using EntitySpaces.Core;
using Newtonsoft.Json;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPresupuestariaMetadata : esMetadata, IMetadata
	{

	#region StaticMetataType
	/// <summary>
	/// Single shared instance, created only in RegisterDelegateesDefault.
	/// </summary>
	private static ErpVistaPresupuestariaMetadata meta;

	/// <summary>
	/// Reading meta first runs the type's static field initializers, so this returns the instance
	/// that registration built.
	/// </summary>
	public static ErpVistaPresupuestariaMetadata Meta()
	{
		return meta;
	}
	#endregion

	#region esDefault

        /// <summary>
        /// Map name to builder delegate, shared by every instance; the only key added here is
        /// "esDefault".
        /// </summary>
        protected static System.Collections.Generic.Dictionary<string, MapToMeta> mapDelegates;

        /// <summary>
        /// Returns 0 only so it can serve as the initial value of _esDefault, which makes it run
        /// once per type initialization.
        /// </summary>
        static private int RegisterDelegateesDefault()
		{
			// Locking on the Type object keeps both null checks and the creations under one lock.
			lock(typeof(ErpVistaPresupuestariaMetadata))
			{
				if(ErpVistaPresupuestariaMetadata.mapDelegates == null)
				{
					ErpVistaPresupuestariaMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
				}
				if(ErpVistaPresupuestariaMetadata.meta == null)
				{
					ErpVistaPresupuestariaMetadata.meta = new ErpVistaPresupuestariaMetadata();
				}
				// The delegate is bound to the singleton, so GetProviderMetadata reads that
				// instance's map whichever instance it is called on.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already present, so
				// this line must run only once.
				mapDelegates.Add("esDefault", mapMethod);				
				// Calling the builder now caches the provider map before any lookup needs it.
				mapMethod("esDefault");																
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider map on the first call and stores it in the base dictionary
		/// _providerMetadataMaps; later calls return that same object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			
			// The test uses mapName but the store and return use "esDefault"; the shown callers
			// only pass "esDefault", so both agree.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				// Each entry pairs a column with its SQL Server type name and .NET type, in the
				// same order as ColumnNames and the constructor's columns.
				meta.AddTypeMap("id_presupuestaria", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_departamento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("coste_dep", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ingreso_dep", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("coste_subdep", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ingreso_subdep", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("coste_total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ingreso_total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ejercicio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Id_Depart", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Id_Padre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cuenta_C", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Diferencia", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("porc_costo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("porc_ingreso", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Expr1", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Reads and writes both go to the same database object.
				meta.Source = "ERP_VISTA_PRESUPUESTARIA";
				meta.Destination = "ERP_VISTA_PRESUPUESTARIA";
				
				// Procedure names the framework uses for insert, update, delete, load-all and
				// load-by-primary-key.
				meta.spInsert = "proc_ERP_VISTA_PRESUPUESTARIAInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PRESUPUESTARIAUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PRESUPUESTARIADelete";
				meta.spLoadAll = "proc_ERP_VISTA_PRESUPUESTARIALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PRESUPUESTARIALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Always reads the "esDefault" entry, whether it was just built or already cached.
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Static field initializers run in textual order; meta and mapDelegates have none, so
		/// nothing later resets what registration sets.
		/// </summary>
		static private int _esDefault = ErpVistaPresupuestariaMetadata.RegisterDelegateesDefault();
	#endregion
	
		public System.Guid DataID 
		{
			get { return base._dataID; }
		}	
		
		public bool MultiProviderMode 
		{
			// Always false: only the single "esDefault" map exists.
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns	
		{
			// Filled once by the constructor, in ordinal order 0 to 17.
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names, identical to the keys in the type map and the column metadata.
		/// </summary>
		public class ColumnNames
		{ 
			public const string IdPresupuestaria = "id_presupuestaria";
			public const string IdDepartamento = "id_departamento";
			public const string CosteDep = "coste_dep";
			public const string IngresoDep = "ingreso_dep";
			public const string CosteSubdep = "coste_subdep";
			public const string IngresoSubdep = "ingreso_subdep";
			public const string CosteTotal = "coste_total";
			public const string IngresoTotal = "ingreso_total";
			public const string Ejercicio = "ejercicio";
			public const string IdDepart = "Id_Depart";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string IdPadre = "Id_Padre";
			public const string CuentaC = "Cuenta_C";
			public const string Diferencia = "Diferencia";
			public const string PorcCosto = "porc_costo";
			public const string PorcIngreso = "porc_ingreso";
			public const string Expr1 = "Expr1";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Entity property names per column, for example column Cuenta_C becomes CuentaC and
		/// porc_costo becomes PorcCosto.
		/// </summary>
		public class PropertyNames
		{
			public const string IdPresupuestaria = "IdPresupuestaria";
			public const string IdDepartamento = "IdDepartamento";
			public const string CosteDep = "CosteDep";
			public const string IngresoDep = "IngresoDep";
			public const string CosteSubdep = "CosteSubdep";
			public const string IngresoSubdep = "IngresoSubdep";
			public const string CosteTotal = "CosteTotal";
			public const string IngresoTotal = "IngresoTotal";
			public const string Ejercicio = "Ejercicio";
			public const string IdDepart = "IdDepart";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string IdPadre = "IdPadre";
			public const string CuentaC = "CuentaC";
			public const string Diferencia = "Diferencia";
			public const string PorcCosto = "PorcCosto";
			public const string PorcIngreso = "PorcIngreso";
			public const string Expr1 = "Expr1";
		}
		#endregion
		
		/// <summary>
		/// The Dictionary indexer throws KeyNotFoundException for an unregistered name, so the null
		/// branch is reached only if a null delegate were stored.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
            MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
		/// <summary>
		/// Ordinals follow the type-map order. Precision and scale bound values: coste_dep (18, 2)
		/// holds up to 16 digits before the point and 2 after, e.g. 1234.56; Diferencia (38, 15)
		/// leaves 23 integer digits. Only id_presupuestaria, Id_Depart and Codigo are not marked
		/// IsNullable. String limits are Codigo 50, Nombre 100 and Cuenta_C 20.
		/// </summary>
		protected ErpVistaPresupuestariaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			_columns.Add( new esColumnMetadata("id_presupuestaria", 0, typeof(System.Int32), esSystemType.Int32){ PropertyName = "IdPresupuestaria", NumericPrecision = 10} );
			_columns.Add( new esColumnMetadata("id_departamento", 1, typeof(System.Int32), esSystemType.Int32){ PropertyName = "IdDepartamento", NumericPrecision = 10, IsNullable = true} );
			_columns.Add( new esColumnMetadata("coste_dep", 2, typeof(System.Decimal), esSystemType.Decimal){ PropertyName = "CosteDep", NumericPrecision = 18, NumericScale = 2, IsNullable = true} );
			_columns.Add( new esColumnMetadata("ingreso_dep", 3, typeof(System.Decimal), esSystemType.Decimal){ PropertyName = "IngresoDep", NumericPrecision = 18, NumericScale = 2, IsNullable = true} );
			_columns.Add( new esColumnMetadata("coste_subdep", 4, typeof(System.Decimal), esSystemType.Decimal){ PropertyName = "CosteSubdep", NumericPrecision = 18, NumericScale = 2, IsNullable = true} );
			_columns.Add( new esColumnMetadata("ingreso_subdep", 5, typeof(System.Decimal), esSystemType.Decimal){ PropertyName = "IngresoSubdep", NumericPrecision = 18, NumericScale = 2, IsNullable = true} );
			_columns.Add( new esColumnMetadata("coste_total", 6, typeof(System.Decimal), esSystemType.Decimal){ PropertyName = "CosteTotal", NumericPrecision = 18, NumericScale = 2, IsNullable = true} );
			_columns.Add( new esColumnMetadata("ingreso_total", 7, typeof(System.Decimal), esSystemType.Decimal){ PropertyName = "IngresoTotal", NumericPrecision = 18, NumericScale = 2, IsNullable = true} );
			_columns.Add( new esColumnMetadata("ejercicio", 8, typeof(System.Int32), esSystemType.Int32){ PropertyName = "Ejercicio", NumericPrecision = 10, IsNullable = true} );
			_columns.Add( new esColumnMetadata("Id_Depart", 9, typeof(System.Int32), esSystemType.Int32){ PropertyName = "IdDepart", NumericPrecision = 10} );
			_columns.Add( new esColumnMetadata("Codigo", 10, typeof(System.String), esSystemType.String){ PropertyName = "Codigo", CharacterMaxLength = 50, NumericPrecision = 0} );
			_columns.Add( new esColumnMetadata("Nombre", 11, typeof(System.String), esSystemType.String){ PropertyName = "Nombre", CharacterMaxLength = 100, NumericPrecision = 0, IsNullable = true} );
			_columns.Add( new esColumnMetadata("Id_Padre", 12, typeof(System.Int32), esSystemType.Int32){ PropertyName = "IdPadre", NumericPrecision = 10, IsNullable = true} );
			_columns.Add( new esColumnMetadata("Cuenta_C", 13, typeof(System.String), esSystemType.String){ PropertyName = "CuentaC", CharacterMaxLength = 20, NumericPrecision = 0, IsNullable = true} );
			_columns.Add( new esColumnMetadata("Diferencia", 14, typeof(System.Decimal), esSystemType.Decimal){ PropertyName = "Diferencia", NumericPrecision = 38, NumericScale = 15, IsNullable = true} );
			_columns.Add( new esColumnMetadata("porc_costo", 15, typeof(System.Decimal), esSystemType.Decimal){ PropertyName = "PorcCosto", NumericPrecision = 18, NumericScale = 6, IsNullable = true} );
			_columns.Add( new esColumnMetadata("porc_ingreso", 16, typeof(System.Decimal), esSystemType.Decimal){ PropertyName = "PorcIngreso", NumericPrecision = 18, NumericScale = 6, IsNullable = true} );
			_columns.Add( new esColumnMetadata("Expr1", 17, typeof(System.Decimal), esSystemType.Decimal){ PropertyName = "Expr1", NumericPrecision = 19, NumericScale = 2, IsNullable = true} );
		}
		
	}
}
