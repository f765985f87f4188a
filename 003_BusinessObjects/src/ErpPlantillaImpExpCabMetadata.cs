/*
 * Describes the ERP_PLANTILLA_IMP_EXP_CAB table for the ORM: the constructor lists the id and
 * descripcion columns, and esDefault adds type maps, table name and stored procedure names. A
 * static initializer creates the single instance and registers its builder, Meta() exposes that
 * instance to entity and collection classes, and GetProviderMetadata dispatches by map name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlantillaImpExpCabMetadata : esMetadata, IMetadata
	{
		private static ErpPlantillaImpExpCabMetadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so the instance comes from registration. Ordinal 0 is the auto-increment key
		/// id; ordinal 1 is a nullable string of up to 150 characters.
		/// </summary>
		protected ErpPlantillaImpExpCabMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpPlantillaImpExpCabMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPlantillaImpExpCabMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillaImpExpCabMetadata.ColumnNames.Descripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpPlantillaImpExpCabMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

		public static ErpPlantillaImpExpCabMetadata Meta()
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
			public const string Descripcion = "descripcion";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Descripcion = "Descripcion";
		}
		#endregion

		/// <summary>
		/// Invokes the delegate registered for the map name; an unregistered name makes the
		/// dictionary indexer throw KeyNotFoundException before the null check.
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
		/// Creates the dictionary and singleton if missing, registers esDefault and calls it once
		/// so provider metadata is prepared. Dictionary.Add throws on a duplicate key, so this must
		/// run once per type.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ErpPlantillaImpExpCabMetadata))
			{
				if (ErpPlantillaImpExpCabMetadata.mapDelegates == null)
				{
					ErpPlantillaImpExpCabMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpPlantillaImpExpCabMetadata.meta == null)
				{
					ErpPlantillaImpExpCabMetadata.meta = new ErpPlantillaImpExpCabMetadata();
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
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));

				meta.Source = "ERP_PLANTILLA_IMP_EXP_CAB";
				meta.Destination = "ERP_PLANTILLA_IMP_EXP_CAB";

				meta.spInsert = "proc_ERP_PLANTILLA_IMP_EXP_CABInsert";
				meta.spUpdate = "proc_ERP_PLANTILLA_IMP_EXP_CABUpdate";
				meta.spDelete = "proc_ERP_PLANTILLA_IMP_EXP_CABDelete";
				meta.spLoadAll = "proc_ERP_PLANTILLA_IMP_EXP_CABLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PLANTILLA_IMP_EXP_CABLoadByPrimaryKey";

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
