/*
 * Describes the notification table to EntitySpaces: six column definitions with their property
 * names, plus a provider map that ties each column to a SQL type and names the table and its
 * stored procedures. One shared instance is built during static initialization. The initializer of
 * _esDefault runs RegisterDelegateesDefault, which creates the instance, registers esDefault under
 * the key "esDefault" and calls it once so the map is cached. Meta() returns that instance, and
 * GetProviderMetadata finds a map by name through the delegate table.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
	public partial class ErpParteNotificacionMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Set once by RegisterDelegateesDefault; Meta() hands this same instance to every caller.
		/// </summary>
		static private ErpParteNotificacionMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Exists only to make RegisterDelegateesDefault run during static initialization; static
		/// field initializers run in textual order, so meta and mapDelegates are still null at that
		/// point and get created there.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region Protected Constructor
		
		/// <summary>
		/// Ordinals run 0 to 5 in table order; only notifica_id is in the primary key and
		/// auto-increment, while the other five columns set IsNullable.
		/// </summary>
		protected ErpParteNotificacionMetadata()
		{
				
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
				
			c = new esColumnMetadata("notifica_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpParteNotificacionMetadata.PropertyNames.NotificaId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);			
								
				
			c = new esColumnMetadata("notifica_cod_emp", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpParteNotificacionMetadata.PropertyNames.NotificaCodEmp;
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);			
			    
				
			c = new esColumnMetadata("notifica_nom_emp", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpParteNotificacionMetadata.PropertyNames.NotificaNomEmp;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);			
			    
				
			c = new esColumnMetadata("notifica_parte_fk", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpParteNotificacionMetadata.PropertyNames.NotificaParteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);			
			    
				
			c = new esColumnMetadata("notifica_suplente", 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpParteNotificacionMetadata.PropertyNames.NotificaSuplente;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);			
			    
				
			c = new esColumnMetadata("notifica_orden", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpParteNotificacionMetadata.PropertyNames.NotificaOrden;
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);			
					
		}
		#endregion
		
		static public ErpParteNotificacionMetadata Meta()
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
			 public const string NotificaId = "notifica_id";
			 public const string NotificaCodEmp = "notifica_cod_emp";
			 public const string NotificaNomEmp = "notifica_nom_emp";
			 public const string NotificaParteFk = "notifica_parte_fk";
			 public const string NotificaSuplente = "notifica_suplente";
			 public const string NotificaOrden = "notifica_orden";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{
			public const string NotificaId = "NotificaId";
			public const string NotificaCodEmp = "NotificaCodEmp";
			public const string NotificaNomEmp = "NotificaNomEmp";
			public const string NotificaParteFk = "NotificaParteFk";
			public const string NotificaSuplente = "NotificaSuplente";
			public const string NotificaOrden = "NotificaOrden";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unknown map name throws KeyNotFoundException from the dictionary indexer; only
			// "esDefault" is registered here.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_PARTE_NOTIFICACION
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
		    // Builds the type map only on the first call; later calls return the map cached under
		    // "esDefault".
		    if(!_providerMetadataMaps.ContainsKey(mapName))
			{
            	esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

			
				meta.AddTypeMap("notifica_id", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("notifica_cod_emp", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("notifica_nom_emp", new esTypeMap("nvarchar", "System.String"));
				
				meta.AddTypeMap("notifica_parte_fk", new esTypeMap("int", "System.Int32"));
				
				meta.AddTypeMap("notifica_suplente", new esTypeMap("bit", "System.Boolean"));
				
				meta.AddTypeMap("notifica_orden", new esTypeMap("int", "System.Int32"));
				

				// Source and Destination name the same table, so reads and writes address one
				// object; the sp fields name the procedures for insert, update, delete, load-all
				// and key lookup.
				meta.Source = "ERP_PARTE_NOTIFICACION";
				meta.Destination = "ERP_PARTE_NOTIFICACION";
				
				meta.spInsert = "proc_ERP_PARTE_NOTIFICACIONInsert";				
				meta.spUpdate = "proc_ERP_PARTE_NOTIFICACIONUpdate";		
				meta.spDelete = "proc_ERP_PARTE_NOTIFICACIONDelete";
				meta.spLoadAll = "proc_ERP_PARTE_NOTIFICACIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PARTE_NOTIFICACIONLoadByPrimaryKey";
				
							
				this._providerMetadataMaps["esDefault"] = meta;
			}
		
			return this._providerMetadataMaps["esDefault"];		
		}
		
		#endregion
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpParteNotificacionMetadata))
			{                
				if(ErpParteNotificacionMetadata.mapDelegates == null)
				{
					ErpParteNotificacionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpParteNotificacionMetadata.meta == null)
				{
					ErpParteNotificacionMetadata.meta = new ErpParteNotificacionMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invokes the map once now, so the provider metadata already exists when
				// GetProviderMetadata is first called.
				mapMethod("esDefault");
			}
			
			// The value is only stored in _esDefault and carries no meaning.
			return 0;
		}		
	}
}
