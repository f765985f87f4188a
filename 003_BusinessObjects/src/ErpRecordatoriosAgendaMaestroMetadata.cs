/*
 * Describes the master reminder-agenda table, with its two columns Id and Descripcion, and its
 * default provider map of table and stored procedure names. A static field initializer registers
 * the esDefault map builder and creates the single instance that Meta returns. The entity,
 * collection and query classes all read their column definitions from that instance.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpRecordatoriosAgendaMaestroMetadata : esMetadata, IMetadata
	{
		#region MethodsAndProperties
	
		private static ErpRecordatoriosAgendaMaestroMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		protected ErpRecordatoriosAgendaMaestroMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;


			
			// Id is the auto-increment primary key, so a new master gets its Id from the database
			// when saved; the foreign keys of added details are then filled from it.
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;			
			_columns.Add(c);
				
			// Descripcion is nullable and limited to 150 characters, stored as nvarchar according
			// to the type map below.
			c = new esColumnMetadata("Descripcion", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 150;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Reading the meta field runs the static initializers first, so this returns the instance
		/// built by RegisterDelegateesDefault.
		/// </summary>
		public static ErpRecordatoriosAgendaMaestroMetadata Meta()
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
	
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered map name throws KeyNotFoundException; only esDefault is registered.
			MapToMeta mapMethod = mapDelegates[mapName];
            return (mapMethod != null) ? mapMethod(mapName) : null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Type initialization calls this once through _esDefault; it builds the singleton,
		/// registers esDefault and invokes it, so the provider map exists before first use.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpRecordatoriosAgendaMaestroMetadata))
			{
				if (ErpRecordatoriosAgendaMaestroMetadata.mapDelegates == null)
				{
					ErpRecordatoriosAgendaMaestroMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpRecordatoriosAgendaMaestroMetadata.meta == null)
				{
					ErpRecordatoriosAgendaMaestroMetadata.meta = new ErpRecordatoriosAgendaMaestroMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(ErpRecordatoriosAgendaMaestroMetadata.meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built on the first call, then returned from the cache stored under esDefault.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_RECORDATORIOS_AGENDA_MAESTRO";
				meta.Destination = "ERP_RECORDATORIOS_AGENDA_MAESTRO";
				
				meta.spInsert = "proc_ERP_RECORDATORIOS_AGENDA_MAESTROInsert";				
				meta.spUpdate = "proc_ERP_RECORDATORIOS_AGENDA_MAESTROUpdate";		
				meta.spDelete = "proc_ERP_RECORDATORIOS_AGENDA_MAESTRODelete";
				meta.spLoadAll = "proc_ERP_RECORDATORIOS_AGENDA_MAESTROLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_RECORDATORIOS_AGENDA_MAESTROLoadByPrimaryKey";
				
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private int _esDefault = RegisterDelegateesDefault();
	
		#endregion

		#region Properties

		public class ColumnNames
		{
            public const string Id = "Id";
            public const string Descripcion = "Descripcion";
		}
		#endregion
		
		#region Properties

		public class PropertyNames
		{
            public const string Id = "Id";
            public const string Descripcion = "Descripcion";
		}
		#endregion
	}
}
