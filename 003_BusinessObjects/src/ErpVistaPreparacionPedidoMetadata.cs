/*
 * Describes, for the EntitySpaces data layer, the 108 columns of ERP_VISTA_PREPARACION_PEDIDO and
 * how each one maps to a .NET property and to a database type. The protected constructor fills the
 * column collection with the name, ordinal, CLR type, size and nullability of every column. The
 * nested ColumnNames and PropertyNames classes hold the same names as constants. A static field
 * initializer creates the single instance, registers its esDefault builder under the key esDefault
 * and runs it once, so the provider map is cached before first use. That map holds native type
 * names, the source and destination name and the stored procedure names. Callers reach the
 * instance through Meta() and the provider map through GetProviderMetadata with that key.
 */
using System;
using System.Collections.Generic;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;


namespace BusinessObjects
{
	/// <summary>
	/// Serializable lets the runtime serialize instances. The class derives from the EntitySpaces
	/// esMetadata base, fills and exposes that base's protected _columns, _dataID and
	/// _providerMetadataMaps fields, and implements IMetadata. The shown code creates one instance,
	/// in RegisterDelegateesDefault. The protected constructor keeps outside code from calling new
	/// directly, though derived classes still could.
	/// </summary>
	[Serializable]
	public class ErpVistaPreparacionPedidoMetadata : esMetadata, IMetadata
	{
		#region Constructor

		/// <summary>
		/// Holds the one instance that Meta() returns. It has no initializer of its own and stays
		/// null until the _esDefault initializer at the end of the class runs
		/// RegisterDelegateesDefault, which assigns it.
		/// </summary>
		private static ErpVistaPreparacionPedidoMetadata meta;

		/// <summary>
		/// Maps a provider map name to the delegate that builds that provider's metadata. It is
		/// static and protected, so it is shared by all instances and visible to derived classes.
		/// RegisterDelegateesDefault writes it, and the shown code registers only the key
		/// esDefault. GetProviderMetadata reads it.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;


