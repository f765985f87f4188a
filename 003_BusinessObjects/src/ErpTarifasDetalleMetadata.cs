/*
 * Describes one database table's columns and provider mapping for the EntitySpaces framework
 * through a single shared instance. A static field initializer calls RegisterDelegateesDefault
 * once. That call creates the delegate dictionary and the instance, whose constructor builds the
 * column list. It then registers the esDefault delegate under "esDefault" and invokes it, so the
 * provider metadata is built and cached up front. Callers reach the instance through Meta() and
 * the provider map through GetProviderMetadata, while ColumnNames and PropertyNames expose the
 * same column and property strings as constants.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTarifasDetalleMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Singleton set only inside RegisterDelegateesDefault under the type lock; Meta() hands
		/// out this one instance.
		/// </summary>
		private static ErpTarifasDetalleMetadata meta;

		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata; filled with the
		/// single "esDefault" entry and read by GetProviderMetadata.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault. Builds the column list
		/// in ordinal order 0 to 17. Each column's database name, ordinal and PropertyName must
		/// stay in step with ColumnNames, PropertyNames and the type maps in esDefault, or lookups
		/// by column name and by property name will not line up.
		/// </summary>
		protected  ErpTarifasDetalleMetadata()
		{
			_columns = new esColumnMetadataCollection();
			// One variable is reused: each column is fully configured and added before c points to
			// the next new column.
			esColumnMetadata c;
			
			// The only primary key column, and auto-increment, so its value is generated by the
			// database on insert rather than supplied by the caller.
			c = new esColumnMetadata("tarifadet_Id", 0, typeof(System.Int32), esSystemType.Int32);																								
			c.PropertyName = "TarifadetId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;

			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_Tarifa_fk", 1, typeof(System.Int32), esSystemType.Int32);																								
			c.PropertyName = "TarifadetTarifaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_CodProdIni", 2, typeof(System.String), esSystemType.String);																								
			c.PropertyName = "TarifadetCodProdIni";
			// String columns carry a CharacterMaxLength: 50 characters for the code fields here
			// and 250 for the description fields further down.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_CodProdFin", 3, typeof(System.String), esSystemType.String);																								
			c.PropertyName = "TarifadetCodProdFin";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_CodFamIni", 4, typeof(System.String), esSystemType.String);																								
			c.PropertyName = "TarifadetCodFamIni";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_CodFamFin", 5, typeof(System.String), esSystemType.String);																								
			c.PropertyName = "TarifadetCodFamFin";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			// Mapped as a string of up to 50 characters rather than a numeric type, both here and
			// in the esDefault type map.
			c = new esColumnMetadata("tarifadet_Precio", 6, typeof(System.String), esSystemType.String);																								
			c.PropertyName = "TarifadetPrecio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_Operacion", 7, typeof(System.String), esSystemType.String);																								
			c.PropertyName = "TarifadetOperacion";
			// Length 1 matches the nchar type map in esDefault, so the column holds a single
			// character.
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_Valor", 8, typeof(System.Decimal), esSystemType.Decimal);																								
			c.PropertyName = "TarifadetValor";
			// Precision 18 with scale 6 leaves 12 digits before the decimal point:
			// 123456789012.123456 fits, and one more integer digit does not.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_Clase", 9, typeof(System.String), esSystemType.String);																								
			c.PropertyName = "TarifadetClase";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_DescFamIni", 10, typeof(System.String), esSystemType.String);																								
			c.PropertyName = "TarifadetDescFamIni";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_DescFamFin", 11, typeof(System.String), esSystemType.String);																								
			c.PropertyName = "TarifadetDescFamFin";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_tipo", 12, typeof(System.Int32), esSystemType.Int32);																								
			c.PropertyName = "TarifadetTipo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_provini", 13, typeof(System.Int32), esSystemType.Int32);																								
			c.PropertyName = "TarifadetProvini";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_provfin", 14, typeof(System.Int32), esSystemType.Int32);																								
			c.PropertyName = "TarifadetProvfin";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_orden", 15, typeof(System.Decimal), esSystemType.Decimal);																								
			c.PropertyName = "TarifadetOrden";
			c.NumericPrecision = 18;
			// Scale 2 here, so precision 18 allows 16 integer digits and two decimals, such as
			// 1.25.
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_descprodIni", 16, typeof(System.String), esSystemType.String);																								
			c.PropertyName = "TarifadetDescprodIni";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			c = new esColumnMetadata("tarifadet_descprodFin", 17, typeof(System.String), esSystemType.String);																								
			c.PropertyName = "TarifadetDescprodFin";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Reading the static field forces the type's static initialization first, so this returns
		/// the instance built by RegisterDelegateesDefault.
		/// </summary>
		public static ErpTarifasDetalleMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// False because the class carries only the single esDefault provider map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		/// <summary>
		/// Only "esDefault" is registered, so any other map name makes the Dictionary indexer throw
		/// KeyNotFoundException before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;				
		}

		#region MAP esDefault
		
		/// <summary>
		/// Returns 0 only so it can initialize the static _esDefault field, which is what runs it
		/// during type initialization. The order matters: the dictionary and the instance must
		/// exist before the delegate is bound to meta.esDefault. Dictionary.Add throws on a
		/// duplicate key, so a second call would fail.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application

			lock (typeof(ErpTarifasDetalleMetadata))
			{
                if (ErpTarifasDetalleMetadata.mapDelegates == null)
                {
                    ErpTarifasDetalleMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }

                if (ErpTarifasDetalleMetadata.meta == null)
                {
                    ErpTarifasDetalleMetadata.meta = new ErpTarifasDetalleMetadata();
                }

                MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoked immediately so the provider metadata is built and cached during
				// initialization instead of on the first lookup.
				mapDelegate("esDefault");
			}
			return 0;
		}	
		
		/// <summary>
		/// Builds the provider metadata at most once and caches it in _providerMetadataMaps under
		/// "esDefault"; later calls return the cached object. Inside this block the local named
		/// meta shadows the static singleton field.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();			
			
				
				
                // Each entry pairs a column's database type with its .NET type, one per column
                // defined in the constructor. tarifadet_Operacion is the only nchar; the other
                // string columns are nvarchar.
                meta.AddTypeMap("tarifadet_Id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("tarifadet_Tarifa_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("tarifadet_CodProdIni", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("tarifadet_CodProdFin", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("tarifadet_CodFamIni", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("tarifadet_CodFamFin", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("tarifadet_Precio", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("tarifadet_Operacion", new esTypeMap("nchar", "System.String"));
                meta.AddTypeMap("tarifadet_Valor", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("tarifadet_Clase", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("tarifadet_DescFamIni", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("tarifadet_DescFamFin", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("tarifadet_tipo", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("tarifadet_provini", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("tarifadet_provfin", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("tarifadet_orden", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("tarifadet_descprodIni", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("tarifadet_descprodFin", new esTypeMap("nvarchar", "System.String"));			
				

				
				// The same table name serves as both Source and Destination.
				meta.Source = "ERP_TARIFAS_DETALLE";
				meta.Destination = "ERP_TARIFAS_DETALLE";
				
				// Stored procedure names used when data access goes through stored procedures
				// instead of dynamic SQL.
				meta.spInsert = "proc_ERP_TARIFAS_DETALLEInsert";				
				meta.spUpdate = "proc_ERP_TARIFAS_DETALLEUpdate";		
				meta.spDelete = "proc_ERP_TARIFAS_DETALLEDelete";
				meta.spLoadAll = "proc_ERP_TARIFAS_DETALLELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TARIFAS_DETALLELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// This field initializer triggers the one-time registration; the returned 0 is not read
		/// anywhere in this class.
		/// </summary>
		static private int _esDefault = ErpTarifasDetalleMetadata.RegisterDelegateesDefault();

		
		/// <summary>
		/// Database column names as constants, matching the first argument of each esColumnMetadata
		/// in the constructor.
		/// </summary>
		public class ColumnNames
		{
			public const string TarifadetId = "tarifadet_Id";
			public const string TarifadetTarifaFk = "tarifadet_Tarifa_fk";
			public const string TarifadetCodProdIni = "tarifadet_CodProdIni";
			public const string TarifadetCodProdFin = "tarifadet_CodProdFin";
			public const string TarifadetCodFamIni = "tarifadet_CodFamIni";
			public const string TarifadetCodFamFin = "tarifadet_CodFamFin";
			public const string TarifadetPrecio = "tarifadet_Precio";
			public const string TarifadetOperacion = "tarifadet_Operacion";
			public const string TarifadetValor = "tarifadet_Valor";
			public const string TarifadetClase = "tarifadet_Clase";
			public const string TarifadetDescFamIni = "tarifadet_DescFamIni";
			public const string TarifadetDescFamFin = "tarifadet_DescFamFin";
			public const string TarifadetTipo = "tarifadet_tipo";
			public const string TarifadetProvini = "tarifadet_provini";
			public const string TarifadetProvfin = "tarifadet_provfin";
			public const string TarifadetOrden = "tarifadet_orden";
			public const string TarifadetDescprodIni = "tarifadet_descprodIni";
			public const string TarifadetDescprodFin = "tarifadet_descprodFin";
		}
		
		/// <summary>
		/// Property names as constants, matching each column's PropertyName in the constructor.
		/// </summary>
		public class PropertyNames
		{
			public const string TarifadetId = "TarifadetId";
			public const string TarifadetTarifaFk = "TarifadetTarifaFk";
			public const string TarifadetCodProdIni = "TarifadetCodProdIni";
			public const string TarifadetCodProdFin = "TarifadetCodProdFin";
			public const string TarifadetCodFamIni = "TarifadetCodFamIni";
			public const string TarifadetCodFamFin = "TarifadetCodFamFin";
			public const string TarifadetPrecio = "TarifadetPrecio";
			public const string TarifadetOperacion = "TarifadetOperacion";
			public const string TarifadetValor = "TarifadetValor";
			public const string TarifadetClase = "TarifadetClase";
			public const string TarifadetDescFamIni = "TarifadetDescFamIni";
			public const string TarifadetDescFamFin = "TarifadetDescFamFin";
			public const string TarifadetTipo = "TarifadetTipo";
			public const string TarifadetProvini = "TarifadetProvini";
			public const string TarifadetProvfin = "TarifadetProvfin";
			public const string TarifadetOrden = "TarifadetOrden";
			public const string TarifadetDescprodIni = "TarifadetDescprodIni";
			public const string TarifadetDescprodFin = "TarifadetDescprodFin";
		}
	}
}
