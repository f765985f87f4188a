/*
 * Describes one table's columns and database mapping for the EntitySpaces framework, built once as
 * a shared instance. Static initialization runs RegisterDelegateesDefault, which creates that
 * instance, registers its esDefault builder under the name "esDefault" and calls the builder once,
 * so the provider map is cached before first use. Meta() hands out the shared instance, and
 * Columns lists five columns in ordinal order. GetProviderMetadata looks the builder up by map
 * name and returns the table, type and stored-procedure mapping.
 */
#region Using Directives
using System;
using System.Collections.Generic;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpDiasFestivosMetadata : esMetadata, IMetadata
	{

		/// <summary>
		/// The single shared instance, set only inside RegisterDelegateesDefault while the type
		/// lock is held; Meta() returns it.
		/// </summary>
		private static ErpDiasFestivosMetadata meta;

		/// <summary>
		/// Maps a map name to its builder delegate; after registration it holds the single entry
		/// "esDefault".
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault. Each column's ordinal
		/// (0 to 4) follows the order in which it is added. The column name strings must match
		/// ColumnNames and the AddTypeMap keys exactly, including the capitalised "Descripcion".
		/// </summary>
		protected ErpDiasFestivosMetadata()
		{

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";

			// id is the only key column and its value comes from the database, so new rows do not
			// need it set.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;

			_columns.Add(c);


			c = new esColumnMetadata("fecha", 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fecha";

			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("Descripcion", 2, typeof(string), esSystemType.String);
			c.PropertyName = "Descripcion";

			// Both text columns hold at most 150 characters.
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("cod_localidad", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CodLocalidad";

			c.NumericPrecision = 10;
			c.IsNullable = true;

			_columns.Add(c);


			c = new esColumnMetadata("nombre_localidad", 4, typeof(string), esSystemType.String);
			c.PropertyName = "NombreLocalidad";

			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			_columns.Add(c);

		}

		#region Static Meta Properties

		/// <summary>
		/// Reading the static field runs the type initializer first, and that initializer calls
		/// RegisterDelegateesDefault, so the returned instance already exists.
		/// </summary>
		public static ErpDiasFestivosMetadata Meta()
		{
			return meta;
		}


		#endregion

		#region MetadataProperties
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			// Always false: only the single esDefault mapping is registered.
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get
			{
				return base._columns;
			}
		}
		#endregion

		#region ColumnNames
		public class ColumnNames
		{
			public const string Id = "id";
			public const string Fecha = "fecha";
			public const string Descripcion = "Descripcion";
			public const string CodLocalidad = "cod_localidad";
			public const string NombreLocalidad = "nombre_localidad";

		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Fecha = "Fecha";
			public const string Descripcion = "Descripcion";
			public const string CodLocalidad = "CodLocalidad";
			public const string NombreLocalidad = "NombreLocalidad";

		}
		#endregion

		/// <summary>
		/// Looks the builder up by map name and runs it. Only "esDefault" is registered, so any
		/// other name makes the dictionary indexer throw KeyNotFoundException before the null check
		/// is reached.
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
		/// Maps to ERP_DIAS_FESTIVOS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
            // This is only executed once per the life of the application
            lock (typeof(ErpDiasFestivosMetadata))
            {
				if (ErpDiasFestivosMetadata.mapDelegates == null)
				{
					ErpDiasFestivosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpDiasFestivosMetadata.meta == null)
				{
					ErpDiasFestivosMetadata.meta = new ErpDiasFestivosMetadata();
				}

				// The delegate is bound to the shared instance, so every call fills and reads that
				// instance's cache. Calling it here builds the esDefault map at once.
				// Dictionary.Add throws on a duplicate key, so this registration depends on
				// running a single time.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");			
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps; later
		/// calls return the cached object. The map is stored and read under "esDefault" whatever
		/// mapName is passed.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

							
				// Each entry pairs a column name with its database type and its .NET type, using
				// the same keys as the constructor's columns.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cod_localidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre_localidad", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_DIAS_FESTIVOS";
				meta.Destination = "ERP_DIAS_FESTIVOS";
				
				// Stored procedure names used when the connection works through stored procedures
				// rather than dynamic SQL.
				meta.spInsert = "proc_ERP_DIAS_FESTIVOSInsert";				
				meta.spUpdate = "proc_ERP_DIAS_FESTIVOSUpdate";		
				meta.spDelete = "proc_ERP_DIAS_FESTIVOSDelete";
				meta.spLoadAll = "proc_ERP_DIAS_FESTIVOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DIAS_FESTIVOSLoadByPrimaryKey";
				
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// A static field initializer whose role is to run the registration during type
		/// initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
