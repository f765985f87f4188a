/*
 * Describes the database table behind the contract-period entity for EntitySpaces: nine column
 * descriptors, their SQL Server type names, the source table and the stored procedure names. The
 * protected constructor runs once, from a static initializer that also registers the "esDefault"
 * map delegate and builds that map up front. Entity and query classes reach the one shared
 * instance through Meta(). Provider details are fetched by map name through GetProviderMetadata,
 * which hands off to the registered delegate.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpContratoPeriodosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Each column is added with its ordinal in table order, 0 through 8, and that order must
		/// stay in step with the table. Integer columns get precision 10, and every non-int column
		/// gets precision 0. Only ContfactId is left non-nullable.
		/// </summary>
		protected ErpContratoPeriodosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	

			// ContfactId is the only primary key column and is auto-increment, so the database
			// assigns its value on insert; the entity's LoadByPrimaryKey takes this one int.
			c = new esColumnMetadata(ErpContratoPeriodosMetadata.ColumnNames.ContfactId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContratoPeriodosMetadata.PropertyNames.ContfactId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpContratoPeriodosMetadata.ColumnNames.ContfactFecha, 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpContratoPeriodosMetadata.PropertyNames.ContfactFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpContratoPeriodosMetadata.ColumnNames.ContfactAlbarannum, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContratoPeriodosMetadata.PropertyNames.ContfactAlbarannum;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpContratoPeriodosMetadata.ColumnNames.ContfactAlbaranserie, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoPeriodosMetadata.PropertyNames.ContfactAlbaranserie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpContratoPeriodosMetadata.ColumnNames.ContfactAlbaranejercicio, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoPeriodosMetadata.PropertyNames.ContfactAlbaranejercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpContratoPeriodosMetadata.ColumnNames.ContfactFactnum, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContratoPeriodosMetadata.PropertyNames.ContfactFactnum;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpContratoPeriodosMetadata.ColumnNames.ContfactFactserie, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoPeriodosMetadata.PropertyNames.ContfactFactserie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpContratoPeriodosMetadata.ColumnNames.ContfactFactejercicio, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoPeriodosMetadata.PropertyNames.ContfactFactejercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpContratoPeriodosMetadata.ColumnNames.ContfactContratoFk, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContratoPeriodosMetadata.PropertyNames.ContfactContratoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				

		}
		#endregion
		
		/// <summary>
		/// Returns the single instance that RegisterDelegateesDefault creates. Entities and queries
		/// share it instead of building their own column lists.
		/// </summary>
		static public ErpContratoPeriodosMetadata Meta()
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
		
		/// <summary>
		/// Looks up the delegate registered under mapName and returns what it builds. In this class
		/// "esDefault" is the only name registered.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
#region ColumnNames
		/// <summary>
		/// Column names as stored in the database. These are the keys used by the type maps, the
		/// query items and the row accessors.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string ContfactId = "contfact_id";
			 public const string ContfactFecha = "contfact_fecha";
			 public const string ContfactAlbarannum = "contfact_albarannum";
			 public const string ContfactAlbaranserie = "contfact_albaranserie";
			 public const string ContfactAlbaranejercicio = "contfact_albaranejercicio";
			 public const string ContfactFactnum = "contfact_factnum";
			 public const string ContfactFactserie = "contfact_factserie";
			 public const string ContfactFactejercicio = "contfact_factejercicio";
			 public const string ContfactContratoFk = "contfact_contrato_fk";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Public property names on the entity. SetProperty and FindByPropertyName match against
		/// these exact strings.
		/// </summary>
		public class PropertyNames
		{
			public const string ContfactId = "ContfactId";
			public const string ContfactFecha = "ContfactFecha";
			public const string ContfactAlbarannum = "ContfactAlbarannum";
			public const string ContfactAlbaranserie = "ContfactAlbaranserie";
			public const string ContfactAlbaranejercicio = "ContfactAlbaranejercicio";
			public const string ContfactFactnum = "ContfactFactnum";
			public const string ContfactFactserie = "ContfactFactserie";
			public const string ContfactFactejercicio = "ContfactFactejercicio";
			public const string ContfactContratoFk = "ContfactContratoFk";
		}
		#endregion	
		/// <summary>
		/// Static field initializers run in the order they are written, so this call runs when the
		/// type is first used. It assigns meta and mapDelegates, which are declared lower down with
		/// no initializers of their own.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
	
		#region MAP esDefault
		/// <summary>
		/// Maps to erp_contrato_periodos
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName) 
		{ 
			// The map is built only on the first call. After that, the cached
			// esProviderSpecificMetadata stored under "esDefault" is returned.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap(ErpContratoPeriodosMetadata.ColumnNames.ContfactId, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(ErpContratoPeriodosMetadata.ColumnNames.ContfactFecha, new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap(ErpContratoPeriodosMetadata.ColumnNames.ContfactAlbarannum, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(ErpContratoPeriodosMetadata.ColumnNames.ContfactAlbaranserie, new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap(ErpContratoPeriodosMetadata.ColumnNames.ContfactAlbaranejercicio, new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap(ErpContratoPeriodosMetadata.ColumnNames.ContfactFactnum, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(ErpContratoPeriodosMetadata.ColumnNames.ContfactFactserie, new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap(ErpContratoPeriodosMetadata.ColumnNames.ContfactFactejercicio, new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap(ErpContratoPeriodosMetadata.ColumnNames.ContfactContratoFk, new esTypeMap("int", "System.Int32"));			
				// The entity reads from and writes to the same table.
				meta.Source = "ERP_CONTRATO_PERIODOS";
				meta.Destination = "ERP_CONTRATO_PERIODOS";
				
				// With stored-procedure access, these procedure names are used for insert, update,
				// delete, load-all and primary-key loads, instead of generated SQL.
				meta.spInsert = "proc_ERP_CONTRATO_PERIODOSInsert";				
				meta.spUpdate = "proc_ERP_CONTRATO_PERIODOSUpdate";		
				meta.spDelete = "proc_ERP_CONTRATO_PERIODOSDelete";
				meta.spLoadAll = "proc_ERP_CONTRATO_PERIODOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CONTRATO_PERIODOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Creates the dictionary and the singleton if they are still null, then registers the
		/// esDefault delegate. Dictionary.Add would throw if "esDefault" were registered a second
		/// time.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpContratoPeriodosMetadata))
			{				
				if(ErpContratoPeriodosMetadata.mapDelegates == null)
				{
					ErpContratoPeriodosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpContratoPeriodosMetadata.meta == null)
				{
					ErpContratoPeriodosMetadata.meta = new ErpContratoPeriodosMetadata();
				}
				
				// The delegate is bound to the singleton. Calling it here builds and caches the
				// provider map before any caller asks for it.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}			

		private static ErpContratoPeriodosMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
	}
}
