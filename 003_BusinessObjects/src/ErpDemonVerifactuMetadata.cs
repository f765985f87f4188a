/*
 * Describes the ERP_DEMON_VERIFACTU table for EntitySpaces: the id, id_factura and procesado
 * columns, their SQL and .NET types, and the stored procedures for insert, update, delete and
 * loads. The _esDefault static initializer creates the singleton, then registers and runs the
 * "esDefault" delegate, so Meta() and GetProviderMetadata return ready data. The entity, query and
 * collection types read their columns from this instance.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDemonVerifactuMetadata : esMetadata, IMetadata
	{

	#region SchemaGlobal
		
		public static ErpDemonVerifactuMetadata Meta()
		{
			return meta;
		}
	
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public Boolean MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
	#endregion
	
		#region Properties
	
		/// <summary>
		/// Only "esDefault" is registered; any other name makes the Dictionary indexer throw
		/// KeyNotFoundException.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
	
		#endregion
	
		#region MAP esDefault
		
		/// <summary>
		/// Called once by the _esDefault initializer under a lock on the type. A second call would
		/// throw ArgumentException on the duplicate "esDefault" key.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDemonVerifactuMetadata))
			{
				if (ErpDemonVerifactuMetadata.mapDelegates == null)
				{
					ErpDemonVerifactuMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpDemonVerifactuMetadata.meta == null)
				{
					ErpDemonVerifactuMetadata.meta = new ErpDemonVerifactuMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}		
	
		/// <summary>
		/// Built on the first call and cached in _providerMetadataMaps under "esDefault"; later
		/// calls return the cached map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_factura", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("procesado", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				meta.Source = "ERP_DEMON_VERIFACTU";
				meta.Destination = "ERP_DEMON_VERIFACTU";
				
				meta.spInsert = "proc_ERP_DEMON_VERIFACTUInsert";				
				meta.spUpdate = "proc_ERP_DEMON_VERIFACTUUpdate";		
				meta.spDelete = "proc_ERP_DEMON_VERIFACTUDelete";
				meta.spLoadAll = "proc_ERP_DEMON_VERIFACTULoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DEMON_VERIFACTULoadByPrimaryKey";
					
					
					
				this._providerMetadataMaps["esDefault"] = meta;
			}
	
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// meta and mapDelegates have no initializers, so the values set by this call survive the
		/// textual-order run of static initializers.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
	#region Function Names
	
		public class ColumnNames
		{
			public const string Id = "id";
			public const string IdFactura = "id_factura";
			public const string Procesado = "procesado";		
		}
	
	#endregion
	
	#region Property Names
	
		public class PropertyNames
		{
			/// <summary>
			/// These are the names SetProperty resolves through FindByPropertyName.
			/// </summary>
			public const string Id = "Id";
			public const string IdFactura = "IdFactura";
			public const string Procesado = "Procesado";
		}
	
	#endregion
		
		/// <summary>
		/// id is the auto-increment primary key; id_factura and procesado are nullable.
		/// </summary>
		protected ErpDemonVerifactuMetadata()
		{
			_columns = new esColumnMetadataCollection();
					
			esColumnMetadata col;
		
			col = new esColumnMetadata(ErpDemonVerifactuMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpDemonVerifactuMetadata.PropertyNames.Id;

			col.IsInPrimaryKey = true;

			col.IsAutoIncrement = true;

			col.NumericPrecision = 10;
			
			_columns.Add(col);

			col = new esColumnMetadata(ErpDemonVerifactuMetadata.ColumnNames.IdFactura, 1, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpDemonVerifactuMetadata.PropertyNames.IdFactura;

			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);

			col = new esColumnMetadata(ErpDemonVerifactuMetadata.ColumnNames.Procesado, 2, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = ErpDemonVerifactuMetadata.PropertyNames.Procesado;

			col.NumericPrecision = 0;
			// procesado carries the database default expression ((0)), which is 0 for this bit
			// column.
			col.HasDefault = true;
			col.Default = @"((0))";
			col.IsNullable = true;
			_columns.Add(col);
				
		}
		
		static private ErpDemonVerifactuMetadata meta;

		protected static Dictionary<string, MapToMeta> mapDelegates;

	}
}
