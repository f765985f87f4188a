/*
 * Describes the ERP_REMESA_PROVEEDOR table to EntitySpaces. One shared instance holds nine column
 * descriptors. A provider map keyed "esDefault" holds each column's database type, the source and
 * destination table, and the stored procedure names. Both the shared instance and the map are
 * built by a static field initializer when the type is first touched, so Meta() hands a ready
 * instance to the entity, collection and query classes. The constructor is protected, so only that
 * registration step creates the instance.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpRemesaProveedorMetadata : esMetadata, IMetadata
	{
		#region Protected Singleton Pattern
		/// <summary>
		/// The single shared instance returned by Meta(). It has no initializer of its own and is
		/// assigned inside RegisterDelegateesDefault.
		/// </summary>
		private static ErpRemesaProveedorMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its metadata. Registration adds only
		/// "esDefault".
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		protected ErpRemesaProveedorMetadata()
		{
			
			
			// Each column's ordinal, 0 to 8, follows the order in which it is added here and
			// matches the constants in ColumnNames.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;			

			c = new esColumnMetadata(ColumnNames.IdRemesaProveedor, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdRemesaProveedor;
			// The key is the only column not marked nullable. It is flagged as primary key and
			// auto-increment.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;			
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.BancoEmpresaFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.BancoEmpresaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.TotalPago, 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.TotalPago;
			// Precision 18 with scale 6 allows up to 12 digits before the point and 6 after, e.g.
			// 123456789012.123456.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Pagado, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Pagado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FechaRemesa, 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaRemesa;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FechaPago, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaPago;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.FechaC34, 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaC34;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.NBanco, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.NBanco;
			// Text lengths are capped at 250 characters for NBanco and 50 for CcBanco.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.CcBanco, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CcBanco;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Reading the static field forces the static field initializers to run first, so
		/// registration has built the instance before it is returned.
		/// </summary>
		static public ErpRemesaProveedorMetadata Meta()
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
			public const string IdRemesaProveedor = "id_remesa_proveedor";
			public const string BancoEmpresaFk = "banco_empresa_fk";
			public const string TotalPago = "total_pago";
			public const string Pagado = "pagado";
			public const string FechaRemesa = "fecha_remesa";
			public const string FechaPago = "fecha_pago";
			public const string FechaC34 = "fecha_C34";
			public const string NBanco = "n_banco";
			public const string CcBanco = "cc_banco";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string IdRemesaProveedor = "IdRemesaProveedor";
			public const string BancoEmpresaFk = "BancoEmpresaFk";
			public const string TotalPago = "TotalPago";
			public const string Pagado = "Pagado";
			public const string FechaRemesa = "FechaRemesa";
			public const string FechaPago = "FechaPago";
			public const string FechaC34 = "FechaC34";
			public const string NBanco = "NBanco";
			public const string CcBanco = "CcBanco";
		}
		#endregion		
	
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so only "esDefault" resolves. The null test covers only a null delegate
			// stored under a known name.
			MapToMeta mapMethod = mapDelegates[mapName];
		
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
			
		#region MAP esDefault
		
		/// <summary>
		/// Runs once, as the initializer of _esDefault. It creates the dictionary and the shared
		/// instance if they are absent, registers esDefault, and calls it at once. Because it runs
		/// only once, the Add never meets an existing key, which would throw ArgumentException.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpRemesaProveedorMetadata))
			{
                if(ErpRemesaProveedorMetadata.mapDelegates == null)
                {
                    ErpRemesaProveedorMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
	
                if (ErpRemesaProveedorMetadata.meta == null)
                {
                    ErpRemesaProveedorMetadata.meta = new ErpRemesaProveedorMetadata();
                }				
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate here builds and caches the esDefault map eagerly, before
				// any lookup.
				mapMethod("esDefault");
			}
			return 0;
		}			
					

		/// <summary>
		/// Builds the provider map on the first call and stores it in _providerMetadataMaps under
		/// "esDefault". Later calls return that cached entry.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				
				// Each column name is paired with its database type and .NET type. For example,
				// total_pago is decimal in the database and System.Decimal in code, and pagado is
				// bit and System.Boolean.
				meta.AddTypeMap("id_remesa_proveedor", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("banco_empresa_fk", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("total_pago", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("pagado", new esTypeMap("bit", "System.Boolean"));				
				meta.AddTypeMap("fecha_remesa", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("fecha_pago", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("fecha_C34", new esTypeMap("datetime", "System.DateTime"));				
				meta.AddTypeMap("n_banco", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("cc_banco", new esTypeMap("nvarchar", "System.String"));				
				
				
				
				// Reads and writes use the same table. The procedure names serve stored-procedure
				// access, such as LoadByPrimaryKeyStoredProcedure in esErpRemesaProveedor.
				meta.Source = "ERP_REMESA_PROVEEDOR";
				meta.Destination = "ERP_REMESA_PROVEEDOR";
				meta.spInsert = "proc_ERP_REMESA_PROVEEDORInsert";				
				meta.spUpdate = "proc_ERP_REMESA_PROVEEDORUpdate";		
				meta.spDelete = "proc_ERP_REMESA_PROVEEDORDelete";
				meta.spLoadAll = "proc_ERP_REMESA_PROVEEDORLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_REMESA_PROVEEDORLoadByPrimaryKey";
				
				
				
				_providerMetadataMaps["esDefault"] = meta;
			}
			
			return _providerMetadataMaps["esDefault"];
		}

		#endregion	
		
		/// <summary>
		/// Assigning this field is what runs RegisterDelegateesDefault during type initialization.
		/// The stored value is always 0.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
