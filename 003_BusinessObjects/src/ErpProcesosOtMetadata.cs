/*
 * Describes a four-column table to the EntitySpaces runtime. The protected constructor lists each
 * column with its ordinal, CLR type, key flags and nullability. esDefault adds the provider map:
 * database types, source and destination table name, and stored procedure names. A static field
 * initializer builds the single shared instance and registers esDefault by name in mapDelegates,
 * so Meta() and GetProviderMetadata can be used once the type has been initialized.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Data.Common;
using System.Security.Permissions;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProcesosOtMetadata : esMetadata, IMetadata
	{

		/// <summary>
		/// Single shared instance, created once inside RegisterDelegateesDefault during type
		/// initialization and handed out by Meta().
		/// </summary>
		private static ErpProcesosOtMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its metadata; the only entry
		/// registered here is "esDefault".
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		public static ErpProcesosOtMetadata Meta()
		{
			return meta;
		}

	#region ColumnNames

		public class ColumnNames
		{
			public const string Id = "id";
			public const string Codigo = "codigo";
			public const string Nombre = "nombre";
			public const string CrearAuto = "crear_auto";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string CrearAuto = "CrearAuto";
		}
		#endregion

		#region Properties
		public Guid DataID
		{
			get
			{
				return base._dataID;
			}
		}

		public bool MultiProviderMode
		{
			get
			{
				return false;
			}
		}

		public esColumnMetadataCollection Columns
		{
			get
			{
				return base._columns;
			}
		}

		/// <summary>
		/// An unregistered map name throws KeyNotFoundException from the dictionary indexer, so
		/// null comes back only when a null delegate was stored under that name.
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

		/// <summary>
		/// Column ordinals 0 to 3 follow the order of the Add calls; Id is the auto-increment
		/// primary key and the other three columns accept nulls.
		/// </summary>
		protected ErpProcesosOtMetadata()
		{
			base._columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			base._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.Codigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Codigo;
			// Codigo holds at most 50 characters and Nombre at most 250, both typed as nvarchar in
			// the esDefault map.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			base._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.Nombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Nombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			base._columns.Add(c);
			c = new esColumnMetadata(ColumnNames.CrearAuto, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.CrearAuto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			base._columns.Add(c);
		}
		/// <summary>
		/// Static field initializers run in textual order during type initialization, so this call
		/// runs once, while meta and mapDelegates are still null; the stored 0 is not read here,
		/// the field only triggers the call.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		static int RegisterDelegateesDefault()
		{
			// Locking the Type object serializes registration, and the null checks keep an
			// existing dictionary or instance instead of replacing it.
			lock(typeof(ErpProcesosOtMetadata)) 
			{
				if (ErpProcesosOtMetadata.mapDelegates == null)
				{
					ErpProcesosOtMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (ErpProcesosOtMetadata.meta == null)
				{
					ErpProcesosOtMetadata.meta = new ErpProcesosOtMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate once builds and caches the esDefault provider map up
				// front, so later GetProviderMetadata calls return the already built object.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and stores it in _providerMetadataMaps under
		/// "esDefault"; later calls return that same object. Each type map pairs a column name with
		/// its database type and CLR type, and the sp entries name the stored procedures for
		/// insert, update, delete and the two loads.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{				
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("crear_auto", new esTypeMap("bit", "System.Boolean"));			
				meta.Source = "ERP_PROCESOS_OT";
				meta.Destination = "ERP_PROCESOS_OT";
				
				meta.spInsert = "proc_ERP_PROCESOS_OTInsert";				
				meta.spUpdate = "proc_ERP_PROCESOS_OTUpdate";		
				meta.spDelete = "proc_ERP_PROCESOS_OTDelete";
				meta.spLoadAll = "proc_ERP_PROCESOS_OTLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PROCESOS_OTLoadByPrimaryKey";
				
				_providerMetadataMaps["esDefault"] = meta;
			}			
			
			return _providerMetadataMaps["esDefault"];			
		}
	}
}
