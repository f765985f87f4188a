/*
 * Describes the shape of the department configuration table: nine columns with their ordinals,
 * types, key, nullability and text lengths. It also holds an "esDefault" provider map with SQL
 * types, the table name and the stored procedure names. The static initializer of _esDefault runs
 * RegisterDelegateesDefault once when the type is initialized. That call creates the single
 * instance, registers the map builder, and calls it once so the map is cached. Meta returns that
 * instance, and GetProviderMetadata finds a map builder by name.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpConfiguracionDepartamentosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// The constructor is protected, so the one instance is created by
		/// RegisterDelegateesDefault; ordinals 0 to 8 follow the order of ColumnNames.
		/// </summary>
		protected ErpConfiguracionDepartamentosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ColumnNames.DepartConfigId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DepartConfigId;
			// The key is auto-increment, so its value comes from the database on insert.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DepartNegocio, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.DepartNegocio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DepartCuentaIngreso, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.DepartCuentaIngreso;
			// The text columns hold at most 50 characters, matching the nvarchar type map below.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DepartCuentaCompra, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.DepartCuentaCompra;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DepartCuentaExistencia, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.DepartCuentaExistencia;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DepartGastoRegularizacion, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.DepartGastoRegularizacion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DepartIngresoRegularizacion, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.DepartIngresoRegularizacion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DepartIngresoRebu, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.DepartIngresoRebu;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.DepartGastoRebu, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.DepartGastoRebu;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
	
		/// <summary>
		/// Returns the instance that was set during static initialization, so it is already built
		/// by the first time any caller can reach it.
		/// </summary>
		static public ErpConfiguracionDepartamentosMetadata Meta()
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
			get	{ return base._columns; }
		}
		

	    #region ColumnNames
		/// <summary>
		/// Database column names used by the entity getters and setters, by query items and by the
		/// type map.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string DepartConfigId = "depart_config_id";
			 public const string DepartNegocio = "depart_negocio";
			 public const string DepartCuentaIngreso = "depart_cuenta_ingreso";
			 public const string DepartCuentaCompra = "depart_cuenta_compra";
			 public const string DepartCuentaExistencia = "depart_cuenta_existencia";
			 public const string DepartGastoRegularizacion = "depart_gasto_regularizacion";
			 public const string DepartIngresoRegularizacion = "depart_ingreso_regularizacion";
			 public const string DepartIngresoRebu = "depart_ingreso_rebu";
			 public const string DepartGastoRebu = "depart_gasto_rebu";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names used for lookups such as FindByPropertyName and the SetProperty switch.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string DepartConfigId = "DepartConfigId";
			 public const string DepartNegocio = "DepartNegocio";
			 public const string DepartCuentaIngreso = "DepartCuentaIngreso";
			 public const string DepartCuentaCompra = "DepartCuentaCompra";
			 public const string DepartCuentaExistencia = "DepartCuentaExistencia";
			 public const string DepartGastoRegularizacion = "DepartGastoRegularizacion";
			 public const string DepartIngresoRegularizacion = "DepartIngresoRegularizacion";
			 public const string DepartIngresoRebu = "DepartIngresoRebu";
			 public const string DepartGastoRebu = "DepartGastoRebu";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered name throws KeyNotFoundException from the dictionary indexer before
			// the null check; only "esDefault" is registered here.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			Type thisType = typeof(ErpConfiguracionDepartamentosMetadata);
			
			// Registration runs inside a lock on the Type object, so the checks and the Add are
			// not interleaved with another thread holding that lock.
			lock (thisType)
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if(ErpConfiguracionDepartamentosMetadata.meta == null)
				{
					ErpConfiguracionDepartamentosMetadata.meta = new ErpConfiguracionDepartamentosMetadata();
				}
				
				esMetadata.MapToMeta mapMethod = new esMetadata.MapToMeta(ErpConfiguracionDepartamentosMetadata.meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already present.
				mapDelegates.Add("esDefault", mapMethod);
				// Calls the builder once so the map is cached before any lookup.
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses mapName, while the store and return use the fixed key "esDefault";
			// they agree because "esDefault" is the only name passed here.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("depart_config_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("depart_negocio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("depart_cuenta_ingreso", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("depart_cuenta_compra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("depart_cuenta_existencia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("depart_gasto_regularizacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("depart_ingreso_regularizacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("depart_ingreso_rebu", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("depart_gasto_rebu", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Reads and writes use the same table.
				meta.Source = "ERP_CONFIGURACION_DEPARTAMENTOS";
				meta.Destination = "ERP_CONFIGURACION_DEPARTAMENTOS";
				
				// Stored procedure names used when the access type is not Dynamic.
				meta.spInsert = "proc_ERP_CONFIGURACION_DEPARTAMENTOSInsert";				
				meta.spUpdate = "proc_ERP_CONFIGURACION_DEPARTAMENTOSUpdate";		
				meta.spDelete = "proc_ERP_CONFIGURACION_DEPARTAMENTOSDelete";
				meta.spLoadAll = "proc_ERP_CONFIGURACION_DEPARTAMENTOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CONFIGURACION_DEPARTAMENTOSLoadByPrimaryKey";
				
				
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		static private ErpConfiguracionDepartamentosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The side effect of this initializer is the registration; the stored value 0 is never
		/// read.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
