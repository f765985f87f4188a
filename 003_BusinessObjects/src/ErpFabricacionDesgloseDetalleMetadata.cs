/*
 * Describes the ERP_FABRICACION_DESGLOSE_DETALLE table for EntitySpaces. It records the seven
 * columns with their ordinals, CLR types, sizes and nullability, maps column names to property
 * names, and holds a provider map naming the table and its insert, update, delete and load stored
 * procedures. A single instance is created by a static field initializer on first use of the type,
 * and that initializer also registers the "esDefault" map and builds it at once. Entities,
 * collections and queries all reach that instance through Meta(). GetProviderMetadata looks up a
 * map builder by name and returns its cached result.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFabricacionDesgloseDetalleMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Protected so that callers go through Meta(); the columns are added with ordinals 0
		/// through 6.
		/// </summary>
		protected ErpFabricacionDesgloseDetalleMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The key is an auto-increment int, so the database supplies its value on insert; it
			// is the only column not marked nullable.
			c = new esColumnMetadata(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpFabricacionDesgloseDetalleMetadata.PropertyNames.FabricacionDetalleId;
	
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleCodigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpFabricacionDesgloseDetalleMetadata.PropertyNames.FabricacionDetalleCodigo;
			// Text columns allow up to 50 characters for the code and 500 for the name.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleNombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpFabricacionDesgloseDetalleMetadata.PropertyNames.FabricacionDetalleNombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleCantidad, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpFabricacionDesgloseDetalleMetadata.PropertyNames.FabricacionDetalleCantidad;
			// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after, for
			// example 123456789012.123456.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleRectificacion, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpFabricacionDesgloseDetalleMetadata.PropertyNames.FabricacionDetalleRectificacion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleCodemp, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpFabricacionDesgloseDetalleMetadata.PropertyNames.FabricacionDetalleCodemp;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// This is the foreign key that the Up-to property of ErpFabricacionDesgloseDetalle
			// uses to find the parent by its FabricacionId.
			c = new esColumnMetadata(ErpFabricacionDesgloseDetalleMetadata.ColumnNames.FabricacionDetalleFabricaFk, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpFabricacionDesgloseDetalleMetadata.PropertyNames.FabricacionDetalleFabricaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance. It is already set here because static field initializers
		/// run before the first access to meta.
		/// </summary>
		static public ErpFabricacionDesgloseDetalleMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false; this type registers only the "esDefault" map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
    	#region ColumnNames
		public class ColumnNames
		{ 
			 public const string FabricacionDetalleId = "fabricacion_detalle_id";
			 public const string FabricacionDetalleCodigo = "fabricacion_detalle_codigo";
			 public const string FabricacionDetalleNombre = "fabricacion_detalle_nombre";
			 public const string FabricacionDetalleCantidad = "fabricacion_detalle_cantidad";
			 public const string FabricacionDetalleRectificacion = "fabricacion_detalle_rectificacion";
			 public const string FabricacionDetalleCodemp = "fabricacion_detalle_codemp";
			 public const string FabricacionDetalleFabricaFk = "fabricacion_detalle_fabrica_fk";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string FabricacionDetalleId = "FabricacionDetalleId";
			 public const string FabricacionDetalleCodigo = "FabricacionDetalleCodigo";
			 public const string FabricacionDetalleNombre = "FabricacionDetalleNombre";
			 public const string FabricacionDetalleCantidad = "FabricacionDetalleCantidad";
			 public const string FabricacionDetalleRectificacion = "FabricacionDetalleRectificacion";
			 public const string FabricacionDetalleCodemp = "FabricacionDetalleCodemp";
			 public const string FabricacionDetalleFabricaFk = "FabricacionDetalleFabricaFk";
		}
		#endregion

    	public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Resolves the builder registered under mapName and invokes it. After the first call,
			// the builder returns the cached provider map instead of building a new one.
			MapToMeta mapMethod = mapDelegates[mapName];
	
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from the _esDefault field initializer. It creates the dictionary and the
		/// singleton if they are absent, registers esDefault, and calls it once so the provider map
		/// exists before first use.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			System.Type t = typeof(ErpFabricacionDesgloseDetalleMetadata);
	
			lock (t)
			{
				if (ErpFabricacionDesgloseDetalleMetadata.mapDelegates == null)
				{
					ErpFabricacionDesgloseDetalleMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (ErpFabricacionDesgloseDetalleMetadata.meta == null)
				{
					ErpFabricacionDesgloseDetalleMetadata.meta = new ErpFabricacionDesgloseDetalleMetadata();
				}

				// This line of code is generated once per table and it
				// registeres the mapping between esEntity and esMetadata
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate here fills _providerMetadataMaps before any query needs it.
				mapMethod("esDefault");
			}
	
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call only, then stored under "esDefault" and returned
			// on each later call.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Database types per column: nvarchar for both text columns, decimal for the two
				// quantity columns, and int for the rest.
				meta.AddTypeMap("fabricacion_detalle_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("fabricacion_detalle_codigo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("fabricacion_detalle_nombre", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("fabricacion_detalle_cantidad", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("fabricacion_detalle_rectificacion", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("fabricacion_detalle_codemp", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("fabricacion_detalle_fabrica_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source and Destination name the same table.
				meta.Source = "ERP_FABRICACION_DESGLOSE_DETALLE";
				meta.Destination = "ERP_FABRICACION_DESGLOSE_DETALLE";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key.
				meta.spInsert = "proc_ERP_FABRICACION_DESGLOSE_DETALLEInsert";				
				meta.spUpdate = "proc_ERP_FABRICACION_DESGLOSE_DETALLEUpdate";		
				meta.spDelete = "proc_ERP_FABRICACION_DESGLOSE_DETALLEDelete";
				meta.spLoadAll = "proc_ERP_FABRICACION_DESGLOSE_DETALLELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_FABRICACION_DESGLOSE_DETALLELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		static private ErpFabricacionDesgloseDetalleMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Field initializers run in declaration order, and meta and mapDelegates have none, so
		/// nothing overwrites the registration that this initializer triggers.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
