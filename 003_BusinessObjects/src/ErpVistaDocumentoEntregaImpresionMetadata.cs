/*
 * Describes for the EntitySpaces framework the 101 columns of
 * ERP_VISTA_DOCUMENTO_ENTREGA_IMPRESION: each column's database name, position, CLR and database
 * type, length, precision and flags. The static field _esDefault calls RegisterDelegateesDefault
 * when the type is initialized. That call builds one shared instance, whose protected constructor
 * fills the column list. It then registers the esDefault map and runs it at once, so type maps,
 * source names and stored-procedure names are cached under "esDefault". Callers reach the instance
 * through Meta(), read Columns, and fetch the cached map through GetProviderMetadata; ColumnNames
 * and PropertyNames repeat the same names as constants.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections.Generic;


	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	/// <summary>
	/// The class derives from esMetadata and supplies, through IMetadata, the column list, the
	/// provider map and the data identity that the framework reads. State is shared at two levels.
	/// The static meta instance and the mapDelegates dictionary are process-wide. The base fields
	/// _columns, _dataID and _providerMetadataMaps belong to that one instance, so everything
	/// callers read comes from the same objects.
	/// </summary>
	[Serializable]
	public class ErpVistaDocumentoEntregaImpresionMetadata : esMetadata, IMetadata
	{

		#region Protected Constructor

		/// <summary>
		/// RegisterDelegateesDefault calls this to build the shared instance; being protected, it
		/// can't be called from outside the class or its subclasses. It fills _columns one block
		/// per column. Each block creates the entry with its database name, ordinal, CLR type and
		/// esSystemType, sets the .NET property name, sizes and flags, and then adds the entry.
		/// Each entry's ordinal equals its position in the collection, from 0 to 100, so keeping
		/// that match when a column is inserted or removed means renumbering every later block.
		/// </summary>
		protected ErpVistaDocumentoEntregaImpresionMetadata()
		{
			// The collection is assigned to the base class field that the Columns property returns
			// later. It starts empty here, so the blocks below define the whole column list and
			// its order.
			_columns = new esColumnMetadataCollection();

			// 
			// Column: Id
			// 
			esColumnMetadata c0 = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			// PropertyName links the database column "id" to the entity property "Id". Each block
			// pairs one database name with one property name, and the same pair appears again in
			// ColumnNames and PropertyNames below.
			c0.PropertyName = "Id";
			// Int32 columns use precision 10 because the largest Int32, 2147483647, has ten
			// digits.
			c0.NumericPrecision = 10;
			// Id is the only column whose block leaves IsNullable unset. Every later block sets it
			// to true, so the library's default for that flag applies to this column alone.
			_columns.Add(c0);
				
			// 
			// Column: Numero
			// 
			esColumnMetadata c1 = new esColumnMetadata("numero", 1, typeof(System.Int32), esSystemType.Int32);
			c1.PropertyName = "Numero";
			c1.NumericPrecision = 10;
			// Numero and all columns after Id are marked nullable, so entity code reading them
			// must allow for a database null rather than assume a value is present.
			c1.IsNullable = true;
			_columns.Add(c1);
				
			// 
			// Column: Fecha
			// 
			esColumnMetadata c2 = new esColumnMetadata("fecha", 2, typeof(System.DateTime), esSystemType.DateTime);
			c2.PropertyName = "Fecha";
			// DateTime, String, Boolean and Binary columns carry NumericPrecision 0. Only Int16,
			// Int32 and Decimal columns are given a real digit count.
			c2.NumericPrecision = 0;
			c2.IsNullable = true;
			_columns.Add(c2);
				
			// 
			// Column: Coddep
			// 
			esColumnMetadata c3 = new esColumnMetadata("coddep", 3, typeof(System.Int32), esSystemType.Int32);
			c3.PropertyName = "Coddep";
			c3.NumericPrecision = 10;
			c3.IsNullable = true;
			_columns.Add(c3);
				
			// 
			// Column: Nomdep
			// 
			esColumnMetadata c4 = new esColumnMetadata("nomdep", 4, typeof(System.String), esSystemType.String);
			c4.PropertyName = "Nomdep";
			// String columns carry CharacterMaxLength, here 150 characters. The value sits beside
			// the nvarchar type map for "nomdep" in esDefault, so a length change in the database
			// belongs in this block as well.
			c4.CharacterMaxLength = 150;
			c4.NumericPrecision = 0;
			c4.IsNullable = true;
			_columns.Add(c4);
				
			// 
			// Column: Observacion
			// 
			esColumnMetadata c5 = new esColumnMetadata("observacion", 5, typeof(System.String), esSystemType.String);
			c5.PropertyName = "Observacion";
			c5.CharacterMaxLength = 250;
			c5.NumericPrecision = 0;
			c5.IsNullable = true;
			_columns.Add(c5);
				
			// 
			// Column: Idped
			// 
			esColumnMetadata c6 = new esColumnMetadata("idped", 6, typeof(System.Int32), esSystemType.Int32);
			c6.PropertyName = "Idped";
			c6.NumericPrecision = 10;
			c6.IsNullable = true;
			_columns.Add(c6);
				
			// 
			// Column: Docped
			// 
			esColumnMetadata c7 = new esColumnMetadata("Docped", 7, typeof(System.String), esSystemType.String);
			// The database name "Docped" starts with a capital letter, while most names here are
			// lower case. The same spelling is used for its type map and in ColumnNames, and all
			// three should stay spelled alike; "Docalb" and "Texto" follow the same pattern.
			c7.PropertyName = "Docped";
			c7.CharacterMaxLength = 154;
			c7.NumericPrecision = 0;
			c7.IsNullable = true;
			_columns.Add(c7);
				
			// 
			// Column: Razon
			// 
			esColumnMetadata c8 = new esColumnMetadata("razon", 8, typeof(System.String), esSystemType.String);
			c8.PropertyName = "Razon";
			// 500 characters is the largest ordinary string length in this list. Only the five
			// columns given 2^30 − 1 allow more.
			c8.CharacterMaxLength = 500;
			c8.NumericPrecision = 0;
			c8.IsNullable = true;
			_columns.Add(c8);
				
			// 
			// Column: Idalb
			// 
			esColumnMetadata c9 = new esColumnMetadata("idalb", 9, typeof(System.Int32), esSystemType.Int32);
			c9.PropertyName = "Idalb";
			c9.NumericPrecision = 10;
			c9.IsNullable = true;
			_columns.Add(c9);
				
			// 
			// Column: Docalb
			// 
			esColumnMetadata c10 = new esColumnMetadata("Docalb", 10, typeof(System.String), esSystemType.String);
			c10.PropertyName = "Docalb";
			c10.CharacterMaxLength = 154;
			c10.NumericPrecision = 0;
			c10.IsNullable = true;
			_columns.Add(c10);
				
			// 
			// Column: IdFac
			// 
			esColumnMetadata c11 = new esColumnMetadata("id_fac", 11, typeof(System.Int32), esSystemType.Int32);
			// A database name with an underscore maps to a Pascal-case property name with the
			// underscore removed: "id_fac" becomes "IdFac" and "doc_fac" becomes "DocFac".
			c11.PropertyName = "IdFac";
			c11.NumericPrecision = 10;
			c11.IsNullable = true;
			_columns.Add(c11);
				
			// 
			// Column: DocFac
			// 
			esColumnMetadata c12 = new esColumnMetadata("doc_fac", 12, typeof(System.String), esSystemType.String);
			c12.PropertyName = "DocFac";
			c12.CharacterMaxLength = 146;
			c12.NumericPrecision = 0;
			c12.IsNullable = true;
			_columns.Add(c12);
				
			// 
			// Column: PedidoClienteId
			// 
			esColumnMetadata c13 = new esColumnMetadata("pedidoCliente_Id", 13, typeof(System.Int32), esSystemType.Int32);
			// From here through ordinal 80, the database names carry the prefix "pedidoCliente_"
			// and the property names start with "PedidoCliente"; for example, "pedidoCliente_Id"
			// becomes "PedidoClienteId". These columns sit in the same flat list as the others,
			// and nothing here groups them.
			c13.PropertyName = "PedidoClienteId";
			c13.NumericPrecision = 10;
			c13.IsNullable = true;
			_columns.Add(c13);
				
			// 
			// Column: PedidoClienteNum
			// 
			esColumnMetadata c14 = new esColumnMetadata("pedidoCliente_Num", 14, typeof(System.Int32), esSystemType.Int32);
			c14.PropertyName = "PedidoClienteNum";
			c14.NumericPrecision = 10;
			c14.IsNullable = true;
			_columns.Add(c14);
				
			// 
			// Column: PedidoClienteFecha
			// 
			esColumnMetadata c15 = new esColumnMetadata("pedidoCliente_Fecha", 15, typeof(System.DateTime), esSystemType.DateTime);
			c15.PropertyName = "PedidoClienteFecha";
			c15.NumericPrecision = 0;
			c15.IsNullable = true;
			_columns.Add(c15);
				
			// 
			// Column: PedidoClienteSerie
			// 
			esColumnMetadata c16 = new esColumnMetadata("pedidoCliente_Serie", 16, typeof(System.String), esSystemType.String);
			c16.PropertyName = "PedidoClienteSerie";
			// 50 characters is the most common string length in this list. It is used on 22
			// columns, among them Serie, Ejercicio and Periodo.
			c16.CharacterMaxLength = 50;
			c16.NumericPrecision = 0;
			c16.IsNullable = true;
			_columns.Add(c16);
				
			// 
			// Column: PedidoClienteFCreacion
			// 
			esColumnMetadata c17 = new esColumnMetadata("pedidoCliente_FCreacion", 17, typeof(System.DateTime), esSystemType.DateTime);
			c17.PropertyName = "PedidoClienteFCreacion";
			c17.NumericPrecision = 0;
			c17.IsNullable = true;
			_columns.Add(c17);
				
			// 
			// Column: PedidoClienteFMod
			// 
			esColumnMetadata c18 = new esColumnMetadata("pedidoCliente_FMod", 18, typeof(System.DateTime), esSystemType.DateTime);
			c18.PropertyName = "PedidoClienteFMod";
			c18.NumericPrecision = 0;
			c18.IsNullable = true;
			_columns.Add(c18);
				
			// 
			// Column: PedidoClienteActivo
			// 
			esColumnMetadata c19 = new esColumnMetadata("pedidoCliente_Activo", 19, typeof(System.Int16), esSystemType.Int16);
			c19.PropertyName = "PedidoClienteActivo";
			// PedidoClienteActivo is the only Int16 column. Its precision 5 matches the five
			// digits of 32767, the largest Int16, and its type map in esDefault is "smallint".
			c19.NumericPrecision = 5;
			c19.IsNullable = true;
			_columns.Add(c19);
				
			// 
			// Column: PedidoClienteBaseImp
			// 
			esColumnMetadata c20 = new esColumnMetadata("pedidoCliente_BaseImp", 20, typeof(System.Decimal), esSystemType.Decimal);
			c20.PropertyName = "PedidoClienteBaseImp";
			// Precision 18 with scale 2 allows 16 digits before the decimal point and 2 after. The
			// largest absolute value that fits is 9999999999999999.99, and a value such as 12.345
			// has one decimal digit more than the scale allows.
			c20.NumericPrecision = 18;
			c20.NumericScale = 2;
			c20.IsNullable = true;
			_columns.Add(c20);
				
			// 
			// Column: PedidoClienteIVA
			// 
			esColumnMetadata c21 = new esColumnMetadata("pedidoCliente_IVA", 21, typeof(System.Decimal), esSystemType.Decimal);
			c21.PropertyName = "PedidoClienteIVA";
			c21.NumericPrecision = 18;
			c21.NumericScale = 2;
			c21.IsNullable = true;
			_columns.Add(c21);
				
			// 
			// Column: PedidoClienteImporte
			// 
			esColumnMetadata c22 = new esColumnMetadata("pedidoCliente_Importe", 22, typeof(System.Decimal), esSystemType.Decimal);
			c22.PropertyName = "PedidoClienteImporte";
			c22.NumericPrecision = 18;
			c22.NumericScale = 2;
			c22.IsNullable = true;
			_columns.Add(c22);
				
			// 
			// Column: PedidoClienteEjercicio
			// 
			esColumnMetadata c23 = new esColumnMetadata("pedidoCliente_Ejercicio", 23, typeof(System.String), esSystemType.String);
			c23.PropertyName = "PedidoClienteEjercicio";
			c23.CharacterMaxLength = 50;
			c23.NumericPrecision = 0;
			c23.IsNullable = true;
			_columns.Add(c23);
				
			// 
			// Column: PedidoClientePeriodo
			// 
			esColumnMetadata c24 = new esColumnMetadata("pedidoCliente_Periodo", 24, typeof(System.String), esSystemType.String);
			c24.PropertyName = "PedidoClientePeriodo";
			c24.CharacterMaxLength = 50;
			c24.NumericPrecision = 0;
			c24.IsNullable = true;
			_columns.Add(c24);
				
			// 
			// Column: PedidoClienteRowVersion
			// 
			esColumnMetadata c25 = new esColumnMetadata("pedidoCliente_RowVersion", 25, typeof(System.Byte[]), esSystemType.Binary);
			// PedidoClienteRowVersion is the only Binary column. It is typed as a byte array and
			// mapped to "timestamp" in esDefault.
			c25.PropertyName = "PedidoClienteRowVersion";
			// For this binary column, CharacterMaxLength holds 8, the fixed size in bytes of a SQL
			// Server timestamp value, not a character count.
			c25.CharacterMaxLength = 8;
			c25.NumericPrecision = 0;
			c25.IsNullable = true;
			// IsComputed and IsConcurrency are set on this column alone, and every other column
			// leaves both flags at their defaults. Any concurrency handling the framework derives
			// from this metadata therefore rests on this one column.
			c25.IsComputed = true;
			c25.IsConcurrency = true;
			_columns.Add(c25);
				
			// 
			// Column: PedidoClienteCodCliente
			// 
			esColumnMetadata c26 = new esColumnMetadata("pedidoCliente_CodCliente", 26, typeof(System.String), esSystemType.String);
			c26.PropertyName = "PedidoClienteCodCliente";
			c26.CharacterMaxLength = 50;
			c26.NumericPrecision = 0;
			c26.IsNullable = true;
			_columns.Add(c26);
				
			// 
			// Column: PedidoClienteCligrupoFk
			// 
			esColumnMetadata c27 = new esColumnMetadata("pedidoCliente_cligrupo_fk", 27, typeof(System.String), esSystemType.String);
			c27.PropertyName = "PedidoClienteCligrupoFk";
			c27.CharacterMaxLength = 50;
			c27.NumericPrecision = 0;
			c27.IsNullable = true;
			_columns.Add(c27);
				
			// 
			// Column: PedidoClienteClinombre
			// 
			esColumnMetadata c28 = new esColumnMetadata("pedidoCliente_clinombre", 28, typeof(System.String), esSystemType.String);
			c28.PropertyName = "PedidoClienteClinombre";
			c28.CharacterMaxLength = 250;
			c28.NumericPrecision = 0;
			c28.IsNullable = true;
			_columns.Add(c28);
				
			// 
			// Column: PedidoClienteClirazonSocial
			// 
			esColumnMetadata c29 = new esColumnMetadata("pedidoCliente_clirazonSocial", 29, typeof(System.String), esSystemType.String);
			c29.PropertyName = "PedidoClienteClirazonSocial";
			c29.CharacterMaxLength = 500;
			c29.NumericPrecision = 0;
			c29.IsNullable = true;
			_columns.Add(c29);
				
			// 
			// Column: PedidoClienteClitipoIdentificacionFk
			// 
			esColumnMetadata c30 = new esColumnMetadata("pedidoCliente_clitipoIdentificacion_fk", 30, typeof(System.Int32), esSystemType.Int32);
			c30.PropertyName = "PedidoClienteClitipoIdentificacionFk";
			c30.NumericPrecision = 10;
			c30.IsNullable = true;
			_columns.Add(c30);
				
			// 
			// Column: PedidoClienteCliidentificacionFiscal
			// 
			esColumnMetadata c31 = new esColumnMetadata("pedidoCliente_cliidentificacionFiscal", 31, typeof(System.String), esSystemType.String);
			c31.PropertyName = "PedidoClienteCliidentificacionFiscal";
			c31.CharacterMaxLength = 50;
			c31.NumericPrecision = 0;
			c31.IsNullable = true;
			_columns.Add(c31);
				
			// 
			// Column: PedidoClienteClitipoCalleEnv
			// 
			esColumnMetadata c32 = new esColumnMetadata("pedidoCliente_clitipoCalleEnv", 32, typeof(System.Int32), esSystemType.Int32);
			c32.PropertyName = "PedidoClienteClitipoCalleEnv";
			c32.NumericPrecision = 10;
			c32.IsNullable = true;
			_columns.Add(c32);
				
			// 
			// Column: PedidoClienteClicalleEnv
			// 
			esColumnMetadata c33 = new esColumnMetadata("pedidoCliente_clicalleEnv", 33, typeof(System.String), esSystemType.String);
			c33.PropertyName = "PedidoClienteClicalleEnv";
			c33.CharacterMaxLength = 500;
			c33.NumericPrecision = 0;
			c33.IsNullable = true;
			_columns.Add(c33);
				
			// 
			// Column: PedidoClienteClilocalidadEnv
			// 
			esColumnMetadata c34 = new esColumnMetadata("pedidoCliente_clilocalidadEnv", 34, typeof(System.String), esSystemType.String);
			c34.PropertyName = "PedidoClienteClilocalidadEnv";
			c34.CharacterMaxLength = 250;
			c34.NumericPrecision = 0;
			c34.IsNullable = true;
			_columns.Add(c34);
				
			// 
			// Column: PedidoClienteCliprovEnvio
			// 
			esColumnMetadata c35 = new esColumnMetadata("pedidoCliente_cliprovEnvio", 35, typeof(System.String), esSystemType.String);
			c35.PropertyName = "PedidoClienteCliprovEnvio";
			// 1073741823, which is 2^30 − 1, is the largest length given to any column. Five
			// string columns carry it: pedidoCliente_observacion and pedidoCliente_notaInterna map
			// to "ntext", and the other three, this one included, map to "nvarchar".
			c35.CharacterMaxLength = 1073741823;
			c35.NumericPrecision = 0;
			c35.IsNullable = true;
			_columns.Add(c35);
				
			// 
			// Column: PedidoClienteClipaisEnvio
			// 
			esColumnMetadata c36 = new esColumnMetadata("pedidoCliente_clipaisEnvio", 36, typeof(System.Int32), esSystemType.Int32);
			c36.PropertyName = "PedidoClienteClipaisEnvio";
			c36.NumericPrecision = 10;
			c36.IsNullable = true;
			_columns.Add(c36);
				
			// 
			// Column: PedidoClienteClicalleFact
			// 
			esColumnMetadata c37 = new esColumnMetadata("pedidoCliente_clicalleFact", 37, typeof(System.String), esSystemType.String);
			c37.PropertyName = "PedidoClienteClicalleFact";
			c37.CharacterMaxLength = 500;
			c37.NumericPrecision = 0;
			c37.IsNullable = true;
			_columns.Add(c37);
				
			// 
			// Column: PedidoClienteClilocalidadFact
			// 
			esColumnMetadata c38 = new esColumnMetadata("pedidoCliente_clilocalidadFact", 38, typeof(System.String), esSystemType.String);
			c38.PropertyName = "PedidoClienteClilocalidadFact";
			// pedidoCliente_clilocalidadEnv at ordinal 34 allows 250 characters, but this
			// counterpart ending in "Fact" carries the 2^30 − 1 length.
			c38.CharacterMaxLength = 1073741823;
			c38.NumericPrecision = 0;
			c38.IsNullable = true;
			_columns.Add(c38);
				
			// 
			// Column: PedidoClienteCliprovinciaFact
			// 
			esColumnMetadata c39 = new esColumnMetadata("pedidoCliente_cliprovinciaFact", 39, typeof(System.String), esSystemType.String);
			c39.PropertyName = "PedidoClienteCliprovinciaFact";
			c39.CharacterMaxLength = 1073741823;
			c39.NumericPrecision = 0;
			c39.IsNullable = true;
			_columns.Add(c39);
				
			// 
			// Column: PedidoClienteClipaisFact
			// 
			esColumnMetadata c40 = new esColumnMetadata("pedidoCliente_clipaisFact", 40, typeof(System.Int32), esSystemType.Int32);
			c40.PropertyName = "PedidoClienteClipaisFact";
			c40.NumericPrecision = 10;
			c40.IsNullable = true;
			_columns.Add(c40);
				
			// 
			// Column: PedidoClienteClicodPostalEnvio
			// 
			esColumnMetadata c41 = new esColumnMetadata("pedidoCliente_clicodPostalEnvio", 41, typeof(System.String), esSystemType.String);
			c41.PropertyName = "PedidoClienteClicodPostalEnvio";
			c41.CharacterMaxLength = 50;
			c41.NumericPrecision = 0;
			c41.IsNullable = true;
			_columns.Add(c41);
				
			// 
			// Column: PedidoClienteClicodPostalFact
			// 
			esColumnMetadata c42 = new esColumnMetadata("pedidoCliente_clicodPostalFact", 42, typeof(System.String), esSystemType.String);
			c42.PropertyName = "PedidoClienteClicodPostalFact";
			c42.CharacterMaxLength = 50;
			c42.NumericPrecision = 0;
			c42.IsNullable = true;
			_columns.Add(c42);
				
			// 
			// Column: PedidoClienteClitelefono
			// 
			esColumnMetadata c43 = new esColumnMetadata("pedidoCliente_clitelefono", 43, typeof(System.String), esSystemType.String);
			c43.PropertyName = "PedidoClienteClitelefono";
			c43.CharacterMaxLength = 50;
			c43.NumericPrecision = 0;
			c43.IsNullable = true;
			_columns.Add(c43);
				
			// 
			// Column: PedidoClienteClitipoCalleFact
			// 
			esColumnMetadata c44 = new esColumnMetadata("pedidoCliente_clitipoCalleFact", 44, typeof(System.Int32), esSystemType.Int32);
			c44.PropertyName = "PedidoClienteClitipoCalleFact";
			c44.NumericPrecision = 10;
			c44.IsNullable = true;
			_columns.Add(c44);
				
			// 
			// Column: PedidoClienteClioLocalidadEnv
			// 
			esColumnMetadata c45 = new esColumnMetadata("pedidoCliente_clioLocalidadEnv", 45, typeof(System.String), esSystemType.String);
			c45.PropertyName = "PedidoClienteClioLocalidadEnv";
			c45.CharacterMaxLength = 250;
			c45.NumericPrecision = 0;
			c45.IsNullable = true;
			_columns.Add(c45);
				
			// 
			// Column: PedidoClienteClioLocalidadFact
			// 
			esColumnMetadata c46 = new esColumnMetadata("pedidoCliente_clioLocalidadFact", 46, typeof(System.String), esSystemType.String);
			c46.PropertyName = "PedidoClienteClioLocalidadFact";
			c46.CharacterMaxLength = 250;
			c46.NumericPrecision = 0;
			c46.IsNullable = true;
			_columns.Add(c46);
				
			// 
			// Column: PedidoClienteCligrupoIva
			// 
			esColumnMetadata c47 = new esColumnMetadata("pedidoCliente_cligrupoIva", 47, typeof(System.String), esSystemType.String);
			c47.PropertyName = "PedidoClienteCligrupoIva";
			c47.CharacterMaxLength = 50;
			c47.NumericPrecision = 0;
			c47.IsNullable = true;
			_columns.Add(c47);
				
			// 
			// Column: PedidoClienteClicondicionPagoFk
			// 
			esColumnMetadata c48 = new esColumnMetadata("pedidoCliente_clicondicionPago_fk", 48, typeof(System.Int32), esSystemType.Int32);
			c48.PropertyName = "PedidoClienteClicondicionPagoFk";
			c48.NumericPrecision = 10;
			c48.IsNullable = true;
			_columns.Add(c48);
				
			// 
			// Column: PedidoClienteClibancoCodigo
			// 
			esColumnMetadata c49 = new esColumnMetadata("pedidoCliente_clibancoCodigo", 49, typeof(System.String), esSystemType.String);
			c49.PropertyName = "PedidoClienteClibancoCodigo";
			c49.CharacterMaxLength = 50;
			c49.NumericPrecision = 0;
			c49.IsNullable = true;
			_columns.Add(c49);
				
			// 
			// Column: PedidoClienteClibancoOficina
			// 
			esColumnMetadata c50 = new esColumnMetadata("pedidoCliente_clibancoOficina", 50, typeof(System.String), esSystemType.String);
			c50.PropertyName = "PedidoClienteClibancoOficina";
			c50.CharacterMaxLength = 50;
			c50.NumericPrecision = 0;
			c50.IsNullable = true;
			_columns.Add(c50);
				
			// 
			// Column: PedidoClienteClibancoDC
			// 
			esColumnMetadata c51 = new esColumnMetadata("pedidoCliente_clibancoDC", 51, typeof(System.String), esSystemType.String);
			c51.PropertyName = "PedidoClienteClibancoDC";
			c51.CharacterMaxLength = 50;
			c51.NumericPrecision = 0;
			c51.IsNullable = true;
			_columns.Add(c51);
				
			// 
			// Column: PedidoClienteClibancoCuenta
			// 
			esColumnMetadata c52 = new esColumnMetadata("pedidoCliente_clibancoCuenta", 52, typeof(System.String), esSystemType.String);
			c52.PropertyName = "PedidoClienteClibancoCuenta";
			c52.CharacterMaxLength = 50;
			c52.NumericPrecision = 0;
			c52.IsNullable = true;
			_columns.Add(c52);
				
			// 
			// Column: PedidoClienteUserAlta
			// 
			esColumnMetadata c53 = new esColumnMetadata("pedidoCliente_userAlta", 53, typeof(System.String), esSystemType.String);
			c53.PropertyName = "PedidoClienteUserAlta";
			c53.CharacterMaxLength = 50;
			c53.NumericPrecision = 0;
			c53.IsNullable = true;
			_columns.Add(c53);
				
			// 
			// Column: PedidoClienteUserMod
			// 
			esColumnMetadata c54 = new esColumnMetadata("pedidoCliente_userMod", 54, typeof(System.String), esSystemType.String);
			c54.PropertyName = "PedidoClienteUserMod";
			c54.CharacterMaxLength = 50;
			c54.NumericPrecision = 0;
			c54.IsNullable = true;
			_columns.Add(c54);
				
			// 
			// Column: PedidoClienteObservacion
			// 
			esColumnMetadata c55 = new esColumnMetadata("pedidoCliente_observacion", 55, typeof(System.String), esSystemType.String);
			c55.PropertyName = "PedidoClienteObservacion";
			// This column and the next one, pedidoCliente_notaInterna, are the only two whose type
			// maps in esDefault use "ntext" instead of "nvarchar".
			c55.CharacterMaxLength = 1073741823;
			c55.NumericPrecision = 0;
			c55.IsNullable = true;
			_columns.Add(c55);
				
			// 
			// Column: PedidoClienteNotaInterna
			// 
			esColumnMetadata c56 = new esColumnMetadata("pedidoCliente_notaInterna", 56, typeof(System.String), esSystemType.String);
			c56.PropertyName = "PedidoClienteNotaInterna";
			c56.CharacterMaxLength = 1073741823;
			c56.NumericPrecision = 0;
			c56.IsNullable = true;
			_columns.Add(c56);
				
			// 
			// Column: PedidoClientePresupuestoFk
			// 
			esColumnMetadata c57 = new esColumnMetadata("pedidoCliente_presupuesto_fk", 57, typeof(System.Int32), esSystemType.Int32);
			c57.PropertyName = "PedidoClientePresupuestoFk";
			c57.NumericPrecision = 10;
			c57.IsNullable = true;
			_columns.Add(c57);
				
			// 
			// Column: PedidoClienteCliaplicaRE
			// 
			esColumnMetadata c58 = new esColumnMetadata("pedidoCliente_cliaplicaRE", 58, typeof(System.Boolean), esSystemType.Boolean);
			// The Boolean columns, here and at ordinals 61, 62, 84 and 90, map to "bit" in
			// esDefault. Like the other non-numeric types, they carry precision 0.
			c58.PropertyName = "PedidoClienteCliaplicaRE";
			c58.NumericPrecision = 0;
			c58.IsNullable = true;
			_columns.Add(c58);
				
			// 
			// Column: PedidoClienteEstadoFk
			// 
			esColumnMetadata c59 = new esColumnMetadata("pedidoCliente_estado_fk", 59, typeof(System.Int32), esSystemType.Int32);
			c59.PropertyName = "PedidoClienteEstadoFk";
			c59.NumericPrecision = 10;
			c59.IsNullable = true;
			_columns.Add(c59);
				
			// 
			// Column: PedidoClienteEstadoDesc
			// 
			esColumnMetadata c60 = new esColumnMetadata("pedidoCliente_estado_desc", 60, typeof(System.String), esSystemType.String);
			c60.PropertyName = "PedidoClienteEstadoDesc";
			c60.CharacterMaxLength = 50;
			c60.NumericPrecision = 0;
			c60.IsNullable = true;
			_columns.Add(c60);
				
			// 
			// Column: PedidoClienteAlbaranSinValorar
			// 
			esColumnMetadata c61 = new esColumnMetadata("pedidoCliente_albaranSinValorar", 61, typeof(System.Boolean), esSystemType.Boolean);
			c61.PropertyName = "PedidoClienteAlbaranSinValorar";
			c61.NumericPrecision = 0;
			c61.IsNullable = true;
			_columns.Add(c61);
				
			// 
			// Column: PedidoClienteEnvioPorAgencia
			// 
			esColumnMetadata c62 = new esColumnMetadata("pedidoCliente_envioPorAgencia", 62, typeof(System.Boolean), esSystemType.Boolean);
			c62.PropertyName = "PedidoClienteEnvioPorAgencia";
			c62.NumericPrecision = 0;
			c62.IsNullable = true;
			_columns.Add(c62);
				
			// 
			// Column: PedidoClienteOperadorFk
			// 
			esColumnMetadata c63 = new esColumnMetadata("pedidoCliente_operador_fk", 63, typeof(System.Int32), esSystemType.Int32);
			c63.PropertyName = "PedidoClienteOperadorFk";
			c63.NumericPrecision = 10;
			c63.IsNullable = true;
			_columns.Add(c63);
				
			// 
			// Column: PedidoClienteOperadorNombre
			// 
			esColumnMetadata c64 = new esColumnMetadata("pedidoCliente_operador_nombre", 64, typeof(System.String), esSystemType.String);
			c64.PropertyName = "PedidoClienteOperadorNombre";
			c64.CharacterMaxLength = 50;
			c64.NumericPrecision = 0;
			c64.IsNullable = true;
			_columns.Add(c64);
				
			// 
			// Column: PedidoClientePrioridad
			// 
			esColumnMetadata c65 = new esColumnMetadata("pedidoCliente_prioridad", 65, typeof(System.Int32), esSystemType.Int32);
			c65.PropertyName = "PedidoClientePrioridad";
			c65.NumericPrecision = 10;
			c65.IsNullable = true;
			_columns.Add(c65);
				
			// 
			// Column: PedidoClienteFormaPagoWeb
			// 
			esColumnMetadata c66 = new esColumnMetadata("pedidoCliente_FormaPagoWeb", 66, typeof(System.String), esSystemType.String);
			c66.PropertyName = "PedidoClienteFormaPagoWeb";
			c66.CharacterMaxLength = 50;
			c66.NumericPrecision = 0;
			c66.IsNullable = true;
			_columns.Add(c66);
				
			// 
			// Column: PedidoClienteCodDep
			// 
			esColumnMetadata c67 = new esColumnMetadata("pedidoCliente_CodDep", 67, typeof(System.Int32), esSystemType.Int32);
			// pedidoCliente_CodDep and pedidoCliente_NombreDep use the same types and lengths as
			// coddep and nomdep at ordinals 3 and 4: Int32, and a string of 150 characters.
			c67.PropertyName = "PedidoClienteCodDep";
			c67.NumericPrecision = 10;
			c67.IsNullable = true;
			_columns.Add(c67);
				
			// 
			// Column: PedidoClienteNombreDep
			// 
			esColumnMetadata c68 = new esColumnMetadata("pedidoCliente_NombreDep", 68, typeof(System.String), esSystemType.String);
			c68.PropertyName = "PedidoClienteNombreDep";
			c68.CharacterMaxLength = 150;
			c68.NumericPrecision = 0;
			c68.IsNullable = true;
			_columns.Add(c68);
				
			// 
			// Column: PedidoClienteIdDelegacion
			// 
			esColumnMetadata c69 = new esColumnMetadata("pedidoCliente_IdDelegacion", 69, typeof(System.Int32), esSystemType.Int32);
			c69.PropertyName = "PedidoClienteIdDelegacion";
			c69.NumericPrecision = 10;
			c69.IsNullable = true;
			_columns.Add(c69);
				
			// 
			// Column: PedidoClienteFllegada
			// 
			esColumnMetadata c70 = new esColumnMetadata("pedidoCliente_Fllegada", 70, typeof(System.DateTime), esSystemType.DateTime);
			c70.PropertyName = "PedidoClienteFllegada";
			c70.NumericPrecision = 0;
			c70.IsNullable = true;
			_columns.Add(c70);
				
			// 
			// Column: PedidoClienteFsalida
			// 
			esColumnMetadata c71 = new esColumnMetadata("pedidoCliente_Fsalida", 71, typeof(System.DateTime), esSystemType.DateTime);
			c71.PropertyName = "PedidoClienteFsalida";
			c71.NumericPrecision = 0;
			c71.IsNullable = true;
			_columns.Add(c71);
				
			// 
			// Column: PedidoClientePuertoCod
			// 
			esColumnMetadata c72 = new esColumnMetadata("pedidoCliente_PuertoCod", 72, typeof(System.Int32), esSystemType.Int32);
			c72.PropertyName = "PedidoClientePuertoCod";
			c72.NumericPrecision = 10;
			c72.IsNullable = true;
			_columns.Add(c72);
				
			// 
			// Column: PedidoClientePuertoNombre
			// 
			esColumnMetadata c73 = new esColumnMetadata("pedidoCliente_PuertoNombre", 73, typeof(System.String), esSystemType.String);
			c73.PropertyName = "PedidoClientePuertoNombre";
			c73.CharacterMaxLength = 150;
			c73.NumericPrecision = 0;
			c73.IsNullable = true;
			_columns.Add(c73);
				
			// 
			// Column: PedidoClienteObraFk
			// 
			esColumnMetadata c74 = new esColumnMetadata("pedidoCliente_obra_fk", 74, typeof(System.Int32), esSystemType.Int32);
			c74.PropertyName = "PedidoClienteObraFk";
			c74.NumericPrecision = 10;
			c74.IsNullable = true;
			_columns.Add(c74);
				
			// 
			// Column: PedidoClienteCodTarifa
			// 
			esColumnMetadata c75 = new esColumnMetadata("pedidoCliente_codTarifa", 75, typeof(System.String), esSystemType.String);
			c75.PropertyName = "PedidoClienteCodTarifa";
			c75.CharacterMaxLength = 50;
			c75.NumericPrecision = 0;
			c75.IsNullable = true;
			_columns.Add(c75);
				
			// 
			// Column: PedidoClienteModoTarifa
			// 
			esColumnMetadata c76 = new esColumnMetadata("pedidoCliente_modoTarifa", 76, typeof(System.Int32), esSystemType.Int32);
			c76.PropertyName = "PedidoClienteModoTarifa";
			c76.NumericPrecision = 10;
			c76.IsNullable = true;
			_columns.Add(c76);
				
			// 
			// Column: PedidoClienteDesGlobal
			// 
			esColumnMetadata c77 = new esColumnMetadata("pedidoCliente_desGlobal", 77, typeof(System.Decimal), esSystemType.Decimal);
			c77.PropertyName = "PedidoClienteDesGlobal";
			c77.NumericPrecision = 18;
			// Scale 6 keeps six decimal places and leaves 12 digits before the point.
			// 999999999999.999999 fits, while a value such as 0.1234567 needs a seventh decimal
			// place.
			c77.NumericScale = 6;
			c77.IsNullable = true;
			_columns.Add(c77);
				
			// 
			// Column: PedidoClienteFprevRecogida
			// 
			esColumnMetadata c78 = new esColumnMetadata("pedidoCliente_fprev_recogida", 78, typeof(System.DateTime), esSystemType.DateTime);
			c78.PropertyName = "PedidoClienteFprevRecogida";
			c78.NumericPrecision = 0;
			c78.IsNullable = true;
			_columns.Add(c78);
				
			// 
			// Column: PedidoClienteFprevEntrega
			// 
			esColumnMetadata c79 = new esColumnMetadata("pedidoCliente_fprev_entrega", 79, typeof(System.DateTime), esSystemType.DateTime);
			c79.PropertyName = "PedidoClienteFprevEntrega";
			c79.NumericPrecision = 0;
			c79.IsNullable = true;
			_columns.Add(c79);
				
			// 
			// Column: PedidoClienteIdDepartamento
			// 
			esColumnMetadata c80 = new esColumnMetadata("pedidoCliente_id_departamento", 80, typeof(System.Int32), esSystemType.Int32);
			c80.PropertyName = "PedidoClienteIdDepartamento";
			c80.NumericPrecision = 10;
			c80.IsNullable = true;
			_columns.Add(c80);
				
			// 
			// Column: PedidoclienteTransportistaFk
			// 
			esColumnMetadata c81 = new esColumnMetadata("pedidocliente_transportista_fk", 81, typeof(System.Int32), esSystemType.Int32);
			// From ordinal 81 to 91, the database prefix is "pedidocliente_" with a lower-case c,
			// and the property names follow it as "Pedidocliente...". These spellings differ from
			// the "PedidoCliente" columns above and must be kept exactly as they are wherever the
			// names are used.
			c81.PropertyName = "PedidoclienteTransportistaFk";
			c81.NumericPrecision = 10;
			c81.IsNullable = true;
			_columns.Add(c81);
				
			// 
			// Column: PedidoclienteCamionFk
			// 
			esColumnMetadata c82 = new esColumnMetadata("pedidocliente_camion_fk", 82, typeof(System.Int32), esSystemType.Int32);
			c82.PropertyName = "PedidoclienteCamionFk";
			c82.NumericPrecision = 10;
			c82.IsNullable = true;
			_columns.Add(c82);
				
			// 
			// Column: PedidoclienteConductorFk
			// 
			esColumnMetadata c83 = new esColumnMetadata("pedidocliente_conductor_fk", 83, typeof(System.Int32), esSystemType.Int32);
			c83.PropertyName = "PedidoclienteConductorFk";
			c83.NumericPrecision = 10;
			c83.IsNullable = true;
			_columns.Add(c83);
				
			// 
			// Column: PedidoclienteGeneraprov
			// 
			esColumnMetadata c84 = new esColumnMetadata("pedidocliente_generaprov", 84, typeof(System.Boolean), esSystemType.Boolean);
			c84.PropertyName = "PedidoclienteGeneraprov";
			c84.NumericPrecision = 0;
			c84.IsNullable = true;
			_columns.Add(c84);
				
			// 
			// Column: PedidoclienteSeguimiento
			// 
			esColumnMetadata c85 = new esColumnMetadata("pedidocliente_seguimiento", 85, typeof(System.String), esSystemType.String);
			c85.PropertyName = "PedidoclienteSeguimiento";
			c85.CharacterMaxLength = 250;
			c85.NumericPrecision = 0;
			c85.IsNullable = true;
			_columns.Add(c85);
				
			// 
			// Column: PedidoclientePrefijoEnv
			// 
			esColumnMetadata c86 = new esColumnMetadata("pedidocliente_prefijo_env", 86, typeof(System.String), esSystemType.String);
			c86.PropertyName = "PedidoclientePrefijoEnv";
			c86.CharacterMaxLength = 250;
			c86.NumericPrecision = 0;
			c86.IsNullable = true;
			_columns.Add(c86);
				
			// 
			// Column: PedidoclientePrefijoFac
			// 
			esColumnMetadata c87 = new esColumnMetadata("pedidocliente_prefijo_fac", 87, typeof(System.String), esSystemType.String);
			c87.PropertyName = "PedidoclientePrefijoFac";
			c87.CharacterMaxLength = 250;
			c87.NumericPrecision = 0;
			c87.IsNullable = true;
			_columns.Add(c87);
				
			// 
			// Column: PedidoclienteImpservir
			// 
			esColumnMetadata c88 = new esColumnMetadata("pedidocliente_impservir", 88, typeof(System.Decimal), esSystemType.Decimal);
			// pedidocliente_impservir uses the same 18,2 decimal shape as pedidoCliente_BaseImp,
			// IVA and Importe, so 1234.5 is held as 1234.50.
			c88.PropertyName = "PedidoclienteImpservir";
			c88.NumericPrecision = 18;
			c88.NumericScale = 2;
			c88.IsNullable = true;
			_columns.Add(c88);
				
			// 
			// Column: PedidoclienteIdremolque
			// 
			esColumnMetadata c89 = new esColumnMetadata("pedidocliente_idremolque", 89, typeof(System.Int32), esSystemType.Int32);
			c89.PropertyName = "PedidoclienteIdremolque";
			c89.NumericPrecision = 10;
			c89.IsNullable = true;
			_columns.Add(c89);
				
			// 
			// Column: PedidoclientePreparado
			// 
			esColumnMetadata c90 = new esColumnMetadata("pedidocliente_preparado", 90, typeof(System.Boolean), esSystemType.Boolean);
			c90.PropertyName = "PedidoclientePreparado";
			c90.NumericPrecision = 0;
			c90.IsNullable = true;
			_columns.Add(c90);
				
			// 
			// Column: PedidoclienteAlbAnticipo
			// 
			esColumnMetadata c91 = new esColumnMetadata("pedidocliente_alb_anticipo", 91, typeof(System.Int32), esSystemType.Int32);
			c91.PropertyName = "PedidoclienteAlbAnticipo";
			c91.NumericPrecision = 10;
			c91.IsNullable = true;
			_columns.Add(c91);
				
			// 
			// Column: LineaSalidaId
			// 
			esColumnMetadata c92 = new esColumnMetadata("linea_salida_id", 92, typeof(System.Int32), esSystemType.Int32);
			// From ordinal 92, the columns carry either the prefix "linea_salida_" or no prefix at
			// all. Cantidad, Codigo, Alm, Descripcion and Texto close the list.
			c92.PropertyName = "LineaSalidaId";
			c92.NumericPrecision = 10;
			c92.IsNullable = true;
			_columns.Add(c92);
				
			// 
			// Column: LineaSalidaPedlineaFk
			// 
			esColumnMetadata c93 = new esColumnMetadata("linea_salida_pedlinea_fk", 93, typeof(System.Int32), esSystemType.Int32);
			c93.PropertyName = "LineaSalidaPedlineaFk";
			c93.NumericPrecision = 10;
			c93.IsNullable = true;
			_columns.Add(c93);
				
			// 
			// Column: LineaSalidaDocFk
			// 
			esColumnMetadata c94 = new esColumnMetadata("linea_salida_doc_fk", 94, typeof(System.Int32), esSystemType.Int32);
			c94.PropertyName = "LineaSalidaDocFk";
			c94.NumericPrecision = 10;
			c94.IsNullable = true;
			_columns.Add(c94);
				
			// 
			// Column: Cantidad
			// 
			esColumnMetadata c95 = new esColumnMetadata("cantidad", 95, typeof(System.Decimal), esSystemType.Decimal);
			c95.PropertyName = "Cantidad";
			c95.NumericPrecision = 18;
			// Cantidad uses the same 18,6 shape as pedidoCliente_desGlobal. For example, 1.5 is
			// held as 1.500000, and up to 12 digits remain for the integer part.
			c95.NumericScale = 6;
			c95.IsNullable = true;
			_columns.Add(c95);
				
			// 
			// Column: LineaSalidaMovFk
			// 
			esColumnMetadata c96 = new esColumnMetadata("linea_salida_mov_fk", 96, typeof(System.Int32), esSystemType.Int32);
			c96.PropertyName = "LineaSalidaMovFk";
			c96.NumericPrecision = 10;
			c96.IsNullable = true;
			_columns.Add(c96);
				
			// 
			// Column: Codigo
			// 
			esColumnMetadata c97 = new esColumnMetadata("codigo", 97, typeof(System.String), esSystemType.String);
			c97.PropertyName = "Codigo";
			c97.CharacterMaxLength = 50;
			c97.NumericPrecision = 0;
			c97.IsNullable = true;
			_columns.Add(c97);
				
			// 
			// Column: Alm
			// 
			esColumnMetadata c98 = new esColumnMetadata("alm", 98, typeof(System.String), esSystemType.String);
			c98.PropertyName = "Alm";
			c98.CharacterMaxLength = 50;
			c98.NumericPrecision = 0;
			c98.IsNullable = true;
			_columns.Add(c98);
				
			// 
			// Column: Descripcion
			// 
			esColumnMetadata c99 = new esColumnMetadata("descripcion", 99, typeof(System.String), esSystemType.String);
			c99.PropertyName = "Descripcion";
			c99.CharacterMaxLength = 500;
			c99.NumericPrecision = 0;
			c99.IsNullable = true;
			_columns.Add(c99);
				
			// 
			// Column: Texto
			// 
			esColumnMetadata c100 = new esColumnMetadata("Texto", 100, typeof(System.String), esSystemType.String);
			c100.PropertyName = "Texto";
			// Texto is the only column whose type map is "varchar" rather than "nvarchar", and its
			// maximum length is 1 character.
			c100.CharacterMaxLength = 1;
			c100.NumericPrecision = 0;
			c100.IsNullable = true;
			// This is the last of 101 entries, ordinals 0 to 100. The type maps in esDefault and
			// the constants in ColumnNames and PropertyNames each list the same 101 names in the
			// same order.
			_columns.Add(c100);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance held in the static meta field. Reading that field makes the
		/// runtime run the class's static field initializers first, including the one for
		/// _esDefault, so the instance and its cached esDefault map exist before this returns.
		/// </summary>
		static public ErpVistaDocumentoEntregaImpresionMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Exposes the base class's _dataID value as it stands; this class never assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always returns false, and only one map, "esDefault", is ever registered in mapDelegates.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection the constructor built, not a copy. Every caller therefore shares
		/// the singleton's single list of 101 entries, and a change made through it is seen
		/// everywhere.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
	

		
		/// <summary>
		/// Looks up the delegate registered under mapName in the static mapDelegates dictionary and
		/// runs it with that same name. The only key registered is "esDefault", whose delegate
		/// returns the metadata cached during type initialization.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so a name other than "esDefault" ends here with that exception.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}


		#region MAP esDefault
		
		/// <summary>
		/// Maps to Erp_VistaDocumentoEntregaImpresion
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider metadata only when the check finds nothing. The check uses
			// mapName, while the store and the return below use the fixed key "esDefault".
			// RegisterDelegateesDefault passes "esDefault", so the keys agree and later calls go
			// straight to the return.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// A new esProviderSpecificMetadata collects the database type names, the source
				// and destination, and the stored-procedure names, and is then cached as a whole.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				// Each AddTypeMap pairs a column's database name with its database type name and
				// CLR type name; for ordinal 0, "id" maps to int and System.Int32. The names are
				// the same strings given to esColumnMetadata in the constructor, one per column,
				// in the same order.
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
				// The row-version column's database type is "timestamp". This matches the byte
				// array type, Binary system type and 8-byte length set on it in the constructor.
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
				// pedidoCliente_cliprovEnvio is typed nvarchar here, even though the constructor
				// gives it a length of 2^30 − 1, the same length the two ntext columns carry.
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
				meta.AddTypeMap("linea_salida_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("linea_salida_pedlinea_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("linea_salida_doc_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("linea_salida_mov_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("alm", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				// Texto's map ends the list. A new column needs a map here, as well as a block in
				// the constructor and a constant in both ColumnNames and PropertyNames.
				meta.AddTypeMap("Texto", new esTypeMap("varchar", "System.String"));			
				
				
				
				// Source and Destination are set to the same object name, so this metadata names
				// no separate object for saving.
				meta.Source = "ERP_VISTA_DOCUMENTO_ENTREGA_IMPRESION";
				meta.Destination = "ERP_VISTA_DOCUMENTO_ENTREGA_IMPRESION";
				
				// Each of the five stored-procedure names is "proc_" plus the object name plus the
				// operation: Insert, Update, Delete, LoadAll or LoadByPrimaryKey. This class only
				// records the names; nothing here checks that the procedures exist.
				meta.spInsert = "proc_ERP_VISTA_DOCUMENTO_ENTREGA_IMPRESIONInsert";				
				meta.spUpdate = "proc_ERP_VISTA_DOCUMENTO_ENTREGA_IMPRESIONUpdate";		
				meta.spDelete = "proc_ERP_VISTA_DOCUMENTO_ENTREGA_IMPRESIONDelete";
				meta.spLoadAll = "proc_ERP_VISTA_DOCUMENTO_ENTREGA_IMPRESIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_DOCUMENTO_ENTREGA_IMPRESIONLoadByPrimaryKey";
				
	
				// Because the result is cached under "esDefault", later calls return this same
				// object, and any change made to it is seen by every caller.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			// Returns the cached entry, whether it was built just now or on an earlier call.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// This static field initializer triggers registration, since the runtime runs it during
		/// type initialization. Static initializers run in textual order. meta and mapDelegates
		/// further down have no initializer of their own, so the values RegisterDelegateesDefault
		/// assigns to them are not overwritten. Giving either field an initializer would reset it
		/// after registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region ColumnNames
		/// <summary>
		/// Constants for the 101 database column names, in ordinal order, so callers can name a
		/// column without repeating a string literal. Each value is const, so it is copied into the
		/// calling code at compile time, and a change here reaches other assemblies only after they
		/// are rebuilt.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// Each value equals the name passed to esColumnMetadata and AddTypeMap for the same
			/// column; for example, Id is "id" and IdFac is "id_fac".
			/// </summary>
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
			/// <summary>
			/// These constants keep the lower-case "pedidocliente_" spelling used for ordinals 81
			/// to 91, and their names start with "Pedidocliente".
			/// </summary>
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
			public const string LineaSalidaId = "linea_salida_id";
			public const string LineaSalidaPedlineaFk = "linea_salida_pedlinea_fk";
			public const string LineaSalidaDocFk = "linea_salida_doc_fk";
			public const string Cantidad = "cantidad";
			public const string LineaSalidaMovFk = "linea_salida_mov_fk";
			public const string Codigo = "codigo";
			public const string Alm = "alm";
			public const string Descripcion = "descripcion";
			public const string Texto = "Texto";
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Constants for the 101 .NET property names set through PropertyName in the constructor.
		/// Unlike ColumnNames, each value equals its own constant name; for example, IdFac is
		/// "IdFac".
		/// </summary>
		public class PropertyNames
		{ 
			/// <summary>
			/// The order matches ColumnNames, so the n-th constant here names the property for the
			/// n-th column there.
			/// </summary>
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
			public const string LineaSalidaId = "LineaSalidaId";
			public const string LineaSalidaPedlineaFk = "LineaSalidaPedlineaFk";
			public const string LineaSalidaDocFk = "LineaSalidaDocFk";
			public const string Cantidad = "Cantidad";
			public const string LineaSalidaMovFk = "LineaSalidaMovFk";
			public const string Codigo = "Codigo";
			public const string Alm = "Alm";
			public const string Descripcion = "Descripcion";
			public const string Texto = "Texto";
		}
		#endregion
		
	#region Data Structure
		
		/// <summary>
		/// Holds the single shared instance. It is assigned only inside RegisterDelegateesDefault
		/// and returned by Meta().
		/// </summary>
		static ErpVistaDocumentoEntregaImpresionMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its metadata. It is protected, so
		/// subclasses can reach it, and it receives its one "esDefault" entry during type
		/// initialization.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		#endregion
		
		/// <summary>
		/// Registers the esDefault map and builds it in advance, all under a lock on the class's
		/// Type object. It returns 0 so the call can serve as the initializer of _esDefault.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			// We use a static Singleton instance of this class per table
			
			lock (typeof(ErpVistaDocumentoEntregaImpresionMetadata))
			{
				// The dictionary is created only when absent, so an existing dictionary is kept
				// rather than replaced.
				if(ErpVistaDocumentoEntregaImpresionMetadata.mapDelegates == null)
				{
					ErpVistaDocumentoEntregaImpresionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				// meta must be set before the delegate is created below, because that delegate
				// binds to this instance's esDefault method. Constructing the instance here runs
				// the constructor that fills the 101 columns.
				if(ErpVistaDocumentoEntregaImpresionMetadata.meta == null)
				{
					ErpVistaDocumentoEntregaImpresionMetadata.meta = new ErpVistaDocumentoEntregaImpresionMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already present, so
				// this method relies on running once, during type initialization.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate now builds and caches the provider metadata in meta's
				// _providerMetadataMaps, so the first GetProviderMetadata call finds it ready. The
				// returned object is discarded here.
				mapMethod("esDefault");
			}
			// This 0 becomes the value of _esDefault.
			return 0;
		}
			
	}
}
