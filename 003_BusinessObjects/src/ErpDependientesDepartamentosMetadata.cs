/*
 * Describes the ERP_DEPENDIENTES_DEPARTAMENTOS table to the EntitySpaces runtime: its three
 * integer columns, their property names and native types, and the table and stored procedure names
 * for data access. The static initializer at the end creates the single instance, registers its
 * esDefault builder and runs it once, so Meta() and GetProviderMetadata return ready metadata. The
 * entity and query classes for this table take column names from ColumnNames and get this instance
 * through Meta().
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	public class ErpDependientesDepartamentosMetadata : esMetadata, IMetadata
	{
		private static ErpDependientesDepartamentosMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		protected ErpDependientesDepartamentosMetadata()
		{
			_columns = new esColumnMetadataCollection();
		
			esColumnMetadata c;
			
			// dep_depart_id is the auto-increment primary key and the column that LoadByPrimaryKey
			// filters on.
			c = new esColumnMetadata("dep_depart_id", 0, typeof(System.Int32),	esSystemType.Int32);
			c.PropertyName = "DepDepartId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			
			// Both foreign key columns are nullable. A null key makes the entity's matching parent
			// property return null without querying.
			c = new esColumnMetadata("dep_depart_res_fk", 1, typeof(System.Int32),	esSystemType.Int32);
			c.PropertyName = "DepDepartResFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			c = new esColumnMetadata("dep_depart_dpto_fk", 2, typeof(System.Int32),	esSystemType.Int32);
			c.PropertyName = "DepDepartDptoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		
		static public ErpDependientesDepartamentosMetadata Meta() 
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
		
		
		 
		/* ErpDependientesDepartamentosMetadata.PropertyNames Class */
		
		public class PropertyNames
		{ 	
			public const string DepDepartId = "DepDepartId";
			public const string DepDepartResFk = "DepDepartResFk";
			public const string DepDepartDptoFk = "DepDepartDptoFk";
			
		}
		 
		/* ErpDependientesDepartamentosMetadata.ColumnNames Class */
		
		public class ColumnNames
		{
	        public const string DepDepartId = "dep_depart_id";
	        public const string DepDepartResFk = "dep_depart_res_fk";
	        public const string DepDepartDptoFk = "dep_depart_dpto_fk";
		}
		
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only "esDefault" is registered, so any other name makes the dictionary indexer throw
			// KeyNotFoundException.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// MAP esDefault Delegate
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDependientesDepartamentosMetadata))
			{
				if(ErpDependientesDepartamentosMetadata.mapDelegates == null)
				{
					ErpDependientesDepartamentosMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpDependientesDepartamentosMetadata.meta == null)
				{
					ErpDependientesDepartamentosMetadata.meta = new ErpDependientesDepartamentosMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);	
				// Add throws on a duplicate key, so this must run only once; it is called only
				// from the static initializer below.
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}	
				
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built on the first call and then served from the inherited cache under "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
							
							
				meta.AddTypeMap("dep_depart_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("dep_depart_res_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("dep_depart_dpto_fk", new esTypeMap("int", "System.Int32"));

				
				
				meta.Source = "ERP_DEPENDIENTES_DEPARTAMENTOS";
				meta.Destination = "ERP_DEPENDIENTES_DEPARTAMENTOS";
				
				// The load-by-key procedure is the one the entity calls, with a dep_depart_id
				// parameter, when the connection does not use dynamic SQL.
				meta.spInsert = "proc_ERP_DEPENDIENTES_DEPARTAMENTOSInsert";				
				meta.spUpdate = "proc_ERP_DEPENDIENTES_DEPARTAMENTOSUpdate";		
				meta.spDelete = "proc_ERP_DEPENDIENTES_DEPARTAMENTOSDelete";
				meta.spLoadAll = "proc_ERP_DEPENDIENTES_DEPARTAMENTOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DEPENDIENTES_DEPARTAMENTOSLoadByPrimaryKey";
				

				
				_providerMetadataMaps["esDefault"] = meta;
			}
			
			return _providerMetadataMaps["esDefault"];

		}
		
		#endregion
		
		/// <summary>
		/// Runs the registration during type initialization; the stored 0 is never read.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
