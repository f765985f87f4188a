/*
 * Describes the ERP_PROCESOS_TIEMPO table to EntitySpaces. It records six columns with their
 * database names, CLR types, key flags and nullability, and one provider map holding SQL type
 * names, the table name and the stored procedure names. The _esDefault static field initializer
 * runs RegisterDelegateesDefault. That method creates the single instance, registers the esDefault
 * delegate and calls it once so the map is cached. Meta() hands out that instance, and
 * GetProviderMetadata dispatches to the registered delegate.
 */
#region Using directives

using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

#endregion

namespace BusinessObjects
{	
	/// <summary>
	/// Encapsulates the 'ERP_PROCESOS_TIEMPO' table
	/// </summary>

	[Serializable]
	public class ErpProcesosTiempoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one shared instance. It is assigned only inside RegisterDelegateesDefault and
		/// returned by Meta().
		/// </summary>
		private static ErpProcesosTiempoMetadata meta;
		/// <summary>
		/// Maps a map name to its builder delegate. The only key this class adds is "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		/// <summary>
		/// Protected so that instances come only from RegisterDelegateesDefault. The second
		/// esColumnMetadata argument is the ordinal, running from 0 for id to 5 for operario.
		/// </summary>
		protected ErpProcesosTiempoMetadata()
		{

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c; 
	
			// Column "Id"
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			// id is the only column marked as key and auto-increment, and the only one not marked
			// nullable.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Column "DetalleProcesoFk"
			c = new esColumnMetadata("detalle_proceso_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DetalleProcesoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Column "FechaIni"
			c = new esColumnMetadata("fecha_ini", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaIni";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Column "FechaFin"
			c = new esColumnMetadata("fecha_fin", 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaFin";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Column "Minutos"
			c = new esColumnMetadata("minutos", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Minutos";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Column "Operario"
			c = new esColumnMetadata("operario", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Operario";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Reading the static field forces the static field initializers, including _esDefault, to
		/// run first, so this returns the instance that RegisterDelegateesDefault built.
		/// </summary>
		static public ErpProcesosTiempoMetadata Meta()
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
		/// Database column names, which are also the keys of the type maps below. PropertyNames
		/// holds the matching CLR property names.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string DetalleProcesoFk = "detalle_proceso_fk";
			public const string FechaIni = "fecha_ini";
			public const string FechaFin = "fecha_fin";
			public const string Minutos = "minutos";
			public const string Operario = "operario";
		}
		#endregion	

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string DetalleProcesoFk = "DetalleProcesoFk";
			public const string FechaIni = "FechaIni";
			public const string FechaFin = "FechaFin";
			public const string Minutos = "Minutos";
			public const string Operario = "Operario";
		}
		#endregion	
			
	  	public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered. The null branch is reached only if a null delegate was stored.
			MapToMeta mapMethod = mapDelegates[mapName];
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
	
		#region MAP esDefault
	
		/// <summary>
		/// Maps to ERP_PROCESOS_TIEMPO.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProcesosTiempoMetadata))
			{
                // The null checks keep any dictionary or instance that already exists. The Add
                // below would throw ArgumentException if "esDefault" were registered a second
                // time.
                if (ErpProcesosTiempoMetadata.mapDelegates == null)
                {
                    ErpProcesosTiempoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpProcesosTiempoMetadata.meta == null)
                {
                    ErpProcesosTiempoMetadata.meta = new ErpProcesosTiempoMetadata();
                }

                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Invoking the delegate once builds and caches the esDefault provider map up
                // front, so later GetProviderMetadata calls only read the cache.
                mapMethod("esDefault");
			}

			return 0;
		}	

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map on the first call only. Every later call returns the copy stored
			// under "esDefault".
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("detalle_proceso_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_ini", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_fin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("minutos", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("operario", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_PROCESOS_TIEMPO";
				meta.Destination = "ERP_PROCESOS_TIEMPO";

                meta.spInsert = "proc_ERP_PROCESOS_TIEMPOInsert";                
				meta.spUpdate = "proc_ERP_PROCESOS_TIEMPOUpdate";
				meta.spDelete = "proc_ERP_PROCESOS_TIEMPODelete";
				meta.spLoadAll = "proc_ERP_PROCESOS_TIEMPOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PROCESOS_TIEMPOLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Static field initializer that runs the registration once per application domain. The
		/// returned 0 is not read anywhere else in the class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
