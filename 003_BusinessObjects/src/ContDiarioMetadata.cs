/*
 * Registers the EntitySpaces metadata for the CONT_DIARIO table, which has the columns id, code
 * and name. The constructor sets column types and limits, and esDefault adds the SQL type map,
 * table name and stored procedure names. Type initialization runs RegisterDelegateesDefault
 * through _esDefault, which creates and maps the single instance that Meta() returns.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ContDiarioMetadata : esMetadata, IMetadata
	{
		private static ContDiarioMetadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		protected ContDiarioMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Id is the primary key but is not flagged auto-increment, and it is the only column
			// not marked nullable.
			c = new esColumnMetadata(ContDiarioMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ContDiarioMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// The code column is limited to 50 characters; the name column that follows is limited
			// to 250.
			c = new esColumnMetadata(ContDiarioMetadata.ColumnNames.Codigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ContDiarioMetadata.PropertyNames.Codigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ContDiarioMetadata.ColumnNames.Nombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ContDiarioMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

		public static ContDiarioMetadata Meta()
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
			/// <summary>
			/// Database column names; the entity exposes them as Id, Codigo and Nombre.
			/// </summary>
			public const string Id = "id";
			public const string Codigo = "code";
			public const string Nombre = "name";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
		}
		#endregion

		/// <summary>
		/// An unregistered name throws KeyNotFoundException from the indexer before the null check
		/// runs.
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
		/// Executed once, by the _esDefault initializer, under a type lock. A repeat would fail in
		/// Dictionary.Add on the existing "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ContDiarioMetadata))
			{
				if (ContDiarioMetadata.mapDelegates == null)
				{
					ContDiarioMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ContDiarioMetadata.meta == null)
				{
					ContDiarioMetadata.meta = new ContDiarioMetadata();
				}

				MapToMeta map = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", map);
				map("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Caches the built map on the singleton, so later calls return the same object. The local
		/// meta shadows the static field.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("code", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("name", new esTypeMap("nvarchar", "System.String"));

				// Loads and saves use the same table.
				meta.Source = "CONT_DIARIO";
				meta.Destination = "CONT_DIARIO";

				meta.spInsert = "proc_CONT_DIARIOInsert";
				meta.spUpdate = "proc_CONT_DIARIOUpdate";
				meta.spDelete = "proc_CONT_DIARIODelete";
				meta.spLoadAll = "proc_CONT_DIARIOLoadAll";
				meta.spLoadByPrimaryKey = "proc_CONT_DIARIOLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Running this initializer is what builds and registers the metadata.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
