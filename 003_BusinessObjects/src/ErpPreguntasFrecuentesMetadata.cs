/*
 * Describes the ERP_PREGUNTAS_FRECUENTES table for the ORM with a single column, the
 * auto-increment int key id. The constructor builds that column list and esDefault builds the type
 * map, table name and stored procedure names. A static initializer creates the single instance and
 * registers esDefault, Meta() returns the instance, and GetProviderMetadata dispatches by map
 * name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPreguntasFrecuentesMetadata : esMetadata, IMetadata
	{
		private static ErpPreguntasFrecuentesMetadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so the instance comes from registration; id at ordinal 0 is the only column,
		/// key and auto-increment.
		/// </summary>
		protected ErpPreguntasFrecuentesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpPreguntasFrecuentesMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPreguntasFrecuentesMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

		}

		public static ErpPreguntasFrecuentesMetadata Meta()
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
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
		}
		#endregion

		/// <summary>
		/// Invokes the delegate for the map name; an unregistered name makes the dictionary indexer
		/// throw KeyNotFoundException before the null check.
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
		/// Creates the dictionary and singleton if missing, registers esDefault and calls it once.
		/// Dictionary.Add throws on a duplicate key, so this must run once per type.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ErpPreguntasFrecuentesMetadata))
			{
				if (ErpPreguntasFrecuentesMetadata.mapDelegates == null)
				{
					ErpPreguntasFrecuentesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpPreguntasFrecuentesMetadata.meta == null)
				{
					ErpPreguntasFrecuentesMetadata.meta = new ErpPreguntasFrecuentesMetadata();
				}

				MapToMeta map = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", map);
				map("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds and caches the provider metadata under "esDefault" on the first call; later calls
		/// return the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));

				meta.Source = "ERP_PREGUNTAS_FRECUENTES";
				meta.Destination = "ERP_PREGUNTAS_FRECUENTES";

				meta.spInsert = "proc_ERP_PREGUNTAS_FRECUENTESInsert";
				meta.spUpdate = "proc_ERP_PREGUNTAS_FRECUENTESUpdate";
				meta.spDelete = "proc_ERP_PREGUNTAS_FRECUENTESDelete";
				meta.spLoadAll = "proc_ERP_PREGUNTAS_FRECUENTESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PREGUNTAS_FRECUENTESLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Runs registration before meta is first read, so Meta() returns a built instance.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
