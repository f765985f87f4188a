/*
 * Describes the five columns of the ERP_VISTA_VENTAS_X_SECCION_ALDANEX source for EntitySpaces.
 * The constructor builds the column collection. A per-provider map supplies the SQL type names,
 * the source and destination names and the stored procedure names. One instance is kept in a
 * static field. The initializer of _esDefault runs RegisterDelegateesDefault during type
 * initialization; it creates that instance, registers its esDefault method under the name
 * "esDefault", and calls it once so the map is cached before first use. GetProviderMetadata then
 * looks up the delegate by map name and returns the cached map.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;

using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

/// <summary>
///		Encapsulates the 'ERP_VISTA_VENTAS_X_SECCION_ALDANEX' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaVentasXSeccionAldanexMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance, created inside RegisterDelegateesDefault. Type initialization
		/// sets it before any static field of the class is read, so Meta() does not return null.
		/// </summary>
		private static ErpVistaVentasXSeccionAldanexMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata. Only "esDefault" is
		/// ever added, and a second Add of that key would throw ArgumentException.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		protected ErpVistaVentasXSeccionAldanexMetadata()
		{
			// Generate the Columns Collection

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Ordinals 0 to 4 give each column's position. ColumnNames holds the database names,
			// mostly lowercase, and PropertyNames holds the entity property names, so every column
			// gets both.
			c = new esColumnMetadata(ErpVistaVentasXSeccionAldanexMetadata.ColumnNames.Agente, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaVentasXSeccionAldanexMetadata.PropertyNames.Agente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			c.IsPrimaryKey = false;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaVentasXSeccionAldanexMetadata.ColumnNames.Articulo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaVentasXSeccionAldanexMetadata.PropertyNames.Articulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			c.IsPrimaryKey = false;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaVentasXSeccionAldanexMetadata.ColumnNames.Fecha, 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaVentasXSeccionAldanexMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			c.IsPrimaryKey = false;
			_columns.Add(c);
			
			// Precision 38 with scale 6 allows up to 32 digits before the decimal point and 6
			// after it.
			c = new esColumnMetadata(ErpVistaVentasXSeccionAldanexMetadata.ColumnNames.Catidad, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaVentasXSeccionAldanexMetadata.PropertyNames.Catidad;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			c.IsPrimaryKey = false;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaVentasXSeccionAldanexMetadata.ColumnNames.Seccion, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaVentasXSeccionAldanexMetadata.PropertyNames.Seccion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			c.IsPrimaryKey = false;
			_columns.Add(c);
				
		}
		
		static public ErpVistaVentasXSeccionAldanexMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			// False because only the single esDefault map is registered.
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		public class ColumnNames
		{ 
			 public const string Agente = "Agente";
			 public const string Articulo = "articulo";
			 public const string Fecha = "fecha";
			 public const string Catidad = "catidad";
			 public const string Seccion = "seccion";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Agente = "Agente";
			 public const string Articulo = "Articulo";
			 public const string Fecha = "Fecha";
			 public const string Catidad = "Catidad";
			 public const string Seccion = "Seccion";
		}
		#endregion		
	
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for any name other than
			// "esDefault", so the null branch applies only to a key registered with a null
			// delegate.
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
			lock (typeof(ErpVistaVentasXSeccionAldanexMetadata))
			{        
                if(ErpVistaVentasXSeccionAldanexMetadata.mapDelegates == null)
                {
                    ErpVistaVentasXSeccionAldanexMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpVistaVentasXSeccionAldanexMetadata.meta == null)
                {
                    ErpVistaVentasXSeccionAldanexMetadata.meta = new ErpVistaVentasXSeccionAldanexMetadata();
                }

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Called eagerly so the esDefault map is built and cached in _providerMetadataMaps
				// during type initialization.
				mapMethod("esDefault");
			}
			return 0;
		}		

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map on the first call only. It is stored and read back under the fixed
			// key "esDefault", so later calls return the same cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				 
				// Type maps are keyed by the database column names, which match ColumnNames, not
				// PropertyNames.
				meta.AddTypeMap("Agente", new esTypeMap("int", "System.Int32"));
				 
				meta.AddTypeMap("articulo", new esTypeMap("nvarchar", "System.String"));
				 
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				 
				meta.AddTypeMap("catidad", new esTypeMap("decimal", "System.Decimal"));
				 
				meta.AddTypeMap("seccion", new esTypeMap("nvarchar", "System.String"));
				


				meta.Source = "ERP_VISTA_VENTAS_X_SECCION_ALDANEX";
				meta.Destination = "ERP_VISTA_VENTAS_X_SECCION_ALDANEX";
				
				meta.spInsert = "proc_ERP_VISTA_VENTAS_X_SECCION_ALDANEXInsert";				
				meta.spUpdate = "proc_ERP_VISTA_VENTAS_X_SECCION_ALDANEXUpdate";		
				meta.spDelete = "proc_ERP_VISTA_VENTAS_X_SECCION_ALDANEXDelete";		
				meta.spLoadAll = "proc_ERP_VISTA_VENTAS_X_SECCION_ALDANEXLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_VENTAS_X_SECCION_ALDANEXLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Exists to run RegisterDelegateesDefault during type initialization; the returned 0 is
		/// not used anywhere else in this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
	}
}
