/*
 * Describes the work-order table to the data layer. It gives each column's .NET type, position,
 * key flag and nullability, plus a provider map with the table name, database type names and
 * stored procedure names. During type initialization, RegisterDelegateesDefault creates the single
 * instance. It also registers the "esDefault" delegate and invokes it once to build and cache that
 * provider map. Callers reach the instance through Meta() and fetch the map with
 * GetProviderMetadata, which runs the delegate registered under the requested name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOrdenTrabajoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Builds the column list for this instance. The second argument of each esColumnMetadata
		/// is the column's ordinal, numbered 0 to 8 in table order, so a new column must take the
		/// next number and be added after the others.
		/// </summary>
		protected ErpOrdenTrabajoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
		
			// id_orden is the only column marked as primary key, and it is auto-increment, so its
			// value is produced by the database on insert.
			c = new esColumnMetadata(ErpOrdenTrabajoMetadata.ColumnNames.IdOrden, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOrdenTrabajoMetadata.PropertyNames.IdOrden;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// The remaining eight columns are nullable. The DateTime and string columns use
			// precision 0, and the string column is capped at 250 characters.
			c = new esColumnMetadata(ErpOrdenTrabajoMetadata.ColumnNames.SeccionFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOrdenTrabajoMetadata.PropertyNames.SeccionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenTrabajoMetadata.ColumnNames.Estado, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOrdenTrabajoMetadata.PropertyNames.Estado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenTrabajoMetadata.ColumnNames.PrioridadFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOrdenTrabajoMetadata.PropertyNames.PrioridadFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenTrabajoMetadata.ColumnNames.Fecha, 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpOrdenTrabajoMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenTrabajoMetadata.ColumnNames.Operario, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOrdenTrabajoMetadata.PropertyNames.Operario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenTrabajoMetadata.ColumnNames.SubOrdenFk, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOrdenTrabajoMetadata.PropertyNames.SubOrdenFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenTrabajoMetadata.ColumnNames.PedLineaTableroFk, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOrdenTrabajoMetadata.PropertyNames.PedLineaTableroFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpOrdenTrabajoMetadata.ColumnNames.IdVirtual, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOrdenTrabajoMetadata.PropertyNames.IdVirtual;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Calling this static method runs the type initializer first, so the instance created in
		/// RegisterDelegateesDefault is already in place when it is returned.
		/// </summary>
		static public ErpOrdenTrabajoMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Reports false, and "esDefault" is the only map registered by this class.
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
			 public const string IdOrden = "id_orden";
			 public const string SeccionFk = "seccion_fk";
			 public const string Estado = "estado";
			 public const string PrioridadFk = "prioridad_fk";
			 public const string Fecha = "fecha";
			 public const string Operario = "operario";
			 public const string SubOrdenFk = "sub_orden_fk";
			 public const string PedLineaTableroFk = "ped_linea_tablero_fk";
			 public const string IdVirtual = "id_virtual";
		}
		#endregion	

		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string IdOrden = "IdOrden";
			 public const string SeccionFk = "SeccionFk";
			 public const string Estado = "Estado";
			 public const string PrioridadFk = "PrioridadFk";
			 public const string Fecha = "Fecha";
			 public const string Operario = "Operario";
			 public const string SubOrdenFk = "SubOrdenFk";
			 public const string PedLineaTableroFk = "PedLineaTableroFk";
			 public const string IdVirtual = "IdVirtual";
		}
		#endregion
		
		#region MAP esDefault
		
		/// <summary>
		/// Single instance returned by Meta(); it is assigned only inside
		/// RegisterDelegateesDefault.
		/// </summary>
		static private ErpOrdenTrabajoMetadata meta;

		/// <summary>
		/// Maps a map name to the delegate that builds that map's provider metadata;
		/// GetProviderMetadata looks entries up here.
		/// </summary>
		protected static System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// This field initializer is what causes RegisterDelegateesDefault to run during type
		/// initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpOrdenTrabajoMetadata))
			{
                if (ErpOrdenTrabajoMetadata.mapDelegates == null)
				{
					ErpOrdenTrabajoMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpOrdenTrabajoMetadata.meta == null)
				{
					ErpOrdenTrabajoMetadata.meta = new ErpOrdenTrabajoMetadata();
				}
				
				// The delegate is bound to the instance's esDefault method. Invoking it right away
				// builds and caches the map, so later lookups find it ready. Adding "esDefault" a
				// second time would throw on the duplicate key, but the type initializer runs only
				// once.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
	
		/// <summary>
		/// On first call, builds the provider map and stores it under "esDefault" in
		/// _providerMetadataMaps. Later calls return that same stored instance.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each entry ties a column name to its database type name and its .NET type. For
				// example, "fecha" is datetime in the database and System.DateTime in code.
				meta.AddTypeMap("id_orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("seccion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("prioridad_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("operario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("sub_orden_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ped_linea_tablero_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_virtual", new esTypeMap("nvarchar", "System.String"));
	
				// Source names the table that rows are read from and Destination the table they
				// are written to; here both are the same table.
				meta.Source = "ERP_ORDEN_TRABAJO";
				meta.Destination = "ERP_ORDEN_TRABAJO";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key, for use when access goes through stored procedures.
				meta.spInsert = "proc_ERP_ORDEN_TRABAJOInsert";				
				meta.spUpdate = "proc_ERP_ORDEN_TRABAJOUpdate";		
				meta.spDelete = "proc_ERP_ORDEN_TRABAJODelete";
				meta.spLoadAll = "proc_ERP_ORDEN_TRABAJOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ORDEN_TRABAJOLoadByPrimaryKey";
				
				_providerMetadataMaps["esDefault"] = meta;
			}
	
			return _providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Finds the delegate registered under mapName and runs it, which returns the cached map.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta m = mapDelegates[mapName];
			
			if (m != null) 
				return m(mapName);
			else
				return null;
		}
	}
}
