using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTipoRegularizacionMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected ErpTipoRegularizacionMetadata()
		{
			_columns = new esColumnMetadataCollection();
            esColumnMetadata c;
		
			c = new esColumnMetadata(ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTipoRegularizacionMetadata.PropertyNames.TipoRegularizacionId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionNombre, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTipoRegularizacionMetadata.PropertyNames.TipoRegularizacionNombre;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionCuentaContable, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTipoRegularizacionMetadata.PropertyNames.TipoRegularizacionCuentaContable;
			c.CharacterMaxLength = 15;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionInventario, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpTipoRegularizacionMetadata.PropertyNames.TipoRegularizacionInventario;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionCodigo, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTipoRegularizacionMetadata.PropertyNames.TipoRegularizacionCodigo;
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionMov, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTipoRegularizacionMetadata.PropertyNames.TipoRegularizacionMov;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionIngreso, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTipoRegularizacionMetadata.PropertyNames.TipoRegularizacionIngreso;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionApertura, 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpTipoRegularizacionMetadata.PropertyNames.TipoRegularizacionApertura;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionGasto, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTipoRegularizacionMetadata.PropertyNames.TipoRegularizacionGasto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionEntradaAuto, 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpTipoRegularizacionMetadata.PropertyNames.TipoRegularizacionEntradaAuto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTipoRegularizacionMetadata.ColumnNames.TipoRegularizacionSalidaAuto, 10, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpTipoRegularizacionMetadata.PropertyNames.TipoRegularizacionSalidaAuto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		static public ErpTipoRegularizacionMetadata Meta()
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
		
#if (!WindowsCE)		
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
        }
#endif

		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
#if (!WindowsCE)		
			// This is only executed once per the life of the application
			lock (typeof(ErpTipoRegularizacionMetadata))
			{
                if (ErpTipoRegularizacionMetadata.mapDelegates == null)
                {
                    ErpTipoRegularizacionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpTipoRegularizacionMetadata.meta == null)
                {
                    ErpTipoRegularizacionMetadata.meta = new ErpTipoRegularizacionMetadata();
                }
                
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
#endif
			return 0;
		}	
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
			
				meta.AddTypeMap("tipo_regularizacion_id", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("tipo_regularizacion_nombre", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("tipo_regularizacion_cuenta_contable", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("tipo_regularizacion_inventario", new esTypeMap("bit", "System.Boolean"));
				
				meta.AddTypeMap("tipo_regularizacion_codigo", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("tipo_regularizacion_mov", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("tipo_regularizacion_ingreso", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("tipo_regularizacion_apertura", new esTypeMap("bit", "System.Boolean"));
				
				meta.AddTypeMap("tipo_regularizacion_gasto", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("tipo_regularizacion_entrada_auto", new esTypeMap("bit", "System.Boolean"));
				
				meta.AddTypeMap("tipo_regularizacion_salida_auto", new esTypeMap("bit", "System.Boolean"));
				

				meta.Source = "ERP_TIPO_REGULARIZACION";
				meta.Destination = "ERP_TIPO_REGULARIZACION";
				
				meta.spInsert = "proc_ERP_TIPO_REGULARIZACIONInsert";				
				meta.spUpdate = "proc_ERP_TIPO_REGULARIZACIONUpdate";		
				meta.spDelete = "proc_ERP_TIPO_REGULARIZACIONDelete";
				meta.spLoadAll = "proc_ERP_TIPO_REGULARIZACIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TIPO_REGULARIZACIONLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		public class ColumnNames
		{
			public const string TipoRegularizacionId = "tipo_regularizacion_id";
			public const string TipoRegularizacionNombre = "tipo_regularizacion_nombre";
			public const string TipoRegularizacionCuentaContable = "tipo_regularizacion_cuenta_contable";
			public const string TipoRegularizacionInventario = "tipo_regularizacion_inventario";
			public const string TipoRegularizacionCodigo = "tipo_regularizacion_codigo";
			public const string TipoRegularizacionMov = "tipo_regularizacion_mov";
			public const string TipoRegularizacionIngreso = "tipo_regularizacion_ingreso";
			public const string TipoRegularizacionApertura = "tipo_regularizacion_apertura";
			public const string TipoRegularizacionGasto = "tipo_regularizacion_gasto";
			public const string TipoRegularizacionEntradaAuto = "tipo_regularizacion_entrada_auto";
			public const string TipoRegularizacionSalidaAuto = "tipo_regularizacion_salida_auto";
		}

		public class PropertyNames
		{
			public const string TipoRegularizacionId = "TipoRegularizacionId";
			public const string TipoRegularizacionNombre = "TipoRegularizacionNombre";
			public const string TipoRegularizacionCuentaContable = "TipoRegularizacionCuentaContable";
			public const string TipoRegularizacionInventario = "TipoRegularizacionInventario";
			public const string TipoRegularizacionCodigo = "TipoRegularizacionCodigo";
			public const string TipoRegularizacionMov = "TipoRegularizacionMov";
			public const string TipoRegularizacionIngreso = "TipoRegularizacionIngreso";
			public const string TipoRegularizacionApertura = "TipoRegularizacionApertura";
			public const string TipoRegularizacionGasto = "TipoRegularizacionGasto";
			public const string TipoRegularizacionEntradaAuto = "TipoRegularizacionEntradaAuto";
			public const string TipoRegularizacionSalidaAuto = "TipoRegularizacionSalidaAuto";
		}

        static private ErpTipoRegularizacionMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
