/*
 * Describes the ERP_TARIFAS table to EntitySpaces through one shared instance that holds four
 * column descriptions and one provider map named "esDefault". Type initialization runs
 * RegisterDelegateesDefault through the _esDefault field initializer. That call creates the
 * delegate dictionary and the singleton, registers the esDefault mapper and calls it once, so the
 * provider metadata already exists when the first caller arrives. GetProviderMetadata looks a map
 * name up in that dictionary and invokes the delegate. The delegate returns the cached
 * esProviderSpecificMetadata with type maps, source and destination table and stored procedure
 * names.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTarifasMetadata : esMetadata, IMetadata
	{

		#region Singleton to access entity meta data

		/// <summary>
		/// Set only inside RegisterDelegateesDefault during type initialization; Meta() hands out
		/// this one instance.
		/// </summary>
		private static ErpTarifasMetadata meta;
		/// <summary>
		/// Map name to builder delegate; filled once under the type lock and only read afterwards.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Protected so that instances come only from the registration path; columns are added with
		/// the numeric argument running 0 to 3 in declaration order.
		/// </summary>
		protected ErpTarifasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The only primary key column, and auto-increment, so its value is produced by the
			// database on insert rather than set by callers.
			c = new esColumnMetadata("tarifa_id", 0, typeof(System.Int32),esSystemType.Int32);
			c.PropertyName = "TarifaId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("tarifa_codigo", 1, typeof(System.String),esSystemType.String);
			c.PropertyName = "TarifaCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tarifa_nombre", 2, typeof(System.String),esSystemType.String);
			c.PropertyName = "TarifaNombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Nullable bit column with a database default; the Default value is kept as the text
			// given here, not as a Boolean.
			c = new esColumnMetadata("tarifa_anidada", 3, typeof(System.Boolean),esSystemType.Boolean);
			c.PropertyName = "TarifaAnidada";
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);
		}

		public static ErpTarifasMetadata Meta()
		{
			return meta;
		}	
		#endregion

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

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for any name that was not
			// registered, and "esDefault" is the only name added here.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Static field initializers run in textual order, so by the time this one runs, meta and
		/// mapDelegates hold their default nulls; calling the method here fills both during type
		/// initialization.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		#pragma warning restore 0169
		
		#region Private Methods

		private static int RegisterDelegateesDefault()
		{
			// The lock serializes the null checks and the Add, so the dictionary and singleton are
			// created once; a second Add of "esDefault" would throw.
			lock (typeof(ErpTarifasMetadata)) 
			{
				if (ErpTarifasMetadata.mapDelegates == null)
				{
					ErpTarifasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
			
				if (ErpTarifasMetadata.meta == null)
				{
					ErpTarifasMetadata.meta = new ErpTarifasMetadata();
				}

				// The delegate is bound to the singleton, so the built map is cached in that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Called right away so the esDefault map is built before any GetProviderMetadata
				// lookup.
				mapMethod("esDefault");
			}
			return 0;
		}		

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only on the first call; later calls return the cached entry.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("tarifa_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tarifa_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tarifa_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tarifa_anidada", new esTypeMap("bit", "System.Boolean"));			
				
				
				// Source and Destination name the same table, so reads and writes both target
				// ERP_TARIFAS.
				meta.Source = "ERP_TARIFAS";
				meta.Destination = "ERP_TARIFAS";
				
				// Procedure names used when an entity loads or saves through stored procedures
				// instead of dynamic SQL.
				meta.spInsert = "proc_ERP_TARIFASInsert";				
				meta.spUpdate = "proc_ERP_TARIFASUpdate";		
				meta.spDelete = "proc_ERP_TARIFASDelete";
				meta.spLoadAll = "proc_ERP_TARIFASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TARIFASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		#region ColumnNames
		/// <summary>
		/// Database column spellings; each must equal the first argument given to esColumnMetadata
		/// above.
		/// </summary>
		public class ColumnNames
		{ 
            public const string TarifaId = "tarifa_id";
            public const string TarifaCodigo = "tarifa_codigo";
            public const string TarifaNombre = "tarifa_nombre";
            public const string TarifaAnidada = "tarifa_anidada";
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Property spellings; each must equal the PropertyName set on the matching column so
		/// FindByPropertyName can resolve it.
		/// </summary>
		public class PropertyNames
		{ 
            public const string TarifaId = "TarifaId";
            public const string TarifaCodigo = "TarifaCodigo";
            public const string TarifaNombre = "TarifaNombre";
            public const string TarifaAnidada = "TarifaAnidada";
		}
		#endregion
	}	
}
