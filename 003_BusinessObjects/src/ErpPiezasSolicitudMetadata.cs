/*
 * Describes the ERP_PIEZAS_SOLICITUD table to EntitySpaces: four Int32 columns, their property
 * names, and the default provider map with its type maps, source and destination, and stored
 * procedure names. A single shared instance is built during type initialization, when the
 * _esDefault field initializer calls RegisterDelegateesDefault. That method registers the
 * esDefault delegate and calls it once, so the provider map is cached before Meta() hands the
 * instance out. GetProviderMetadata then resolves a map name through the same delegate dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPiezasSolicitudMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance returned by Meta(); it is assigned only inside
		/// RegisterDelegateesDefault.
		/// </summary>
		private static ErpPiezasSolicitudMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Column ordinals run 0 to 3 in table order. solicitud_id is the only primary-key,
		/// auto-increment and non-nullable column; the other three accept null.
		/// </summary>
		protected ErpPiezasSolicitudMetadata()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;


			// Column: SolicitudId
			c = new esColumnMetadata("solicitud_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SolicitudId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);

			// Column: SolicitudSubFk
			c = new esColumnMetadata("solicitud_sub_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SolicitudSubFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column: SolicitudCantidad
			c = new esColumnMetadata("solicitud_cantidad", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SolicitudCantidad";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			// Column: SolicitudMedida
			c = new esColumnMetadata("solicitud_medida", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SolicitudMedida";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);


		}
		
		/// <summary>
		/// No lazy creation here: the instance already exists because the _esDefault static
		/// initializer ran when the type was first touched.
		/// </summary>
		public static ErpPiezasSolicitudMetadata Meta()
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
		/// Only "esDefault" is ever registered, so any other map name makes the dictionary indexer
		/// throw KeyNotFoundException before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
		
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
			
		#region MAP esDefault
		
		/// <summary>
		/// Runs under a lock on the type. It creates the dictionary and the instance only if they
		/// are absent, then registers the esDefault delegate. Calling the delegate at once builds
		/// and caches the provider map. Add would throw ArgumentException if "esDefault" were
		/// registered a second time.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPiezasSolicitudMetadata))
			{
				if (ErpPiezasSolicitudMetadata.mapDelegates == null)
				{
					ErpPiezasSolicitudMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPiezasSolicitudMetadata.meta == null)
				{
					ErpPiezasSolicitudMetadata.meta = new ErpPiezasSolicitudMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// The cache is checked under mapName but filled and read under "esDefault". The two agree
		/// because this delegate is registered only under that key. Later calls return the cached
		/// map without rebuilding it.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each entry pairs the SQL type name with the .NET type for one column, keyed by
				// the database column name from ColumnNames.
				meta.AddTypeMap("solicitud_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("solicitud_sub_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("solicitud_cantidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("solicitud_medida", new esTypeMap("int", "System.Int32"));			

				
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_PIEZAS_SOLICITUD";
				meta.Destination = "ERP_PIEZAS_SOLICITUD";
				
				// These procedure names are used when a connection works through stored procedures
				// rather than dynamic SQL.
				meta.spInsert = "proc_ERP_PIEZAS_SOLICITUDInsert";				
				meta.spUpdate = "proc_ERP_PIEZAS_SOLICITUDUpdate";		
				meta.spDelete = "proc_ERP_PIEZAS_SOLICITUDDelete";
				meta.spLoadAll = "proc_ERP_PIEZAS_SOLICITUDLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PIEZAS_SOLICITUDLoadByPrimaryKey";
				
			
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
			
		/// <summary>
		/// A static field initializer, so registration happens once during type initialization. The
		/// returned 0 exists only so the call can be used as an initializer.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		#endregion

		/// <summary>
		/// Database column names; they must match the names passed to esColumnMetadata in the
		/// constructor.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string SolicitudId = "solicitud_id";
			 public const string SolicitudSubFk = "solicitud_sub_fk";
			 public const string SolicitudCantidad = "solicitud_cantidad";
			 public const string SolicitudMedida = "solicitud_medida";
		}

		/// <summary>
		/// .NET property names, matching each column's PropertyName set in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string SolicitudId = "SolicitudId";
			 public const string SolicitudSubFk = "SolicitudSubFk";
			 public const string SolicitudCantidad = "SolicitudCantidad";
			 public const string SolicitudMedida = "SolicitudMedida";
		}
	}
}
