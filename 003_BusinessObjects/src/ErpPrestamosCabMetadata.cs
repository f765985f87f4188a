/*
 * Describes the columns of the ERP_PRESTAMOS_CAB table for EntitySpaces and keeps one shared
 * metadata instance. The static initializer of _esDefault calls RegisterDelegateesDefault, which
 * does three things: it creates the instance through the protected constructor, which builds the
 * column list; it stores a delegate under "esDefault"; and it calls that delegate once, so the
 * provider map is built up front. The provider map holds the SQL types, the table name and the
 * stored procedure names. Meta() returns the shared instance, and GetProviderMetadata looks up the
 * delegate by map name to return the cached provider map.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PRESTAMOS_CAB' table
	/// </summary>

	[Serializable]
	public class ErpPrestamosCabMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected ErpPrestamosCabMetadata()
		{	
			// The column list is filled here once, with ordinals 0 to 11 passed in the order the
			// columns are added. The first argument of each esColumnMetadata is the database
			// column name found in ColumnNames, and each PropertyName matches the PropertyNames
			// constant of the same column.
			_columns = new EntitySpaces.Interfaces.esColumnMetadataCollection();
			
			
			esColumnMetadata c;
			
			// Id is the only column marked as primary key and auto-increment, and the only one not
			// flagged nullable.
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;			
			c.NumericPrecision = 10;
			
			_columns.Add(c);
				
			c = new esColumnMetadata("Descripcion", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 150;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Fecha_adquisicion", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaAdquisicion";
			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 18 with scale 6 leaves 12 digits before the decimal point and 6 after, so
			// the largest magnitude is 999999999999.999999. Saldo_Pte uses the same shape.
			c = new esColumnMetadata("Importe", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Importe";			
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("A_Amorti", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AAmorti";			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("N_Referencia", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "NReferencia";
			c.CharacterMaxLength = 50;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cod_Banco", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodBanco";
			c.CharacterMaxLength = 50;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Nombre_Banco", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreBanco";
			c.CharacterMaxLength = 250;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Saldo_Pte", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "SaldoPte";			
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cuenta_Amortiza", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "CuentaAmortiza";
			c.CharacterMaxLength = 15;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cuenta_Interes", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "CuentaInteres";
			c.CharacterMaxLength = 15;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("depart_interes", 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DepartInteres";			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			
		}		
		#endregion
		
		/// <summary>
		/// Reading meta triggers the static field initializers first, so this returns the instance
		/// created by RegisterDelegateesDefault.
		/// </summary>
		static public ErpPrestamosCabMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false; only the single "esDefault" map is registered for this table.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false;	}
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

	
		/// <summary>
		/// Looks up the delegate registered for mapName and calls it. The only key registered here
		/// is "esDefault", whose delegate returns the provider map that Meta_esDefault cached.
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
		/// Maps to ERP_PRESTAMOS_CAB.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPrestamosCabMetadata))
			{
                // meta and mapDelegates have no initializers of their own, so the values assigned
                // here survive static initialization. Static initializers run in textual order, so
                // an initializer added to either field would run after _esDefault's and overwrite
                // what is set here.
                if (ErpPrestamosCabMetadata.mapDelegates == null)
                {
                    ErpPrestamosCabMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpPrestamosCabMetadata.meta == null)
                {
                    ErpPrestamosCabMetadata.meta = new ErpPrestamosCabMetadata();
                }

                // The delegate is bound to the shared instance, and calling it right away builds
                // and caches the provider map, so later lookups only read the cache.
                MapToMeta mapMethod = new MapToMeta(meta.Meta_esDefault);
                // Dictionary.Add throws ArgumentException if "esDefault" is already present, so
                // this registration depends on running a single time from the static initializer.
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}
			return 0;
		}	
	
		/// <summary>
		/// Builds the provider-specific map only when mapName has no cached entry, then stores it
		/// under "esDefault" and returns it. The cache is the base class's _providerMetadataMaps on
		/// this instance.
		/// </summary>
		private esProviderSpecificMetadata Meta_esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				// Each entry pairs a database column name with its SQL type and its .NET type,
				// using the same column names as the constructor's column metadata.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Fecha_adquisicion", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("Importe", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("A_Amorti", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("N_Referencia", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Cod_Banco", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Nombre_Banco", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Saldo_Pte", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Cuenta_Amortiza", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Cuenta_Interes", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("depart_interes", new esTypeMap("int", "System.Int32"));			
				


				meta.Source = "ERP_PRESTAMOS_CAB";
				meta.Destination = "ERP_PRESTAMOS_CAB";
				
				// These are the stored procedure names for insert, update, delete, load-all and
				// load-by-key on this table, used when a connection does not work through dynamic
				// SQL.
				meta.spInsert = "proc_ERP_PRESTAMOS_CABInsert";				
				meta.spUpdate = "proc_ERP_PRESTAMOS_CABUpdate";		
				meta.spDelete = "proc_ERP_PRESTAMOS_CABDelete";
				meta.spLoadAll = "proc_ERP_PRESTAMOS_CABLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRESTAMOS_CABLoadByPrimaryKey";
				
	
				

				_providerMetadataMaps["esDefault"] = meta;
			}
			
			return _providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// This field exists so its initializer calls RegisterDelegateesDefault during static
		/// initialization; the returned 0 is not read in this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
				
		#region Properties			
		/// <summary>
		/// Database column names, which differ from PropertyNames wherever the column has
		/// underscores, for example Fecha_adquisicion versus FechaAdquisicion.
		/// </summary>
		public class ColumnNames
		{ 
			 public ColumnNames() { } 
			 
			 public const string Id = "Id";
			 public const string Descripcion = "Descripcion";
			 public const string FechaAdquisicion = "Fecha_adquisicion";
			 public const string Importe = "Importe";
			 public const string AAmorti = "A_Amorti";
			 public const string NReferencia = "N_Referencia";
			 public const string CodBanco = "Cod_Banco";
			 public const string NombreBanco = "Nombre_Banco";
			 public const string SaldoPte = "Saldo_Pte";
			 public const string CuentaAmortiza = "Cuenta_Amortiza";
			 public const string CuentaInteres = "Cuenta_Interes";
			 public const string DepartInteres = "depart_interes";
		}
		#endregion		
	
		#region PropertyNames	
		/// <summary>
		/// CLR property names that the PropertyName values in the column metadata refer to.
		/// </summary>
		public class PropertyNames
		{
			 public PropertyNames() { }
			 
			 public const string Id = "Id";
			 public const string Descripcion = "Descripcion";
			 public const string FechaAdquisicion = "FechaAdquisicion";
			 public const string Importe = "Importe";
			 public const string AAmorti = "AAmorti";
			 public const string NReferencia = "NReferencia";
			 public const string CodBanco = "CodBanco";
			 public const string NombreBanco = "NombreBanco";
			 public const string SaldoPte = "SaldoPte";
			 public const string CuentaAmortiza = "CuentaAmortiza";
			 public const string CuentaInteres = "CuentaInteres";
			 public const string DepartInteres = "DepartInteres";
		}		
		#endregion
		
		private static ErpPrestamosCabMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
	}
}
