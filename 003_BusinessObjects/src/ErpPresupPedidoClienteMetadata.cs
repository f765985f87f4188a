/*
 * Describes the ERP_PRESUP_PEDIDO_CLIENTE table to EntitySpaces. It gives two Int32 key columns,
 * their database and property names, and the table and stored-procedure names for reads and
 * writes. A single shared instance is created during type initialization by
 * RegisterDelegateesDefault, which also registers and immediately runs the esDefault mapping so
 * its provider metadata is cached. Meta() returns the instance, and
 * GetProviderMetadata("esDefault") returns the cached provider settings.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Collections.Generic;

namespace BusinessObjects
{

	[Serializable]
	public class ErpPresupPedidoClienteMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Adds the columns at ordinals 0 and 1. Both are part of the primary key, so only the pair
		/// of values identifies a row. Precision 10 is the digit count of an Int32.
		/// </summary>
		protected ErpPresupPedidoClienteMetadata()
		{
		
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c; 
			
			// PresupuestoFk
			c = new esColumnMetadata(ColumnNames.PresupuestoFk, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PresupuestoFk;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			
			// PedidoFk
			c = new esColumnMetadata(ColumnNames.PedidoFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.PedidoFk;
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
		}
		#endregion
		

		/// <summary>
		/// Returns the shared instance. Touching the static field triggers type initialization,
		/// which has already created it.
		/// </summary>
		static public ErpPresupPedidoClienteMetadata Meta()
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
		/// The collection built by the protected constructor.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, used for DataRow access and query items.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string PresupuestoFk = "presupuesto_fk";
			 public const string PedidoFk = "pedido_fk";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// .NET property names, matched by SetProperty through FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string PresupuestoFk = "PresupuestoFk";
			 public const string PedidoFk = "PedidoFk";
		}
		#endregion
		
		/// <summary>
		/// Runs the delegate registered for mapName. "esDefault" is the only registered name; any
		/// other value throws KeyNotFoundException from the Dictionary indexer.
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
		/// Maps to ERP_PRESUP_PEDIDO_CLIENTE.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPresupPedidoClienteMetadata))
			{
				// This method runs from the first static field initializer, so both static fields
				// are still null and are created here under the lock.
				if (ErpPresupPedidoClienteMetadata.mapDelegates == null)
				{
					ErpPresupPedidoClienteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPresupPedidoClienteMetadata.meta == null)
				{
					ErpPresupPedidoClienteMetadata.meta = new ErpPresupPedidoClienteMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add throws on a duplicate key, so registration must happen once per type
				// initialization.
				mapDelegates.Add("esDefault", mapMethod);
				// Running the delegate right away fills the provider metadata cache.
				mapMethod("esDefault");
			}
			// The returned int only lets the call serve as a static field initializer.
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider metadata the first time and stores it under "esDefault"; later
			// calls return the stored object. Callers must pass "esDefault", since that is the
			// only key stored and returned.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Each type map maps a column name to its database type and .NET type name.
				meta.AddTypeMap("presupuesto_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("pedido_fk", new esTypeMap("int", "System.Int32"));			


				
				// Source is read from and Destination is written to; both are the same table.
				meta.Source = "ERP_PRESUP_PEDIDO_CLIENTE";
				meta.Destination = "ERP_PRESUP_PEDIDO_CLIENTE";
				
				// Stored procedure names used when the connection is not in dynamic SQL mode.
				meta.spInsert = "proc_ERP_PRESUP_PEDIDO_CLIENTEInsert";				
				meta.spUpdate = "proc_ERP_PRESUP_PEDIDO_CLIENTEUpdate";		
				meta.spDelete = "proc_ERP_PRESUP_PEDIDO_CLIENTEDelete";
				meta.spLoadAll = "proc_ERP_PRESUP_PEDIDO_CLIENTELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRESUP_PEDIDO_CLIENTELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Triggers registration during type initialization. The two fields below must stay without
		/// initializers, or the static constructor would reset them to null after this line.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private ErpPresupPedidoClienteMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
	}
}
