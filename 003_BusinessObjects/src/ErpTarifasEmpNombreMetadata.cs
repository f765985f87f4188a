/*
 * Describes the ERP_TARIFAS_EMP_NOMBRE table to EntitySpaces: its three columns with their CLR
 * types, key flags and size limits, and a provider map that names the source table and its insert,
 * update, delete and load procedures. Static initialization builds one shared instance. It also
 * registers the "esDefault" map delegate and runs it once. As a result, Meta() and
 * GetProviderMetadata hand out ready, cached metadata from the first call.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTarifasEmpNombreMetadata : esMetadata, IMetadata
	{

	#region Protected Constructor
	
		/// <summary>
		/// Ordinals 0, 1 and 2 follow the order of the Add calls. id is both the primary key and
		/// auto-increment, so its value comes from the database on insert.
		/// </summary>
		protected ErpTarifasEmpNombreMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
			
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// Precision 10 is the digit count of the largest Int32, 2147483647.
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("indice", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Indice";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("nombre", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		static public ErpTarifasEmpNombreMetadata Meta()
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
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string Indice = "indice";
			public const string Nombre = "nombre";
		}
		#endregion
	
	#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Indice = "Indice";
			public const string Nombre = "Nombre";
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Finds the delegate registered under mapName and runs it. Only "esDefault" is ever
		/// registered here. Any other name makes the Dictionary indexer throw KeyNotFoundException
		/// before the null test is reached.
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
		
		#region MAP esDefault
		
		/// <summary>
		/// Creates the shared dictionary and the instance if they are absent, then registers
		/// esDefault and calls it once so the provider map is built and cached. A second Add under
		/// the same key would throw ArgumentException.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTarifasEmpNombreMetadata))
			{
                if (ErpTarifasEmpNombreMetadata.mapDelegates == null)
				{
					ErpTarifasEmpNombreMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpTarifasEmpNombreMetadata.meta == null)
				{
					ErpTarifasEmpNombreMetadata.meta = new ErpTarifasEmpNombreMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
	
			}
			return 0;
		}		

		/// <summary>
		/// On the first call, builds the type maps, table names and procedure names and stores them
		/// in the inherited cache. Later calls return that same cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
			
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("indice", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));			
			
		
				meta.Source = "ERP_TARIFAS_EMP_NOMBRE";
				meta.Destination = "ERP_TARIFAS_EMP_NOMBRE";
				
				meta.spInsert = "proc_ERP_TARIFAS_EMP_NOMBREInsert";				
				meta.spUpdate = "proc_ERP_TARIFAS_EMP_NOMBREUpdate";		
				meta.spDelete = "proc_ERP_TARIFAS_EMP_NOMBREDelete";
				meta.spLoadAll = "proc_ERP_TARIFAS_EMP_NOMBRELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TARIFAS_EMP_NOMBRELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		static private ErpTarifasEmpNombreMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializers run in textual order, so this call finds meta and mapDelegates still
		/// null and fills them. An initializer given to either field below this line would
		/// overwrite what registration set.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
