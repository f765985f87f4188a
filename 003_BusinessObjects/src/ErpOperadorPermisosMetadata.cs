/*
 * Metadata for ERP_OPERADOR_PERMISOS: two string columns, codigo and permiso, plus a default SQL
 * Server map with nvarchar types, the table name and the stored procedure names. As in the other
 * metadata classes, a static field initializer creates the shared instance, registers the
 * esDefault delegate and invokes it once, caching the map for GetProviderMetadata.
 */
namespace BusinessObjects
{
	using System;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	using System.Collections.Generic;
	
	[Serializable]
	public class ErpOperadorPermisosMetadata : esMetadata, IMetadata
	{
		
		#region Protected Constructor

		/// <summary>
		/// Columns are built from the ColumnNames and PropertyNames constants. codigo holds at most
		/// 3 characters and permiso at most 1, and neither is marked nullable.
		/// </summary>
		protected ErpOperadorPermisosMetadata(): base()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;			

			c = new esColumnMetadata(ColumnNames.Codigo, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Codigo;
			c.CharacterMaxLength = 3;
			c.NumericPrecision = 0;
			this._columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Permiso, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Permiso;
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			this._columns.Add(c);

		}
		#endregion
		
		static public ErpOperadorPermisosMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		
		public bool MultiProviderMode
		{
			get { return false;	}
		}
		

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string Codigo = "codigo";
			public const string Permiso = "permiso";
		}
		#endregion	
		
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Codigo = "Codigo";
			public const string Permiso = "Permiso";
		}
		#endregion	
		
		#region Properties
			/// <summary>
			/// Finds the delegate by map name; an unregistered name throws KeyNotFoundException,
			/// while esDefault returns the cached map.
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
		/// Called only from the initializer of _esDefault. A second call would throw on the
		/// duplicate esDefault key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpOperadorPermisosMetadata))
			{
				if (ErpOperadorPermisosMetadata.mapDelegates == null)
				{
					ErpOperadorPermisosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpOperadorPermisosMetadata.meta == null)
				{
					ErpOperadorPermisosMetadata.meta = new ErpOperadorPermisosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the map on its first call and returns the cached object afterwards.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("permiso", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_OPERADOR_PERMISOS";
				meta.Destination = "ERP_OPERADOR_PERMISOS";
				
				meta.spInsert = "proc_ERP_OPERADOR_PERMISOSInsert";				
				meta.spUpdate = "proc_ERP_OPERADOR_PERMISOSUpdate";		
				meta.spDelete = "proc_ERP_OPERADOR_PERMISOSDelete";
				meta.spLoadAll = "proc_ERP_OPERADOR_PERMISOSLoadAll";			
				meta.spLoadByPrimaryKey = "proc_ERP_OPERADOR_PERMISOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private ErpOperadorPermisosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Running this initializer fills meta and mapDelegates, which are declared without
		/// initializers.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
