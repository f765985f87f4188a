/*
 * Describes the ERP_PROD_TACTIL table to EntitySpaces: the columns Id, Cod_Producto and Orden with
 * their types, key flags and nullability, plus one provider map with SQL type names, the table
 * name and the stored procedure names. It follows the same static pattern as
 * ErpProcesosTiempoMetadata. The _esDefault initializer creates the single instance, registers the
 * esDefault delegate and runs it once to cache the map. Meta() returns the instance, and
 * GetProviderMetadata dispatches through the delegate dictionary.
 */
#region Using directives

using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

#endregion

namespace BusinessObjects
{	
	/// <summary>
	/// Encapsulates the 'ERP_PROD_TACTIL' table
	/// </summary>

	[Serializable]
	public class ErpProdTactilMetadata : esMetadata, IMetadata
	{
		private static ErpProdTactilMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		protected ErpProdTactilMetadata()
		{

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c; 
	
			// Column "Id"
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Column "CodProducto"
			c = new esColumnMetadata("Cod_Producto", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodProducto";
			// The 20-character limit is recorded as metadata only; nothing in this class enforces
			// it.
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Column "Orden"
			c = new esColumnMetadata("Orden", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Orden";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Reading meta forces the static initializers to run first, so the instance is built
		/// before it is returned.
		/// </summary>
		static public ErpProdTactilMetadata Meta()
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
		/// <summary>
		/// Database names. esErpProdTactilQuery uses them to build its query items, and they are
		/// also the keys of the type maps below.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string CodProducto = "Cod_Producto";
			public const string Orden = "Orden";
		}
		#endregion	

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string CodProducto = "CodProducto";
			public const string Orden = "Orden";
		}
		#endregion	
			
	  	public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered name makes the indexer throw KeyNotFoundException. "esDefault" is
			// the only registered key.
			MapToMeta mapMethod = mapDelegates[mapName];
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
	
		#region MAP esDefault
	
		/// <summary>
		/// Maps to ERP_PROD_TACTIL.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProdTactilMetadata))
			{
                // Runs under a lock on the type. A second run would make the Add below throw
                // ArgumentException for the duplicate key.
                if (ErpProdTactilMetadata.mapDelegates == null)
                {
                    ErpProdTactilMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpProdTactilMetadata.meta == null)
                {
                    ErpProdTactilMetadata.meta = new ErpProdTactilMetadata();
                }

                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}

			return 0;
		}	

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built once. Later calls return the cached map stored under "esDefault".
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cod_Producto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Orden", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_PROD_TACTIL";
				meta.Destination = "ERP_PROD_TACTIL";

                meta.spInsert = "proc_ERP_PROD_TACTILInsert";                
				meta.spUpdate = "proc_ERP_PROD_TACTILUpdate";
				meta.spDelete = "proc_ERP_PROD_TACTILDelete";
				meta.spLoadAll = "proc_ERP_PROD_TACTILLoadAll";
				// spLoadByPrimaryKey is the procedure that esErpProdTactil calls, with an Id
				// parameter, when the connection is not set to dynamic SQL.
				meta.spLoadByPrimaryKey = "proc_ERP_PROD_TACTILLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Static field initializer that performs the one-time registration. The returned 0 is not
		/// used anywhere else.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
