/*
 * Describes the ERP_PRESUP_ALBARAN_CLIENTE table to EntitySpaces. It lists two Int32 columns that
 * together form the primary key, their database and property names, and the table and
 * stored-procedure names used for reads and writes. One shared instance is built during type
 * initialization: the static field initializer calls RegisterDelegateesDefault, which creates the
 * instance, registers the esDefault mapping delegate and runs it once so the provider metadata is
 * cached. Callers reach that instance through Meta() and the provider settings through
 * GetProviderMetadata("esDefault").
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Collections.Generic;

namespace BusinessObjects
{

	[Serializable]
	public class ErpPresupAlbaranClienteMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Builds the column list in ordinal order. Both columns are flagged IsInPrimaryKey, so a
		/// row is identified only by the pair of values. NumericPrecision 10 is the number of
		/// decimal digits an Int32 can hold.
		/// </summary>
		protected ErpPresupAlbaranClienteMetadata()
		{
		
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c; 
			
			// AlbaranClienteFk
			c = new esColumnMetadata(ColumnNames.AlbaranClienteFk, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.AlbaranClienteFk;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			
			// PresupClienteFk
			c = new esColumnMetadata(ColumnNames.PresupClienteFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupClienteFk;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
		}
		#endregion
		

		/// <summary>
		/// Returns the shared instance. Reading the static field here triggers type initialization
		/// first, so the instance has already been created by RegisterDelegateesDefault.
		/// </summary>
		static public ErpPresupAlbaranClienteMetadata Meta()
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

		

		
		/// <summary>
		/// The collection filled by the protected constructor, in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, used for DataRow access and for query items.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string AlbaranClienteFk = "albaranCliente_fk";
			 public const string PresupClienteFk = "presupCliente_fk";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// .NET property names, which SetProperty and FindByPropertyName match against.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string AlbaranClienteFk = "AlbaranClienteFk";
			 public const string PresupClienteFk = "PresupClienteFk";
		}
		#endregion
		
		/// <summary>
		/// Looks up the registered delegate by map name and runs it. Only "esDefault" is
		/// registered; any other name makes the Dictionary indexer throw KeyNotFoundException
		/// before the null check is reached.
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
		/// Maps to ERP_PRESUP_ALBARAN_CLIENTE.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPresupAlbaranClienteMetadata))
			{
				// Both static fields are still null here, because this method runs from the first
				// static field initializer. Both are created inside the lock.
				if (ErpPresupAlbaranClienteMetadata.mapDelegates == null)
				{
					ErpPresupAlbaranClienteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPresupAlbaranClienteMetadata.meta == null)
				{
					ErpPresupAlbaranClienteMetadata.meta = new ErpPresupAlbaranClienteMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add throws if "esDefault" is already present, so this registration can run only
				// once per type initialization.
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate now builds and caches the provider metadata, so later
				// GetProviderMetadata calls return the cached object.
				mapMethod("esDefault");
			}
			// The int result exists only so the method can be used as a static field initializer.
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider metadata on first use and caches it under "esDefault"; later
			// calls skip the block. Callers must pass "esDefault", the only key stored and
			// returned.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Each type map pairs a column name with its database type and .NET type name.
				meta.AddTypeMap("albaranCliente_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("presupCliente_fk", new esTypeMap("int", "System.Int32"));			


				
				// Reads use Source and writes use Destination; both name the same table.
				meta.Source = "ERP_PRESUP_ALBARAN_CLIENTE";
				meta.Destination = "ERP_PRESUP_ALBARAN_CLIENTE";
				
				// Stored procedure names, used when the connection does not run dynamic SQL.
				meta.spInsert = "proc_ERP_PRESUP_ALBARAN_CLIENTEInsert";				
				meta.spUpdate = "proc_ERP_PRESUP_ALBARAN_CLIENTEUpdate";		
				meta.spDelete = "proc_ERP_PRESUP_ALBARAN_CLIENTEDelete";
				meta.spLoadAll = "proc_ERP_PRESUP_ALBARAN_CLIENTELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRESUP_ALBARAN_CLIENTELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Runs registration during type initialization. meta and mapDelegates below must keep
		/// having no initializers; an initializer such as "= null" would run after this line and
		/// wipe out the registered values.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private ErpPresupAlbaranClienteMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
