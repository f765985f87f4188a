/*
 * Describes the table behind ErpAreaTrabajo: two columns, their database and property names, and
 * the SQL types and stored procedure names for the default map. A static initializer runs
 * RegisterDelegateesDefault once when the type initializes. That call builds the single instance,
 * registers esDefault under the same key and invokes it once, so the provider map exists before
 * any lookup. Meta() returns that instance, and GetProviderMetadata resolves a map name through
 * the shared delegate dictionary.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAreaTrabajoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance, assigned only inside RegisterDelegateesDefault.
		/// </summary>
		private static ErpAreaTrabajoMetadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so instances come only from the registration step. The index argument runs 0,
		/// 1 in the order the columns are added.
		/// </summary>
		protected ErpAreaTrabajoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpAreaTrabajoMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAreaTrabajoMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// Precision 10 covers every Int32 value, since the largest, 2147483647, has ten
			// digits.
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpAreaTrabajoMetadata.ColumnNames.NombreArea, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpAreaTrabajoMetadata.PropertyNames.NombreArea;
			// Limit of 150 characters for the nullable NombreArea text, which maps to nvarchar
			// below.
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

		/// <summary>
		/// Reading the static field makes the static initializer run first, so meta is already set
		/// when this returns.
		/// </summary>
		public static ErpAreaTrabajoMetadata Meta()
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

		#region ColumnNames
		public class ColumnNames
		{
			public const string Id = "id";
			public const string NombreArea = "NombreArea";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string NombreArea = "NombreArea";
		}
		#endregion

		/// <summary>
		/// Only esDefault is registered, so any other name makes the dictionary indexer throw
		/// KeyNotFoundException. The null branch runs only if a stored delegate is null.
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

		static private int RegisterDelegateesDefault()
		{
			// Serializes the one-time setup of the static dictionary and instance.
			lock (typeof(ErpAreaTrabajoMetadata))
			{
				if (ErpAreaTrabajoMetadata.mapDelegates == null)
				{
					ErpAreaTrabajoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpAreaTrabajoMetadata.meta == null)
				{
					ErpAreaTrabajoMetadata.meta = new ErpAreaTrabajoMetadata();
				}

				// Binds the delegate to the shared instance. Calling it here builds and caches the
				// esDefault map during type setup. Add throws if the key is already present.
				MapToMeta map = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", map);
				map("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and stores it under the fixed key esDefault.
		/// Later calls return that cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("NombreArea", new esTypeMap("nvarchar", "System.String"));

				// Source and Destination name the same table, so reads and writes use
				// ERP_AREA_TRABAJO.
				meta.Source = "ERP_AREA_TRABAJO";
				meta.Destination = "ERP_AREA_TRABAJO";

				meta.spInsert = "proc_ERP_AREA_TRABAJOInsert";
				meta.spUpdate = "proc_ERP_AREA_TRABAJOUpdate";
				meta.spDelete = "proc_ERP_AREA_TRABAJODelete";
				meta.spLoadAll = "proc_ERP_AREA_TRABAJOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_AREA_TRABAJOLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Initializer kept for its side effect. The returned 0 is only stored here.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
