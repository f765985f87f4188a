/*
 * Describes the ERP_OPERADOR_PERMISOS table to EntitySpaces: its two string columns, their
 * property names, their SQL types, and the stored procedures used for it. One instance is built
 * when the type's static fields initialize. The same step registers the esDefault map delegate and
 * runs it, so the provider map exists before Meta() or GetProviderMetadata is first called.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
[Serializable]
public class ErpOperadorPermisosMetadata : esMetadata, IMetadata
{
	#region Class Constructor
	
	/// <summary>
	/// Adds the columns in ordinal order: codigo (0, primary key, up to 50 characters), then
	/// permiso (1, up to 250 characters). Each column name and property name comes from the nested
	/// constant classes, so renaming a column means changing it there.
	/// </summary>
	protected ErpOperadorPermisosMetadata()
	{
		_columns = new esColumnMetadataCollection();
			
		esColumnMetadata col;
		
		col = new esColumnMetadata(ErpOperadorPermisosMetadata.ColumnNames.Codigo,0,typeof(string), esSystemType.String);
		col.PropertyName = ErpOperadorPermisosMetadata.PropertyNames.Codigo;
		col.IsInPrimaryKey = true;
		col.CharacterMaxLength = 50;
		col.NumericPrecision = 0;
		_columns.Add(col);
				
		col = new esColumnMetadata(ErpOperadorPermisosMetadata.ColumnNames.Permiso,1,typeof(string), esSystemType.String);
		col.PropertyName = ErpOperadorPermisosMetadata.PropertyNames.Permiso;
		col.CharacterMaxLength = 250;
		col.NumericPrecision = 0;
		_columns.Add(col);
				
	}
	#endregion
	
	/// <summary>
	/// Returns the single instance that RegisterDelegateesDefault creates; once static
	/// initialization has finished, it is not null.
	/// </summary>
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
		get { return false; }
    }
	
	public esColumnMetadataCollection Columns
	{
		get { return base._columns; }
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
	
	public esProviderSpecificMetadata GetProviderMetadata(string mapName)
	{
		// If a name was never registered, the dictionary indexer throws KeyNotFoundException. The
		// null branch is reached only when a name was registered with a null delegate.
		MapToMeta mapMethod = mapDelegates[mapName];
		
		if (mapMethod != null)
			return mapMethod(mapName);
		else
			return null;
	}
	
	#region MAP esDefault
	
	/// <summary>
	/// Maps to ERP_OPERADOR_PERMISOS.
	/// </summary>
	static private int RegisterDelegateesDefault()
	{
		// This is only executed once per the life of the application
		lock(typeof(ErpOperadorPermisosMetadata))
		{
			// Neither static field has an initializer, so both are still null when the _esDefault
			// initializer calls this method; these checks create them.
			if(ErpOperadorPermisosMetadata.mapDelegates == null)
			{
				ErpOperadorPermisosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
			}
			
			if(ErpOperadorPermisosMetadata.meta == null)
			{
				ErpOperadorPermisosMetadata.meta = new ErpOperadorPermisosMetadata();
			}
			
			// Adding "esDefault" a second time would throw ArgumentException; the only caller is
			// the _esDefault field initializer.
			MapToMeta mapMethod = new MapToMeta(meta.esDefault);
			mapDelegates.Add("esDefault", mapMethod);
			// Invoking the delegate at once builds and caches the esDefault provider map, rather
			// than waiting for the first GetProviderMetadata call.
			mapMethod("esDefault");
		}
		return 0;
	}
	
	private esProviderSpecificMetadata esDefault(string mapName)
	{
		// The presence check uses mapName, but the store and the read use the fixed key
		// "esDefault". They agree because this method is registered only under that name.
		if(!_providerMetadataMaps.ContainsKey(mapName))
		{
			esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
			
				// Both columns map to nvarchar on the database side and to System.String in .NET.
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
	 /// Initializing this field triggers the one-time registration during static initialization;
	 /// nothing in this class reads the returned 0.
	 /// </summary>
	 private static int _esDefault = RegisterDelegateesDefault();
}

}
