/*
 * Describes the erp_marketing table to the EntitySpaces runtime: ten columns with their ordinals,
 * CLR types, nullability and sizes, plus a provider map of SQL type names, the table name and
 * stored procedure names. One shared instance is built during type initialization by
 * RegisterDelegateesDefault. That method also registers the esDefault map builder and runs it at
 * once, so the provider map is cached before any caller asks for it. Entities, collections and
 * queries reach this data through Meta(), Columns and GetProviderMetadata, and look columns up by
 * the ColumnNames and PropertyNames constants.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Threading;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMarketingMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Builds the column list in ordinal order from 0 to 9, pairing each database column name
		/// with its property name. A new column needs a matching constant in both nested classes
		/// and the next free ordinal. In this file the constructor is called only from
		/// RegisterDelegateesDefault, which keeps a single shared instance.
		/// </summary>
		protected ErpMarketingMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

		
			// marketing_id
			c = new esColumnMetadata(ColumnNames.MarketingId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MarketingId;
			// marketing_id is the only key column and is flagged as generated by the database; it
			// is the column LoadByPrimaryKey filters on.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// marketing_nombre
			c = new esColumnMetadata(ColumnNames.MarketingNombre, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.MarketingNombre;
			// String columns are capped at 50 characters; every column except marketing_id is
			// marked nullable.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// marketing_medio
			c = new esColumnMetadata(ColumnNames.MarketingMedio, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.MarketingMedio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// marketing_url
			c = new esColumnMetadata(ColumnNames.MarketingUrl, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.MarketingUrl;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// marketing_comentarios
			c = new esColumnMetadata(ColumnNames.MarketingComentarios, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.MarketingComentarios;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// marketing_activo
			c = new esColumnMetadata(ColumnNames.MarketingActivo, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.MarketingActivo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// marketing_fModificacion
			c = new esColumnMetadata(ColumnNames.MarketingFModificacion, 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.MarketingFModificacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// marketing_modUser_fk
			c = new esColumnMetadata(ColumnNames.MarketingModUserFk, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MarketingModUserFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// marketing_fcreacion
			c = new esColumnMetadata(ColumnNames.MarketingFcreacion, 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.MarketingFcreacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// marketing_propietario_fk
			c = new esColumnMetadata(ColumnNames.MarketingPropietarioFk, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MarketingPropietarioFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
	
		/// <summary>
		/// Returns the shared instance; reading the meta field forces type initialization first, so
		/// the _esDefault initializer has already created it.
		/// </summary>
		static public ErpMarketingMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Reports that this metadata does not switch maps per provider; the only map this class
		/// registers is esDefault.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}		
			
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}		

	

		#region MapToMeta Delegates

	
		/// <summary>
		/// Looks up the builder registered under mapName and runs it, returning its cached provider
		/// map. In this class only "esDefault" is registered, and the builder caches its result, so
		/// repeated calls return the same object.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		#endregion

		#region Private Methods
	
		/// <summary>
		/// Runs from the static field initializer _esDefault to create the dictionary and the
		/// shared instance and to register esDefault. Holding the Monitor on the type object keeps
		/// concurrent callers from building two instances, and the null checks keep any objects
		/// that already exist. The returned 0 exists only so the method can initialize an int
		/// field.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
		
			// Lock the collection down so that no other threads can try to use it
			System.Type collectionType = typeof(ErpMarketingMetadata);
			
			Monitor.Enter(collectionType);
			try
			{
				if (ErpMarketingMetadata.mapDelegates == null)
				{
					ErpMarketingMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
		
				if (ErpMarketingMetadata.meta == null)
				{
					ErpMarketingMetadata.meta = new ErpMarketingMetadata();
				}
				
				// Register our metadata
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
	
			}
			finally
			{
				// Exit in finally releases the lock even if construction or registration throws,
				// for example when Add meets an existing "esDefault" key.
				Monitor.Exit(collectionType);
			}

			return 0;
		
		}
	
		/// <summary>
		/// Builds the provider map on the first call and stores it under "esDefault"; later calls
		/// skip construction and return the stored object. The type map keys are the database
		/// column names from ColumnNames, each paired with a SQL type name and a CLR type, and they
		/// match the column metadata built in the constructor.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
					meta.AddTypeMap("marketing_id", new esTypeMap("int", "System.Int32"));			
					meta.AddTypeMap("marketing_nombre", new esTypeMap("nvarchar", "System.String"));			
					meta.AddTypeMap("marketing_medio", new esTypeMap("nvarchar", "System.String"));			
					meta.AddTypeMap("marketing_url", new esTypeMap("nvarchar", "System.String"));			
					meta.AddTypeMap("marketing_comentarios", new esTypeMap("nvarchar", "System.String"));			
					meta.AddTypeMap("marketing_activo", new esTypeMap("bit", "System.Boolean"));			
					meta.AddTypeMap("marketing_fModificacion", new esTypeMap("datetime", "System.DateTime"));			
					meta.AddTypeMap("marketing_modUser_fk", new esTypeMap("int", "System.Int32"));			
					meta.AddTypeMap("marketing_fcreacion", new esTypeMap("datetime", "System.DateTime"));			
					meta.AddTypeMap("marketing_propietario_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source is the table read from and Destination the table written to; both name
				// ERP_MARKETING.
				meta.Source = "ERP_MARKETING";
				meta.Destination = "ERP_MARKETING";
				
				meta.spInsert = "proc_ERP_MARKETINGInsert";				
				meta.spUpdate = "proc_ERP_MARKETINGUpdate";		
				meta.spDelete = "proc_ERP_MARKETINGDelete";
				meta.spLoadAll = "proc_ERP_MARKETINGLoadAll";
				// The load-by-key procedure receives the key as parameter marketing_id, which is
				// the name esErpMarketing passes.
				meta.spLoadByPrimaryKey = "proc_ERP_MARKETINGLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Static field initializer whose only job is to trigger registration; its value is never
		/// read. It comes before meta and mapDelegates, which have no initializers of their own, so
		/// nothing overwrites the objects it creates.
		/// </summary>
		static private int _esDefault = ErpMarketingMetadata.RegisterDelegateesDefault();
		
		private static ErpMarketingMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		

		#region ColumnNames
		/// <summary>
		/// Database column names, used as keys by the row accessors, the query items and the type
		/// maps.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string MarketingId = "marketing_id";
			 public const string MarketingNombre = "marketing_nombre";
			 public const string MarketingMedio = "marketing_medio";
			 public const string MarketingUrl = "marketing_url";
			 public const string MarketingComentarios = "marketing_comentarios";
			 public const string MarketingActivo = "marketing_activo";
			 public const string MarketingFModificacion = "marketing_fModificacion";
			 public const string MarketingModUserFk = "marketing_modUser_fk";
			 public const string MarketingFcreacion = "marketing_fcreacion";
			 public const string MarketingPropietarioFk = "marketing_propietario_fk";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Entity property names, which SetProperty matches through FindByPropertyName and its
		/// switch statements.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string MarketingId = "MarketingId";
			 public const string MarketingNombre = "MarketingNombre";
			 public const string MarketingMedio = "MarketingMedio";
			 public const string MarketingUrl = "MarketingUrl";
			 public const string MarketingComentarios = "MarketingComentarios";
			 public const string MarketingActivo = "MarketingActivo";
			 public const string MarketingFModificacion = "MarketingFModificacion";
			 public const string MarketingModUserFk = "MarketingModUserFk";
			 public const string MarketingFcreacion = "MarketingFcreacion";
			 public const string MarketingPropietarioFk = "MarketingPropietarioFk";
		}
		#endregion	
	}
}
