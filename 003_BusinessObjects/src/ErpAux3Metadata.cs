/*
 * Describes the ERP_AUX3 table for ErpAux3: an auto-increment Id key, a nullable Codigo and a
 * nullable Descripcion, each with column name, property name, type and limits. During type
 * initialization RegisterDelegateesDefault builds the single instance, registers the esDefault
 * builder and calls it once to cache the provider map. Meta() returns the shared instance, and
 * GetProviderMetadata looks up a map name in the static delegate dictionary and calls the delegate
 * it finds.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAux3Metadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance, assigned only by RegisterDelegateesDefault.
		/// </summary>
		private static ErpAux3Metadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Columns go in with index arguments 0, 1 and 2, the order in which they are added.
		/// </summary>
		protected ErpAux3Metadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpAux3Metadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAux3Metadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// Precision 10 fits any Int32, since 2147483647 has ten digits.
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpAux3Metadata.ColumnNames.Codigo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAux3Metadata.PropertyNames.Codigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpAux3Metadata.ColumnNames.Descripcion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpAux3Metadata.PropertyNames.Descripcion;
			// Descripcion is capped at 150 characters, may be null, and maps to nvarchar below.
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

		/// <summary>
		/// Touching this static field triggers the static initializer first, so meta is built
		/// before it is returned.
		/// </summary>
		public static ErpAux3Metadata Meta()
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
		/// <summary>
		/// Database column names. The matching property names below differ in case, for example
		/// descripcion becomes Descripcion.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "id";
			public const string Codigo = "codigo";
			public const string Descripcion = "descripcion";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Descripcion = "Descripcion";
		}
		#endregion

		/// <summary>
		/// Any map name other than esDefault throws KeyNotFoundException from the indexer. Null
		/// comes back only if the stored delegate is null.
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
			// Holds the type lock while the static dictionary and instance are created and the
			// delegate is registered.
			lock (typeof(ErpAux3Metadata))
			{
				if (ErpAux3Metadata.mapDelegates == null)
				{
					ErpAux3Metadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpAux3Metadata.meta == null)
				{
					ErpAux3Metadata.meta = new ErpAux3Metadata();
				}

				// The delegate is bound to the shared instance. Calling it once here caches the
				// esDefault map. A second Add of the same key would throw.
				MapToMeta map = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", map);
				map("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// First call builds the provider map and stores it under esDefault. Later calls skip the
		/// build and return the stored map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Column-to-type pairs: id and codigo are int to Int32, and descripcion is
				// nvarchar to String.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));

				meta.Source = "ERP_AUX3";
				meta.Destination = "ERP_AUX3";

				// Stored procedures named for each ERP_AUX3 operation: insert, update, delete,
				// load-all and load by key.
				meta.spInsert = "proc_ERP_AUX3Insert";
				meta.spUpdate = "proc_ERP_AUX3Update";
				meta.spDelete = "proc_ERP_AUX3Delete";
				meta.spLoadAll = "proc_ERP_AUX3LoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_AUX3LoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Static initializer that performs the registration. Its 0 result is only stored.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
