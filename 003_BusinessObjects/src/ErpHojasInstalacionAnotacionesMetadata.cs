/*
 * Describes the ERP_HOJAS_INSTALACION_ANOTACIONES table: an auto-increment Id key, a nullable
 * Int32 foreign key column, a nullable date and a nullable long text. For each column it gives the
 * database name, property name, .NET type and limits. During type initialization
 * RegisterDelegateesDefault creates the single instance, registers the esDefault map builder and
 * calls it once. That way the provider map with SQL types, table name and stored procedure names
 * is cached before use. Meta() returns the shared instance, and GetProviderMetadata dispatches a
 * map name through the static delegate dictionary.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpHojasInstalacionAnotacionesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// One shared instance, set only by the registration step.
		/// </summary>
		private static ErpHojasInstalacionAnotacionesMetadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Columns are added in order with index arguments 0 to 3, and each is built, configured
		/// and then added.
		/// </summary>
		protected ErpHojasInstalacionAnotacionesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpHojasInstalacionAnotacionesMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpHojasInstalacionAnotacionesMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// Precision 10 covers every Int32, whose largest value 2147483647 has ten digits.
			c.NumericPrecision = 10;
			_columns.Add(c);

			// Plain nullable Int32 column. Nothing in this metadata marks it as a key or ties it
			// to another table.
			c = new esColumnMetadata(ErpHojasInstalacionAnotacionesMetadata.ColumnNames.HojaInstalacionFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpHojasInstalacionAnotacionesMetadata.PropertyNames.HojaInstalacionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// DateTime column, nullable, with precision 0. It maps to the SQL datetime type below.
			c = new esColumnMetadata(ErpHojasInstalacionAnotacionesMetadata.ColumnNames.Fecha, 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpHojasInstalacionAnotacionesMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpHojasInstalacionAnotacionesMetadata.ColumnNames.Anotacion, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpHojasInstalacionAnotacionesMetadata.PropertyNames.Anotacion;
			// 1073741823 equals 2^30 − 1 characters, in line with the ntext type mapped for
			// anotacion below.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}

		/// <summary>
		/// Reading this static field runs the static initializer first, so the instance exists when
		/// returned.
		/// </summary>
		public static ErpHojasInstalacionAnotacionesMetadata Meta()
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
		/// Database column names in snake case. The property names below are Pascal case, for
		/// example hoja_instalacion_fk becomes HojaInstalacionFk.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "id";
			public const string HojaInstalacionFk = "hoja_instalacion_fk";
			public const string Fecha = "fecha";
			public const string Anotacion = "anotacion";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string HojaInstalacionFk = "HojaInstalacionFk";
			public const string Fecha = "Fecha";
			public const string Anotacion = "Anotacion";
		}
		#endregion

		/// <summary>
		/// Only esDefault is in the dictionary, so other names throw KeyNotFoundException from the
		/// indexer. Null is returned only for a stored null delegate.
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
			// The type lock covers creating the dictionary and instance and adding the delegate,
			// so setup runs as one step.
			lock (typeof(ErpHojasInstalacionAnotacionesMetadata))
			{
				if (ErpHojasInstalacionAnotacionesMetadata.mapDelegates == null)
				{
					ErpHojasInstalacionAnotacionesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpHojasInstalacionAnotacionesMetadata.meta == null)
				{
					ErpHojasInstalacionAnotacionesMetadata.meta = new ErpHojasInstalacionAnotacionesMetadata();
				}

				// Binds the builder to the shared instance and calls it once to cache the
				// esDefault map during type setup. Adding the key again would throw.
				MapToMeta map = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", map);
				map("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and caches it under esDefault. Later calls
		/// return the cached object unchanged.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Pairs each column with its SQL type and .NET type: int for the two Int32
				// columns, datetime for fecha and ntext for anotacion.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("hoja_instalacion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("anotacion", new esTypeMap("ntext", "System.String"));

				// Source and Destination are the same table, so loads and saves target one table.
				meta.Source = "ERP_HOJAS_INSTALACION_ANOTACIONES";
				meta.Destination = "ERP_HOJAS_INSTALACION_ANOTACIONES";

				// Stored procedure names for insert, update, delete, load-all and load-by-key on
				// this table.
				meta.spInsert = "proc_ERP_HOJAS_INSTALACION_ANOTACIONESInsert";
				meta.spUpdate = "proc_ERP_HOJAS_INSTALACION_ANOTACIONESUpdate";
				meta.spDelete = "proc_ERP_HOJAS_INSTALACION_ANOTACIONESDelete";
				meta.spLoadAll = "proc_ERP_HOJAS_INSTALACION_ANOTACIONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_HOJAS_INSTALACION_ANOTACIONESLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Static initializer kept for the registration side effect. The 0 it stores carries no
		/// other meaning in this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
