/*
 * Describes the ERP_CONFIG_EST_DEPART table for EntitySpaces: four Int32 columns with their
 * database names, entity property names, SQL types and the stored procedures for each operation.
 * RegisterDelegateesDefault builds one shared instance during static initialization, and Meta()
 * returns it.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpConfigEstDepartMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Registers the four columns with ordinals 0 to 3. id is the auto-increment primary key
		/// and the only column not marked nullable. Every column has precision 10.
		/// </summary>
		protected ErpConfigEstDepartMetadata()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(ErpConfigEstDepartMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpConfigEstDepartMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpConfigEstDepartMetadata.ColumnNames.IdDepartamento, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpConfigEstDepartMetadata.PropertyNames.IdDepartamento;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpConfigEstDepartMetadata.ColumnNames.Tipo, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpConfigEstDepartMetadata.PropertyNames.Tipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpConfigEstDepartMetadata.ColumnNames.IdUser, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpConfigEstDepartMetadata.PropertyNames.IdUser;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
		}		
		#endregion
		
		/// <summary>
		/// Reads the instance set by RegisterDelegateesDefault, which runs as a static initializer
		/// before this field can be read.
		/// </summary>
		static public ErpConfigEstDepartMetadata Meta()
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
			public const string IdDepartamento = "id_departamento";
			public const string Tipo = "tipo";
			public const string IdUser = "id_user";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string IdDepartamento = "IdDepartamento";
			public const string Tipo = "Tipo";
			public const string IdUser = "IdUser";
		}
		#endregion	
		
		/// <summary>
		/// Only "esDefault" is registered, so any other name throws KeyNotFoundException from the
		/// dictionary indexer.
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
		/// Runs as the initializer of _esDefault. It creates the delegate table and the shared
		/// instance if absent, registers esDefault and calls it once so the provider map exists
		/// before first use. The 0 only gives the field a value.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpConfigEstDepartMetadata))
			{
                if(ErpConfigEstDepartMetadata.mapDelegates == null)
                {
					ErpConfigEstDepartMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpConfigEstDepartMetadata.meta == null)
				{
					ErpConfigEstDepartMetadata.meta = new ErpConfigEstDepartMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	
	
		/// <summary>
		/// Builds the map on the first call and stores it under "esDefault", so later calls return
		/// the same object. The map holds the int type of each column, the table for reads and
		/// writes, and the stored procedures used for stored-procedure access.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_departamento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_user", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_CONFIG_EST_DEPART";
				meta.Destination = "ERP_CONFIG_EST_DEPART";
				
				meta.spInsert = "proc_ERP_CONFIG_EST_DEPARTInsert";				
				meta.spUpdate = "proc_ERP_CONFIG_EST_DEPARTUpdate";		
				meta.spDelete = "proc_ERP_CONFIG_EST_DEPARTDelete";
				meta.spLoadAll = "proc_ERP_CONFIG_EST_DEPARTLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CONFIG_EST_DEPARTLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpConfigEstDepartMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// meta and mapDelegates have no initializer, so this call, run in textual order, is what
		/// sets both.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
