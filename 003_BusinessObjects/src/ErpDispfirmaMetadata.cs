/*
 * Describes the ERP_DISPFIRMA table to EntitySpaces. The constructor builds one esColumnMetadata
 * per column. A static initializer creates a single shared instance and registers the "esDefault"
 * provider map, which adds SQL type names, the table name and stored procedure names. Callers
 * reach the instance through Meta() and get provider details through GetProviderMetadata, which
 * runs the registered delegate. ColumnNames holds the database column names and PropertyNames the
 * matching entity property names; they differ only for Fecha_Hora and desconectado.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDispfirmaMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault. Each column gets its
		/// ordinal position 0 to 6 in the order it is added, and every column except Id allows
		/// null.
		/// </summary>
		protected ErpDispfirmaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// Id is the primary key and auto-incremented, so the database assigns it on insert.
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			   c.PropertyName				= "Id";
			   c.IsInPrimaryKey				= true;
			   c.IsAutoIncrement			= true;
			   c.NumericPrecision			= 10;
			_columns.Add(c);

			
			c = new esColumnMetadata("IpDisp", 1, typeof(System.String), esSystemType.String);
			   c.PropertyName				= "IpDisp";
			   c.CharacterMaxLength			= 50;
			   c.NumericPrecision			= 0;
			   c.IsNullable					=  true;
			_columns.Add(c);

			
			c = new esColumnMetadata("Puerto", 2, typeof(System.Int32), esSystemType.Int32);
			   c.PropertyName				= "Puerto";
			   c.NumericPrecision			= 10;
			   c.IsNullable					=  true;
			_columns.Add(c);

			
			c = new esColumnMetadata("Descripcion", 3, typeof(System.String), esSystemType.String);
			   c.PropertyName				= "Descripcion";
			   c.CharacterMaxLength			= 50;
			   c.NumericPrecision			= 0;
			   c.IsNullable					=  true;
			_columns.Add(c);

			
			c = new esColumnMetadata("Imagen", 4, typeof(System.Byte[]), esSystemType.ByteArray);
			   c.PropertyName				= "Imagen";
			   // 2147483647 is Int32.MaxValue, the length given to this binary image column.
			   c.CharacterMaxLength			= 2147483647;
			   c.NumericPrecision			= 0;
			   c.IsNullable					=  true;
			_columns.Add(c);

			
			// The table column is Fecha_Hora but the property is FechaHora, so lookups by property
			// name must use FechaHora.
			c = new esColumnMetadata("Fecha_Hora", 5, typeof(System.DateTime), esSystemType.DateTime);
			   c.PropertyName				= "FechaHora";
			   c.NumericPrecision			= 0;
			   c.IsNullable					=  true;
			_columns.Add(c);

			
			c = new esColumnMetadata("desconectado", 6, typeof(System.Boolean), esSystemType.Boolean);
			   c.PropertyName				= "Desconectado";
			   c.NumericPrecision			= 0;
			   c.IsNullable					=  true;
			_columns.Add(c);

		}
		#endregion
		
		/// <summary>
		/// Returns the instance that RegisterDelegateesDefault assigned during type initialization,
		/// which runs before this method's body.
		/// </summary>
		static public ErpDispfirmaMetadata Meta()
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

	
		/// <summary>
		/// Looks up the delegate registered for mapName and calls it; this class registers only
		/// "esDefault".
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
		/// Runs from the initializer of _esDefault during type initialization. The lock on the type
		/// object guards the shared static fields. Calling the delegate at the end builds the
		/// provider map up front, and the 0 returned only serves to initialize the int field.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDispfirmaMetadata))
			{
				if (ErpDispfirmaMetadata.mapDelegates == null)
				{
					ErpDispfirmaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpDispfirmaMetadata.meta == null)
				{
					ErpDispfirmaMetadata.meta = new ErpDispfirmaMetadata();
				}
				
				// Bound to the shared instance meta, so the provider map is stored in the same
				// object that Meta() returns.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider-specific metadata on the first call and caches it in
		/// _providerMetadataMaps under "esDefault"; later calls return the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Pairs each column name with its SQL Server type and .NET type; for example,
				// Imagen is image and maps to System.Byte[].
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("IpDisp", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Puerto", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Imagen", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("Fecha_Hora", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("desconectado", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Source and Destination both name the same table, so reads and writes go to
				// ERP_DISPFIRMA.
				meta.Source = "ERP_DISPFIRMA";
				meta.Destination = "ERP_DISPFIRMA";
				
				meta.spInsert = "proc_ERP_DISPFIRMAInsert";				
				meta.spUpdate = "proc_ERP_DISPFIRMAUpdate";		
				meta.spDelete = "proc_ERP_DISPFIRMADelete";
				meta.spLoadAll = "proc_ERP_DISPFIRMALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DISPFIRMALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		static private ErpDispfirmaMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializers run in text order, so this field must stay after meta and
		/// mapDelegates for registration to use and keep its assignments to them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region ColumnNames
		/// <summary>
		/// Database column names; FechaHora maps to Fecha_Hora and Desconectado to desconectado.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string IpDisp = "IpDisp";
            public const string Puerto = "Puerto";
            public const string Descripcion = "Descripcion";
            public const string Imagen = "Imagen";
            public const string FechaHora = "Fecha_Hora";
            public const string Desconectado = "desconectado";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, matching the PropertyName set on each column in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string IpDisp = "IpDisp";
            public const string Puerto = "Puerto";
            public const string Descripcion = "Descripcion";
            public const string Imagen = "Imagen";
            public const string FechaHora = "FechaHora";
            public const string Desconectado = "Desconectado";
		}
		#endregion	


	}
}
