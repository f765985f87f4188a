/*
 * Describes the four columns of the ERP_UNIDAD_MEDIDA table to EntitySpaces, together with the
 * provider map that names the table and its stored procedures. One shared instance is built during
 * static initialization. Initializing _esDefault runs RegisterDelegateesDefault, which creates the
 * delegate dictionary and the instance. It then registers esDefault under the name "esDefault" and
 * calls it once, so the provider map is already cached when Meta() hands the instance out.
 * GetProviderMetadata later finds that delegate by map name and returns the cached map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpUnidadMedidaMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance returned by Meta(); it stays null until RegisterDelegateesDefault has
		/// run.
		/// </summary>
		private static ErpUnidadMedidaMetadata meta;

		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata; the only entry added
		/// here is "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Builds the column list with ordinals 0 to 3. These are the key, two nullable strings of
		/// at most 50 and 150 characters, and a nullable boolean.
		/// </summary>
		protected ErpUnidadMedidaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The key column is marked auto-increment, so its value is generated by the database
			// rather than set by the entity.
			c = new esColumnMetadata(ErpUnidadMedidaMetadata.ColumnNames.MedidaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpUnidadMedidaMetadata.PropertyNames.MedidaId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpUnidadMedidaMetadata.ColumnNames.MedidaCodigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpUnidadMedidaMetadata.PropertyNames.MedidaCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpUnidadMedidaMetadata.ColumnNames.MedidaDescripcion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpUnidadMedidaMetadata.PropertyNames.MedidaDescripcion;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpUnidadMedidaMetadata.ColumnNames.MedidaPiezaCompleta, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpUnidadMedidaMetadata.PropertyNames.MedidaPiezaCompleta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

		public static ErpUnidadMedidaMetadata Meta()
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
			public const string MedidaId = "medida_id";
			public const string MedidaCodigo = "medida_codigo";
			public const string MedidaDescripcion = "medida_descripcion";
			public const string MedidaPiezaCompleta = "medida_pieza_completa";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string MedidaId = "MedidaId";
			public const string MedidaCodigo = "MedidaCodigo";
			public const string MedidaDescripcion = "MedidaDescripcion";
			public const string MedidaPiezaCompleta = "MedidaPiezaCompleta";
		}
		#endregion

		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for any name not registered, so the
		/// null check only covers a delegate stored as null.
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
			// The lock serializes the null checks and creation, so the dictionary and the instance
			// are created once.
			lock (typeof(ErpUnidadMedidaMetadata))
			{
				if (ErpUnidadMedidaMetadata.mapDelegates == null)
				{
					ErpUnidadMedidaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpUnidadMedidaMetadata.meta == null)
				{
					ErpUnidadMedidaMetadata.meta = new ErpUnidadMedidaMetadata();
				}

				MapToMeta map = new MapToMeta(meta.esDefault);
				// Add throws ArgumentException if "esDefault" is already present, so this
				// registration can run only once per type.
				mapDelegates.Add("esDefault", map);
				// Invoking the delegate straight away builds the provider map and caches it in the
				// shared instance.
				map("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only when none is cached for the requested name, and it is always
			// stored and returned under the "esDefault" key.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each column name is paired with its SQL Server type name and the CLR type that
				// values are converted to.
				meta.AddTypeMap("medida_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("medida_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("medida_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("medida_pieza_completa", new esTypeMap("bit", "System.Boolean"));

				meta.Source = "ERP_UNIDAD_MEDIDA";
				meta.Destination = "ERP_UNIDAD_MEDIDA";

				// Inserts, updates, deletes and the two load operations call these stored
				// procedures.
				meta.spInsert = "proc_ERP_UNIDAD_MEDIDAInsert";
				meta.spUpdate = "proc_ERP_UNIDAD_MEDIDAUpdate";
				meta.spDelete = "proc_ERP_UNIDAD_MEDIDADelete";
				meta.spLoadAll = "proc_ERP_UNIDAD_MEDIDALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_UNIDAD_MEDIDALoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// The initializer exists only to trigger registration during static initialization; its
		/// value of 0 is not used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
