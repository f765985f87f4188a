/*
 * Describes the ERP_REMESA_NOMINA table to the data layer. It lists nine columns with their types,
 * nullability and sizes, plus one provider map, "esDefault", which names the table and its insert,
 * update, delete and load stored procedures. A static field initializer creates the single shared
 * instance and registers the map delegate the first time the type is used. Meta() hands out that
 * instance. GetProviderMetadata looks up a delegate by name, and that delegate builds the map once
 * and caches it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_REMESA_NOMINA' table
	/// </summary>
	[Serializable]
	public class ErpRemesaNominaMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Columns are added in ordinal order 0 to 8. PropertyName links each column to the entity
		/// property that FindByPropertyName matches in SetProperty.
		/// </summary>
		protected ErpRemesaNominaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpRemesaNominaMetadata.ColumnNames.IdRemesaNomina, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpRemesaNominaMetadata.PropertyNames.IdRemesaNomina;
			// The only key column. Being auto-increment, its value comes from the database on
			// insert.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpRemesaNominaMetadata.ColumnNames.BancoEmpresaFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpRemesaNominaMetadata.PropertyNames.BancoEmpresaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpRemesaNominaMetadata.ColumnNames.TotalPago, 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpRemesaNominaMetadata.PropertyNames.TotalPago;
			// Precision 18 with scale 6 leaves 12 digits before the decimal point and 6 after.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpRemesaNominaMetadata.ColumnNames.Pagado, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpRemesaNominaMetadata.PropertyNames.Pagado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpRemesaNominaMetadata.ColumnNames.FechaRemesa, 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpRemesaNominaMetadata.PropertyNames.FechaRemesa;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpRemesaNominaMetadata.ColumnNames.FechaPago, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpRemesaNominaMetadata.PropertyNames.FechaPago;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpRemesaNominaMetadata.ColumnNames.FechaC34, 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpRemesaNominaMetadata.PropertyNames.FechaC34;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpRemesaNominaMetadata.ColumnNames.NBanco, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpRemesaNominaMetadata.PropertyNames.NBanco;
			// n_banco allows up to 250 characters and cc_banco up to 50.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpRemesaNominaMetadata.ColumnNames.CcBanco, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpRemesaNominaMetadata.PropertyNames.CcBanco;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion

		static public ErpRemesaNominaMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get
			{
				return _dataID;
			}
		}

		/// <summary>
		/// Returning false keeps the type on its single registered map.
		/// </summary>
		public bool MultiProviderMode
		{
			get
			{
				return false;
			}
		}

		public esColumnMetadataCollection Columns
		{
			get
			{
				return _columns;
			}
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so the null branch only covers a registered null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs exactly once, through the _esDefault field initializer. Under a lock on the type,
		/// it creates the dictionary and the shared instance if they are missing, registers the
		/// delegate, and calls it so the map is built eagerly. A second Add with the same key would
		/// throw.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpRemesaNominaMetadata))
			{
                if(ErpRemesaNominaMetadata.mapDelegates == null)
                {
					ErpRemesaNominaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpRemesaNominaMetadata.meta == null)
				{
					ErpRemesaNominaMetadata.meta = new ErpRemesaNominaMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the metadata only on the first call. Later calls return the copy cached under
			// "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
							
				// Pairs each database column's SQL type (int, decimal, bit, datetime, nvarchar)
				// with its CLR type.
				meta.AddTypeMap("id_remesa_nomina", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("banco_empresa_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("total_pago", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pagado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("fecha_remesa", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_pago", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_C34", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("n_banco", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cc_banco", new esTypeMap("nvarchar", "System.String"));

				
				meta.Source = "ERP_REMESA_NOMINA";
				meta.Destination = "ERP_REMESA_NOMINA";
				
				// Names of the procedures used on the stored-procedure path.
				// LoadByPrimaryKeyStoredProcedure passes the parameter id_remesa_nomina, the key
				// column's name.
				meta.spInsert = "proc_ERP_REMESA_NOMINAInsert";				
				meta.spUpdate = "proc_ERP_REMESA_NOMINAUpdate";		
				meta.spDelete = "proc_ERP_REMESA_NOMINADelete";
				meta.spLoadAll = "proc_ERP_REMESA_NOMINALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_REMESA_NOMINALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		

		#endregion
		
		static private ErpRemesaNominaMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates; 
		
		/// <summary>
		/// Static initializers run in textual order. meta and mapDelegates have no initializer, so
		/// they are still null when registration runs.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		
		#region ColumnNames
		/// <summary>
		/// Database column names. PropertyNames below holds the matching entity property names.
		/// </summary>
		public class ColumnNames
		{
			 public const string IdRemesaNomina = "id_remesa_nomina";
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
			public const string IdRemesaNomina = "IdRemesaNomina";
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
	}
}
