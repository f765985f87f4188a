/*
 * Describes to EntitySpaces a source named ERP_VISTA_DOCUMENTO_ENTREGA with 92 columns: a short
 * run of document fields, then a long run of fields prefixed pedidoCliente or pedidocliente. When
 * the type is first used, the initializer of the static field _esDefault runs
 * RegisterDelegateesDefault. That method builds the single shared instance, whose constructor
 * fills the column collection, registers the instance's esDefault method under the map name
 * "esDefault", and calls it once so the provider map is cached in advance. Callers reach the
 * instance through Meta() and the provider data through GetProviderMetadata, which finds the
 * delegate by name. ColumnNames and PropertyNames repeat as constants the names set in the
 * constructor, so the constructor, both classes and the esDefault type map must be kept in step.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;


namespace BusinessObjects
{		
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_DOCUMENTO_ENTREGA' table
	/// </summary>

	[Serializable]
	public class ErpVistaDocumentoEntregaMetadata : esMetadata, IMetadata
	{
        /// <summary>
        /// The one shared instance. It stays null until RegisterDelegateesDefault assigns it during
        /// type initialization, and Meta() hands out that same object afterwards. Nothing in this
        /// class creates another instance.
        /// </summary>
        private static ErpVistaDocumentoEntregaMetadata meta;

		/// <summary>
		/// Maps a provider map name to the delegate that builds that provider's metadata. The only
		/// key this class adds is "esDefault". Dictionary.Add throws ArgumentException if the same
		/// key is added twice, so the registration must not run a second time.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;


		/// <summary>
		/// Fills the inherited _columns collection with one esColumnMetadata per column, in the
		/// same order used by ColumnNames, PropertyNames and the esDefault type map. Each entry
		/// records the database name, a second argument counting from 0 to 91, the CLR type with
		/// its matching esSystemType, the property name, nullability and size facets.
		/// CharacterMaxLength is set only on the string columns and the byte-array column.
		/// NumericPrecision is 0 for strings, dates, booleans and bytes.
		/// </summary>
		protected ErpVistaDocumentoEntregaMetadata()
		{

			// A new collection is created on each construction. The Columns property returns this
			// object itself, so the column list is exactly what this constructor adds.
			_columns = new esColumnMetadataCollection();
            // One variable is reused for every column. Each block assigns a fresh
            // esColumnMetadata, sets its facets and adds it to the collection before the next
            // block overwrites c, so a block that forgot the Add call would silently drop its
            // column.
            esColumnMetadata c;

			// id is the only column whose IsNullable is never assigned here, so it keeps the
			// default that esColumnMetadata gives it. Every other column below is set to nullable
			// explicitly.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			// Precision 10 matches the ten digits of Int32.MaxValue, 2147483647. Every Int32
			// column in this constructor uses the same value, so a new Int32 column should too.
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("numero", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Numero";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// DateTime columns carry no length and set precision to 0. The same pattern repeats
			// for each later date column, such as pedidoCliente_Fecha and the two fprev columns.
			c = new esColumnMetadata("fecha", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("coddep", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Coddep";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// String columns state their limit in CharacterMaxLength. Here nomdep allows at most
			// 150 characters, while observacion below allows 250 and razon allows 500. A longer
			// limit in the database has to be copied here by hand.
			c = new esColumnMetadata("nomdep", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nomdep";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("observacion", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Observacion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("idped", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Idped";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// This database name starts with a capital D, as does Docalb, unlike the lowercase
			// names around it. ColumnNames.Docped and the esDefault type map repeat that exact
			// spelling, so a rename must touch all three places.
			c = new esColumnMetadata("Docped", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "Docped";
			c.CharacterMaxLength = 154;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("razon", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "Razon";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("idalb", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Idalb";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Docalb", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "Docalb";
			c.CharacterMaxLength = 154;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The database name keeps its underscore, id_fac, while the property becomes IdFac.
			// This is the same conversion applied to every underscored name from here on: the
			// underscore is dropped and the following letter is capitalised.
			c = new esColumnMetadata("id_fac", 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdFac";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("doc_fac", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "DocFac";
			c.CharacterMaxLength = 146;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Starts the pedidoCliente group, which runs to the end of the list. Each property
			// name capitalises the first letter and removes each underscore, capitalising the next
			// letter. For example, pedidoCliente_cligrupo_fk becomes PedidoClienteCligrupoFk and
			// pedidoCliente_id_departamento becomes PedidoClienteIdDepartamento.
			c = new esColumnMetadata("pedidoCliente_Id", 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClienteId";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_Num", 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClienteNum";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_Fecha", 15, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "PedidoClienteFecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_Serie", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteSerie";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_FCreacion", 17, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "PedidoClienteFCreacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_FMod", 18, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "PedidoClienteFMod";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// pedidoCliente_Activo is the only Int16 column, which is why its precision is 5:
			// Int16.MaxValue, 32767, has five digits. esDefault maps the same column to smallint.
			c = new esColumnMetadata("pedidoCliente_Activo", 19, typeof(System.Int16), esSystemType.Int16);
			c.PropertyName = "PedidoClienteActivo";
			c.NumericPrecision = 5;
			c.IsNullable = true;
			_columns.Add(c);
				
			// These decimals use precision 18 and scale 2, which allows two digits after the point
			// and up to sixteen before it. A value such as 1234567.89 uses nine of the eighteen
			// digits. IVA, Importe and impservir repeat the same pair.
			c = new esColumnMetadata("pedidoCliente_BaseImp", 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PedidoClienteBaseImp";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_IVA", 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PedidoClienteIVA";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_Importe", 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PedidoClienteImporte";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_Ejercicio", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteEjercicio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_Periodo", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClientePeriodo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Sized at 8 bytes and flagged both IsComputed and IsConcurrency. esDefault maps it to
			// the timestamp type, whose 8-byte value SQL Server generates itself on each write.
			// That is why this column is marked computed instead of being supplied by the object.
			c = new esColumnMetadata("pedidoCliente_RowVersion", 25, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "PedidoClienteRowVersion";
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_CodCliente", 26, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteCodCliente";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_cligrupo_fk", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteCligrupoFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clinombre", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteClinombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clirazonSocial", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteClirazonSocial";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Names ending in _fk in this group are all Int32 columns with precision 10, and the
			// string-valued cligrupo_fk above is the one exception.
			c = new esColumnMetadata("pedidoCliente_clitipoIdentificacion_fk", 30, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClienteClitipoIdentificacionFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_cliidentificacionFiscal", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteCliidentificacionFiscal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clitipoCalleEnv", 32, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClienteClitipoCalleEnv";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clicalleEnv", 33, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteClicalleEnv";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clilocalidadEnv", 34, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteClilocalidadEnv";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_cliprovEnvio", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteCliprovEnvio";
			// 1073741823 is the largest CharacterMaxLength in the file. Four more text columns
			// below reuse the same figure: clilocalidadFact, cliprovinciaFact, observacion and
			// notaInterna.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clipaisEnvio", 36, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClienteClipaisEnvio";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clicalleFact", 37, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteClicalleFact";
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clilocalidadFact", 38, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteClilocalidadFact";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_cliprovinciaFact", 39, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteCliprovinciaFact";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clipaisFact", 40, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClienteClipaisFact";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clicodPostalEnvio", 41, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteClicodPostalEnvio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clicodPostalFact", 42, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteClicodPostalFact";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clitelefono", 43, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteClitelefono";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clitipoCalleFact", 44, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClienteClitipoCalleFact";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clioLocalidadEnv", 45, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteClioLocalidadEnv";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clioLocalidadFact", 46, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteClioLocalidadFact";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_cligrupoIva", 47, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteCligrupoIva";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clicondicionPago_fk", 48, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClienteClicondicionPagoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clibancoCodigo", 49, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteClibancoCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clibancoOficina", 50, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteClibancoOficina";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clibancoDC", 51, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteClibancoDC";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_clibancoCuenta", 52, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteClibancoCuenta";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_userAlta", 53, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteUserAlta";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_userMod", 54, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteUserMod";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// esDefault gives this column and notaInterna the ntext type. They are the only ntext
			// entries in the type map, and both carry the 1073741823 length here.
			c = new esColumnMetadata("pedidoCliente_observacion", 55, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteObservacion";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_notaInterna", 56, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteNotaInterna";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_presupuesto_fk", 57, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClientePresupuestoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Boolean columns leave precision at 0 and are typed bit in esDefault. There are five
			// of them: this one, albaranSinValorar, envioPorAgencia, generaprov and preparado. All
			// five are nullable like the rest.
			c = new esColumnMetadata("pedidoCliente_cliaplicaRE", 58, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "PedidoClienteCliaplicaRE";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_estado_fk", 59, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClienteEstadoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_estado_desc", 60, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteEstadoDesc";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_albaranSinValorar", 61, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "PedidoClienteAlbaranSinValorar";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_envioPorAgencia", 62, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "PedidoClienteEnvioPorAgencia";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_operador_fk", 63, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClienteOperadorFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_operador_nombre", 64, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteOperadorNombre";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_prioridad", 65, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClientePrioridad";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_FormaPagoWeb", 66, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteFormaPagoWeb";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_CodDep", 67, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClienteCodDep";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_NombreDep", 68, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteNombreDep";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_IdDelegacion", 69, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClienteIdDelegacion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_Fllegada", 70, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "PedidoClienteFllegada";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_Fsalida", 71, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "PedidoClienteFsalida";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_PuertoCod", 72, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClientePuertoCod";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_PuertoNombre", 73, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClientePuertoNombre";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_obra_fk", 74, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClienteObraFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_codTarifa", 75, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoClienteCodTarifa";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_modoTarifa", 76, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClienteModoTarifa";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The one decimal with scale 6 instead of 2. Six digits after the point leave twelve
			// before it, so a value like 12.345678 keeps all its places.
			c = new esColumnMetadata("pedidoCliente_desGlobal", 77, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PedidoClienteDesGlobal";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_fprev_recogida", 78, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "PedidoClienteFprevRecogida";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_fprev_entrega", 79, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "PedidoClienteFprevEntrega";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidoCliente_id_departamento", 80, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoClienteIdDepartamento";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// From this column to the last, the prefix is written pedidocliente with a lowercase
			// c, in both the database name and the property name. ColumnNames, PropertyNames and
			// the type map follow that spelling, so lookups by name must use it exactly as
			// written.
			c = new esColumnMetadata("pedidocliente_transportista_fk", 81, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoclienteTransportistaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidocliente_camion_fk", 82, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoclienteCamionFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidocliente_conductor_fk", 83, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoclienteConductorFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidocliente_generaprov", 84, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "PedidoclienteGeneraprov";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidocliente_seguimiento", 85, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoclienteSeguimiento";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidocliente_prefijo_env", 86, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoclientePrefijoEnv";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidocliente_prefijo_fac", 87, typeof(System.String), esSystemType.String);
			c.PropertyName = "PedidoclientePrefijoFac";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidocliente_impservir", 88, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PedidoclienteImpservir";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidocliente_idremolque", 89, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoclienteIdremolque";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("pedidocliente_preparado", 90, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "PedidoclientePreparado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// This is the last column, with the highest second argument, 91. A column added after
			// it would take 92 and need matching entries in ColumnNames, PropertyNames and the
			// esDefault type map.
			c = new esColumnMetadata("pedidocliente_alb_anticipo", 91, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PedidoclienteAlbAnticipo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}

        /// <summary>
        /// Returns the instance built during type initialization. Reading the static field forces
        /// the static field initializers to have run first, so this does not return the
        /// pre-initialization null.
        /// </summary>
        public static ErpVistaDocumentoEntregaMetadata Meta()
        {
            return meta;
        }	
	
		/// <summary>
		/// Passes through the identifier held by the esMetadata base. This class never assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false. The only provider map this class ever registers is the esDefault one.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        /// <summary>
        /// Returns the collection the constructor filled, the same object on every call. Because
        /// the instance is shared, a change made through this collection is seen by every user of
        /// Meta().
        /// </summary>
        public esColumnMetadataCollection Columns
        {
            get	{ return base._columns; }
        }


        #region ColumnNames

		/// <summary>
		/// Database column names as constants, one for each column added in the constructor and in
		/// the same order. Each string must equal the first argument given to esColumnMetadata and
		/// the key passed to AddTypeMap, including case, as with Docped and Docalb.
		/// </summary>
		public class ColumnNames
		{ 
            
			public const string Id = "id";
			public const string Numero = "numero";
			public const string Fecha = "fecha";
			public const string Coddep = "coddep";
			public const string Nomdep = "nomdep";
			public const string Observacion = "observacion";
			public const string Idped = "idped";
			public const string Docped = "Docped";
			public const string Razon = "razon";
			public const string Idalb = "idalb";
			public const string Docalb = "Docalb";
			public const string IdFac = "id_fac";
			public const string DocFac = "doc_fac";
			/// <summary>
			/// The constants for the pedidoCliente group start here. From
			/// PedidoclienteTransportistaFk on, both the constant names and their string values use
			/// the lowercase c, matching the constructor.
			/// </summary>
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
            /// <summary>
            /// The list ends with the same column as the constructor. A new column needs a constant
            /// here as well as in PropertyNames.
            /// </summary>
            public const string PedidoclienteAlbAnticipo = "pedidocliente_alb_anticipo";
            
		}
		#endregion
		
        #region PropertyNames

		/// <summary>
		/// Property names as constants. Each is paired by constant name with ColumnNames, and its
		/// string equals the PropertyName set on the matching column in the constructor, which is
		/// where a database name and its property name are joined.
		/// </summary>
		public class PropertyNames
		{ 
            
			public const string Id = "Id";
			public const string Numero = "Numero";
			public const string Fecha = "Fecha";
			public const string Coddep = "Coddep";
			public const string Nomdep = "Nomdep";
			public const string Observacion = "Observacion";
			public const string Idped = "Idped";
			public const string Docped = "Docped";
			public const string Razon = "Razon";
			public const string Idalb = "Idalb";
			public const string Docalb = "Docalb";
			/// <summary>
			/// The property string drops the underscore of id_fac. Together with Id and the
			/// pedidoCliente entries, this shows that these values differ from the ColumnNames
			/// values even where the constant names are identical.
			/// </summary>
			public const string IdFac = "IdFac";
			public const string DocFac = "DocFac";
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
            /// <summary>
            /// The lowercase c carries into the property names too, as PedidoclienteTransportistaFk
            /// and not PedidoClienteTransportistaFk. Code that builds property names by hand has to
            /// follow this.
            /// </summary>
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
            
		}
		#endregion
		
		/// <summary>
		/// Finds the builder delegate registered for mapName and returns what it produces. The
		/// Dictionary indexer throws KeyNotFoundException for a name never registered and
		/// ArgumentNullException for a null name. The null check therefore only matters if a null
		/// delegate had been stored. Since "esDefault" is the only registered name, that is the
		/// working argument, and it returns the map cached during type initialization.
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
		/// Sets up the shared state in a fixed order: the dictionary, then the instance, then the
		/// delegate bound to that instance, then a first call to the delegate. It is run by the
		/// initializer of _esDefault, which stores the returned 0. No code in this class reads that
		/// value.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaDocumentoEntregaMetadata))
			{
                // Both null checks keep any existing dictionary and instance. Even so, a second
                // run would throw at the Add below, because "esDefault" would already be a key.
                if(ErpVistaDocumentoEntregaMetadata.mapDelegates == null)
                {
                    ErpVistaDocumentoEntregaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpVistaDocumentoEntregaMetadata.meta == null)
                {
                    ErpVistaDocumentoEntregaMetadata.meta = new ErpVistaDocumentoEntregaMetadata();
                }
                
				// The delegate is bound to the shared instance's esDefault method. Whoever invokes
				// it later through GetProviderMetadata fills and reads that instance's provider
				// map, not one belonging to another object.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate here builds and caches the esDefault map straight away.
				// Later calls then only read the cached entry instead of building it.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider-specific metadata on the first call and caches it in the inherited
		/// _providerMetadataMaps under "esDefault". The presence test uses mapName, but the store
		/// and the return use the literal key. The only registered delegate is called with
		/// "esDefault", so on every path shown the two agree and later calls skip the building
		/// block.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            if(!_providerMetadataMaps.ContainsKey(mapName))
            {
			    // This local meta hides the static field of the same name inside the block. Every
			    // meta. call up to the store targets this new esProviderSpecificMetadata, not the
			    // shared instance.
			    esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
                

				// Each AddTypeMap pairs a column name with its database type and CLR type name.
				// The names must match the constructor's names exactly, and the types must agree
				// with it. For example, pedidoCliente_Activo is smallint here and Int16 there, and
				// pedidoCliente_RowVersion is timestamp here and a byte array there.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("numero", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("coddep", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nomdep", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("observacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("idped", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Docped", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("razon", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("idalb", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Docalb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("id_fac", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("doc_fac", new esTypeMap("nvarchar", "System.String"));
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
				// timestamp is the database type behind the 8-byte, computed, concurrency column
				// declared in the constructor. It is the only entry here whose CLR type is
				// System.Byte[].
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
				// ntext appears only here and on the next line. Every other string column in this
				// map is nvarchar, including the three others that share the 1073741823 length in
				// the constructor.
				meta.AddTypeMap("pedidoCliente_observacion", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("pedidoCliente_notaInterna", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("pedidoCliente_presupuesto_fk", new esTypeMap("int", "System.Int32"));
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
				// The type map records only the type name, decimal. The precision and scale for
				// this column, 18 and 6, are held in the constructor's column metadata.
				meta.AddTypeMap("pedidoCliente_desGlobal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("pedidoCliente_fprev_recogida", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("pedidoCliente_fprev_entrega", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("pedidoCliente_id_departamento", new esTypeMap("int", "System.Int32"));
				// The keys from here on use the lowercase pedidocliente prefix, matching the
				// constructor and ColumnNames character for character.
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
				
				
				
				// Source and Destination hold the same name, so this metadata names one database
				// object for both directions.
				meta.Source = "ERP_VISTA_DOCUMENTO_ENTREGA";
				meta.Destination = "ERP_VISTA_DOCUMENTO_ENTREGA";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key. Each is built by appending an operation name to the prefix
				// proc_ and the source name, so a renamed source would need all five changed.
				meta.spInsert = "proc_ERP_VISTA_DOCUMENTO_ENTREGAInsert";				
				meta.spUpdate = "proc_ERP_VISTA_DOCUMENTO_ENTREGAUpdate";		
				meta.spDelete = "proc_ERP_VISTA_DOCUMENTO_ENTREGADelete";
				meta.spLoadAll = "proc_ERP_VISTA_DOCUMENTO_ENTREGALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_DOCUMENTO_ENTREGALoadByPrimaryKey";
				
				// The map is stored under the literal key instead of mapName. The return below
				// reads that same key, so the cache and the result always refer to one entry.
				this._providerMetadataMaps["esDefault"] = meta;
            }

            // On every call after the first, this simply returns the cached map, including calls
            // made through GetProviderMetadata.
            return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// _esDefault is the only static field with an initializer, so its initialization is what
		/// runs RegisterDelegateesDefault. meta and mapDelegates start as null and are assigned
		/// there. The first use of the type that needs static initialization, such as a call to
		/// Meta(), triggers the whole setup.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
