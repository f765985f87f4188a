/*
 * Describes, for the EntitySpaces framework, the 71 columns of the database object
 * ERP_VISTA_ALBCLIENTE and how it is read and written. A static field initializer runs
 * RegisterDelegateesDefault when the type is first initialized. That method creates the single
 * shared instance, whose protected constructor fills the column collection. It then registers the
 * esDefault builder and runs it once, caching the SQL type map, the source and destination names
 * and the stored procedure names. Callers reach the instance through Meta() and ask it for Columns
 * or for provider metadata by map name. The nested ColumnNames and PropertyNames classes hold the
 * database and property names that the constructor and the builder pair up.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	#region ErpVistaAlbclienteMetadata
	
	/// <summary>
	/// Single shared metadata object. RegisterDelegateesDefault builds one instance and Meta()
	/// hands it out. It fills and exposes the _columns, _dataID and _providerMetadataMaps fields
	/// inherited from esMetadata, and implements IMetadata so the framework can query it.
	/// </summary>
	[Serializable]
	public class ErpVistaAlbclienteMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The shared instance returned by Meta(). It stays null until RegisterDelegateesDefault
		/// runs from the static initializer of _esDefault, and it is assigned only inside that
		/// method's lock.
		/// </summary>
		static private ErpVistaAlbclienteMetadata meta;
		/// <summary>
		/// Table from map name to builder delegate, consulted by GetProviderMetadata. It is created
		/// on first registration. The only key added in this class is esDefault.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so only this class and its subclasses can create instances;
		/// RegisterDelegateesDefault makes the one instance. Each block below creates one column
		/// entry, sets its property name and size facts, and adds it. The second constructor
		/// argument is the ordinal, and the blocks run from 0 through 70 in order of addition. A
		/// new column therefore takes the next ordinal, so that ordinals keep matching positions in
		/// _columns.
		/// </summary>
		protected ErpVistaAlbclienteMetadata()
		{
            // Starts an empty collection that the 71 blocks below fill; Columns returns it
            // afterwards.
            _columns = new esColumnMetadataCollection();
            // One variable is reused for every block. Each new esColumnMetadata is added to
            // _columns before c is reassigned, so the next block neither loses nor alters the
            // previous entry.
            esColumnMetadata c;
			
			// Database name albaranCliente_Id at ordinal 0, typed Int32. This block and the
			// AlbaranClientePeriodo block at ordinal 16 are the only two that leave IsNullable
			// unset.
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteId, 0, typeof(System.Int32), esSystemType.Int32);	
			// PropertyName links the entry to its PropertyNames constant. Every block pairs the
			// ColumnNames and PropertyNames constants that share a member name.
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteId;
			// Int32 columns carry precision 10 because Int32.MaxValue, 2147483647, has ten digits.
			// The same value recurs in every Int32 block.
			c.NumericPrecision = 10;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteNum, 1, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteNum;
			c.NumericPrecision = 10;
			// Ordinal 1 starts the long run of columns flagged nullable. Of the 71 blocks, only
			// ordinals 0 and 16 skip this flag.
			c.IsNullable = true;
            _columns.Add(c);
				
			// DateTime columns set precision 0 and no scale or length. The esDefault type map
			// gives every one of them the datetime SQL type.
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteFecha, 2, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			// String columns set CharacterMaxLength, and the type map lists this one as nvarchar.
			// Lengths in this constructor are 50, 150, 250, 500 or 1073741823, depending on the
			// column.
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteSerie, 3, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteSerie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			// Boolean column, which the type map pairs with the bit SQL type. The same pattern is
			// used for facturaPagada and albaranPagado at ordinals 56 and 57.
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteActivo, 4, typeof(System.Boolean), esSystemType.Boolean);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteActivo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			// Decimal columns use precision 18 and scale 2. That allows at most 16 digits before
			// the point and 2 after, so the largest magnitude is 9999999999999999.99. The IVA, RE
			// and Importe blocks repeat these values.
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteBaseImp, 5, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteBaseImp;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteIVA, 6, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteIVA;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteRE, 7, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteRE;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
            _columns.Add(c);
				
			// Stored as a nullable Int32. This metadata sets no allowed range or meaning for its
			// values, only the type and precision.
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteStatusFacturado, 8, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteStatusFacturado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteSerieFactura, 9, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteSerieFactura;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteNumeroFactura, 10, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteNumeroFactura;
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteFechaFactura, 11, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteFechaFactura;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteUserFactura, 12, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteUserFactura;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteFechaUserFactura, 13, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteFechaUserFactura;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteImporte, 14, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteImporte;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteEjercicio, 15, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			// Periodo, at ordinal 16, is the only block besides albaranCliente_Id without
			// IsNullable = true. Its nullability is therefore whatever esColumnMetadata holds by
			// default, while the neighbouring Ejercicio column is explicitly nullable.
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClientePeriodo, 16, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClientePeriodo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
            _columns.Add(c);
				
			// Row version column at ordinal 17, a byte array that esDefault maps to the timestamp
			// SQL type.
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteRowVersion, 17, typeof(System.Byte[]), esSystemType.ByteArray);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteRowVersion;
			// For this byte-array column CharacterMaxLength holds a byte count: 8, the size of a
			// SQL Server timestamp value.
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			// The only column in this constructor flagged as computed. Its value is expected to
			// come from the database, not from the object.
			c.IsComputed = true;
			// The only column flagged for concurrency, marking it to the framework as the value
			// that tells whether a row changed since it was read.
			c.IsConcurrency = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteCodCliente, 18, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteCodCliente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteCligrupoFk, 19, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteCligrupoFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClinombre, 20, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClinombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClirazonSocial, 21, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClirazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			// Names ending in Fk hold plain Int32 or string values. No relation to any other table
			// is declared in this metadata.
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClitipoIdentificacionFk, 22, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClitipoIdentificacionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteCliidentificacionFiscal, 23, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteCliidentificacionFiscal;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClitipoCalleEnv, 24, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClitipoCalleEnv;
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);
				
			// Long text: 1073741823 is 2^30 − 1, far above the 50 to 500 limits used elsewhere.
			// The same length is used for the address text columns at ordinals 26, 27, 29, 30 and
			// 31, and for observacion and notaInterna at 49 and 50.
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClicalleEnv, 25, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClicalleEnv;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClilocalidadEnv, 26, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClilocalidadEnv;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteCliprovEnvio, 27, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteCliprovEnvio;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			// The country fields with the albaranCliente_ prefix are Int32, at ordinals 28 and 32.
			// By contrast, pais_envio and pais_facturacion at 69 and 70 are strings of length 50.
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClipaisEnvio, 28, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClipaisEnvio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClicalleFact, 29, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClicalleFact;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClilocalidadFact, 30, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClilocalidadFact;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteCliprovinciaFact, 31, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteCliprovinciaFact;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClipaisFact, 32, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClipaisFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClicodPostalEnvio, 33, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClicodPostalEnvio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClicodPostalFact, 34, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClicodPostalFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClitelefono, 35, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClitelefono;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClitipoCalleFact, 36, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClitipoCalleFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClioLocalidadEnv, 37, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClioLocalidadEnv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClioLocalidadFact, 38, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClioLocalidadFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteCligrupoIva, 39, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteCligrupoIva;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClicondicionPagoFk, 40, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClicondicionPagoFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClibancoCodigo, 41, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClibancoCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClibancoOficina, 42, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClibancoOficina;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClibancoDC, 43, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClibancoDC;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClibancoCuenta, 44, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClibancoCuenta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			// falta and fmodifica are nullable DateTime columns, listed next to the userAlta and
			// userMod strings at 47 and 48. Unlike RowVersion, none of the four is marked
			// IsComputed.
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteFalta, 45, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteFalta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteFmodifica, 46, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteFmodifica;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteUserAlta, 47, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteUserAlta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteUserMod, 48, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteUserMod;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteObservacion, 49, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteObservacion;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteNotaInterna, 50, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteNotaInterna;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteFacturaEjercicio, 51, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteFacturaEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteFacturaPeriodo, 52, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteFacturaPeriodo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteTipo, 53, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteTipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteCajeroAlta, 54, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteCajeroAlta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteClitelefonoFact, 55, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteClitelefonoFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteFacturaPagada, 56, typeof(System.Boolean), esSystemType.Boolean);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteFacturaPagada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteAlbaranPagado, 57, typeof(System.Boolean), esSystemType.Boolean);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteAlbaranPagado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.AlbaranClienteFactCondPagoFk, 58, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.AlbaranClienteFactCondPagoFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			// From ordinal 59 onward the database names drop the albaranCliente_ prefix, as in
			// grupoCliente_Nombre and tipoIden_nombre. They are described exactly like the others,
			// with no flag setting them apart.
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.GrupoClienteNombre, 59, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.GrupoClienteNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.TipoIdenNombre, 60, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.TipoIdenNombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.TipoIvaNombre, 61, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.TipoIvaNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.FpagoDescripcion, 62, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.FpagoDescripcion;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			// These address name columns use lengths 500 (localidad), 50 (calle) and 250
			// (provincia). All are shorter than the 1073741823 limit of the albaranCliente_
			// address text columns.
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.LocalidadFacturacion, 63, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.LocalidadFacturacion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.CalleFacturacion, 64, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.CalleFacturacion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.LocalidadEnvio, 65, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.LocalidadEnvio;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.CalleEnvio, 66, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.CalleEnvio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.ProvinciaEnvio, 67, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.ProvinciaEnvio;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.ProvinciaFacturacion, 68, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.ProvinciaFacturacion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.PaisFacturacion, 69, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.PaisFacturacion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
				
			// Last column, at ordinal 70. After it, _columns holds 71 entries, matching one for
			// one the 71 ColumnNames, the 71 PropertyNames and the 71 esDefault type map entries.
			c = new esColumnMetadata(ErpVistaAlbclienteMetadata.ColumnNames.PaisEnvio, 70, typeof(System.String), esSystemType.String);	
			c.PropertyName = ErpVistaAlbclienteMetadata.PropertyNames.PaisEnvio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);
			
		}
		
		#region Static Meta Properties
		
		/// <summary>
		/// Returns the shared instance. Reading the static field meta ensures the type initializer
		/// has already run, so the value is the instance built by RegisterDelegateesDefault.
		/// </summary>
		public static ErpVistaAlbclienteMetadata Meta()
		{
			return meta;
		}	
		#endregion
		
		#region IMetadata Members
		
		/// <summary>
		/// Passes through the base class's _dataID unchanged; nothing in this class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }	
		}		

		/// <summary>
		/// Fixed at false for every caller.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// The collection the constructor built, with 71 entries in ordinal order. Callers receive
		/// that same collection object.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}		
		
		#endregion		

		#region ProviderMetadataMaps
		
		/// <summary>
		/// Finds the builder delegate registered for mapName, runs it, and returns the
		/// esProviderSpecificMetadata it yields. With the registration shown, esDefault is the only
		/// name found, and every call after the first returns the same cached object.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{

			// An unregistered mapName makes the Dictionary indexer throw KeyNotFoundException.
			esMetadata.MapToMeta mapMethod = mapDelegates[mapName];

			// The delegate is invoked with the name it was found under, so the esDefault builder
			// receives esDefault.
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;

		}

	    #region esDefault

		/// <summary>
		/// Called once, from the initializer of _esDefault during type initialization. Under a lock
		/// on the Type object, it creates the delegate table and the single instance if they are
		/// absent. It then registers the esDefault builder bound to that instance and runs it, so
		/// the provider metadata is cached before any caller asks. The returned 0 only gives the
		/// static field a value.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaAlbclienteMetadata))
			{

                // mapDelegates has no initializer of its own, so it is created here. The null test
                // keeps an existing table rather than replacing it.
                if (ErpVistaAlbclienteMetadata.mapDelegates == null)
                {
                    ErpVistaAlbclienteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

				// Creating the instance here runs the protected constructor, which fills _columns
				// before the delegate below is bound to this object.
				if (ErpVistaAlbclienteMetadata.meta == null)
				{
					ErpVistaAlbclienteMetadata.meta = new ErpVistaAlbclienteMetadata();
				}

				// Binds the instance method esDefault to meta, so the delegate always builds into
				// that instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if esDefault is already a key, so this
				// registration must run only once. The single static initializer guarantees that.
				mapDelegates.Add("esDefault", mapDelegate);
				// Runs the builder at once and discards its return value. The side effect stores
				// the provider metadata under esDefault, so the first GetProviderMetadata call
				// finds it already built.
				mapDelegate("esDefault");

			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider metadata on the first call and caches it in the base class's
		/// _providerMetadataMaps; later calls return the cached object. The presence check uses
		/// mapName, while the store and the return use the literal key esDefault. The two agree
		/// because the only registration passes esDefault.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static field meta inside the block. The static
				// singleton is not touched, and the new object becomes reachable only through
				// _providerMetadataMaps.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each entry maps a database column name to its SQL type and its CLR type name.
				// The keys are literals that repeat the ColumnNames constants exactly, including
				// case, as in albaranCliente_statusFacturado. Renaming a column therefore means
				// changing both places. The CLR names agree with the types given to each
				// esColumnMetadata in the constructor.
				meta.AddTypeMap("albaranCliente_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_Serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Activo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_BaseImp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_IVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_RE", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_statusFacturado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_serieFactura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_numeroFactura", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_FechaFactura", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_UserFactura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_FechaUserFactura", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_Importe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Periodo", new esTypeMap("nvarchar", "System.String"));
				// The only timestamp entry. Its System.Byte[] matches the 8-byte computed
				// concurrency column at ordinal 17.
				meta.AddTypeMap("albaranCliente_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("albaranCliente_CodCliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_cligrupo_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clinombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clirazonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitipoIdentificacion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_cliidentificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitipoCalleEnv", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_clicalleEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clilocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_cliprovEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clipaisEnvio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_clicalleFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clilocalidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_cliprovinciaFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clipaisFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_clicodPostalEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clicodPostalFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitelefono", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitipoCalleFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_clioLocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clioLocalidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_cligrupoIva", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clicondicionPago_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clibancoCodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clibancoOficina", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clibancoDC", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clibancoCuenta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_falta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_fmodifica", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_userMod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_observacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_notaInterna", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_facturaEjercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_facturaPeriodo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_cajeroAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_clitelefonoFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_facturaPagada", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_albaranPagado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("albaranCliente_factCondPago_fk", new esTypeMap("nvarchar", "System.String"));
				// The entries from here on use the names without the albaranCliente_ prefix; all
				// twelve map to nvarchar and System.String.
				meta.AddTypeMap("grupoCliente_Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipoIden_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipoIva_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fpago_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("localidad_facturacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("calle_facturacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("localidad_envio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("calle_envio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("provincia_envio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("provincia_facturacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pais_facturacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pais_envio", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Source and Destination both name ERP_VISTA_ALBCLIENTE, so reads and writes are
				// aimed at the same database object.
				meta.Source = "ERP_VISTA_ALBCLIENTE";
				meta.Destination = "ERP_VISTA_ALBCLIENTE";
				
				// Names of the stored procedures for insert, update, delete, loading all rows and
				// loading by primary key. Each name is proc_, then the object name, then the
				// operation.
				meta.spInsert = "proc_ERP_VISTA_ALBCLIENTEInsert";				
				meta.spUpdate = "proc_ERP_VISTA_ALBCLIENTEUpdate";		
				meta.spDelete = "proc_ERP_VISTA_ALBCLIENTEDelete";
				meta.spLoadAll = "proc_ERP_VISTA_ALBCLIENTELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_ALBCLIENTELoadByPrimaryKey";
				
				// Cached under esDefault, so the ContainsKey check above skips the rebuild on
				// later calls with that name.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Reads back through the same key in both the first-time and the cached case, so every
			// caller gets the one stored object.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Static initializer that triggers registration during type initialization. Static field
		/// initializers run in textual order, and meta and mapDelegates above have no initializers.
		/// The values this call assigns to them are therefore not overwritten afterwards.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	#endregion
		
		#region ColumnNames
		/// <summary>
		/// Database column names, passed as the first esColumnMetadata argument in the constructor.
		/// The same strings appear again as literal keys in esDefault.
		/// </summary>
		public class ColumnNames
		{ 
            /// <summary>
            /// Names keep the database casing, which is not uniform: albaranCliente_Fecha but
            /// albaranCliente_falta. Any name written by hand must match each string exactly as it
            /// appears here.
            /// </summary>
            public const string AlbaranClienteId = "albaranCliente_Id";
            public const string AlbaranClienteNum = "albaranCliente_Num";
            public const string AlbaranClienteFecha = "albaranCliente_Fecha";
            public const string AlbaranClienteSerie = "albaranCliente_Serie";
            public const string AlbaranClienteActivo = "albaranCliente_Activo";
            public const string AlbaranClienteBaseImp = "albaranCliente_BaseImp";
            public const string AlbaranClienteIVA = "albaranCliente_IVA";
            public const string AlbaranClienteRE = "albaranCliente_RE";
            public const string AlbaranClienteStatusFacturado = "albaranCliente_statusFacturado";
            public const string AlbaranClienteSerieFactura = "albaranCliente_serieFactura";
            public const string AlbaranClienteNumeroFactura = "albaranCliente_numeroFactura";
            public const string AlbaranClienteFechaFactura = "albaranCliente_FechaFactura";
            public const string AlbaranClienteUserFactura = "albaranCliente_UserFactura";
            public const string AlbaranClienteFechaUserFactura = "albaranCliente_FechaUserFactura";
            public const string AlbaranClienteImporte = "albaranCliente_Importe";
            public const string AlbaranClienteEjercicio = "albaranCliente_Ejercicio";
            public const string AlbaranClientePeriodo = "albaranCliente_Periodo";
            /// <summary>
            /// Name of the only column the constructor flags as both computed and concurrency.
            /// </summary>
            public const string AlbaranClienteRowVersion = "albaranCliente_RowVersion";
            public const string AlbaranClienteCodCliente = "albaranCliente_CodCliente";
            public const string AlbaranClienteCligrupoFk = "albaranCliente_cligrupo_fk";
            public const string AlbaranClienteClinombre = "albaranCliente_clinombre";
            public const string AlbaranClienteClirazonSocial = "albaranCliente_clirazonSocial";
            public const string AlbaranClienteClitipoIdentificacionFk = "albaranCliente_clitipoIdentificacion_fk";
            public const string AlbaranClienteCliidentificacionFiscal = "albaranCliente_cliidentificacionFiscal";
            public const string AlbaranClienteClitipoCalleEnv = "albaranCliente_clitipoCalleEnv";
            public const string AlbaranClienteClicalleEnv = "albaranCliente_clicalleEnv";
            public const string AlbaranClienteClilocalidadEnv = "albaranCliente_clilocalidadEnv";
            public const string AlbaranClienteCliprovEnvio = "albaranCliente_cliprovEnvio";
            public const string AlbaranClienteClipaisEnvio = "albaranCliente_clipaisEnvio";
            public const string AlbaranClienteClicalleFact = "albaranCliente_clicalleFact";
            public const string AlbaranClienteClilocalidadFact = "albaranCliente_clilocalidadFact";
            public const string AlbaranClienteCliprovinciaFact = "albaranCliente_cliprovinciaFact";
            public const string AlbaranClienteClipaisFact = "albaranCliente_clipaisFact";
            public const string AlbaranClienteClicodPostalEnvio = "albaranCliente_clicodPostalEnvio";
            public const string AlbaranClienteClicodPostalFact = "albaranCliente_clicodPostalFact";
            public const string AlbaranClienteClitelefono = "albaranCliente_clitelefono";
            public const string AlbaranClienteClitipoCalleFact = "albaranCliente_clitipoCalleFact";
            public const string AlbaranClienteClioLocalidadEnv = "albaranCliente_clioLocalidadEnv";
            public const string AlbaranClienteClioLocalidadFact = "albaranCliente_clioLocalidadFact";
            public const string AlbaranClienteCligrupoIva = "albaranCliente_cligrupoIva";
            public const string AlbaranClienteClicondicionPagoFk = "albaranCliente_clicondicionPago_fk";
            public const string AlbaranClienteClibancoCodigo = "albaranCliente_clibancoCodigo";
            public const string AlbaranClienteClibancoOficina = "albaranCliente_clibancoOficina";
            public const string AlbaranClienteClibancoDC = "albaranCliente_clibancoDC";
            public const string AlbaranClienteClibancoCuenta = "albaranCliente_clibancoCuenta";
            public const string AlbaranClienteFalta = "albaranCliente_falta";
            public const string AlbaranClienteFmodifica = "albaranCliente_fmodifica";
            public const string AlbaranClienteUserAlta = "albaranCliente_userAlta";
            public const string AlbaranClienteUserMod = "albaranCliente_userMod";
            public const string AlbaranClienteObservacion = "albaranCliente_observacion";
            public const string AlbaranClienteNotaInterna = "albaranCliente_notaInterna";
            public const string AlbaranClienteFacturaEjercicio = "albaranCliente_facturaEjercicio";
            public const string AlbaranClienteFacturaPeriodo = "albaranCliente_facturaPeriodo";
            public const string AlbaranClienteTipo = "albaranCliente_tipo";
            public const string AlbaranClienteCajeroAlta = "albaranCliente_cajeroAlta";
            public const string AlbaranClienteClitelefonoFact = "albaranCliente_clitelefonoFact";
            public const string AlbaranClienteFacturaPagada = "albaranCliente_facturaPagada";
            public const string AlbaranClienteAlbaranPagado = "albaranCliente_albaranPagado";
            public const string AlbaranClienteFactCondPagoFk = "albaranCliente_factCondPago_fk";
            /// <summary>
            /// First of the twelve names without the albaranCliente_ prefix, which cover ordinals
            /// 59 to 70.
            /// </summary>
            public const string GrupoClienteNombre = "grupoCliente_Nombre";
            public const string TipoIdenNombre = "tipoIden_nombre";
            public const string TipoIvaNombre = "tipoIva_nombre";
            public const string FpagoDescripcion = "fpago_descripcion";
            public const string LocalidadFacturacion = "localidad_facturacion";
            public const string CalleFacturacion = "calle_facturacion";
            public const string LocalidadEnvio = "localidad_envio";
            public const string CalleEnvio = "calle_envio";
            public const string ProvinciaEnvio = "provincia_envio";
            public const string ProvinciaFacturacion = "provincia_facturacion";
            public const string PaisFacturacion = "pais_facturacion";
            public const string PaisEnvio = "pais_envio";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// C# property names, paired one for one with ColumnNames through each column's
		/// PropertyName. Each is the column name in PascalCase with the underscores removed; for
		/// example, albaranCliente_cligrupo_fk becomes AlbaranClienteCligrupoFk.
		/// </summary>
		public class PropertyNames
		{ 
            public const string AlbaranClienteId = "AlbaranClienteId";
            public const string AlbaranClienteNum = "AlbaranClienteNum";
            public const string AlbaranClienteFecha = "AlbaranClienteFecha";
            public const string AlbaranClienteSerie = "AlbaranClienteSerie";
            public const string AlbaranClienteActivo = "AlbaranClienteActivo";
            public const string AlbaranClienteBaseImp = "AlbaranClienteBaseImp";
            public const string AlbaranClienteIVA = "AlbaranClienteIVA";
            public const string AlbaranClienteRE = "AlbaranClienteRE";
            public const string AlbaranClienteStatusFacturado = "AlbaranClienteStatusFacturado";
            public const string AlbaranClienteSerieFactura = "AlbaranClienteSerieFactura";
            public const string AlbaranClienteNumeroFactura = "AlbaranClienteNumeroFactura";
            public const string AlbaranClienteFechaFactura = "AlbaranClienteFechaFactura";
            public const string AlbaranClienteUserFactura = "AlbaranClienteUserFactura";
            public const string AlbaranClienteFechaUserFactura = "AlbaranClienteFechaUserFactura";
            public const string AlbaranClienteImporte = "AlbaranClienteImporte";
            public const string AlbaranClienteEjercicio = "AlbaranClienteEjercicio";
            public const string AlbaranClientePeriodo = "AlbaranClientePeriodo";
            public const string AlbaranClienteRowVersion = "AlbaranClienteRowVersion";
            public const string AlbaranClienteCodCliente = "AlbaranClienteCodCliente";
            public const string AlbaranClienteCligrupoFk = "AlbaranClienteCligrupoFk";
            public const string AlbaranClienteClinombre = "AlbaranClienteClinombre";
            public const string AlbaranClienteClirazonSocial = "AlbaranClienteClirazonSocial";
            public const string AlbaranClienteClitipoIdentificacionFk = "AlbaranClienteClitipoIdentificacionFk";
            public const string AlbaranClienteCliidentificacionFiscal = "AlbaranClienteCliidentificacionFiscal";
            public const string AlbaranClienteClitipoCalleEnv = "AlbaranClienteClitipoCalleEnv";
            public const string AlbaranClienteClicalleEnv = "AlbaranClienteClicalleEnv";
            public const string AlbaranClienteClilocalidadEnv = "AlbaranClienteClilocalidadEnv";
            public const string AlbaranClienteCliprovEnvio = "AlbaranClienteCliprovEnvio";
            public const string AlbaranClienteClipaisEnvio = "AlbaranClienteClipaisEnvio";
            public const string AlbaranClienteClicalleFact = "AlbaranClienteClicalleFact";
            public const string AlbaranClienteClilocalidadFact = "AlbaranClienteClilocalidadFact";
            public const string AlbaranClienteCliprovinciaFact = "AlbaranClienteCliprovinciaFact";
            public const string AlbaranClienteClipaisFact = "AlbaranClienteClipaisFact";
            public const string AlbaranClienteClicodPostalEnvio = "AlbaranClienteClicodPostalEnvio";
            public const string AlbaranClienteClicodPostalFact = "AlbaranClienteClicodPostalFact";
            public const string AlbaranClienteClitelefono = "AlbaranClienteClitelefono";
            public const string AlbaranClienteClitipoCalleFact = "AlbaranClienteClitipoCalleFact";
            public const string AlbaranClienteClioLocalidadEnv = "AlbaranClienteClioLocalidadEnv";
            public const string AlbaranClienteClioLocalidadFact = "AlbaranClienteClioLocalidadFact";
            public const string AlbaranClienteCligrupoIva = "AlbaranClienteCligrupoIva";
            public const string AlbaranClienteClicondicionPagoFk = "AlbaranClienteClicondicionPagoFk";
            public const string AlbaranClienteClibancoCodigo = "AlbaranClienteClibancoCodigo";
            public const string AlbaranClienteClibancoOficina = "AlbaranClienteClibancoOficina";
            public const string AlbaranClienteClibancoDC = "AlbaranClienteClibancoDC";
            public const string AlbaranClienteClibancoCuenta = "AlbaranClienteClibancoCuenta";
            public const string AlbaranClienteFalta = "AlbaranClienteFalta";
            public const string AlbaranClienteFmodifica = "AlbaranClienteFmodifica";
            public const string AlbaranClienteUserAlta = "AlbaranClienteUserAlta";
            public const string AlbaranClienteUserMod = "AlbaranClienteUserMod";
            public const string AlbaranClienteObservacion = "AlbaranClienteObservacion";
            public const string AlbaranClienteNotaInterna = "AlbaranClienteNotaInterna";
            public const string AlbaranClienteFacturaEjercicio = "AlbaranClienteFacturaEjercicio";
            public const string AlbaranClienteFacturaPeriodo = "AlbaranClienteFacturaPeriodo";
            public const string AlbaranClienteTipo = "AlbaranClienteTipo";
            public const string AlbaranClienteCajeroAlta = "AlbaranClienteCajeroAlta";
            public const string AlbaranClienteClitelefonoFact = "AlbaranClienteClitelefonoFact";
            public const string AlbaranClienteFacturaPagada = "AlbaranClienteFacturaPagada";
            public const string AlbaranClienteAlbaranPagado = "AlbaranClienteAlbaranPagado";
            public const string AlbaranClienteFactCondPagoFk = "AlbaranClienteFactCondPagoFk";
            public const string GrupoClienteNombre = "GrupoClienteNombre";
            public const string TipoIdenNombre = "TipoIdenNombre";
            public const string TipoIvaNombre = "TipoIvaNombre";
            public const string FpagoDescripcion = "FpagoDescripcion";
            public const string LocalidadFacturacion = "LocalidadFacturacion";
            public const string CalleFacturacion = "CalleFacturacion";
            public const string LocalidadEnvio = "LocalidadEnvio";
            public const string CalleEnvio = "CalleEnvio";
            public const string ProvinciaEnvio = "ProvinciaEnvio";
            public const string ProvinciaFacturacion = "ProvinciaFacturacion";
            public const string PaisFacturacion = "PaisFacturacion";
            public const string PaisEnvio = "PaisEnvio";
		}
		#endregion
		
	}
	#endregion
	
}
