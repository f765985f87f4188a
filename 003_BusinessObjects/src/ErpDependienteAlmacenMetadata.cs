/*
 * Describes the ERP_DEPENDIENTE_ALMACEN table to EntitySpaces: the constructor lists its three
 * columns, and a shared instance plus a map-name-to-builder dictionary are set up once during type
 * initialization. The static initializer of _esDefault calls RegisterDelegateesDefault, which
 * creates that instance, registers the esDefault builder and runs it at once, so the provider map
 * is cached before GetProviderMetadata is first asked for it.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
[Serializable]
public class ErpDependienteAlmacenMetadata : esMetadata, IMetadata
{
	/// <summary>
	/// Shared instance returned by Meta(); it stays null until type initialization runs
	/// RegisterDelegateesDefault.
	/// </summary>
	private static ErpDependienteAlmacenMetadata meta;
	protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

	protected ErpDependienteAlmacenMetadata()
	{
		// Ordinals 0, 1 and 2 follow the column order; only dep_alm_id is key and auto-increment,
		// and the other two accept null.
		_columns = new esColumnMetadataCollection();
		esColumnMetadata c;
		
		c = new esColumnMetadata("dep_alm_id", 0, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "DepAlmId";
		c.IsInPrimaryKey = true;
		c.IsAutoIncrement = true;
		c.NumericPrecision = 10;
		_columns.Add(c);

		c = new esColumnMetadata("dep_alm_res_fk", 1, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "DepAlmResFk";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);

		c = new esColumnMetadata("dep_alm_almacen_cod", 2, typeof(System.String), esSystemType.String);
		c.PropertyName = "DepAlmAlmacenCod";
		c.CharacterMaxLength = 50;
		c.NumericPrecision = 0;
		c.IsNullable = true;
		_columns.Add(c);
	
	}

	public static ErpDependienteAlmacenMetadata Meta()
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
        public const string DepAlmId = "dep_alm_id";
        public const string DepAlmResFk = "dep_alm_res_fk";
        public const string DepAlmAlmacenCod = "dep_alm_almacen_cod";
	}
	#endregion	
	
	#region PropertyNames
	public class PropertyNames
	{
        public const string DepAlmId = "DepAlmId";
        public const string DepAlmResFk = "DepAlmResFk";
        public const string DepAlmAlmacenCod = "DepAlmAlmacenCod";
	}
	#endregion	

	public esProviderSpecificMetadata GetProviderMetadata(string mapName)
	{
		// Only names added to mapDelegates work; the dictionary indexer throws
		// KeyNotFoundException for any other name, so here only esDefault is accepted.
		MapToMeta mapMethod = mapDelegates[mapName];

		if (mapMethod != null)
			return mapMethod(mapName);
		else
			return null;
	}

	#region MAP esDefault
	
	/// <summary>
	/// Maps to ERP_DEPENDIENTE_ALMACEN
	/// </summary>
	private static int RegisterDelegateesDefault()
	{
		Type t = typeof(ErpDependienteAlmacenMetadata);

		// Locking on the Type object serialises registration; Add below throws ArgumentException
		// if esDefault is registered a second time.
		lock (t)
		{
			if (ErpDependienteAlmacenMetadata.mapDelegates == null)
			{
				ErpDependienteAlmacenMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
			}

			if (ErpDependienteAlmacenMetadata.meta == null)
			{
				ErpDependienteAlmacenMetadata.meta = new ErpDependienteAlmacenMetadata();
			}

			MapToMeta mapMethod = new MapToMeta(meta.esDefault);
			mapDelegates.Add("esDefault", mapMethod);
			// Invoked right away so _providerMetadataMaps already holds the esDefault entry.
			mapMethod("esDefault");
		}
		return 0;
	}

	private esProviderSpecificMetadata esDefault(string mapName)
	{
		// Built once and cached, so later calls return the same object. Source and Destination
		// name the same table, and inserts, updates, deletes and loads go through the listed
		// stored procedures.
		if (!_providerMetadataMaps.ContainsKey(mapName))
		{
			esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

			meta.AddTypeMap("dep_alm_id", new esTypeMap("int", "System.Int32"));

			meta.AddTypeMap("dep_alm_res_fk", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("dep_alm_almacen_cod", new esTypeMap("nvarchar", "System.String"));			
			


			meta.Source = "ERP_DEPENDIENTE_ALMACEN";
			meta.Destination = "ERP_DEPENDIENTE_ALMACEN";
			
			meta.spInsert = "proc_ERP_DEPENDIENTE_ALMACENInsert";				
			meta.spUpdate = "proc_ERP_DEPENDIENTE_ALMACENUpdate";		
			meta.spDelete = "proc_ERP_DEPENDIENTE_ALMACENDelete";
			meta.spLoadAll = "proc_ERP_DEPENDIENTE_ALMACENLoadAll";
			meta.spLoadByPrimaryKey = "proc_ERP_DEPENDIENTE_ALMACENLoadByPrimaryKey";
				
			_providerMetadataMaps["esDefault"] = meta;
		}

		return _providerMetadataMaps["esDefault"];
	}

    /// <summary>
    /// Field initializer that forces registration when the type is first initialized; the returned
    /// 0 carries no meaning.
    /// </summary>
    static private int _esDefault = RegisterDelegateesDefault();
	#endregion
	
}

}
