/*
 * Describes the TMP_ARBOL_FAMILIAS table to EntitySpaces: twelve columns with their ordinals,
 * types and lengths, plus one provider map named esDefault that gives the SQL types, source table
 * and stored procedures. A single shared instance is built during type initialization, when the
 * _esDefault field initializer runs RegisterDelegateesDefault. That routine also registers the
 * esDefault delegate and calls it once, so the provider map is cached up front. Meta() hands out
 * the shared instance, and GetProviderMetadata reaches the cached map through the registered
 * delegate.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class TmpArbolFamiliasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Columns are added in ordinal order 0 to 11, and each name matches a constant in
		/// ColumnNames and a type map in esDefault; RegisterDelegateesDefault runs this constructor
		/// to build the shared instance.
		/// </summary>
		protected TmpArbolFamiliasMetadata()
		{	
			_columns = new esColumnMetadataCollection();
	
			esColumnMetadata c;
			
			// Id is the key column and is flagged auto-increment, with a numeric precision of 10
			// digits.
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = TmpArbolFamiliasMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
	
			_columns.Add(c);
				
			// The database name Cod_Fami differs from the property name CodFami, which is why
			// PropertyName is set from PropertyNames and not taken from the column name.
			c = new esColumnMetadata("Cod_Fami", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = TmpArbolFamiliasMetadata.PropertyNames.CodFami;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
			// Fami1 to Fami10 share one shape: nullable strings of at most 250 characters at
			// ordinals 2 to 11.
			c = new esColumnMetadata("Fami1", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = TmpArbolFamiliasMetadata.PropertyNames.Fami1;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
			c = new esColumnMetadata("Fami2", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = TmpArbolFamiliasMetadata.PropertyNames.Fami2;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
			c = new esColumnMetadata("Fami3", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = TmpArbolFamiliasMetadata.PropertyNames.Fami3;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
			c = new esColumnMetadata("Fami4", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = TmpArbolFamiliasMetadata.PropertyNames.Fami4;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
			c = new esColumnMetadata("Fami5", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = TmpArbolFamiliasMetadata.PropertyNames.Fami5;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
			c = new esColumnMetadata("Fami6", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = TmpArbolFamiliasMetadata.PropertyNames.Fami6;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
			c = new esColumnMetadata("Fami7", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = TmpArbolFamiliasMetadata.PropertyNames.Fami7;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
			c = new esColumnMetadata("Fami8", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = TmpArbolFamiliasMetadata.PropertyNames.Fami8;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
			c = new esColumnMetadata("Fami9", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = TmpArbolFamiliasMetadata.PropertyNames.Fami9;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
			c = new esColumnMetadata("Fami10", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = TmpArbolFamiliasMetadata.PropertyNames.Fami10;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
	
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// The type's static initializers run before this read of meta, so it returns the instance
		/// RegisterDelegateesDefault stored.
		/// </summary>
		static public TmpArbolFamiliasMetadata Meta()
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
		
	#region ColumnNames
		/// <summary>
		/// Database column names; they differ from PropertyNames only in CodFami, which is Cod_Fami
		/// here and CodFami there.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string CodFami = "Cod_Fami";
            public const string Fami1 = "Fami1";
            public const string Fami2 = "Fami2";
            public const string Fami3 = "Fami3";
            public const string Fami4 = "Fami4";
            public const string Fami5 = "Fami5";
            public const string Fami6 = "Fami6";
            public const string Fami7 = "Fami7";
            public const string Fami8 = "Fami8";
            public const string Fami9 = "Fami9";
            public const string Fami10 = "Fami10";
		}
		#endregion
	
	#region PropertyNames
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string CodFami = "CodFami";
            public const string Fami1 = "Fami1";
            public const string Fami2 = "Fami2";
            public const string Fami3 = "Fami3";
            public const string Fami4 = "Fami4";
            public const string Fami5 = "Fami5";
            public const string Fami6 = "Fami6";
            public const string Fami7 = "Fami7";
            public const string Fami8 = "Fami8";
            public const string Fami9 = "Fami9";
            public const string Fami10 = "Fami10";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a map name that was never
			// registered; a registered name such as esDefault runs its delegate and returns the
			// cached map.
			MapToMeta mapMethod = mapDelegates[mapName];
            
            if (mapMethod != null)
                return mapMethod(mapName);
            else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to TMP_ARBOL_FAMILIAS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(TmpArbolFamiliasMetadata))
			{
                // Locking on the type lets only one thread register at a time; the null checks
                // create the dictionary and the shared instance only when they are still missing.
                if (TmpArbolFamiliasMetadata.mapDelegates == null)
                {
                    TmpArbolFamiliasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                if (TmpArbolFamiliasMetadata.meta == null)
                {
                    TmpArbolFamiliasMetadata.meta = new TmpArbolFamiliasMetadata();
                }
				
				// The delegate is bound to the shared instance's esDefault method, and calling it
				// right away builds and caches that instance's provider map before any caller asks
				// for it.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			// The return value exists only to give the _esDefault static field an initializer.
			return 0;
		}
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map on the first call and returns the cached copy afterwards; the check
			// reads mapName while storage and return use the fixed key esDefault, which match for
			// the name this class registers.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each column gets its SQL type and CLR type, keyed by database column name, so
				// the key is Cod_Fami rather than CodFami.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cod_Fami", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fami1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fami2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fami3", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fami4", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fami5", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fami6", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fami7", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fami8", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fami9", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fami10", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Reads and writes both target TMP_ARBOL_FAMILIAS.
				meta.Source = "TMP_ARBOL_FAMILIAS";
				meta.Destination = "TMP_ARBOL_FAMILIAS";
				
				// Stored procedure names used when the connection works through stored procedures
				// instead of generated SQL.
				meta.spInsert = "proc_TMP_ARBOL_FAMILIASInsert";				
				meta.spUpdate = "proc_TMP_ARBOL_FAMILIASUpdate";		
				meta.spDelete = "proc_TMP_ARBOL_FAMILIASDelete";
				meta.spLoadAll = "proc_TMP_ARBOL_FAMILIASLoadAll";
				meta.spLoadByPrimaryKey = "proc_TMP_ARBOL_FAMILIASLoadByPrimaryKey";
				
						
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private TmpArbolFamiliasMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// This initializer triggers the one-time registration; meta and mapDelegates have no
		/// initializers of their own, so nothing resets the values RegisterDelegateesDefault
		/// assigns to them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
