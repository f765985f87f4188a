/*
 * Describes one database table to the EntitySpaces framework. It records the six columns with
 * their types, key and nullability, the database type of each column, the table name, and the
 * stored procedures for insert, update, delete, load-all and load-by-key. A single shared instance
 * is built during type initialization: the static field _esDefault runs RegisterDelegateesDefault.
 * That method creates the instance, registers its esDefault builder under the name "esDefault",
 * and calls the builder once so the provider map is already cached when GetProviderMetadata or
 * Meta is used.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using Newtonsoft.Json;


namespace BusinessObjects
{
	[Serializable]
	public class ErpDetalleReglasMetadata : esMetadata, IMetadata
	{
		#region meta
			/// <summary>
			/// Shared instance returned by Meta(). It stays null until the initializer of
			/// _esDefault has run.
			/// </summary>
			private static ErpDetalleReglasMetadata meta;

			/// <summary>
			/// Maps a name to its builder delegate. Only RegisterDelegateesDefault fills it, so
			/// "esDefault" is its only key.
			/// </summary>
			protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;


			/// <summary>
			/// Each column gets its ordinal (0 to 5) in the order added and the property name an
			/// entity exposes for it. The constructor is protected, so instances come from
			/// RegisterDelegateesDefault.
			/// </summary>
			protected ErpDetalleReglasMetadata()
			{
				_columns = new esColumnMetadataCollection();
				esColumnMetadata c;
				
				c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.Id;
				// id is the only primary-key column and is flagged as generated by the database.
				c.IsInPrimaryKey = true;
				c.IsAutoIncrement = true;
				c.NumericPrecision = 10;

				_columns.Add(c);
				c = new esColumnMetadata("id_Cabecera", 1, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.IdCabecera;
				c.NumericPrecision = 10;

				_columns.Add(c);
				c = new esColumnMetadata("Tarifa", 2, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.Tarifa;
				c.NumericPrecision = 10;

				_columns.Add(c);
				c = new esColumnMetadata("Opcion", 3, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.Opcion;
				c.NumericPrecision = 10;

				_columns.Add(c);
				c = new esColumnMetadata("Formula", 4, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.Formula;
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;

				_columns.Add(c);
				c = new esColumnMetadata("Orden", 5, typeof(System.Decimal), esSystemType.Decimal);
				c.PropertyName = PropertyNames.Orden;
				// Precision 5 with scale 2 leaves three digits before the point, so the largest
				// value is 999.99.
				c.NumericPrecision = 5;
				c.NumericScale = 2;
				c.IsNullable = true;

				_columns.Add(c);
			}
		#endregion
	
		static public ErpDetalleReglasMetadata Meta()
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
			get	{ return base._columns; }
		}

		override public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only "esDefault" is registered, so any other name makes the Dictionary indexer throw
			// KeyNotFoundException instead of returning null.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDetalleReglasMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpDetalleReglasMetadata.meta == null)
				{
					ErpDetalleReglasMetadata.meta = new ErpDetalleReglasMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(ErpDetalleReglasMetadata.meta.esDefault);
				// Add throws ArgumentException on a repeated key, so this registration must not
				// run a second time.
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate at once builds and caches the provider map during type
				// initialization.
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only on the first call. Later calls return the cached object from
			// _providerMetadataMaps.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_Cabecera", new esTypeMap("int", "System.Int32"));

				meta.AddTypeMap("Tarifa", new esTypeMap("int", "System.Int32"));

				meta.AddTypeMap("Opcion", new esTypeMap("int", "System.Int32"));

				meta.AddTypeMap("Formula", new esTypeMap("nvarchar", "System.String"));

				meta.AddTypeMap("Orden", new esTypeMap("decimal", "System.Decimal"));				
				// Source and Destination name the same table, so reads and writes address one
				// table.
				meta.Source = "ERP_DETALLE_REGLAS";
				meta.Destination = "ERP_DETALLE_REGLAS";
				
				meta.spInsert = "proc_ERP_DETALLE_REGLASInsert";				
				meta.spUpdate = "proc_ERP_DETALLE_REGLASUpdate";		
				meta.spDelete = "proc_ERP_DETALLE_REGLASDelete";
				meta.spLoadAll = "proc_ERP_DETALLE_REGLASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DETALLE_REGLASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// The stored 0 has no meaning; the assignment exists to run the registration when the type
		/// initializes. meta and mapDelegates have no initializers of their own, so nothing resets
		/// what the registration sets.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region ColumnNames
		/// <summary>
		/// Database column names, matching the strings passed to esColumnMetadata and AddTypeMap.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string IdCabecera = "id_Cabecera";
			public const string Tarifa = "Tarifa";
			public const string Opcion = "Opcion";
			public const string Formula = "Formula";
			public const string Orden = "Orden";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names attached to each column through PropertyName in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string IdCabecera = "IdCabecera";
			public const string Tarifa = "Tarifa";
			public const string Opcion = "Opcion";
			public const string Formula = "Formula";
			public const string Orden = "Orden";
		}
		#endregion	
	}
}
