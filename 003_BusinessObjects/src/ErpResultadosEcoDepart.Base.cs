/*
 * Describes the columns of the ERP_RESULTADOS_ECO_DEPART table (an int key, a title, six decimal
 * amounts and percentages, an order, a calculation date and a user id) and the SQL type and stored
 * procedure names used to read and write it. A static field initializer builds a single shared
 * metadata instance and registers the "esDefault" map builder under a lock. That builder is run
 * once right away, so its result is cached before any lookup. Callers get the instance through
 * Meta() and the cached map through GetProviderMetadata.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpResultadosEcoDepartMetadata : esMetadata, IMetadata
	{
		#region Singleton Pattern Code	
		
		/// <summary>
		/// Single shared instance, created inside RegisterDelegateesDefault and returned by Meta().
		/// </summary>
		private static ErpResultadosEcoDepartMetadata meta;

		/// <summary>
		/// Maps a provider map name to the method that builds its metadata; only "esDefault" is
		/// added, and Dictionary.Add would throw if that key were registered a second time.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected so that instances come from the static registration; each column's ordinal (0
		/// to 10) matches the order in which it is added to _columns.
		/// </summary>
		protected ErpResultadosEcoDepartMetadata()
		{
			
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
	
	
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpResultadosEcoDepartMetadata.PropertyNames.Id;
			// Id is the only column in the primary key and the only one not marked nullable.
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
	
			c = new esColumnMetadata("titulo", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpResultadosEcoDepartMetadata.PropertyNames.Titulo;
			// titulo holds at most 150 characters.
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
	
			c = new esColumnMetadata("imp_actual", 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResultadosEcoDepartMetadata.PropertyNames.ImpActual;
			// Precision 18 with scale 2 allows up to 16 digits before the point and 2 after, e.g.
			// 1234567.89.
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
	
			c = new esColumnMetadata("imp_ano1", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResultadosEcoDepartMetadata.PropertyNames.ImpAno1;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
	
			c = new esColumnMetadata("imp_ano2", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResultadosEcoDepartMetadata.PropertyNames.ImpAno2;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
	
			c = new esColumnMetadata("por_actual", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResultadosEcoDepartMetadata.PropertyNames.PorActual;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
	
			c = new esColumnMetadata("por_ano1", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResultadosEcoDepartMetadata.PropertyNames.PorAno1;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
	
			c = new esColumnMetadata("por_ano2", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpResultadosEcoDepartMetadata.PropertyNames.PorAno2;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
	
			c = new esColumnMetadata("orden", 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpResultadosEcoDepartMetadata.PropertyNames.Orden;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
	
			c = new esColumnMetadata("fecha_calculo", 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpResultadosEcoDepartMetadata.PropertyNames.FechaCalculo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
	
			c = new esColumnMetadata("id_user", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpResultadosEcoDepartMetadata.PropertyNames.IdUser;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			
		}
		
		/// <summary>
		/// Returns the instance set during static initialization, which runs before the first call.
		/// </summary>
		public static ErpResultadosEcoDepartMetadata Meta()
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
		
		#endregion		
	

	/// <summary>
	/// The name must already be registered, because the dictionary indexer throws for an unknown
	/// key; for "esDefault" this returns the map cached in _providerMetadataMaps.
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
        /// Locking on the Type object makes concurrent callers register one at a time; missing
        /// containers are created before the delegate is bound to the singleton.
        /// </summary>
        private static int RegisterDelegateesDefault()
        {
			System.Type t = typeof(ErpResultadosEcoDepartMetadata);
			
			lock (t)
			{
				if (ErpResultadosEcoDepartMetadata.mapDelegates == null)
				{
					ErpResultadosEcoDepartMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpResultadosEcoDepartMetadata.meta == null)
				{
					ErpResultadosEcoDepartMetadata.meta = new ErpResultadosEcoDepartMetadata();
				}
							
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate at once builds and caches the esDefault map, so later
				// lookups only read the cache.
				mapMethod("esDefault");
			}
			// The return value exists only so that this method can initialize the static field
			// _esDefault.
			return 0;
        }	        
        
		/// <summary>
		/// Builds the provider map on the first call and stores it under "esDefault"; later calls
		/// return that cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("titulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("imp_actual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("imp_ano1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("imp_ano2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("por_actual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("por_ano1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("por_ano2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_calculo", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("id_user", new esTypeMap("int", "System.Int32"));			
				
				
				
				// The same table name is used as the source for loads and as the destination for
				// saves.
				meta.Source = "ERP_RESULTADOS_ECO_DEPART";
				meta.Destination = "ERP_RESULTADOS_ECO_DEPART";
				
				// These are the stored procedure names for insert, update, delete, load-all and
				// load-by-key operations.
				meta.spInsert = "proc_ERP_RESULTADOS_ECO_DEPARTInsert";				
				meta.spUpdate = "proc_ERP_RESULTADOS_ECO_DEPARTUpdate";		
				meta.spDelete = "proc_ERP_RESULTADOS_ECO_DEPARTDelete";
				meta.spLoadAll = "proc_ERP_RESULTADOS_ECO_DEPARTLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_RESULTADOS_ECO_DEPARTLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
        /// <summary>
        /// Field initializers run in textual order, so meta and mapDelegates are still null here
        /// and are created inside the registration call.
        /// </summary>
        static private int _esDefault = ErpResultadosEcoDepartMetadata.RegisterDelegateesDefault();

		/// <summary>
		/// These are the database column names, matching the first argument given to each
		/// esColumnMetadata.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "id";
			public const string Titulo = "titulo";
			public const string ImpActual = "imp_actual";
			public const string ImpAno1 = "imp_ano1";
			public const string ImpAno2 = "imp_ano2";
			public const string PorActual = "por_actual";
			public const string PorAno1 = "por_ano1";
			public const string PorAno2 = "por_ano2";
			public const string Orden = "orden";
			public const string FechaCalculo = "fecha_calculo";
			public const string IdUser = "id_user";
		}

		/// <summary>
		/// These are the entity property names, linked to the columns through PropertyName in the
		/// constructor.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Titulo = "Titulo";
			public const string ImpActual = "ImpActual";
			public const string ImpAno1 = "ImpAno1";
			public const string ImpAno2 = "ImpAno2";
			public const string PorActual = "PorActual";
			public const string PorAno1 = "PorAno1";
			public const string PorAno2 = "PorAno2";
			public const string Orden = "Orden";
			public const string FechaCalculo = "FechaCalculo";
			public const string IdUser = "IdUser";
		}
	}
}
