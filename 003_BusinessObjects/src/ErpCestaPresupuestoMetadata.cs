/*
 * Describes the ERP_CESTA_PRESUPUESTO table to EntitySpaces. For each of its eleven columns it
 * records the ordinal, CLR type, nullability and size, plus the database type it maps to, and it
 * names the source and destination table and the stored procedures. One shared instance is created
 * by the static initializer of _esDefault. That initializer also registers the esDefault mapping
 * delegate and calls it once, so the provider map is built before first use. Entities, collections
 * and queries reach the instance through Meta(), and GetProviderMetadata dispatches a map name to
 * its registered delegate.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCestaPresupuestoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Ordinals run 0 through 10 and must match the column order the provider returns. cesta_id
		/// is the only primary key column and is marked auto-increment, so its value comes from the
		/// database on insert. Every other column is nullable.
		/// </summary>
		protected ErpCestaPresupuestoMetadata()
		{
			_columns = new esColumnMetadataCollection();		
			esColumnMetadata c;
			
			c = new esColumnMetadata("cesta_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CestaId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("cesta_prod_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CestaProdFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cesta_alm", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CestaAlm;
			// cesta_alm holds up to 50 characters, while cesta_observacion and cesta_descripcion
			// allow 500.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cesta_cantidad", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.CestaCantidad;
			// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after,
			// e.g. 123456789012.123456.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cesta_generado", 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.CestaGenerado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cesta_usuario", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CestaUsuario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cesta_observacion", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CestaObservacion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cesta_fecha", 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.CestaFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cesta_descripcion", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CestaDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cesta_linea_pre", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CestaLineaPre;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cesta_proveedor", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CestaProveedor;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		#endregion
	
		/// <summary>
		/// Returns the instance created in RegisterDelegateesDefault. Reading the static field meta
		/// triggers type initialization first, so the _esDefault initializer has already run.
		/// </summary>
		static public ErpCestaPresupuestoMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			// Always false, so only the esDefault map is used for this table.
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}		
										
		#region ColumnNames
		public class ColumnNames
		{ 
			 
			
			public const string CestaId = "cesta_id";
			
			public const string CestaProdFk = "cesta_prod_fk";
			
			public const string CestaAlm = "cesta_alm";
			
			public const string CestaCantidad = "cesta_cantidad";
			
			public const string CestaGenerado = "cesta_generado";
			
			public const string CestaUsuario = "cesta_usuario";
			
			public const string CestaObservacion = "cesta_observacion";
			
			public const string CestaFecha = "cesta_fecha";
			
			public const string CestaDescripcion = "cesta_descripcion";
			
			public const string CestaLineaPre = "cesta_linea_pre";
			
			public const string CestaProveedor = "cesta_proveedor";
			
		}
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 
			
			public const string CestaId = "CestaId";
			
			public const string CestaProdFk = "CestaProdFk";
			
			public const string CestaAlm = "CestaAlm";
			
			public const string CestaCantidad = "CestaCantidad";
			
			public const string CestaGenerado = "CestaGenerado";
			
			public const string CestaUsuario = "CestaUsuario";
			
			public const string CestaObservacion = "CestaObservacion";
			
			public const string CestaFecha = "CestaFecha";
			
			public const string CestaDescripcion = "CestaDescripcion";
			
			public const string CestaLineaPre = "CestaLineaPre";
			
			public const string CestaProveedor = "CestaProveedor";
			
		}
		#endregion
		
		#region ColumnProperties
		
		/// <summary>
		/// Looks up the delegate registered under mapName and invokes it with that name. For
		/// "esDefault" this returns the provider metadata cached by esDefault.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region esDefault
		
		/// <summary>
		/// Runs as the initializer of _esDefault. The lock on the type object and the null checks
		/// keep it from replacing an existing dictionary or instance. Calling the delegate once
		/// here fills the provider map eagerly. A second Add of "esDefault" would throw
		/// ArgumentException from Dictionary.Add. The return value 0 exists only so the method can
		/// serve as a field initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCestaPresupuestoMetadata))
			{
                if (ErpCestaPresupuestoMetadata.mapDelegates == null)
                {
                    ErpCestaPresupuestoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpCestaPresupuestoMetadata.meta == null)
                {
                    ErpCestaPresupuestoMetadata.meta = new ErpCestaPresupuestoMetadata();
                }
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Caches the built metadata under the key "esDefault" and returns that entry. Calls
		/// through the registered esDefault delegate therefore build the map once and reuse it
		/// afterwards.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each entry pairs a column with its database type name and CLR type. These must
				// agree with the column types set in the constructor, e.g. cesta_generado is bit
				// here and Boolean there.
				meta.AddTypeMap("cesta_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cesta_prod_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cesta_alm", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cesta_cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cesta_generado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cesta_usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cesta_observacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cesta_fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("cesta_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cesta_linea_pre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cesta_proveedor", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source is the table read from and Destination the table written to; both name
				// ERP_CESTA_PRESUPUESTO.
				meta.Source = "ERP_CESTA_PRESUPUESTO";
				meta.Destination = "ERP_CESTA_PRESUPUESTO";
				
				// Stored procedure names used when the connection does not use dynamic SQL, as in
				// the LoadByPrimaryKey path of the entity bases.
				meta.spInsert = "proc_ERP_CESTA_PRESUPUESTOInsert";				
				meta.spUpdate = "proc_ERP_CESTA_PRESUPUESTOUpdate";		
				meta.spDelete = "proc_ERP_CESTA_PRESUPUESTODelete";
				meta.spLoadAll = "proc_ERP_CESTA_PRESUPUESTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CESTA_PRESUPUESTOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		/// <summary>
		/// Declared before meta and mapDelegates, so its initializer runs first. Those two fields
		/// have no initializers of their own, so the values assigned here are not overwritten
		/// afterwards.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		static private ErpCestaPresupuestoMetadata meta;

        #region MapDelegates
        /// <summary>
        /// Shared by all instances and keyed by map name; filled only inside the lock in
        /// RegisterDelegateesDefault.
        /// </summary>
        static protected Dictionary<string, MapToMeta> mapDelegates;

        #endregion
    }	
}
