/*
 * Registers the EntitySpaces metadata for the CONT_TABLA_IVA table: an id, a name, a retention
 * percentage stored as a decimal, and a retention account. The constructor declares column types
 * and limits, and esDefault adds the SQL type map, table name and stored procedure names. The
 * _esDefault initializer runs RegisterDelegateesDefault at type initialization, which creates the
 * single instance, registers the "esDefault" builder and runs it once.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ContTablaIvaMetadata : esMetadata, IMetadata
	{
		private static ContTablaIvaMetadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		protected ContTablaIvaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Id is the primary key without the IsAutoIncrement flag; its database column is the
			// uppercase ID.
			c = new esColumnMetadata(ContTablaIvaMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ContTablaIvaMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ContTablaIvaMetadata.ColumnNames.Nombre, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ContTablaIvaMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal(18, 2) allows up to 16 digits before the point and 2 after. For example,
			// 15.5 is held as 15.50, and a value with three decimal places does not fit the
			// declared scale.
			c = new esColumnMetadata(ContTablaIvaMetadata.ColumnNames.PorcentajeRetenciones, 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ContTablaIvaMetadata.PropertyNames.PorcentajeRetenciones;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// The retention account is text of up to 50 characters, not a number.
			c = new esColumnMetadata(ContTablaIvaMetadata.ColumnNames.CuentaRetenciones, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ContTablaIvaMetadata.PropertyNames.CuentaRetenciones;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

		public static ContTablaIvaMetadata Meta()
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
			/// Property PorcentajeRetenciones reads column retention_value, and CuentaRetenciones
			/// reads retention_account.
			/// </summary>
			public const string Id = "ID";
			public const string Nombre = "name";
			public const string PorcentajeRetenciones = "retention_value";
			public const string CuentaRetenciones = "retention_account";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Nombre = "Nombre";
			public const string PorcentajeRetenciones = "PorcentajeRetenciones";
			public const string CuentaRetenciones = "CuentaRetenciones";
		}
		#endregion

		/// <summary>
		/// Any name other than the registered ones makes the indexer throw KeyNotFoundException;
		/// the null branch applies only to a null delegate.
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
		/// Called once from the _esDefault initializer, under a lock on the type object.
		/// Dictionary.Add would throw on a second call because "esDefault" is already present.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ContTablaIvaMetadata))
			{
				if (ContTablaIvaMetadata.mapDelegates == null)
				{
					ContTablaIvaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ContTablaIvaMetadata.meta == null)
				{
					ContTablaIvaMetadata.meta = new ContTablaIvaMetadata();
				}

				MapToMeta map = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", map);
				map("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the map on the first call and caches it on the singleton. The local meta here
		/// hides the static field.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("ID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("name", new esTypeMap("nvarchar", "System.String"));
				// The decimal SQL type matches the System.Decimal column declared in the
				// constructor.
				meta.AddTypeMap("retention_value", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("retention_account", new esTypeMap("nvarchar", "System.String"));

				meta.Source = "CONT_TABLA_IVA";
				meta.Destination = "CONT_TABLA_IVA";

				meta.spInsert = "proc_CONT_TABLA_IVAInsert";
				meta.spUpdate = "proc_CONT_TABLA_IVAUpdate";
				meta.spDelete = "proc_CONT_TABLA_IVADelete";
				meta.spLoadAll = "proc_CONT_TABLA_IVALoadAll";
				meta.spLoadByPrimaryKey = "proc_CONT_TABLA_IVALoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// The registration happens as a side effect of initializing this field.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
