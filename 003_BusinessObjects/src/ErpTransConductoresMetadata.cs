/*
 * Describes ERP_TRANS_CONDUCTORES through a single shared instance: four columns, their types and
 * limits, plus a provider map. The static field _esDefault is initialised by calling
 * RegisterDelegateesDefault when the type is initialised. That call creates the singleton and the
 * delegate dictionary, registers the "esDefault" map builder, and runs it once so the map is
 * cached. Meta() returns the singleton, and GetProviderMetadata finds a map builder by name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	#region ErpTransConductoresMetadata
	
	[Serializable]
	public class ErpTransConductoresMetadata : esMetadata, IMetadata
	{
		#region Protected Singleton Pattern Constructor
	
		/// <summary>
		/// Column ordinals 0 to 3 follow the table order. Idconductor is the auto-increment primary
		/// key and is not marked nullable; the other three columns are nullable.
		/// </summary>
		protected ErpTransConductoresMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(ErpTransConductoresMetadata.ColumnNames.Idconductor, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTransConductoresMetadata.PropertyNames.Idconductor;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);				

			c = new esColumnMetadata(ErpTransConductoresMetadata.ColumnNames.Idtrans, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTransConductoresMetadata.PropertyNames.Idtrans;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				

			// Nombre holds at most 100 characters and Nif at most 20.
			c = new esColumnMetadata(ErpTransConductoresMetadata.ColumnNames.Nombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTransConductoresMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ErpTransConductoresMetadata.ColumnNames.Nif, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTransConductoresMetadata.PropertyNames.Nif;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
		}
		#endregion
		
		static public ErpTransConductoresMetadata Meta()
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
		/// These are database column names, used by the Get/Set column helpers and query items.
		/// PropertyNames differ only in the casing of the first two entries ("idconductor" vs
		/// "Idconductor").
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Idconductor = "idconductor";
			 public const string Idtrans = "idtrans";
			 public const string Nombre = "Nombre";
			 public const string Nif = "Nif";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// These are the entity property names that SetProperty resolves through
		/// FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string Idconductor = "Idconductor";
			 public const string Idtrans = "Idtrans";
			 public const string Nombre = "Nombre";
			 public const string Nif = "Nif";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for an unregistered name.
			// "esDefault" is the only name registered here.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTransConductoresMetadata))
			{
                if (ErpTransConductoresMetadata.mapDelegates == null)
				{
					ErpTransConductoresMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

                if (ErpTransConductoresMetadata.meta == null)
				{
					ErpTransConductoresMetadata.meta = new ErpTransConductoresMetadata();
				}
				
				// The delegate is bound to the singleton. Calling it once builds and caches the
				// "esDefault" map. Adding the same key a second time would throw
				// ArgumentException.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}			
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call and stored under "esDefault"; later calls return
			// the cached instance.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
    			esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
            
                // Each entry pairs the database type name with its CLR type for one column.
                meta.AddTypeMap("idconductor", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("idtrans", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("Nif", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// The same table name is used for reading and writing. The procedure names below
				// are used when access is not dynamic SQL, for example by
				// LoadByPrimaryKeyStoredProcedure through spLoadByPrimaryKey.
				meta.Source = "ERP_TRANS_CONDUCTORES";
				meta.Destination = "ERP_TRANS_CONDUCTORES";
				
				meta.spInsert = "proc_ERP_TRANS_CONDUCTORESInsert";				
				meta.spUpdate = "proc_ERP_TRANS_CONDUCTORESUpdate";		
				meta.spDelete = "proc_ERP_TRANS_CONDUCTORESDelete";
				meta.spLoadAll = "proc_ERP_TRANS_CONDUCTORESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TRANS_CONDUCTORESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		#region Static Variables
        private static ErpTransConductoresMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Exists only so the type initialiser runs the registration; its value 0 is not read
		/// anywhere here.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
	#endregion
}
