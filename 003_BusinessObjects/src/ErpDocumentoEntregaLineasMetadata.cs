/*
 * Describes the ERP_DOCUMENTO_ENTREGA_LINEAS table to EntitySpaces. It lists five columns with
 * their .NET types, key, nullability and precision, and the table and stored procedure names under
 * the single provider map "esDefault". A static field initializer builds one shared instance when
 * the type is first used, then registers and runs its map delegate. As a result Meta() returns a
 * fully prepared object, and GetProviderMetadata reuses the cached map.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Threading;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
[Serializable]
public class ErpDocumentoEntregaLineasMetadata : esMetadata, IMetadata
{
	#region ColumnNames

		/// <summary>
		/// Database column names. The constructor and the type maps repeat these same literals, so
		/// renaming a column means changing all three places.
		/// </summary>
		public class ColumnNames
		{
			public const string LineaSalidaId = "linea_salida_id";
			public const string LineaSalidaPedlineaFk = "linea_salida_pedlinea_fk";
			public const string LineaSalidaDocFk = "linea_salida_doc_fk";
			public const string LineaSalidaCantidad = "linea_salida_cantidad";
			public const string LineaSalidaMovFk = "linea_salida_mov_fk";
		}

	#endregion

	#region PropertyNames

		/// <summary>
		/// Entity property names. The constructor assigns the same text to each column's
		/// PropertyName.
		/// </summary>
		public class PropertyNames
		{
			public const string LineaSalidaId = "LineaSalidaId";
			public const string LineaSalidaPedlineaFk = "LineaSalidaPedlineaFk";
			public const string LineaSalidaDocFk = "LineaSalidaDocFk";
			public const string LineaSalidaCantidad = "LineaSalidaCantidad";
			public const string LineaSalidaMovFk = "LineaSalidaMovFk";
		}

	#endregion

	/// <summary>
	/// The single shared instance, created once inside RegisterDelegateesDefault while the type
	/// lock is held.
	/// </summary>
	private static ErpDocumentoEntregaLineasMetadata meta;

	protected static Dictionary<string, MapToMeta> mapDelegates;


	/// <summary>
	/// Protected, so the only instance is the one built by the static registration. Ordinals 0 to 4
	/// follow the order in which the columns are declared.
	/// </summary>
	protected ErpDocumentoEntregaLineasMetadata()
	{
		_columns = new esColumnMetadataCollection();
		esColumnMetadata c;
		c = new esColumnMetadata("linea_salida_id", 0, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "LineaSalidaId";
		// The id column is the only primary key and the only database-generated column. It is also
		// the one column not marked nullable.
		c.IsInPrimaryKey = true;
		c.IsAutoIncrement=true;
		// Precision 10 covers every Int32, because the largest value, 2,147,483,647, has ten
		// digits.
		c.NumericPrecision = 10;
		_columns.Add(c);

		c = new esColumnMetadata("linea_salida_pedlinea_fk", 1, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "LineaSalidaPedlineaFk";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);

		c = new esColumnMetadata("linea_salida_doc_fk", 2, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "LineaSalidaDocFk";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);

		c = new esColumnMetadata("linea_salida_cantidad", 3, typeof(System.Decimal), esSystemType.Decimal);
		c.PropertyName = "LineaSalidaCantidad";
		// Precision 18 with scale 6 leaves twelve digits before the point and six after, so the
		// largest quantity is 999999999999.999999.
		c.NumericPrecision = 18;
		c.NumericScale = 6;
		c.IsNullable = true;
		_columns.Add(c);

		c = new esColumnMetadata("linea_salida_mov_fk", 4, typeof(System.Int32), esSystemType.Int32);
		c.PropertyName = "LineaSalidaMovFk";
		c.NumericPrecision = 10;
		c.IsNullable = true;
		_columns.Add(c);

	}
	
	public static ErpDocumentoEntregaLineasMetadata Meta()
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

	
	
	public esProviderSpecificMetadata GetProviderMetadata(string mapName)
	{
		// Only "esDefault" is ever registered, so any other name makes the Dictionary indexer
		// throw KeyNotFoundException.
		MapToMeta mapMethod = mapDelegates[mapName];
		
		if (mapMethod != null)
			return mapMethod(mapName);
		else
			return null;
	}

    #region MAP esDefault
    /// <summary>
    /// Maps to ERP_DOCUMENTO_ENTREGA_LINEAS
    /// </summary>
	private static int RegisterDelegateesDefault()
	{

		System.Type typ = typeof(ErpDocumentoEntregaLineasMetadata);

        // Locks the Type object so that concurrent first uses cannot create two instances or
        // register the delegate twice.
        Monitor.Enter(typ);
		try
		{
			// Check to see if the delegate has already been added
			if (mapDelegates == null)
			{
				mapDelegates = new Dictionary<string, MapToMeta>();
			}

			// Check to see if the meta data has already been created
			if (meta == null)
			{
				meta = new ErpDocumentoEntregaLineasMetadata();
			}

			MapToMeta mapMethod = new MapToMeta(meta.esDefault);
			// Add throws if "esDefault" is already present. This runs only once, from the static
			// field initializer.
			mapDelegates.Add("esDefault", mapMethod);
			// Invoked immediately so the provider map is built during type initialization rather
			// than on the first query.
			mapMethod("esDefault");
		}
		finally
		{
			Monitor.Exit(typ);
		}
		return 0;
	}
	
	private esProviderSpecificMetadata esDefault(string mapName)
	{
		// Builds the map once and caches it in _providerMetadataMaps; later calls return the
		// cached object.
		if(!_providerMetadataMaps.ContainsKey(mapName))
		{
			// This local meta hides the static field of the same name, so the shared instance is
			// not replaced.
			esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("linea_salida_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("linea_salida_pedlinea_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("linea_salida_doc_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("linea_salida_cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("linea_salida_mov_fk", new esTypeMap("int", "System.Int32"));



				meta.Source = "ERP_DOCUMENTO_ENTREGA_LINEAS";
				meta.Destination = "ERP_DOCUMENTO_ENTREGA_LINEAS";
				
				meta.spInsert = "proc_ERP_DOCUMENTO_ENTREGA_LINEASInsert";				
				meta.spUpdate = "proc_ERP_DOCUMENTO_ENTREGA_LINEASUpdate";		
				meta.spDelete = "proc_ERP_DOCUMENTO_ENTREGA_LINEASDelete";
				meta.spLoadAll = "proc_ERP_DOCUMENTO_ENTREGA_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DOCUMENTO_ENTREGA_LINEASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
		}
		
		return this._providerMetadataMaps["esDefault"];
	}
	#endregion
	
	/// <summary>
	/// Runs when the type initializes, and Meta() reads a static field, which forces that
	/// initialization first. The returned 0 is only stored.
	/// </summary>
	static private int _esDefault = RegisterDelegateesDefault();
}
}