		/// <summary>
		/// Builds the column collection once per instance. Each esColumnMetadata gets the column
		/// name, its ordinal, the CLR type and the matching esSystemType, then a PropertyName from
		/// PropertyNames and, where set, length, precision, scale and flags. The column names here
		/// are string literals, not ColumnNames constants. Renaming a column therefore means
		/// changing the literal here, the constant in ColumnNames and the key in esDefault
		/// together.
		/// </summary>
		protected ErpVistaPreparacionPedidoMetadata()
		{


			// _columns is the protected collection of the esMetadata base. The Columns property
			// hands out this same object, so it has to be filled here before any caller reads
			// Columns.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column. Each block assigns a fresh esColumnMetadata
			// to c, sets its properties and adds it, so a setting made in one block never carries
			// over to the next.
			esColumnMetadata c;

			// Ordinal 0 is the first column, and the ordinals run from 0 to 107 in the order of
			// the Add calls. Inserting a column in the middle means shifting every later ordinal
			// by one so that ordinal and position stay equal. This is the only column with the
			// pedidoCliente_ or pedidocliente_ prefix that leaves IsNullable unset.
			c = new esColumnMetadata("pedidoCliente_Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteId;
			// NumericPrecision 10 is the count of decimal digits an Int32 can hold, since its
			// largest value, 2147483647, has ten digits. Every Int32 column in this constructor
			// uses 10.
			c.NumericPrecision = 10;
			_columns.Add(c);

			// IsNullable true marks that a row may hold no value in this column. Code reading
			// pedidoCliente_Num therefore cannot count on a number being present, unlike
			// pedidoCliente_Id above.
			c = new esColumnMetadata("pedidoCliente_Num", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteNum;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// DateTime columns carry NumericPrecision 0 and set no length or scale. Every DateTime
			// column in this constructor follows the same pattern.
			c = new esColumnMetadata("pedidoCliente_Fecha", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// For string columns, CharacterMaxLength is the longest value in characters, here 50.
			// NumericPrecision is 0 because the column is not numeric, and esDefault maps this
			// column to nvarchar.
			c = new esColumnMetadata("pedidoCliente_Serie", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteSerie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_FCreacion", 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteFCreacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_FMod", 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteFMod;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// NumericPrecision 5 matches the five digits of the Int16 maximum, 32767. This is the
			// only Int16 column, and esDefault maps it to smallint.
			c = new esColumnMetadata("pedidoCliente_Activo", 6, typeof(System.Int16), esSystemType.Int16);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteActivo;
			c.NumericPrecision = 5;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 18 with scale 2 means 18 digits in all, 2 of them after the point, so at
			// most 16 before it. For example, 1234.56 fits using 6 of the 18 digits.
			// pedidoCliente_IVA, pedidoCliente_Importe and pedidocliente_impservir use the same 18
			// and 2.
			c = new esColumnMetadata("pedidoCliente_BaseImp", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteBaseImp;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_IVA", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteIVA;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_Importe", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteImporte;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Ejercicio and Periodo are typed as strings of up to 50 characters, not as numbers.
			// Ordering on them is therefore textual: '10' sorts before '9'.
			c = new esColumnMetadata("pedidoCliente_Ejercicio", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_Periodo", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClientePeriodo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The row version column is typed as a byte array, and esDefault maps it to the
			// database timestamp type.
			c = new esColumnMetadata("pedidoCliente_RowVersion", 12, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteRowVersion;
			// For a byte array, CharacterMaxLength 8 gives the size in bytes, matching the 8-byte
			// values of the timestamp type it maps to.
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			// IsComputed and IsConcurrency mark this as a computed column and as the concurrency
			// column. No other column in the constructor sets either flag.
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_CodCliente", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteCodCliente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Despite the _fk suffix, this column is a string of up to 50 characters, while every
			// other _fk column here is Int32. The type set in code, not the name, decides how
			// values are typed.
			c = new esColumnMetadata("pedidoCliente_cligrupo_fk", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteCligrupoFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clinombre", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClinombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clirazonSocial", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClirazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Like the other Int32 _fk columns, this one is nullable, so a row need not carry a
			// value for it.
			c = new esColumnMetadata("pedidoCliente_clitipoIdentificacion_fk", 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClitipoIdentificacionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_cliidentificacionFiscal", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteCliidentificacionFiscal;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clitipoCalleEnv", 19, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClitipoCalleEnv;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clicalleEnv", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClicalleEnv;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clilocalidadEnv", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClilocalidadEnv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// This column and four others carry CharacterMaxLength 1073741823, far above the 50 to
			// 500 used elsewhere. The four are pedidoCliente_clilocalidadFact,
			// pedidoCliente_cliprovinciaFact, pedidoCliente_observacion and
			// pedidoCliente_notaInterna. In esDefault the last two map to ntext and the other
			// three to nvarchar.
			c = new esColumnMetadata("pedidoCliente_cliprovEnvio", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteCliprovEnvio;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The shipping and invoicing country columns are Int32. The street, locality and
			// province columns beside them are strings.
			c = new esColumnMetadata("pedidoCliente_clipaisEnvio", 23, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClipaisEnvio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clicalleFact", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClicalleFact;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clilocalidadFact", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClilocalidadFact;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_cliprovinciaFact", 26, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteCliprovinciaFact;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clipaisFact", 27, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClipaisFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Postal codes are typed as strings of up to 50 characters, so a value such as 08001
			// keeps its leading zero instead of becoming 8001.
			c = new esColumnMetadata("pedidoCliente_clicodPostalEnvio", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClicodPostalEnvio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clicodPostalFact", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClicodPostalFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clitelefono", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClitelefono;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clitipoCalleFact", 31, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClitipoCalleFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clioLocalidadEnv", 32, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClioLocalidadEnv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clioLocalidadFact", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClioLocalidadFact;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_cligrupoIva", 34, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteCligrupoIva;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clicondicionPago_fk", 35, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClicondicionPagoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clibancoCodigo", 36, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClibancoCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clibancoOficina", 37, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClibancoOficina;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clibancoDC", 38, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClibancoDC;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_clibancoCuenta", 39, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteClibancoCuenta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_userAlta", 40, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteUserAlta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_userMod", 41, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteUserMod;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Long free-text column. Together with pedidoCliente_notaInterna, it is one of only
			// two columns that esDefault maps to ntext.
			c = new esColumnMetadata("pedidoCliente_observacion", 42, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteObservacion;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_notaInterna", 43, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteNotaInterna;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_presupuesto_fk", 44, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClientePresupuestoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns set only NumericPrecision 0 and nullability, and esDefault maps each
			// of them to bit. Because IsNullable is true, a row can hold true, false or no value
			// here.
			c = new esColumnMetadata("pedidoCliente_cliaplicaRE", 45, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteCliaplicaRE;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_estado_fk", 46, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteEstadoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The description is a separate 50-character string next to pedidoCliente_estado_fk.
			// This metadata does not link the two, so each is read as its own column.
			c = new esColumnMetadata("pedidoCliente_estado_desc", 47, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteEstadoDesc;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_albaranSinValorar", 48, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteAlbaranSinValorar;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_envioPorAgencia", 49, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteEnvioPorAgencia;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_operador_fk", 50, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteOperadorFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_operador_nombre", 51, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteOperadorNombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_prioridad", 52, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClientePrioridad;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_FormaPagoWeb", 53, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteFormaPagoWeb;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// pedidoCliente_CodDep is an Int32, while the separate column CodDep at ordinal 86 is
			// a string of up to 50 characters. Their property names also differ,
			// PedidoClienteCodDep and CodDep, so queries must pick the right one.
			c = new esColumnMetadata("pedidoCliente_CodDep", 54, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteCodDep;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_NombreDep", 55, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteNombreDep;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_IdDelegacion", 56, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteIdDelegacion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_Fllegada", 57, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteFllegada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_Fsalida", 58, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteFsalida;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_PuertoCod", 59, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClientePuertoCod;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_PuertoNombre", 60, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClientePuertoNombre;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_obra_fk", 61, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteObraFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_codTarifa", 62, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteCodTarifa;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_modoTarifa", 63, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteModoTarifa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// This column has the same precision 18 as the amount columns but scale 6. Six digits
			// after the point leave 12 before it, so 12.5 is held as 12.500000.
			c = new esColumnMetadata("pedidoCliente_desGlobal", 64, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteDesGlobal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_fprev_recogida", 65, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteFprevRecogida;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_fprev_entrega", 66, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteFprevEntrega;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidoCliente_id_departamento", 67, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoClienteIdDepartamento;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// From ordinal 68 to 80, the column names start with lowercase pedidocliente_ instead
			// of pedidoCliente_, and the property names start with Pedidocliente. The literals
			// here, the ColumnNames constants and the esDefault keys all use this spelling, and
			// they must match character for character.
			c = new esColumnMetadata("pedidocliente_transportista_fk", 68, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoclienteTransportistaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidocliente_camion_fk", 69, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoclienteCamionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidocliente_conductor_fk", 70, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoclienteConductorFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidocliente_generaprov", 71, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoclienteGeneraprov;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidocliente_seguimiento", 72, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoclienteSeguimiento;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidocliente_prefijo_env", 73, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoclientePrefijoEnv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidocliente_prefijo_fac", 74, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoclientePrefijoFac;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidocliente_impservir", 75, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoclienteImpservir;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidocliente_idremolque", 76, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoclienteIdremolque;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// pedidocliente_preparado at ordinal 77 is nullable, while the separate Preparado
			// column at ordinal 98 leaves IsNullable unset. Both are Boolean and map to bit.
			c = new esColumnMetadata("pedidocliente_preparado", 77, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoclientePreparado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidocliente_alb_anticipo", 78, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoclienteAlbAnticipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pedidocliente_prioridad_fk", 79, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoclientePrioridadFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// pedidocliente_trasporte is nullable, while the separate trasporte column at ordinal
			// 104 leaves IsNullable unset. Their property names differ only by prefix:
			// PedidoclienteTrasporte and Trasporte.
			c = new esColumnMetadata("pedidocliente_trasporte", 80, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PedidoclienteTrasporte;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Anticipada is one of five columns that leave IsNullable unset; the others are
			// pedidoCliente_Id, Preparado, Preferente and trasporte. Its limit is two characters.
			c = new esColumnMetadata("Anticipada", 81, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Anticipada;
			c.CharacterMaxLength = 2;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata("Pedidoprov", 82, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Pedidoprov;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Nomdependiente", 83, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Nomdependiente;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The column name is lowercase nombre while its property name is Nombre. Lookups by
			// column use the ColumnNames value, and lookups by property use the PropertyNames
			// value; the same applies to delegacion and Delegacion just below.
			c = new esColumnMetadata("nombre", 84, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("delegacion", 85, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Delegacion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// This string CodDep is distinct from the Int32 pedidoCliente_CodDep at ordinal 54.
			// Here both the column name and the property name are CodDep.
			c = new esColumnMetadata("CodDep", 86, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.CodDep;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("NomDep", 87, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.NomDep;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Codtras", 88, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Codtras;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Nombretras", 89, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Nombretras;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Direcctras", 90, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Direcctras;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Nombrecamion", 91, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Nombrecamion;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Camatricula", 92, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Camatricula;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Rematricula", 93, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Rematricula;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Nombrecond", 94, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Nombrecond;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Cifcond", 95, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Cifcond;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Fecharecogida", 96, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Fecharecogida;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Fechaentrega", 97, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Fechaentrega;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Preparado", 98, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Preparado;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata("Fecha", 99, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Preferente is one of only two Int32 columns, with pedidoCliente_Id, that leave
			// IsNullable unset.
			c = new esColumnMetadata("Preferente", 100, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Preferente;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("prioridad_nombre", 101, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PrioridadNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// prioridad_color is a plain Int32 with precision 10. Nothing in this metadata says
			// how the number is interpreted.
			c = new esColumnMetadata("prioridad_color", 102, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PrioridadColor;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("prioridad_valor", 103, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.PrioridadValor;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("trasporte", 104, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Trasporte;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata("provincia", 105, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Provincia;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("localidad", 106, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Localidad;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Numeroped is the last column, at ordinal 107, so the collection holds 108 entries. A
			// column added after it takes ordinal 108 and needs matching entries in ColumnNames,
			// PropertyNames and esDefault.
			c = new esColumnMetadata("Numeroped", 107, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPreparacionPedidoMetadata.PropertyNames.Numeroped;
			c.CharacterMaxLength = 154;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}
		
		#endregion
		
		/// <summary>
		/// Returns the instance created during type initialization. Reading the static field meta
		/// makes the runtime run the static field initializers first, including the one for
		/// _esDefault that calls RegisterDelegateesDefault. The result is therefore already built,
		/// with its columns and cached provider map, when a caller gets it.
		/// </summary>
		static public ErpVistaPreparacionPedidoMetadata Meta()
		{
			return meta;
		}	
		
		
		/// <summary>
		/// Forwards the identifier held in the esMetadata base field _dataID. Nothing in this class
		/// assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always returns false. Only the esDefault map is registered, so this metadata offers no
		/// per-provider variants.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the same collection the constructor filled, not a new one. Because the instance
		/// is shared through Meta(), a change a caller makes to it is seen by every later reader.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
	
		#region ColumnNames
		/// <summary>
		/// Constants for the database column names, in the same order as the constructor. They
		/// match the literals used there and the esDefault keys character for character, including
		/// the mixed pedidoCliente_ and pedidocliente_ prefixes.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string PedidoClienteId = "pedidoCliente_Id";
			 public const string PedidoClienteNum = "pedidoCliente_Num";
			 public const string PedidoClienteFecha = "pedidoCliente_Fecha";
			 public const string PedidoClienteSerie = "pedidoCliente_Serie";
			 public const string PedidoClienteFCreacion = "pedidoCliente_FCreacion";
			 public const string PedidoClienteFMod = "pedidoCliente_FMod";
			 public const string PedidoClienteActivo = "pedidoCliente_Activo";
			 public const string PedidoClienteBaseImp = "pedidoCliente_BaseImp";
			 public const string PedidoClienteIVA = "pedidoCliente_IVA";
			 public const string PedidoClienteImporte = "pedidoCliente_Importe";
			 public const string PedidoClienteEjercicio = "pedidoCliente_Ejercicio";
			 public const string PedidoClientePeriodo = "pedidoCliente_Periodo";
			 public const string PedidoClienteRowVersion = "pedidoCliente_RowVersion";
			 public const string PedidoClienteCodCliente = "pedidoCliente_CodCliente";
			 public const string PedidoClienteCligrupoFk = "pedidoCliente_cligrupo_fk";
			 public const string PedidoClienteClinombre = "pedidoCliente_clinombre";
			 public const string PedidoClienteClirazonSocial = "pedidoCliente_clirazonSocial";
			 public const string PedidoClienteClitipoIdentificacionFk = "pedidoCliente_clitipoIdentificacion_fk";
			 public const string PedidoClienteCliidentificacionFiscal = "pedidoCliente_cliidentificacionFiscal";
			 public const string PedidoClienteClitipoCalleEnv = "pedidoCliente_clitipoCalleEnv";
			 public const string PedidoClienteClicalleEnv = "pedidoCliente_clicalleEnv";
			 public const string PedidoClienteClilocalidadEnv = "pedidoCliente_clilocalidadEnv";
			 public const string PedidoClienteCliprovEnvio = "pedidoCliente_cliprovEnvio";
			 public const string PedidoClienteClipaisEnvio = "pedidoCliente_clipaisEnvio";
			 public const string PedidoClienteClicalleFact = "pedidoCliente_clicalleFact";
			 public const string PedidoClienteClilocalidadFact = "pedidoCliente_clilocalidadFact";
			 public const string PedidoClienteCliprovinciaFact = "pedidoCliente_cliprovinciaFact";
			 public const string PedidoClienteClipaisFact = "pedidoCliente_clipaisFact";
			 public const string PedidoClienteClicodPostalEnvio = "pedidoCliente_clicodPostalEnvio";
			 public const string PedidoClienteClicodPostalFact = "pedidoCliente_clicodPostalFact";
			 public const string PedidoClienteClitelefono = "pedidoCliente_clitelefono";
			 public const string PedidoClienteClitipoCalleFact = "pedidoCliente_clitipoCalleFact";
			 public const string PedidoClienteClioLocalidadEnv = "pedidoCliente_clioLocalidadEnv";
			 public const string PedidoClienteClioLocalidadFact = "pedidoCliente_clioLocalidadFact";
			 public const string PedidoClienteCligrupoIva = "pedidoCliente_cligrupoIva";
			 public const string PedidoClienteClicondicionPagoFk = "pedidoCliente_clicondicionPago_fk";
			 public const string PedidoClienteClibancoCodigo = "pedidoCliente_clibancoCodigo";
			 public const string PedidoClienteClibancoOficina = "pedidoCliente_clibancoOficina";
			 public const string PedidoClienteClibancoDC = "pedidoCliente_clibancoDC";
			 public const string PedidoClienteClibancoCuenta = "pedidoCliente_clibancoCuenta";
			 public const string PedidoClienteUserAlta = "pedidoCliente_userAlta";
			 public const string PedidoClienteUserMod = "pedidoCliente_userMod";
			 public const string PedidoClienteObservacion = "pedidoCliente_observacion";
			 public const string PedidoClienteNotaInterna = "pedidoCliente_notaInterna";
			 public const string PedidoClientePresupuestoFk = "pedidoCliente_presupuesto_fk";
			 public const string PedidoClienteCliaplicaRE = "pedidoCliente_cliaplicaRE";
			 public const string PedidoClienteEstadoFk = "pedidoCliente_estado_fk";
			 public const string PedidoClienteEstadoDesc = "pedidoCliente_estado_desc";
			 public const string PedidoClienteAlbaranSinValorar = "pedidoCliente_albaranSinValorar";
			 public const string PedidoClienteEnvioPorAgencia = "pedidoCliente_envioPorAgencia";
			 public const string PedidoClienteOperadorFk = "pedidoCliente_operador_fk";
			 public const string PedidoClienteOperadorNombre = "pedidoCliente_operador_nombre";
			 public const string PedidoClientePrioridad = "pedidoCliente_prioridad";
			 public const string PedidoClienteFormaPagoWeb = "pedidoCliente_FormaPagoWeb";
			 public const string PedidoClienteCodDep = "pedidoCliente_CodDep";
			 public const string PedidoClienteNombreDep = "pedidoCliente_NombreDep";
			 public const string PedidoClienteIdDelegacion = "pedidoCliente_IdDelegacion";
			 public const string PedidoClienteFllegada = "pedidoCliente_Fllegada";
			 public const string PedidoClienteFsalida = "pedidoCliente_Fsalida";
			 public const string PedidoClientePuertoCod = "pedidoCliente_PuertoCod";
			 public const string PedidoClientePuertoNombre = "pedidoCliente_PuertoNombre";
			 public const string PedidoClienteObraFk = "pedidoCliente_obra_fk";
			 public const string PedidoClienteCodTarifa = "pedidoCliente_codTarifa";
			 public const string PedidoClienteModoTarifa = "pedidoCliente_modoTarifa";
			 public const string PedidoClienteDesGlobal = "pedidoCliente_desGlobal";
			 public const string PedidoClienteFprevRecogida = "pedidoCliente_fprev_recogida";
			 public const string PedidoClienteFprevEntrega = "pedidoCliente_fprev_entrega";
			 public const string PedidoClienteIdDepartamento = "pedidoCliente_id_departamento";
			 public const string PedidoclienteTransportistaFk = "pedidocliente_transportista_fk";
			 public const string PedidoclienteCamionFk = "pedidocliente_camion_fk";
			 public const string PedidoclienteConductorFk = "pedidocliente_conductor_fk";
			 public const string PedidoclienteGeneraprov = "pedidocliente_generaprov";
			 public const string PedidoclienteSeguimiento = "pedidocliente_seguimiento";
			 public const string PedidoclientePrefijoEnv = "pedidocliente_prefijo_env";
			 public const string PedidoclientePrefijoFac = "pedidocliente_prefijo_fac";
			 public const string PedidoclienteImpservir = "pedidocliente_impservir";
			 public const string PedidoclienteIdremolque = "pedidocliente_idremolque";
			 public const string PedidoclientePreparado = "pedidocliente_preparado";
			 public const string PedidoclienteAlbAnticipo = "pedidocliente_alb_anticipo";
			 public const string PedidoclientePrioridadFk = "pedidocliente_prioridad_fk";
			 public const string PedidoclienteTrasporte = "pedidocliente_trasporte";
			 public const string Anticipada = "Anticipada";
			 public const string Pedidoprov = "Pedidoprov";
			 public const string Nomdependiente = "Nomdependiente";
			 /// <summary>
			 /// These columns keep their lowercase form here, while PropertyNames capitalizes them,
			 /// as in nombre versus Nombre.
			 /// </summary>
			 public const string Nombre = "nombre";
			 public const string Delegacion = "delegacion";
			 public const string CodDep = "CodDep";
			 public const string NomDep = "NomDep";
			 public const string Codtras = "Codtras";
			 public const string Nombretras = "Nombretras";
			 public const string Direcctras = "Direcctras";
			 public const string Nombrecamion = "Nombrecamion";
			 public const string Camatricula = "Camatricula";
			 public const string Rematricula = "Rematricula";
			 public const string Nombrecond = "Nombrecond";
			 public const string Cifcond = "Cifcond";
			 public const string Fecharecogida = "Fecharecogida";
			 public const string Fechaentrega = "Fechaentrega";
			 public const string Preparado = "Preparado";
			 public const string Fecha = "Fecha";
			 public const string Preferente = "Preferente";
			 public const string PrioridadNombre = "prioridad_nombre";
			 public const string PrioridadColor = "prioridad_color";
			 public const string PrioridadValor = "prioridad_valor";
			 public const string Trasporte = "trasporte";
			 public const string Provincia = "provincia";
			 public const string Localidad = "localidad";
			 public const string Numeroped = "Numeroped";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Constants for the .NET property names; the constructor copies each one into
		/// PropertyName, which links a column to its property. Most are the column name with
		/// underscores removed and each part capitalized, so pedidoCliente_cligrupo_fk becomes
		/// PedidoClienteCligrupoFk.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string PedidoClienteId = "PedidoClienteId";
			 public const string PedidoClienteNum = "PedidoClienteNum";
			 public const string PedidoClienteFecha = "PedidoClienteFecha";
			 public const string PedidoClienteSerie = "PedidoClienteSerie";
			 public const string PedidoClienteFCreacion = "PedidoClienteFCreacion";
			 public const string PedidoClienteFMod = "PedidoClienteFMod";
			 public const string PedidoClienteActivo = "PedidoClienteActivo";
			 public const string PedidoClienteBaseImp = "PedidoClienteBaseImp";
			 public const string PedidoClienteIVA = "PedidoClienteIVA";
			 public const string PedidoClienteImporte = "PedidoClienteImporte";
			 public const string PedidoClienteEjercicio = "PedidoClienteEjercicio";
			 public const string PedidoClientePeriodo = "PedidoClientePeriodo";
			 public const string PedidoClienteRowVersion = "PedidoClienteRowVersion";
			 public const string PedidoClienteCodCliente = "PedidoClienteCodCliente";
			 public const string PedidoClienteCligrupoFk = "PedidoClienteCligrupoFk";
			 public const string PedidoClienteClinombre = "PedidoClienteClinombre";
			 public const string PedidoClienteClirazonSocial = "PedidoClienteClirazonSocial";
			 public const string PedidoClienteClitipoIdentificacionFk = "PedidoClienteClitipoIdentificacionFk";
			 public const string PedidoClienteCliidentificacionFiscal = "PedidoClienteCliidentificacionFiscal";
			 public const string PedidoClienteClitipoCalleEnv = "PedidoClienteClitipoCalleEnv";
			 public const string PedidoClienteClicalleEnv = "PedidoClienteClicalleEnv";
			 public const string PedidoClienteClilocalidadEnv = "PedidoClienteClilocalidadEnv";
			 public const string PedidoClienteCliprovEnvio = "PedidoClienteCliprovEnvio";
			 public const string PedidoClienteClipaisEnvio = "PedidoClienteClipaisEnvio";
			 public const string PedidoClienteClicalleFact = "PedidoClienteClicalleFact";
			 public const string PedidoClienteClilocalidadFact = "PedidoClienteClilocalidadFact";
			 public const string PedidoClienteCliprovinciaFact = "PedidoClienteCliprovinciaFact";
			 public const string PedidoClienteClipaisFact = "PedidoClienteClipaisFact";
			 public const string PedidoClienteClicodPostalEnvio = "PedidoClienteClicodPostalEnvio";
			 public const string PedidoClienteClicodPostalFact = "PedidoClienteClicodPostalFact";
			 public const string PedidoClienteClitelefono = "PedidoClienteClitelefono";
			 public const string PedidoClienteClitipoCalleFact = "PedidoClienteClitipoCalleFact";
			 public const string PedidoClienteClioLocalidadEnv = "PedidoClienteClioLocalidadEnv";
			 public const string PedidoClienteClioLocalidadFact = "PedidoClienteClioLocalidadFact";
			 public const string PedidoClienteCligrupoIva = "PedidoClienteCligrupoIva";
			 public const string PedidoClienteClicondicionPagoFk = "PedidoClienteClicondicionPagoFk";
			 public const string PedidoClienteClibancoCodigo = "PedidoClienteClibancoCodigo";
			 public const string PedidoClienteClibancoOficina = "PedidoClienteClibancoOficina";
			 public const string PedidoClienteClibancoDC = "PedidoClienteClibancoDC";
			 public const string PedidoClienteClibancoCuenta = "PedidoClienteClibancoCuenta";
			 public const string PedidoClienteUserAlta = "PedidoClienteUserAlta";
			 public const string PedidoClienteUserMod = "PedidoClienteUserMod";
			 public const string PedidoClienteObservacion = "PedidoClienteObservacion";
			 public const string PedidoClienteNotaInterna = "PedidoClienteNotaInterna";
			 public const string PedidoClientePresupuestoFk = "PedidoClientePresupuestoFk";
			 public const string PedidoClienteCliaplicaRE = "PedidoClienteCliaplicaRE";
			 public const string PedidoClienteEstadoFk = "PedidoClienteEstadoFk";
			 public const string PedidoClienteEstadoDesc = "PedidoClienteEstadoDesc";
			 public const string PedidoClienteAlbaranSinValorar = "PedidoClienteAlbaranSinValorar";
			 public const string PedidoClienteEnvioPorAgencia = "PedidoClienteEnvioPorAgencia";
			 public const string PedidoClienteOperadorFk = "PedidoClienteOperadorFk";
			 public const string PedidoClienteOperadorNombre = "PedidoClienteOperadorNombre";
			 public const string PedidoClientePrioridad = "PedidoClientePrioridad";
			 public const string PedidoClienteFormaPagoWeb = "PedidoClienteFormaPagoWeb";
			 public const string PedidoClienteCodDep = "PedidoClienteCodDep";
			 public const string PedidoClienteNombreDep = "PedidoClienteNombreDep";
			 public const string PedidoClienteIdDelegacion = "PedidoClienteIdDelegacion";
			 public const string PedidoClienteFllegada = "PedidoClienteFllegada";
			 public const string PedidoClienteFsalida = "PedidoClienteFsalida";
			 public const string PedidoClientePuertoCod = "PedidoClientePuertoCod";
			 public const string PedidoClientePuertoNombre = "PedidoClientePuertoNombre";
			 public const string PedidoClienteObraFk = "PedidoClienteObraFk";
			 public const string PedidoClienteCodTarifa = "PedidoClienteCodTarifa";
			 public const string PedidoClienteModoTarifa = "PedidoClienteModoTarifa";
			 public const string PedidoClienteDesGlobal = "PedidoClienteDesGlobal";
			 public const string PedidoClienteFprevRecogida = "PedidoClienteFprevRecogida";
			 public const string PedidoClienteFprevEntrega = "PedidoClienteFprevEntrega";
			 public const string PedidoClienteIdDepartamento = "PedidoClienteIdDepartamento";
			 public const string PedidoclienteTransportistaFk = "PedidoclienteTransportistaFk";
			 public const string PedidoclienteCamionFk = "PedidoclienteCamionFk";
			 public const string PedidoclienteConductorFk = "PedidoclienteConductorFk";
			 public const string PedidoclienteGeneraprov = "PedidoclienteGeneraprov";
			 public const string PedidoclienteSeguimiento = "PedidoclienteSeguimiento";
			 public const string PedidoclientePrefijoEnv = "PedidoclientePrefijoEnv";
			 public const string PedidoclientePrefijoFac = "PedidoclientePrefijoFac";
			 public const string PedidoclienteImpservir = "PedidoclienteImpservir";
			 public const string PedidoclienteIdremolque = "PedidoclienteIdremolque";
			 public const string PedidoclientePreparado = "PedidoclientePreparado";
			 public const string PedidoclienteAlbAnticipo = "PedidoclienteAlbAnticipo";
			 public const string PedidoclientePrioridadFk = "PedidoclientePrioridadFk";
			 public const string PedidoclienteTrasporte = "PedidoclienteTrasporte";
			 public const string Anticipada = "Anticipada";
			 public const string Pedidoprov = "Pedidoprov";
			 public const string Nomdependiente = "Nomdependiente";
			 public const string Nombre = "Nombre";
			 public const string Delegacion = "Delegacion";
			 public const string CodDep = "CodDep";
			 public const string NomDep = "NomDep";
			 public const string Codtras = "Codtras";
			 public const string Nombretras = "Nombretras";
			 public const string Direcctras = "Direcctras";
			 public const string Nombrecamion = "Nombrecamion";
			 public const string Camatricula = "Camatricula";
			 public const string Rematricula = "Rematricula";
			 public const string Nombrecond = "Nombrecond";
			 public const string Cifcond = "Cifcond";
			 public const string Fecharecogida = "Fecharecogida";
			 public const string Fechaentrega = "Fechaentrega";
			 public const string Preparado = "Preparado";
			 public const string Fecha = "Fecha";
			 public const string Preferente = "Preferente";
			 public const string PrioridadNombre = "PrioridadNombre";
			 public const string PrioridadColor = "PrioridadColor";
			 public const string PrioridadValor = "PrioridadValor";
			 public const string Trasporte = "Trasporte";
			 public const string Provincia = "Provincia";
			 public const string Localidad = "Localidad";
			 public const string Numeroped = "Numeroped";
		}
		#endregion
		
		/// <summary>
		/// Looks up the builder delegate registered for mapName and runs it, returning the
		/// provider-specific metadata. The Dictionary indexer throws KeyNotFoundException for a
		/// name that was never registered, before the null check is reached. Null comes back only
		/// when the key exists with a null delegate. With the shown registration, passing esDefault
		/// returns the map cached by esDefault.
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
		/// Maps to ERP_VISTA_PREPARACION_PEDIDO
		/// </summary>
		private static int RegisterDelegateesDefault()
		{          
		    // This is only executed once per the life of the application
			lock (typeof(ErpVistaPreparacionPedidoMetadata))
			{
                // Creates the delegate dictionary only if none exists yet, so an earlier
                // dictionary is kept rather than replaced.
                if (ErpVistaPreparacionPedidoMetadata.mapDelegates == null)
                {
                    ErpVistaPreparacionPedidoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpVistaPreparacionPedidoMetadata.meta == null)
                {
                    // Creating the instance here runs the constructor, so the column collection is
                    // filled before any delegate is bound to it.
                    ErpVistaPreparacionPedidoMetadata.meta = new ErpVistaPreparacionPedidoMetadata();
                }
                
                // Binds the delegate to the esDefault method of the instance in meta. Later calls
                // through mapDelegates therefore build and cache the map in that instance's
                // _providerMetadataMaps.
                MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if esDefault is already a key, so this
				// method can succeed only once. The _esDefault initializer is its only caller.
				mapDelegates.Add("esDefault", mapDelegate);
				// Runs the builder right away, so the provider map is created and cached inside
				// the lock during type initialization rather than on the first GetProviderMetadata
				// call.
				mapDelegate("esDefault");
			}
			// The return value carries no meaning. It exists so the method can serve as the
			// initializer of the static field _esDefault.
			return 0;
		}		
		
		/// <summary>
		/// Builds the provider metadata on the first call and returns the cached map afterwards.
		/// The cache test uses mapName, but the map is stored and read under the fixed key
		/// esDefault. With esDefault as the only registered name, the two agree: the first call
		/// fills _providerMetadataMaps and each later call skips the block.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local variable named meta hides the static field meta. Inside the block it
				// refers to the new provider metadata, not to the class instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each AddTypeMap pairs a column name from the constructor with its native
				// database type and its CLR type name. The CLR names agree with the types given to
				// esColumnMetadata; pedidoCliente_Activo, for example, is System.Int16 in both
				// places and smallint here. A key spelled differently from the constructor's
				// column name would not be found under that column's name.
				meta.AddTypeMap("pedidoCliente_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_Num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("pedidoCliente_Serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_FCreacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("pedidoCliente_FMod", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("pedidoCliente_Activo", new esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("pedidoCliente_BaseImp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pedidoCliente_IVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pedidoCliente_Importe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pedidoCliente_Ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_Periodo", new esTypeMap("nvarchar", "System.String"));
				// timestamp is the native type for the column the constructor marks as computed
				// and as the concurrency column.
				meta.AddTypeMap("pedidoCliente_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("pedidoCliente_CodCliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_cligrupo_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clinombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clirazonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clitipoIdentificacion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_cliidentificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clitipoCalleEnv", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_clicalleEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clilocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_cliprovEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clipaisEnvio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_clicalleFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clilocalidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_cliprovinciaFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clipaisFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_clicodPostalEnvio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clicodPostalFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clitelefono", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clitipoCalleFact", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_clioLocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clioLocalidadFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_cligrupoIva", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clicondicionPago_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_clibancoCodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clibancoOficina", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clibancoDC", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_clibancoCuenta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_userMod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_observacion", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("pedidoCliente_notaInterna", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("pedidoCliente_presupuesto_fk", new esTypeMap("int", "System.Int32"));
				// bit is the native type for every Boolean column in this map.
				meta.AddTypeMap("pedidoCliente_cliaplicaRE", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("pedidoCliente_estado_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_estado_desc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_albaranSinValorar", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("pedidoCliente_envioPorAgencia", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("pedidoCliente_operador_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_operador_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_prioridad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_FormaPagoWeb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_CodDep", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_NombreDep", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_IdDelegacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_Fllegada", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("pedidoCliente_Fsalida", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("pedidoCliente_PuertoCod", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_PuertoNombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_obra_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_codTarifa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidoCliente_modoTarifa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidoCliente_desGlobal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pedidoCliente_fprev_recogida", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("pedidoCliente_fprev_entrega", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("pedidoCliente_id_departamento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidocliente_transportista_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidocliente_camion_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidocliente_conductor_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidocliente_generaprov", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("pedidocliente_seguimiento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidocliente_prefijo_env", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidocliente_prefijo_fac", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pedidocliente_impservir", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pedidocliente_idremolque", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidocliente_preparado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("pedidocliente_alb_anticipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidocliente_prioridad_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("pedidocliente_trasporte", new esTypeMap("bit", "System.Boolean"));
				// Anticipada is the only column mapped to varchar. Every other string column maps
				// to nvarchar or ntext.
				meta.AddTypeMap("Anticipada", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Pedidoprov", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Nomdependiente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("delegacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("CodDep", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("NomDep", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Codtras", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombretras", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Direcctras", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nombrecamion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Camatricula", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Rematricula", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nombrecond", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cifcond", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fecharecogida", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Fechaentrega", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Preparado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Preferente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("prioridad_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("prioridad_color", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("prioridad_valor", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("trasporte", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("provincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("localidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Numeroped", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Source and Destination both name ERP_VISTA_PREPARACION_PEDIDO, so reads and
				// writes through this metadata target the same object.
				meta.Source = "ERP_VISTA_PREPARACION_PEDIDO";
				meta.Destination = "ERP_VISTA_PREPARACION_PEDIDO";
				
				// The insert, update, delete, load-all and load-by-key procedure names follow one
				// pattern: proc_, then the object name, then the operation. This method only
				// records the names and does not check that the procedures exist.
				meta.spInsert = "proc_ERP_VISTA_PREPARACION_PEDIDOInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PREPARACION_PEDIDOUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PREPARACION_PEDIDODelete";
				meta.spLoadAll = "proc_ERP_VISTA_PREPARACION_PEDIDOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PREPARACION_PEDIDOLoadByPrimaryKey";
				
				// Stores the finished map under esDefault in the base dictionary. The return below
				// reads the same key, so it returns either this new map or the one cached by an
				// earlier call.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Runs RegisterDelegateesDefault during type initialization. Static field initializers run
		/// in textual order, and meta and mapDelegates are declared above without initializers, so
		/// nothing resets them after registration. Giving either field an initializer that runs
		/// after this line would discard the registered instance or delegates.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		#endregion		
		
	}
}
