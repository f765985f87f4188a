/*
 * Describes the ERP_OPCIONES_CONTENIDAS table for the ORM: the constructor lists each column with
 * its ordinal, CLR type, length and key flags, and esDefault adds the database type map, table
 * name and stored procedure names. A single instance is created by the static registration during
 * type initialization; entity and collection classes reach it through Meta(), and
 * GetProviderMetadata dispatches by map name to the registered builder delegate.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOpcionesContenidasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Process-wide singleton, assigned only inside RegisterDelegateesDefault; Meta() returns
		/// it as is.
		/// </summary>
		private static ErpOpcionesContenidasMetadata meta;

		/// <summary>
		/// Map name to builder delegate; after registration it holds the single entry "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so the instance comes from the registration path. Ordinals 0 to 4 follow the
		/// order columns are added; only id is key and auto-increment, and every other column is
		/// nullable.
		/// </summary>
		protected ErpOpcionesContenidasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpOpcionesContenidasMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOpcionesContenidasMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpOpcionesContenidasMetadata.ColumnNames.Nombre, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOpcionesContenidasMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpOpcionesContenidasMetadata.ColumnNames.Descripcion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOpcionesContenidasMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpOpcionesContenidasMetadata.ColumnNames.Coincide, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpOpcionesContenidasMetadata.PropertyNames.Coincide;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpOpcionesContenidasMetadata.ColumnNames.Contiene, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOpcionesContenidasMetadata.PropertyNames.Contiene;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

		public static ErpOpcionesContenidasMetadata Meta()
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
			public const string Nombre = "nombre";
			public const string Descripcion = "descripcion";
			public const string Coincide = "coincide";
			public const string Contiene = "contiene";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Nombre = "Nombre";
			public const string Descripcion = "Descripcion";
			public const string Coincide = "Coincide";
			public const string Contiene = "Contiene";
		}
		#endregion

		/// <summary>
		/// Looks up the delegate for the map name and invokes it; for "esDefault" this returns the
		/// cached provider metadata. A name never registered makes the dictionary indexer throw
		/// KeyNotFoundException before the null check.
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
		/// Runs from the _esDefault static initializer. It creates the dictionary and singleton if
		/// missing, registers esDefault and calls it once so provider metadata exists before any
		/// caller asks. Dictionary.Add throws on a duplicate key, so this must run only once per
		/// type.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ErpOpcionesContenidasMetadata))
			{
				if (ErpOpcionesContenidasMetadata.mapDelegates == null)
				{
					ErpOpcionesContenidasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpOpcionesContenidasMetadata.meta == null)
				{
					ErpOpcionesContenidasMetadata.meta = new ErpOpcionesContenidasMetadata();
				}

				MapToMeta map = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", map);
				map("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// The first call builds the provider metadata and stores it under "esDefault" in
		/// _providerMetadataMaps; later calls return the stored object. Each type map pairs a
		/// column name with its database type and CLR type name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("coincide", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("contiene", new esTypeMap("nvarchar", "System.String"));

				// Reads and writes both use the same table; the stored procedure names for insert,
				// update, delete, load-all and load-by-key are recorded alongside.
				meta.Source = "ERP_OPCIONES_CONTENIDAS";
				meta.Destination = "ERP_OPCIONES_CONTENIDAS";

				meta.spInsert = "proc_ERP_OPCIONES_CONTENIDASInsert";
				meta.spUpdate = "proc_ERP_OPCIONES_CONTENIDASUpdate";
				meta.spDelete = "proc_ERP_OPCIONES_CONTENIDASDelete";
				meta.spLoadAll = "proc_ERP_OPCIONES_CONTENIDASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_OPCIONES_CONTENIDASLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Static initializer that performs registration; it runs before meta is first read, so
		/// Meta() returns a built instance.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
