/*
 * Describes the ERP_CAJA_DETALLE table to EntitySpaces. The protected constructor builds one
 * esColumnMetadata per column, and esDefault builds the provider map: database types, source and
 * destination table, and stored procedure names. A static field initializer calls
 * RegisterDelegateesDefault during type initialization. That call creates the single shared
 * instance returned by Meta(), stores the esDefault delegate in mapDelegates under "esDefault",
 * and invokes it once so the map is cached in _providerMetadataMaps. GetProviderMetadata later
 * looks the delegate up by name and returns that cached map, while ColumnNames and PropertyNames
 * expose the same strings as constants.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.SqlClient;

namespace BusinessObjects
{
	/// <summary>
	/// Implements IMetadata over state kept in the esMetadata base (_columns, _dataID,
	/// _providerMetadataMaps). The constructor is protected, so outside subclasses an instance
	/// comes only from RegisterDelegateesDefault.
	/// </summary>
	[Serializable]
	public class ErpCajaDetalleMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one shared instance. It is null until RegisterDelegateesDefault runs from the
		/// initializer of _esDefault, and reading it through Meta() triggers that initializer
		/// first.
		/// </summary>
		private static ErpCajaDetalleMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata; in this class only
		/// "esDefault" is ever added.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Fills _columns with 32 entries at ordinals 0 to 31, in the same order and with the same
		/// names as the type map in esDefault and the ColumnNames constants. A new column needs an
		/// entry in all three places with the next ordinal.
		/// </summary>
		protected ErpCajaDetalleMetadata()
		{
	
			// _columns is the base collection returned by Columns; each entry below has its
			// properties set before it is added.
			_columns = new esColumnMetadataCollection();			
			esColumnMetadata c;			
			// Primary key, generated by the database, and the only column here that does not set
			// IsNullable to true.
			c = new esColumnMetadata("detalleCaja_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DetalleCajaId";
			c.IsInPrimaryKey = true;
			
			c.IsAutoIncrement = true;
			
			// Precision 10 is the digit count of a 32-bit int, whose maximum is 2,147,483,647;
			// every int column here uses the same value.
			c.NumericPrecision = 10;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_caja_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DetalleCajaCajaFk";

			c.NumericPrecision = 10;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_fApertura", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "DetalleCajaFApertura";

			// Date, string and boolean columns set NumericPrecision to 0, since precision
			// describes numeric types only.
			c.NumericPrecision = 0;

			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_arqueada", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DetalleCajaArqueada";

			c.NumericPrecision = 10;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_CambioInical", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DetalleCajaCambioInical";

			// Precision 18 with scale 2 leaves 16 digits before the point, so the largest value is
			// 9999999999999999.99. The columns below with scale 6 keep 12 integer digits and six
			// fractional ones.
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detallaCaja_CajeroApertura", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "DetallaCajaCajeroApertura";
			// Length 50 for each column mapped to nvarchar in esDefault.
			c.CharacterMaxLength = 50;

			c.NumericPrecision = 0;

			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_CajeroCierra", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "DetalleCajaCajeroCierra";
			c.CharacterMaxLength = 50;

			c.NumericPrecision = 0;

			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detallaCaja_arqueadaModifica", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "DetallaCajaArqueadaModifica";
			c.CharacterMaxLength = 50;

			c.NumericPrecision = 0;

			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_fModifica", 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "DetalleCajaFModifica";

			c.NumericPrecision = 0;

			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_fCierra", 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "DetalleCajaFCierra";

			c.NumericPrecision = 0;

			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detallaCaja_totalContado", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DetallaCajaTotalContado";

			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detallaCaja_totalCredito", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DetallaCajaTotalCredito";

			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_totalReal", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DetalleCajaTotalReal";

			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_descuadreTotalReal", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DetalleCajaDescuadreTotalReal";

			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detallaCaja_observacion", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "DetallaCajaObservacion";
			// 1073741823 is 2^30 − 1, the character capacity of the ntext type mapped to this
			// column in esDefault.
			c.CharacterMaxLength = 1073741823;

			c.NumericPrecision = 0;

			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_totalPagadoCaja", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DetalleCajaTotalPagadoCaja";

			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_ejercicio", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "DetalleCajaEjercicio";
			c.CharacterMaxLength = 50;

			c.NumericPrecision = 0;

			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_numVentasContado", 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DetalleCajaNumVentasContado";

			c.NumericPrecision = 10;
			// Records that the table declares a default for this column, given as the SQL
			// expression text ((0)). The three sale count columns carry it; the count columns at
			// ordinals 24 and 25 do not.
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_numVentasCredito", 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DetalleCajaNumVentasCredito";

			c.NumericPrecision = 10;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_numVentasTotal", 19, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DetalleCajaNumVentasTotal";

			c.NumericPrecision = 10;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_totalPagadoCajaReal", 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DetalleCajaTotalPagadoCajaReal";

			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_entregaCredito", 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DetalleCajaEntregaCredito";

			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_CobrosPagos", 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DetalleCajaCobrosPagos";

			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_devoluciones", 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DetalleCajaDevoluciones";

			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_numDevoluciones", 24, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DetalleCajaNumDevoluciones";

			c.NumericPrecision = 10;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_numCobroPago", 25, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DetalleCajaNumCobroPago";

			c.NumericPrecision = 10;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_Factura_Simplificada", 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DetalleCajaFacturaSimplificada";

			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_Factura_Ordinaria", 27, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DetalleCajaFacturaOrdinaria";

			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_Albaranes", 28, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DetalleCajaAlbaranes";

			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_Cobrado_Albaranes", 29, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "DetalleCajaCobradoAlbaranes";

			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			
			_columns.Add(c);				
			// Boolean column, mapped to SQL bit in esDefault.
			c = new esColumnMetadata("detalleCaja_supervisada", 30, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "DetalleCajaSupervisada";

			c.NumericPrecision = 0;

			c.IsNullable = true;
			
			_columns.Add(c);				
			c = new esColumnMetadata("detalleCaja_Supervisor", 31, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "DetalleCajaSupervisor";

			c.NumericPrecision = 10;
			c.IsNullable = true;
			
			_columns.Add(c);				
		}
		
		/// <summary>
		/// Returns the instance built during type initialization; because reading meta runs the
		/// static field initializers first, the result is not null.
		/// </summary>
		static public ErpCajaDetalleMetadata Meta()
		{
			return meta;
		}	
		
		
		/// <summary>
		/// Exposes the identifier held in the esMetadata base field _dataID.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Returns false; this class registers only the "esDefault" provider map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection            Columns
		{													
			get { return base._columns; }
		}
		
		/// <summary>
		/// Looks the builder delegate up by name and calls it, which returns the map cached by
		/// esDefault. A name never registered throws KeyNotFoundException from the Dictionary
		/// indexer, and null comes back only if a stored delegate is null.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		/// <summary>
		/// Runs as the initializer of _esDefault during type initialization. A second call would
		/// throw ArgumentException from Add, because "esDefault" would already be a key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCajaDetalleMetadata))
			{
                // The null checks keep any existing value, so only the first run allocates the
                // dictionary and the instance.
                if (ErpCajaDetalleMetadata.mapDelegates == null)
				{
					ErpCajaDetalleMetadata.mapDelegates = new Dictionary<string,MapToMeta>();
				}

				if (meta == null)
				{
					meta = new ErpCajaDetalleMetadata();
				}
				
				// Binds the delegate to the shared instance, so every lookup fills and reads that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking it here builds and caches the provider map, so the first
				// GetProviderMetadata call finds it ready; the returned map is discarded.
				mapMethod("esDefault");
				
			}
			// The 0 is stored in _esDefault and is read nowhere in this class.
			return 0;
		}
		
		/// <summary>
		/// Builds the provider map on the first call and caches it under "esDefault"; later calls
		/// return the same cached object. The check uses mapName but the store and read use the
		/// literal key; these coincide because "esDefault" is the only registered name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static field of the same name within this block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// One entry per column, pairing the SQL Server type name with the CLR type, in the
				// same order as _columns in the constructor.
				meta.AddTypeMap("detalleCaja_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("detalleCaja_caja_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("detalleCaja_fApertura", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("detalleCaja_arqueada", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("detalleCaja_CambioInical", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("detallaCaja_CajeroApertura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("detalleCaja_CajeroCierra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("detallaCaja_arqueadaModifica", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("detalleCaja_fModifica", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("detalleCaja_fCierra", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("detallaCaja_totalContado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("detallaCaja_totalCredito", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("detalleCaja_totalReal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("detalleCaja_descuadreTotalReal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("detallaCaja_observacion", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("detalleCaja_totalPagadoCaja", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("detalleCaja_ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("detalleCaja_numVentasContado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("detalleCaja_numVentasCredito", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("detalleCaja_numVentasTotal", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("detalleCaja_totalPagadoCajaReal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("detalleCaja_entregaCredito", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("detalleCaja_CobrosPagos", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("detalleCaja_devoluciones", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("detalleCaja_numDevoluciones", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("detalleCaja_numCobroPago", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("detalleCaja_Factura_Simplificada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("detalleCaja_Factura_Ordinaria", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("detalleCaja_Albaranes", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("detalleCaja_Cobrado_Albaranes", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("detalleCaja_supervisada", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("detalleCaja_Supervisor", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source and Destination both name the same table, so reads and writes both target
				// ERP_CAJA_DETALLE.
				meta.Source = "ERP_CAJA_DETALLE";
				meta.Destination = "ERP_CAJA_DETALLE";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key,
				// each built as proc_ERP_CAJA_DETALLE followed by the action.
				meta.spInsert = "proc_ERP_CAJA_DETALLEInsert";				
				meta.spUpdate = "proc_ERP_CAJA_DETALLEUpdate";		
				meta.spDelete = "proc_ERP_CAJA_DETALLEDelete";
				meta.spLoadAll = "proc_ERP_CAJA_DETALLELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CAJA_DETALLELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Its initializer is what runs the registration when the type is initialized; the stored
		/// value itself is not used.
		/// </summary>
		static private int _esDefault = ErpCajaDetalleMetadata.RegisterDelegateesDefault();
		
		/// <summary>
		/// Database column names as constants, one per entry in _columns and matching the first
		/// argument of each esColumnMetadata.
		/// </summary>
		public class ColumnNames
		{ 
			public const string DetalleCajaId = "detalleCaja_id";
			public const string DetalleCajaCajaFk = "detalleCaja_caja_fk";
			public const string DetalleCajaFApertura = "detalleCaja_fApertura";
			public const string DetalleCajaArqueada = "detalleCaja_arqueada";
			public const string DetalleCajaCambioInical = "detalleCaja_CambioInical";
			public const string DetallaCajaCajeroApertura = "detallaCaja_CajeroApertura";
			public const string DetalleCajaCajeroCierra = "detalleCaja_CajeroCierra";
			public const string DetallaCajaArqueadaModifica = "detallaCaja_arqueadaModifica";
			public const string DetalleCajaFModifica = "detalleCaja_fModifica";
			public const string DetalleCajaFCierra = "detalleCaja_fCierra";
			public const string DetallaCajaTotalContado = "detallaCaja_totalContado";
			public const string DetallaCajaTotalCredito = "detallaCaja_totalCredito";
			public const string DetalleCajaTotalReal = "detalleCaja_totalReal";
			public const string DetalleCajaDescuadreTotalReal = "detalleCaja_descuadreTotalReal";
			public const string DetallaCajaObservacion = "detallaCaja_observacion";
			public const string DetalleCajaTotalPagadoCaja = "detalleCaja_totalPagadoCaja";
			public const string DetalleCajaEjercicio = "detalleCaja_ejercicio";
			public const string DetalleCajaNumVentasContado = "detalleCaja_numVentasContado";
			public const string DetalleCajaNumVentasCredito = "detalleCaja_numVentasCredito";
			public const string DetalleCajaNumVentasTotal = "detalleCaja_numVentasTotal";
			public const string DetalleCajaTotalPagadoCajaReal = "detalleCaja_totalPagadoCajaReal";
			public const string DetalleCajaEntregaCredito = "detalleCaja_entregaCredito";
			public const string DetalleCajaCobrosPagos = "detalleCaja_CobrosPagos";
			public const string DetalleCajaDevoluciones = "detalleCaja_devoluciones";
			public const string DetalleCajaNumDevoluciones = "detalleCaja_numDevoluciones";
			public const string DetalleCajaNumCobroPago = "detalleCaja_numCobroPago";
			public const string DetalleCajaFacturaSimplificada = "detalleCaja_Factura_Simplificada";
			public const string DetalleCajaFacturaOrdinaria = "detalleCaja_Factura_Ordinaria";
			public const string DetalleCajaAlbaranes = "detalleCaja_Albaranes";
			public const string DetalleCajaCobradoAlbaranes = "detalleCaja_Cobrado_Albaranes";
			public const string DetalleCajaSupervisada = "detalleCaja_supervisada";
			public const string DetalleCajaSupervisor = "detalleCaja_Supervisor";
		}
		
		/// <summary>
		/// Property names as constants, matching the PropertyName set on each column in the
		/// constructor.
		/// </summary>
		public class PropertyNames
		{ 
			public const string DetalleCajaId = "DetalleCajaId";
			public const string DetalleCajaCajaFk = "DetalleCajaCajaFk";
			public const string DetalleCajaFApertura = "DetalleCajaFApertura";
			public const string DetalleCajaArqueada = "DetalleCajaArqueada";
			public const string DetalleCajaCambioInical = "DetalleCajaCambioInical";
			public const string DetallaCajaCajeroApertura = "DetallaCajaCajeroApertura";
			public const string DetalleCajaCajeroCierra = "DetalleCajaCajeroCierra";
			public const string DetallaCajaArqueadaModifica = "DetallaCajaArqueadaModifica";
			public const string DetalleCajaFModifica = "DetalleCajaFModifica";
			public const string DetalleCajaFCierra = "DetalleCajaFCierra";
			public const string DetallaCajaTotalContado = "DetallaCajaTotalContado";
			public const string DetallaCajaTotalCredito = "DetallaCajaTotalCredito";
			public const string DetalleCajaTotalReal = "DetalleCajaTotalReal";
			public const string DetalleCajaDescuadreTotalReal = "DetalleCajaDescuadreTotalReal";
			public const string DetallaCajaObservacion = "DetallaCajaObservacion";
			public const string DetalleCajaTotalPagadoCaja = "DetalleCajaTotalPagadoCaja";
			public const string DetalleCajaEjercicio = "DetalleCajaEjercicio";
			public const string DetalleCajaNumVentasContado = "DetalleCajaNumVentasContado";
			public const string DetalleCajaNumVentasCredito = "DetalleCajaNumVentasCredito";
			public const string DetalleCajaNumVentasTotal = "DetalleCajaNumVentasTotal";
			public const string DetalleCajaTotalPagadoCajaReal = "DetalleCajaTotalPagadoCajaReal";
			public const string DetalleCajaEntregaCredito = "DetalleCajaEntregaCredito";
			public const string DetalleCajaCobrosPagos = "DetalleCajaCobrosPagos";
			public const string DetalleCajaDevoluciones = "DetalleCajaDevoluciones";
			public const string DetalleCajaNumDevoluciones = "DetalleCajaNumDevoluciones";
			public const string DetalleCajaNumCobroPago = "DetalleCajaNumCobroPago";
			public const string DetalleCajaFacturaSimplificada = "DetalleCajaFacturaSimplificada";
			public const string DetalleCajaFacturaOrdinaria = "DetalleCajaFacturaOrdinaria";
			public const string DetalleCajaAlbaranes = "DetalleCajaAlbaranes";
			public const string DetalleCajaCobradoAlbaranes = "DetalleCajaCobradoAlbaranes";
			public const string DetalleCajaSupervisada = "DetalleCajaSupervisada";
			public const string DetalleCajaSupervisor = "DetalleCajaSupervisor";
		}
	
	}
	

}
