/*
 * Describes the ERP_ORDEN_PRODUCCION_FASE table for EntitySpaces: nineteen columns with their
 * ordinals, CLR types, key, nullability and sizes, plus SQL type names, the table name and the
 * stored procedure names for insert, update, delete and loads. The static field initializer at the
 * bottom calls RegisterDelegateesDefault during type initialization. That call creates the single
 * shared instance returned by Meta, registers esDefault in mapDelegates and invokes it once, so
 * the provider map is built up front. GetProviderMetadata later looks up a delegate by map name
 * and returns that cached provider metadata.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_ORDEN_PRODUCCION_FASE' table metadata
	/// </summary>

	[Serializable]
	public partial class ErpOrdenProduccionFaseMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Set once during type initialization by RegisterDelegateesDefault and handed out by Meta.
		/// </summary>
		private static ErpOrdenProduccionFaseMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata; it holds the single
		/// esDefault entry and is read by GetProviderMetadata.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault. Columns are added in table
		/// order, and the ordinal passed to esColumnMetadata (0 to 18) must match that position.
		/// Each column name must also match ColumnNames and the type maps in esDefault.
		/// </summary>
		protected ErpOrdenProduccionFaseMetadata()
		 {
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;

			// The primary key, generated by the database as it is auto-increment; precision 10 is
			// the digit count of the largest int, 2147483647.
			c = new esColumnMetadata("ordenfase_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("ordenfase_ordenid", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseOrdenid;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenfase_fase", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseFase;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// CharacterMaxLength 50 bounds the text length; NumericPrecision 0 marks a non-numeric
			// column, as for the other strings, booleans and dates.
			c = new esColumnMetadata("ordenfase_codigofase", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseCodigofase;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenfase_descripcion", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseDescripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenfase_pasiva", 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfasePasiva;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after,
			// e.g. 123456789012.123456; the other cost and quantity columns use the same shape.
			c = new esColumnMetadata("ordenfase_costehora", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseCostehora;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenfase_costemateriales", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseCostemateriales;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenfase_costemanoobra", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseCostemanoobra;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Scale 2 here, so hours keep two decimals and the 18 digits leave 16 before the
			// point.
			c = new esColumnMetadata("ordenfase_duraciontotalhoras", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseDuraciontotalhoras;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenfase_costepasiva", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseCostepasiva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenfase_costetotal", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseCostetotal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenfase_iniciada", 12, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseIniciada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenfase_finalizada", 13, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseFinalizada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenfase_fechainicio", 14, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseFechainicio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenfase_fechafin", 15, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseFechafin;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenfase_cantidadinicio", 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseCantidadinicio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenfase_cantidadfin", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfaseCantidadfin;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenfase_porcentajecompletado", 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpOrdenProduccionFaseMetadata.PropertyNames.OrdenfasePorcentajecompletado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// The static initializer of _esDefault has run before meta is read here, so this returns
		/// the instance it created.
		/// </summary>
		public static ErpOrdenProduccionFaseMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false; only the esDefault map is ever registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		/// <summary>
		/// Calls the registered delegate, which returns the cached map. An unregistered mapName
		/// makes the Dictionary indexer throw KeyNotFoundException, so the null branch is reached
		/// only for a stored null delegate.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpOrdenProduccionFaseMetadata))
			{
				// The lock on the type object keeps concurrent callers from both creating the
				// dictionary or the instance; the null checks keep values that already exist.
				if (ErpOrdenProduccionFaseMetadata.mapDelegates == null)
				{
					ErpOrdenProduccionFaseMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpOrdenProduccionFaseMetadata.meta == null)
				{
					ErpOrdenProduccionFaseMetadata.meta = new ErpOrdenProduccionFaseMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if esDefault is already present, so this
				// method must run once only, which the static field initializer ensures.
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate at once builds and caches the provider metadata before any
				// caller asks for it.
				mapMethod("esDefault");
			}
			// The return value only exists so that this method can initialize the _esDefault
			// field.
			return 0;
		}

		/// <summary>
		/// Builds the provider map on first use and caches it in this instance's
		/// _providerMetadataMaps. The cache check uses mapName, but the store and the return always
		/// use the key esDefault. The local named meta hides the static field of the same name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                // Each entry pairs a column name with its SQL Server type name and CLR type,
                // mirroring the constructor's column list one for one.
                meta.AddTypeMap("ordenfase_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ordenfase_ordenid", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ordenfase_fase", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ordenfase_codigofase", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ordenfase_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ordenfase_pasiva", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("ordenfase_costehora", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ordenfase_costemateriales", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ordenfase_costemanoobra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ordenfase_duraciontotalhoras", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ordenfase_costepasiva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ordenfase_costetotal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ordenfase_iniciada", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("ordenfase_finalizada", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("ordenfase_fechainicio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ordenfase_fechafin", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ordenfase_cantidadinicio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ordenfase_cantidadfin", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ordenfase_porcentajecompletado", new esTypeMap("int", "System.Int32"));
			



				meta.Source = "ERP_ORDEN_PRODUCCION_FASE";
				meta.Destination = "ERP_ORDEN_PRODUCCION_FASE";
				
				// Stored procedure names, one per operation, which must exist in the database
				// under these exact names.
				meta.spInsert = "proc_ERP_ORDEN_PRODUCCION_FASEInsert";
				meta.spUpdate = "proc_ERP_ORDEN_PRODUCCION_FASEUpdate";
				meta.spDelete = "proc_ERP_ORDEN_PRODUCCION_FASEDelete";
				meta.spLoadAll = "proc_ERP_ORDEN_PRODUCCION_FASELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ORDEN_PRODUCCION_FASELoadByPrimaryKey";
				

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		/// <summary>
		/// Static field initializer that performs the one-time registration. It runs after meta and
		/// mapDelegates, which have no initializers and are still null at that point.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

	}
}
