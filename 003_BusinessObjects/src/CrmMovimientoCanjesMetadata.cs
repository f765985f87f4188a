/*
 * Describes the CRM_MOVIMIENTO_CANJES table to the EntitySpaces framework. The constructor lists
 * each column with its ordinal, CLR type, precision and nullability. esDefault adds the provider
 * type names, the table name and the stored procedure names. Type initialization builds one shared
 * instance, then registers and immediately runs esDefault, so the provider map is cached before
 * any caller asks for it. Callers reach both halves through Meta() and GetProviderMetadata. The
 * ColumnNames and PropertyNames constants must match the strings used in the constructor and in
 * esDefault.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class CrmMovimientoCanjesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance returned by Meta(). It is created inside RegisterDelegateesDefault, so
		/// it is set once the class has been initialized.
		/// </summary>
		private static CrmMovimientoCanjesMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its metadata. Only "esDefault" is
		/// added, so GetProviderMetadata succeeds for that name alone.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		/// <summary>
		/// This static initializer triggers registration: first use of the class runs
		/// RegisterDelegateesDefault. The returned 0 only gives the call a field to initialize.
		/// </summary>
		static int _esDefault = CrmMovimientoCanjesMetadata.RegisterDelegateesDefault();
		
		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault or from subclasses. Each
		/// column is registered with its database name, ordinal, CLR type and esSystemType, then
		/// given the property name entities expose it under.
		/// </summary>
		protected CrmMovimientoCanjesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			// Id is the only primary key column. It is marked auto-increment, which tells the
			// framework the database supplies its value.
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Database and property names differ here. The column ClienteCRM_Id is exposed as
			// ClienteCRMId, and later usuarioCanje and almacenCanje become UsuarioCanje and
			// AlmacenCanje.
			c = new esColumnMetadata("ClienteCRM_Id", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ClienteCRMId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("FechaCanje", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaCanje";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Decimal columns use precision 18 and scale 2, so a value keeps two decimal places,
			// e.g. 1234.56, with at most 16 digits before the point.
			c = new esColumnMetadata("SaldoAnterior", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "SaldoAnterior";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("ValorEnPuntos", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ValorEnPuntos";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("SaldoPosterior", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "SaldoPosterior";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("MovimientoStock", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "MovimientoStock";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// String columns carry a maximum length: 50 here and 250 for DescripcionProducto.
			c = new esColumnMetadata("usuarioCanje", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "UsuarioCanje";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("almacenCanje", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlmacenCanje";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("CodigoProducto", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodigoProducto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("DescripcionProducto", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "DescripcionProducto";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		
		/// <summary>
		/// Calling this triggers static initialization on first use, so the returned instance is
		/// already built.
		/// </summary>
		static public CrmMovimientoCanjesMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false, because the only provider map registered for this table is esDefault.
		/// </summary>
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
		/// Database column names, matching the first argument of each esColumnMetadata in the
		/// constructor, including the lower-case usuarioCanje and almacenCanje.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string ClienteCRMId = "ClienteCRM_Id";
			public const string FechaCanje = "FechaCanje";
			public const string SaldoAnterior = "SaldoAnterior";
			public const string ValorEnPuntos = "ValorEnPuntos";
			public const string SaldoPosterior = "SaldoPosterior";
			public const string MovimientoStock = "MovimientoStock";
			public const string UsuarioCanje = "usuarioCanje";
			public const string AlmacenCanje = "almacenCanje";
			public const string CodigoProducto = "CodigoProducto";
			public const string DescripcionProducto = "DescripcionProducto";
		}
	#endregion
		
	#region PropertyNames
		/// <summary>
		/// Entity property names, matching each PropertyName set in the constructor. These are the
		/// names that FindByPropertyName resolves.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string ClienteCRMId = "ClienteCRMId";
			public const string FechaCanje = "FechaCanje";
			public const string SaldoAnterior = "SaldoAnterior";
			public const string ValorEnPuntos = "ValorEnPuntos";
			public const string SaldoPosterior = "SaldoPosterior";
			public const string MovimientoStock = "MovimientoStock";
			public const string UsuarioCanje = "UsuarioCanje";
			public const string AlmacenCanje = "AlmacenCanje";
			public const string CodigoProducto = "CodigoProducto";
			public const string DescripcionProducto = "DescripcionProducto";
		}
	#endregion
		
		/// <summary>
		/// Looks up the builder for mapName and runs it. An unregistered name makes the Dictionary
		/// indexer throw KeyNotFoundException before the null check is reached.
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
		/// Works under a lock on the type object. It creates the delegate dictionary and the shared
		/// instance if they are absent, registers esDefault, and calls it once so the provider map
		/// is built eagerly.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
		    // This is only executed once per the life of the application

            lock (typeof(CrmMovimientoCanjesMetadata))
            {
                if (CrmMovimientoCanjesMetadata.mapDelegates == null)
                {
                    CrmMovimientoCanjesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }
                
                if (CrmMovimientoCanjesMetadata.meta == null)
                {
                    CrmMovimientoCanjesMetadata.meta = new CrmMovimientoCanjesMetadata();
                }
                
                // The delegate is bound to the shared instance, so every later GetProviderMetadata
                // call fills and reads that instance's _providerMetadataMaps.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
	        
	        return 0;
		}
		
		/// <summary>
		/// Builds the provider metadata on the first call and caches it. Later calls skip the block
		/// and return the cached object. The entry is stored and read under "esDefault", the only
		/// registered name: the call from RegisterDelegateesDefault builds it, and
		/// GetProviderMetadata("esDefault") later returns that same object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            if (!_providerMetadataMaps.ContainsKey(mapName))
		    {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
                
                // Pairs each database column name with its database type name and CLR type. The
                // keys must match the column names given in the constructor.
                meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("ClienteCRM_Id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("FechaCanje", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("SaldoAnterior", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("ValorEnPuntos", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("SaldoPosterior", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("MovimientoStock", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("usuarioCanje", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("almacenCanje", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("CodigoProducto", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("DescripcionProducto", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Source names the table read from and Destination the table written to; here both
				// are the same table.
				meta.Source = "CRM_MOVIMIENTO_CANJES";
				meta.Destination = "CRM_MOVIMIENTO_CANJES";
				
				// Stored procedure names that entities read through es.spInsert,
				// es.spLoadByPrimaryKey and the like when they use stored-procedure access.
				meta.spInsert = "proc_CRM_MOVIMIENTO_CANJESInsert";				
				meta.spUpdate = "proc_CRM_MOVIMIENTO_CANJESUpdate";		
				meta.spDelete = "proc_CRM_MOVIMIENTO_CANJESDelete";
				meta.spLoadAll = "proc_CRM_MOVIMIENTO_CANJESLoadAll";
				meta.spLoadByPrimaryKey = "proc_CRM_MOVIMIENTO_CANJESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
	}
}
