/*
 * Holds the shared column and provider metadata for the ERP_ESTADO_SERVICIOS table, which the
 * entity, collection and query classes reach through Meta(). RegisterDelegateesDefault builds the
 * single instance during static initialization. It also registers esDefault as the handler for the
 * esDefault provider map and calls it once, so the map exists before first use. The constructor
 * describes the eight columns by ordinal, and esDefault adds the SQL type mappings, the table name
 * and the stored procedure names.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEstadoServiciosMetadata : esMetadata, IMetadata
	{
		#region Static Public Properties
		/// <summary>
		/// Returns the instance created during static initialization, so every caller shares the
		/// same metadata object.
		/// </summary>
		static public ErpEstadoServiciosMetadata Meta()
		{
			return meta;
		}
		#endregion
		
		#region esMetadata Members
		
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
		
		/// <summary>
		/// Looks up the delegate registered under mapName; a name that was never registered makes
		/// the dictionary indexer throw KeyNotFoundException instead of returning null.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)  
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		} 
		#endregion
		
		#region Constructor
		protected ErpEstadoServiciosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
			
			// Ordinals 0 to 7 follow the column order. id is the only key column and is
			// auto-increment, so new rows get their id from the database.
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// The two string columns hold at most 50 characters, and every column except id is
			// nullable.
			c = new esColumnMetadata(ColumnNames.Codigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Codigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Nombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Nombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Activado, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Activado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Color, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Color;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Mantenimiento, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Mantenimiento;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Inactivo, 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Inactivo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Baja, 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Baja;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		static private ErpEstadoServiciosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		#region MapDelegates
		/// <summary>
		/// Static field initializer that runs once, when the type initializes. meta and
		/// mapDelegates have no initializers of their own, so the values set here are not reset
		/// afterwards.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpEstadoServiciosMetadata))
			{
				if (ErpEstadoServiciosMetadata.mapDelegates == null)
				{
					ErpEstadoServiciosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpEstadoServiciosMetadata.meta == null)
				{
					ErpEstadoServiciosMetadata.meta = new ErpEstadoServiciosMetadata();
				}
				
				// Calling the delegate at once builds the esDefault provider map eagerly instead
				// of on the first GetProviderMetadata call.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only once and caches it in _providerMetadataMaps, so later calls
			// return the same object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				
				// Each entry pairs a lowercase column name from ColumnNames with its SQL Server
				// type and its .NET type.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));

				
				
				
				meta.AddTypeMap("codigo", new esTypeMap("nvarchar", "System.String"));

				
				
				
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));

				
				
				
				meta.AddTypeMap("activado", new esTypeMap("bit", "System.Boolean"));

				
				
				
				meta.AddTypeMap("color", new esTypeMap("int", "System.Int32"));

				
				
				
				meta.AddTypeMap("mantenimiento", new esTypeMap("bit", "System.Boolean"));

				
				
				
				meta.AddTypeMap("inactivo", new esTypeMap("bit", "System.Boolean"));

				
				
				
				meta.AddTypeMap("baja", new esTypeMap("bit", "System.Boolean"));

				
				
				
	
				// Source is the table read from and Destination the table written to; here both
				// name the same table.
				meta.Source = "ERP_ESTADO_SERVICIOS";
				meta.Destination = "ERP_ESTADO_SERVICIOS";
				
				// Procedure names for inserts, updates, deletes and loads when the connection uses
				// stored procedures instead of dynamic SQL.
				meta.spInsert = "proc_ERP_ESTADO_SERVICIOSInsert";				
				meta.spUpdate = "proc_ERP_ESTADO_SERVICIOSUpdate";		
				meta.spDelete = "proc_ERP_ESTADO_SERVICIOSDelete";
				meta.spLoadAll = "proc_ERP_ESTADO_SERVICIOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ESTADO_SERVICIOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		#region Properties	
			
		/// <summary>
		/// PascalCase property names that the constructor pairs with the lowercase column names
		/// below; for example, Activado maps to activado.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string Activado = "Activado";
			public const string Color = "Color";
			public const string Mantenimiento = "Mantenimiento";
			public const string Inactivo = "Inactivo";
			public const string Baja = "Baja";
		}
		#endregion	

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string Codigo = "codigo";
			public const string Nombre = "nombre";
			public const string Activado = "activado";
			public const string Color = "color";
			public const string Mantenimiento = "mantenimiento";
			public const string Inactivo = "inactivo";
			public const string Baja = "baja";
		}
		#endregion	
	}
}
