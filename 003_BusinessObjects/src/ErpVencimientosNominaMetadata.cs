/*
 * Describes the ERP_VENCIMIENTOS_NOMINA table to EntitySpaces: 24 columns with their ordinals,
 * .NET types, sizes and nullability, plus the SQL type names, table name and stored procedure
 * names for the default provider map. One instance is built during static initialization, when the
 * _esDefault field initializer calls RegisterDelegateesDefault. That call creates the delegate
 * dictionary, constructs the singleton that Meta() returns, registers esDefault under the key
 * "esDefault" and runs it once so the provider map is cached. Later GetProviderMetadata calls look
 * up that delegate and get the cached map back. ColumnNames and PropertyNames give the same 24
 * columns as constants.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data.OleDb;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Column metadata lives in the base _columns collection and provider maps in the base
	/// _providerMetadataMaps; the constructor is protected, and the instance used here comes from
	/// RegisterDelegateesDefault.
	/// </summary>
	[System.Serializable()]
	public class ErpVencimientosNominaMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Singleton returned by Meta(); it is set once, inside the lock in
		/// RegisterDelegateesDefault, while the type is being initialized.
		/// </summary>
		private static ErpVencimientosNominaMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds that map's metadata; the one entry
		/// added here is "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		protected ErpVencimientosNominaMetadata()
		{
			// Columns are added in ordinal order 0 to 23, so each ordinal passed to
			// esColumnMetadata equals its position in the collection.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
		
			// id_ven is the sole primary key column and is marked auto-increment; every other
			// column is nullable.
			c = new esColumnMetadata("id_ven", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdVen";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
		
			// NumericPrecision 0 is set on every string, date and boolean column; string limits
			// are 50 here and 250 for observaciones.
			c = new esColumnMetadata("numero_ven", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "NumeroVen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("fecha_libramiento", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaLibramiento";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("fecha_vencimiento", 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaVencimiento";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("tipo_movimiento", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoMovimiento";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			// Precision 18 with scale 6 allows 12 digits before the point and 6 after, e.g.
			// 123456789012.123456; every decimal column in this table uses the same pair.
			c = new esColumnMetadata("importe", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Importe";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("nomina_fk", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "NominaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("pagado", 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Pagado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("remesa_fk", 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "RemesaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("observaciones", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "Observaciones";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("contabilizado", 10, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Contabilizado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			// Tipo_Venci is the one column with a database default, and Default holds the
			// expression text "((0))" as written rather than a parsed number.
			c = new esColumnMetadata("Tipo_Venci", 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoVenci";
			c.NumericPrecision = 10;
			c.HasDefault = true;
			c.Default = "((0))";
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("IVA_Imp_Soportado", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "IVAImpSoportado";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("IVA_Imp_Repercutido", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "IVAImpRepercutido";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("IVA_Periodo", 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IVAPeriodo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("IVA_Ejercicio", 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IVAEjercicio";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("IRPF_Factura_fk", 16, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IRPFFacturaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("PREST_Prestamo_fk", 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PRESTPrestamoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("PREST_Imp_Amorti", 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PRESTImpAmorti";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("PREST_Imp_Interes", 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PRESTImpInteres";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("PREST_Imp_Porcent", 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PRESTImpPorcent";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("PREST_Saldo_Pdte", 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PRESTSaldoPdte";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("Fecha_Pago", 22, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaPago";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
		
			c = new esColumnMetadata("id_documento", 23, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdDocumento";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		
		}
		
		/// <summary>
		/// Reading the static field makes the runtime finish type initialization first, so the
		/// instance returned here is the one built by RegisterDelegateesDefault.
		/// </summary>
		public static ErpVencimientosNominaMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Returns false, matching the single "esDefault" map registered below.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		/// <summary>
		/// Looks up the builder delegate by name and runs it; for "esDefault" this returns the map
		/// cached at registration. A name that is not a key throws KeyNotFoundException from the
		/// indexer before the null check is reached.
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
		/// Called from the _esDefault initializer; the lock on the type object serializes it, and
		/// the null checks keep a dictionary or instance that already exists. A second call would
		/// throw ArgumentException from Dictionary.Add, since "esDefault" is already a key.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			lock (typeof(ErpVencimientosNominaMetadata))
			{
				if(ErpVencimientosNominaMetadata.mapDelegates == null)
				{
					ErpVencimientosNominaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (ErpVencimientosNominaMetadata.meta == null)
				{
					ErpVencimientosNominaMetadata.meta = new ErpVencimientosNominaMetadata();
				}
				
				// The delegate is bound to the singleton rather than to any other instance, so
				// every lookup reads and fills the singleton's cache.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate now stores the map in _providerMetadataMaps["esDefault"],
				// so later calls skip the build.
				mapMethod("esDefault");
			}
			// The return value exists only so the static field initializer has something to
			// assign.
			return 0;
		}			
				
		/// <summary>
		/// Builds the map on the first call and caches it. It tests mapName but stores and returns
		/// the entry under the fixed key "esDefault", which agrees because "esDefault" is the only
		/// name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static singleton field of the same name inside this
				// block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Pairs each column with its SQL type name and .NET type; the names and .NET types
				// must agree with the esColumnMetadata entries in the constructor.
				meta.AddTypeMap("id_ven", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("numero_ven", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("fecha_libramiento", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("fecha_vencimiento", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("tipo_movimiento", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("importe", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("nomina_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("pagado", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("remesa_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("observaciones", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("contabilizado", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("Tipo_Venci", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("IVA_Imp_Soportado", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("IVA_Imp_Repercutido", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("IVA_Periodo", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("IVA_Ejercicio", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("IRPF_Factura_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("PREST_Prestamo_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("PREST_Imp_Amorti", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("PREST_Imp_Interes", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("PREST_Imp_Porcent", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("PREST_Saldo_Pdte", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("Fecha_Pago", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("id_documento", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_VENCIMIENTOS_NOMINA";
				meta.Destination = "ERP_VENCIMIENTOS_NOMINA";
				
				// Stored procedure names per operation; LoadByPrimaryKey is keyed on id_ven, the
				// single primary key column.
				meta.spInsert = "proc_ERP_VENCIMIENTOS_NOMINAInsert";				
				meta.spUpdate = "proc_ERP_VENCIMIENTOS_NOMINAUpdate";		
				meta.spDelete = "proc_ERP_VENCIMIENTOS_NOMINADelete";
				meta.spLoadAll = "proc_ERP_VENCIMIENTOS_NOMINALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VENCIMIENTOS_NOMINALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion		
		
		/// <summary>
		/// Static initializers run in textual order, and meta and mapDelegates have no initializers
		/// of their own, so nothing resets the values this call sets.
		/// </summary>
		static private int _esDefault = ErpVencimientosNominaMetadata.RegisterDelegateesDefault();
		
		/// <summary>
		/// Database column names, with the database's own casing (e.g. "Tipo_Venci" beside
		/// "tipo_movimiento"); they must match the names given to esColumnMetadata and AddTypeMap.
		/// </summary>
		public class ColumnNames
		{ 
			public const string IdVen = "id_ven";
			public const string NumeroVen = "numero_ven";
			public const string FechaLibramiento = "fecha_libramiento";
			public const string FechaVencimiento = "fecha_vencimiento";
			public const string TipoMovimiento = "tipo_movimiento";
			public const string Importe = "importe";
			public const string NominaFk = "nomina_fk";
			public const string Pagado = "pagado";
			public const string RemesaFk = "remesa_fk";
			public const string Observaciones = "observaciones";
			public const string Contabilizado = "contabilizado";
			public const string TipoVenci = "Tipo_Venci";
			public const string IVAImpSoportado = "IVA_Imp_Soportado";
			public const string IVAImpRepercutido = "IVA_Imp_Repercutido";
			public const string IVAPeriodo = "IVA_Periodo";
			public const string IVAEjercicio = "IVA_Ejercicio";
			public const string IRPFFacturaFk = "IRPF_Factura_fk";
			public const string PRESTPrestamoFk = "PREST_Prestamo_fk";
			public const string PRESTImpAmorti = "PREST_Imp_Amorti";
			public const string PRESTImpInteres = "PREST_Imp_Interes";
			public const string PRESTImpPorcent = "PREST_Imp_Porcent";
			public const string PRESTSaldoPdte = "PREST_Saldo_Pdte";
			public const string FechaPago = "Fecha_Pago";
			public const string IdDocumento = "id_documento";
		}
		
		/// <summary>
		/// Property names for the same columns, in the same order; each equals the PropertyName set
		/// in the constructor, e.g. column "IVA_Imp_Soportado" maps to "IVAImpSoportado".
		/// </summary>
		public class PropertyNames
		{
			public const string IdVen = "IdVen";
			public const string NumeroVen = "NumeroVen";
			public const string FechaLibramiento = "FechaLibramiento";
			public const string FechaVencimiento = "FechaVencimiento";
			public const string TipoMovimiento = "TipoMovimiento";
			public const string Importe = "Importe";
			public const string NominaFk = "NominaFk";
			public const string Pagado = "Pagado";
			public const string RemesaFk = "RemesaFk";
			public const string Observaciones = "Observaciones";
			public const string Contabilizado = "Contabilizado";
			public const string TipoVenci = "TipoVenci";
			public const string IVAImpSoportado = "IVAImpSoportado";
			public const string IVAImpRepercutido = "IVAImpRepercutido";
			public const string IVAPeriodo = "IVAPeriodo";
			public const string IVAEjercicio = "IVAEjercicio";
			public const string IRPFFacturaFk = "IRPFFacturaFk";
			public const string PRESTPrestamoFk = "PRESTPrestamoFk";
			public const string PRESTImpAmorti = "PRESTImpAmorti";
			public const string PRESTImpInteres = "PRESTImpInteres";
			public const string PRESTImpPorcent = "PRESTImpPorcent";
			public const string PRESTSaldoPdte = "PRESTSaldoPdte";
			public const string FechaPago = "FechaPago";
			public const string IdDocumento = "IdDocumento";
		}
	}
}
