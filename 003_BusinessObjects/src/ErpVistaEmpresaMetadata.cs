/*
 * Describes the ERP_VISTA_EMPRESA source to the EntitySpaces framework: its columns, their .NET
 * and native types, size limits and nullability, and the stored procedures for inserts, updates,
 * deletes and loads. One shared instance is built while the type initializes. The _esDefault field
 * initializer calls RegisterDelegateesDefault, which creates the instance (its constructor fills
 * the column collection), registers the esDefault mapping delegate and calls it once so the
 * provider map is cached. Callers then reach that instance through Meta() and read Columns or
 * GetProviderMetadata("esDefault"). ColumnNames and PropertyNames hold the string keys that tie
 * each database column to its entity property.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Marks instances for runtime serialization. The static meta and mapDelegates fields belong to
	/// the type, not to any instance, so a deserialized copy does not become the instance that
	/// Meta() returns.
	/// </summary>
	[Serializable]
	public class ErpVistaEmpresaMetadata : esMetadata, IMetadata
	{

		/// <summary>
		/// The one shared instance, assigned inside RegisterDelegateesDefault under the type lock.
		/// It has no initializer of its own, so nothing resets it after the _esDefault initializer
		/// further down has filled it.
		/// </summary>
		private static ErpVistaEmpresaMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds that map's metadata; the code here
		/// adds only "esDefault". Like meta it has no initializer, so it is created inside the lock
		/// and not overwritten later during type initialization.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Builds the column catalog in ordinal order. Each entry pairs a database column name from
		/// ColumnNames with a property name from PropertyNames, a .NET type and its esSystemType,
		/// plus limits the framework can read. The constructor is protected and runs here only from
		/// RegisterDelegateesDefault, which keeps the result as the shared instance. Ordinals 0 to
		/// 95 follow the order of the Add calls. A new column should take the next ordinal and also
		/// get matching ColumnNames, PropertyNames and esDefault type map entries.
		/// </summary>
		protected ErpVistaEmpresaMetadata()
		{
			// A fresh collection per instance; Columns returns this field, so whatever is added
			// here is what callers of Meta().Columns see.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column. Each block assigns a new esColumnMetadata
			// to it, sets that object's properties and adds it, so a property set in one block
			// never carries over to the next.
			esColumnMetadata c;

			// Ordinal 0, the Int32 column. Its precision of 10 matches the digit count of
			// Int32.MaxValue, 2147483647. It is one of seven columns that never set IsNullable;
			// the others are ordinals 22, 45, 46, 47, 48 and 53, and they keep whatever default
			// esColumnMetadata gives.
			c = new esColumnMetadata(ColumnNames.EmpresaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaId;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// Ordinal 1 sets the pattern most string columns follow: CharacterMaxLength 50,
			// NumericPrecision 0 and IsNullable true. Blocks that differ from it are noted where
			// they appear.
			c = new esColumnMetadata(ColumnNames.EmpresaNombre, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaNombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaDirectorio, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaDirectorio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 3 keeps a capital letter mid-name ("empresa_razonSocial"), and the esDefault
			// type map repeats that exact spelling, so a rename must change both places together.
			c = new esColumnMetadata(ColumnNames.EmpresaRazonSocial, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaRazonSocial;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCif, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCif;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCodigo, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCalle, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCalle;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaLocalidad, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaLocalidad;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaProvincia, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaProvincia;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaPais, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaPais;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 10 is the only byte-array column. Its CharacterMaxLength is 2147483647,
			// which is Int32.MaxValue, and esDefault maps it to the native "image" type instead of
			// "nvarchar".
			c = new esColumnMetadata(ColumnNames.EmpresaLogotipo, 10, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.EmpresaLogotipo;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 11: after the byte column the string columns resume with the usual
			// 50-character limit. Ordinals are passed explicitly and stay contiguous, so inserting
			// a column in the middle would require renumbering every later block to keep them so.
			c = new esColumnMetadata(ColumnNames.EmpresaCp, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCp;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaTelefono1, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaTelefono1;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaTelefono2, 13, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaTelefono2;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaFax1, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaFax1;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaFax2, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaFax2;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCentralita, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCentralita;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaEmail, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaEmail;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaSitioWeb, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaSitioWeb;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 19 allows 250 characters instead of 50, the largest limit among the ordinary
			// string columns; it is still held as System.String and mapped to "nvarchar" in
			// esDefault.
			c = new esColumnMetadata(ColumnNames.EmpresaCadenaConexion, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCadenaConexion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaClienteContado, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaClienteContado;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 21 is the only DateTime column. It sets no CharacterMaxLength and a
			// precision of 0, and esDefault pairs it with the native "datetime" type.
			c = new esColumnMetadata(ColumnNames.EmpresaFCreacion, 21, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.EmpresaFCreacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 22 is a Boolean that, unlike most Boolean columns below, leaves IsNullable
			// unset; esDefault maps it to "bit".
			c = new esColumnMetadata(ColumnNames.EmpresaInicio, 22, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaInicio;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaSerieTicket, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaSerieTicket;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCliGrupoiva, 24, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCliGrupoiva;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 25 is a Decimal with precision 18 and scale 6: up to 18 digits in all, 6 of
			// them after the point, leaving 12 before it. For example, 123456789012.123456 fits
			// the declared shape, while 1234567890123.5 needs 13 integer digits. The same 18/6
			// shape repeats at ordinals 29, 44, 64 and 65.
			c = new esColumnMetadata(ColumnNames.EmpresaCliCreditoinicial, 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.EmpresaCliCreditoinicial;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCliGrupo, 26, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCliGrupo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 27 is a nullable Int32 with precision 10. Ordinals 30, 40, 41, 56, 59, 61,
			// 67, 71, 80, 81, 83, 94 and 95 follow the same pattern.
			c = new esColumnMetadata(ColumnNames.EmpresaCliFormapago, 27, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaCliFormapago;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaProvGrupoiva, 28, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaProvGrupoiva;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 28 to 30 repeat the string, decimal and Int32 shapes of ordinals 24, 25 and
			// 27, including the 18/6 decimal limits.
			c = new esColumnMetadata(ColumnNames.EmpresaProvCreditoinicial, 29, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.EmpresaProvCreditoinicial;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaProvFormapago, 30, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaProvFormapago;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 31 to 33 are further 50-character nullable strings, mapped to "nvarchar" in
			// esDefault.
			c = new esColumnMetadata(ColumnNames.EmpresaCajaactual, 31, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCajaactual;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaAlmacen, 32, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaAlmacenRma, 33, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaAlmacenRma;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 34 to 39 are six consecutive 50-character nullable string columns. Their
			// position in this sequence, not their names, fixes their ordinals.
			c = new esColumnMetadata(ColumnNames.EmpresaCliSerieFactura, 34, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCliSerieFactura;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCliSerieAlbaran, 35, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCliSerieAlbaran;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCliSeriePresupuesto, 36, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCliSeriePresupuesto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCliSeriePedido, 37, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCliSeriePedido;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaProvSeriePedido, 38, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaProvSeriePedido;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaProvSerieAlbaran, 39, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaProvSerieAlbaran;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaDecimales, 40, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaDecimales;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaEstadorecibos, 41, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaEstadorecibos;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 42 and 43 are nullable Booleans with precision 0 and no length; ordinal 44,
			// right after them, is a decimal.
			c = new esColumnMetadata(ColumnNames.EmpresaCodigoentidadesAlfanum, 42, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaCodigoentidadesAlfanum;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaGananciaSeguncompra, 43, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaGananciaSeguncompra;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 44 uses the same 18/6 decimal limits as ordinal 25.
			c = new esColumnMetadata(ColumnNames.EmpresaGanancia, 44, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.EmpresaGanancia;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 45 through 48 all omit IsNullable: one Boolean, two 50-character strings
			// and one Int32. Code that reads IsNullable will see these four differently from their
			// nullable neighbours.
			c = new esColumnMetadata(ColumnNames.EmpresaActualizapreciocompra, 45, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaActualizapreciocompra;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCodcapitulo, 46, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCodcapitulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCliSerieObra, 47, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCliSerieObra;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			// Ordinal 48 is an Int32 with precision 10 but, unlike every other Int32 column after
			// ordinal 0, sets no IsNullable.
			c = new esColumnMetadata(ColumnNames.EmpresaPorcRetObra, 48, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaPorcRetObra;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCodFamGastosObra, 49, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCodFamGastosObra;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 50 and 51 allow 150 characters instead of 50; ordinal 82 is the only other
			// column with that limit.
			c = new esColumnMetadata(ColumnNames.EmpresaServidor, 50, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaServidor;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaUsuariocorreo, 51, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaUsuariocorreo;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaPasscorreo, 52, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaPasscorreo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 53 is the last column that leaves IsNullable unset; every block after it
			// sets IsNullable to true.
			c = new esColumnMetadata(ColumnNames.EmpresaCodvarios, 53, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCodvarios;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCodFamOperarios, 54, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCodFamOperarios;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCliSeriealbcredito, 55, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCliSeriealbcredito;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaLongCodContable, 56, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaLongCodContable;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCodtarifaalbaran, 57, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaCodtarifaalbaran;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 58 to 61 alternate nullable Boolean and Int32 columns, each with the usual
			// precision for its type.
			c = new esColumnMetadata(ColumnNames.EmpresaWebbot, 58, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaWebbot;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaDecimalescompras, 59, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaDecimalescompras;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaActualizaprecioventa, 60, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaActualizaprecioventa;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaProductoslongitudcodigo, 61, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaProductoslongitudcodigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaAlmacenDescarta, 62, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaAlmacenDescarta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaTarjetaFidelidad, 63, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaTarjetaFidelidad;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 64 and 65 are Decimals with the shared 18/6 limits. The column name
			// "empresa_fidelidad_euros_1_puntos" contains underscores that its property name
			// drops, so the pairing exists only through the PropertyName assignment here.
			c = new esColumnMetadata(ColumnNames.EmpresaFidelidadEuros1Puntos, 64, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.EmpresaFidelidadEuros1Puntos;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaFidelidadPuntosEuros, 65, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.EmpresaFidelidadPuntosEuros;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaMuestraCambio, 66, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaMuestraCambio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaPuntosNuevaTarjeta, 67, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaPuntosNuevaTarjeta;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaDtomarcas, 68, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaDtomarcas;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaSjtoRet, 69, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaSjtoRet;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 70 is the one Decimal with scale 2 instead of 6. Precision 18 then leaves
			// room for 16 integer digits and 2 decimals, as in 1234567890123456.78.
			c = new esColumnMetadata(ColumnNames.EmpresaPorcentRet, 70, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.EmpresaPorcentRet;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaTipoCostoMedio, 71, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaTipoCostoMedio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 72 to 75 are four nullable Booleans in a row, each mapped to "bit".
			c = new esColumnMetadata(ColumnNames.EmpresaResumenPorEjercicioSaldo, 72, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaResumenPorEjercicioSaldo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaAjusteRejillaDocumento, 73, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaAjusteRejillaDocumento;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaSeleccionPrecioCompraFijo, 74, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaSeleccionPrecioCompraFijo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaCltrDep, 75, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaCltrDep;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 76 has the smallest string limit, 13 characters. esDefault maps it to
			// "nchar" instead of "nvarchar", the only such entry in the map.
			c = new esColumnMetadata(ColumnNames.EmpresaTextoCopia, 76, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaTextoCopia;
			c.CharacterMaxLength = 13;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 77 to 79 are nullable Booleans with precision 0.
			c = new esColumnMetadata(ColumnNames.EmpresaFacturaCopia, 77, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaFacturaCopia;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaPedidoCopia, 78, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaPedidoCopia;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaAlbaranCopia, 79, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaAlbaranCopia;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 80 and 81 follow the nullable Int32 pattern with precision 10.
			c = new esColumnMetadata(ColumnNames.EmpresaMesCierreContabilidad, 80, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaMesCierreContabilidad;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaDiaCierreContabilidad, 81, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaDiaCierreContabilidad;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaUrlServidorContabilidad, 82, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaUrlServidorContabilidad;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaIdContabilidad, 83, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaIdContabilidad;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 84 and 85 allow 100 characters, a limit no other column uses.
			c = new esColumnMetadata(ColumnNames.EmpresaPassSuperadmin, 84, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaPassSuperadmin;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaLoginSuperadmin, 85, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaLoginSuperadmin;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinals 86 to 91 are six nullable Boolean columns in a row, each mapped to "bit" in
			// esDefault.
			c = new esColumnMetadata(ColumnNames.EmpresaEnvioPre, 86, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaEnvioPre;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaEnvioAlbcli, 87, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaEnvioAlbcli;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaEnvioPedcli, 88, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaEnvioPedcli;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaEnvioFac, 89, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaEnvioFac;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaEnvioPedprov, 90, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaEnvioPedprov;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaEnvioAlbprov, 91, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaEnvioAlbprov;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 92 records a CharacterMaxLength of 1073741823, which is 2^30 − 1: half of
			// ordinal 10's 2147483647, rounded down. Its native type in esDefault is "nvarchar".
			c = new esColumnMetadata(ColumnNames.EmpresaTextoProteccion, 92, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EmpresaTextoProteccion;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 93 is the last Boolean; the two nullable Int32 columns after it close the
			// catalog.
			c = new esColumnMetadata(ColumnNames.EmpresaSaldoDevolucion, 93, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EmpresaSaldoDevolucion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EmpresaDiasDevolRecibo, 94, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaDiasDevolRecibo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 95 is the last column, so the next one added should take ordinal 96.
			c = new esColumnMetadata(ColumnNames.EmpresaDiasDevolPagare, 95, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EmpresaDiasDevolPagare;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Returns the shared instance. Reading the static meta field makes the runtime finish type
		/// initialization first, and that runs the _esDefault initializer. The result is therefore
		/// the instance RegisterDelegateesDefault built, with its columns and cached esDefault map
		/// already in place.
		/// </summary>
		public static ErpVistaEmpresaMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// Exposes the base class's _dataID unchanged; this class never assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false for this class, even though GetProviderMetadata still takes a map name.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        /// <summary>
        /// Returns the base collection that the constructor filled in ordinal order, 96 entries.
        /// </summary>
        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		
		
		/// <summary>
		/// Looks up the builder delegate for mapName and calls it. For "esDefault" the delegate is
		/// bound to the shared instance's esDefault method, so calling this on any instance returns
		/// the shared instance's cached map. The null branch runs only if a null delegate was
		/// stored. A name that was never registered makes the Dictionary indexer throw
		/// KeyNotFoundException before the test is reached.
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
		/// Maps to ERP_VISTA_EMPRESA
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// Locks on the Type object so that two threads running registration cannot both create
			// the dictionary or the instance. The caller shown here is the _esDefault field
			// initializer.
			lock (typeof(ErpVistaEmpresaMetadata))
			{
				// Creates the registry only when it is absent, so an existing dictionary keeps its
				// entries.
				if (ErpVistaEmpresaMetadata.mapDelegates == null)
				{
					ErpVistaEmpresaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				// Creating the instance here runs the protected constructor. All 96 column entries
				// therefore exist before the esDefault delegate is bound to the instance.
				if (ErpVistaEmpresaMetadata.meta == null)
				{
					ErpVistaEmpresaMetadata.meta = new ErpVistaEmpresaMetadata();
				}
				// The method is static, so the delegate is bound explicitly to the shared
				// instance. Dictionary.Add throws ArgumentException if "esDefault" is already
				// present, so this registration must run only once.
				mapDelegates.Add("esDefault", new MapToMeta(meta.esDefault));
				// Calls the new delegate immediately and discards the result. The side effect is
				// the point: the esDefault provider map is built and cached on the shared
				// instance, so later GetProviderMetadata calls only read the cache.
				mapDelegates["esDefault"]("esDefault");
			
			}
			
			// The value has no meaning of its own. It lets this method initialize the _esDefault
			// static field and so run during type initialization.
			return 0;
		}	
		
		/// <summary>
		/// Builds the provider-specific metadata on the first call and returns the cached object
		/// afterwards. The cache test uses mapName, but storing and returning use the fixed key
		/// "esDefault"; the two agree because "esDefault" is the only name registered and passed
		/// in. Trace: registration calls it with "esDefault", the key is missing, so the map is
		/// built and stored. A later GetProviderMetadata("esDefault") finds the key and returns the
		/// same object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static meta field for the rest of the block. Every
				// meta. call below configures the new provider map, not the shared metadata
				// instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Each type map keys a database column name, written as a literal instead of
				// through ColumnNames, to a native type and a .NET type name. The literal must
				// match the ColumnNames value exactly, mixed case included. The .NET type must
				// agree with the typeof given for that column in the constructor; "empresa_id"
				// pairs "int" with "System.Int32", as ordinal 0 does.
				meta.AddTypeMap("empresa_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empresa_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_directorio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_razonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_cif", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_calle", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_localidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_provincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_pais", new esTypeMap("nvarchar", "System.String"));
				// The byte-array column maps to "image", the only native binary type in this map.
				meta.AddTypeMap("empresa_logotipo", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("empresa_cp", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_telefono1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_telefono2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_fax1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_fax2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_centralita", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_email", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_sitioWeb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_cadenaConexion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_clienteContado", new esTypeMap("nvarchar", "System.String"));
				// The DateTime column maps to "datetime"; throughout the map, Boolean columns map
				// to "bit", Int32 to "int" and Decimal to "decimal".
				meta.AddTypeMap("empresa_fCreacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("empresa_inicio", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_serieTicket", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_cli_grupoiva", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_cli_creditoinicial", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("empresa_cli_grupo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_cli_formapago", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empresa_prov_grupoiva", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_prov_creditoinicial", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("empresa_prov_formapago", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empresa_cajaactual", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_almacen_rma", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_cli_serieFactura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_cli_serieAlbaran", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_cli_seriePresupuesto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_cli_seriePedido", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_prov_seriePedido", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_prov_serieAlbaran", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_decimales", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empresa_estadorecibos", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empresa_codigoentidades_alfanum", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_ganancia_seguncompra", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_ganancia", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("empresa_actualizapreciocompra", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_codcapitulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_cli_serieObra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_porcRetObra", new esTypeMap("int", "System.Int32"));
				// Keys such as "empresa_CodFamGastosObra" keep their capitals, spelled exactly as
				// in ColumnNames.
				meta.AddTypeMap("empresa_CodFamGastosObra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_servidor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_usuariocorreo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_passcorreo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_codvarios", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_CodFamOperarios", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_cli_seriealbcredito", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_longCodContable", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empresa_codtarifaalbaran", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_webbot", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_decimalescompras", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empresa_actualizaprecioventa", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_productoslongitudcodigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empresa_AlmacenDescarta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_tarjeta_fidelidad", new esTypeMap("bit", "System.Boolean"));
				// The digit and extra underscores are part of the column name, and this key must
				// stay identical to ColumnNames.EmpresaFidelidadEuros1Puntos.
				meta.AddTypeMap("empresa_fidelidad_euros_1_puntos", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("empresa_fidelidad_puntos_euros", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("empresa_muestra_cambio", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_puntos_nueva_tarjeta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empresa_dtomarcas", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_sjtoRet", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_porcentRet", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("empresa_tipoCostoMedio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empresa_ResumenPorEjercicioSaldo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_ajuste_rejilla_documento", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_SeleccionPrecioCompraFijo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_cltr_dep", new esTypeMap("bit", "System.Boolean"));
				// The only "nchar" entry, matching the 13-character column at ordinal 76.
				meta.AddTypeMap("empresa_texto_copia", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("empresa_factura_copia", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_pedido_copia", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_albaran_copia", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_mes_cierre_contabilidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empresa_dia_cierre_contabilidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empresa_url_servidor_contabilidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_id_contabilidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("empresa_pass_superadmin", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_login_superadmin", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_envio_pre", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_envio_albcli", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_envio_pedcli", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_envio_fac", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_envio_pedprov", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_envio_albprov", new esTypeMap("bit", "System.Boolean"));
				// Mapped to "nvarchar" like the short string columns; its much larger length is
				// recorded only in the constructor's CharacterMaxLength.
				meta.AddTypeMap("empresa_texto_proteccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("empresa_saldo_devolucion", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("empresa_dias_devol_recibo", new esTypeMap("int", "System.Int32"));
				// The 96th type map, one per constructor column. A column added to the catalog
				// without a line here has no native type in the esDefault map.
				meta.AddTypeMap("empresa_dias_devol_pagare", new esTypeMap("int", "System.Int32"));			
				
				

				// Source and Destination are set to the same name, so this map uses one object for
				// both.
				meta.Source = "ERP_VISTA_EMPRESA";
				meta.Destination = "ERP_VISTA_EMPRESA";
				
				// The five stored procedure names are literals that share the ERP_VISTA_EMPRESA
				// name with a "proc_" prefix and an operation suffix. Changing Source leaves them
				// as they are.
				meta.spInsert = "proc_ERP_VISTA_EMPRESAInsert";				
				meta.spUpdate = "proc_ERP_VISTA_EMPRESAUpdate";		
				meta.spDelete = "proc_ERP_VISTA_EMPRESADelete";
				meta.spLoadAll = "proc_ERP_VISTA_EMPRESALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_EMPRESALoadByPrimaryKey";
				
				// Stored under the fixed "esDefault" key whatever mapName was; that is the key the
				// return below reads.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			// Both paths return the cached entry, so the first call and every later call hand back
			// the same object.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Runs RegisterDelegateesDefault during static initialization; the stored 0 is never read.
		/// Because meta and mapDelegates are declared above without initializers, nothing later in
		/// initialization overwrites what this call sets.
		/// </summary>
		static private int _esDefault = ErpVistaEmpresaMetadata.RegisterDelegateesDefault();

		#region ColumnNames
		/// <summary>
		/// Constants holding the exact database column names, one per column. The constructor uses
		/// them, and they match the literal keys in esDefault.
		/// </summary>
		public class ColumnNames
		{
			 public const string EmpresaId = "empresa_id";
			 public const string EmpresaNombre = "empresa_nombre";
			 public const string EmpresaDirectorio = "empresa_directorio";
			 /// <summary>
			 /// Mixed case is kept as in the database. Changing a value here does not update the
			 /// esDefault type map, which spells each name separately.
			 /// </summary>
			 public const string EmpresaRazonSocial = "empresa_razonSocial";
			 public const string EmpresaCif = "empresa_cif";
			 public const string EmpresaCodigo = "empresa_codigo";
			 public const string EmpresaCalle = "empresa_calle";
			 public const string EmpresaLocalidad = "empresa_localidad";
			 public const string EmpresaProvincia = "empresa_provincia";
			 public const string EmpresaPais = "empresa_pais";
			 public const string EmpresaLogotipo = "empresa_logotipo";
			 public const string EmpresaCp = "empresa_cp";
			 public const string EmpresaTelefono1 = "empresa_telefono1";
			 public const string EmpresaTelefono2 = "empresa_telefono2";
			 public const string EmpresaFax1 = "empresa_fax1";
			 public const string EmpresaFax2 = "empresa_fax2";
			 public const string EmpresaCentralita = "empresa_centralita";
			 public const string EmpresaEmail = "empresa_email";
			 public const string EmpresaSitioWeb = "empresa_sitioWeb";
			 public const string EmpresaCadenaConexion = "empresa_cadenaConexion";
			 public const string EmpresaClienteContado = "empresa_clienteContado";
			 public const string EmpresaFCreacion = "empresa_fCreacion";
			 public const string EmpresaInicio = "empresa_inicio";
			 public const string EmpresaSerieTicket = "empresa_serieTicket";
			 public const string EmpresaCliGrupoiva = "empresa_cli_grupoiva";
			 public const string EmpresaCliCreditoinicial = "empresa_cli_creditoinicial";
			 public const string EmpresaCliGrupo = "empresa_cli_grupo";
			 public const string EmpresaCliFormapago = "empresa_cli_formapago";
			 public const string EmpresaProvGrupoiva = "empresa_prov_grupoiva";
			 public const string EmpresaProvCreditoinicial = "empresa_prov_creditoinicial";
			 public const string EmpresaProvFormapago = "empresa_prov_formapago";
			 public const string EmpresaCajaactual = "empresa_cajaactual";
			 public const string EmpresaAlmacen = "empresa_almacen";
			 public const string EmpresaAlmacenRma = "empresa_almacen_rma";
			 public const string EmpresaCliSerieFactura = "empresa_cli_serieFactura";
			 public const string EmpresaCliSerieAlbaran = "empresa_cli_serieAlbaran";
			 public const string EmpresaCliSeriePresupuesto = "empresa_cli_seriePresupuesto";
			 public const string EmpresaCliSeriePedido = "empresa_cli_seriePedido";
			 public const string EmpresaProvSeriePedido = "empresa_prov_seriePedido";
			 public const string EmpresaProvSerieAlbaran = "empresa_prov_serieAlbaran";
			 public const string EmpresaDecimales = "empresa_decimales";
			 public const string EmpresaEstadorecibos = "empresa_estadorecibos";
			 public const string EmpresaCodigoentidadesAlfanum = "empresa_codigoentidades_alfanum";
			 public const string EmpresaGananciaSeguncompra = "empresa_ganancia_seguncompra";
			 public const string EmpresaGanancia = "empresa_ganancia";
			 public const string EmpresaActualizapreciocompra = "empresa_actualizapreciocompra";
			 public const string EmpresaCodcapitulo = "empresa_codcapitulo";
			 public const string EmpresaCliSerieObra = "empresa_cli_serieObra";
			 public const string EmpresaPorcRetObra = "empresa_porcRetObra";
			 /// <summary>
			 /// A capital right after the prefix, as in "empresa_CodFamGastosObra", is part of the
			 /// name and must be copied exactly.
			 /// </summary>
			 public const string EmpresaCodFamGastosObra = "empresa_CodFamGastosObra";
			 public const string EmpresaServidor = "empresa_servidor";
			 public const string EmpresaUsuariocorreo = "empresa_usuariocorreo";
			 public const string EmpresaPasscorreo = "empresa_passcorreo";
			 public const string EmpresaCodvarios = "empresa_codvarios";
			 public const string EmpresaCodFamOperarios = "empresa_CodFamOperarios";
			 public const string EmpresaCliSeriealbcredito = "empresa_cli_seriealbcredito";
			 public const string EmpresaLongCodContable = "empresa_longCodContable";
			 public const string EmpresaCodtarifaalbaran = "empresa_codtarifaalbaran";
			 public const string EmpresaWebbot = "empresa_webbot";
			 public const string EmpresaDecimalescompras = "empresa_decimalescompras";
			 public const string EmpresaActualizaprecioventa = "empresa_actualizaprecioventa";
			 public const string EmpresaProductoslongitudcodigo = "empresa_productoslongitudcodigo";
			 public const string EmpresaAlmacenDescarta = "empresa_AlmacenDescarta";
			 public const string EmpresaTarjetaFidelidad = "empresa_tarjeta_fidelidad";
			 public const string EmpresaFidelidadEuros1Puntos = "empresa_fidelidad_euros_1_puntos";
			 public const string EmpresaFidelidadPuntosEuros = "empresa_fidelidad_puntos_euros";
			 public const string EmpresaMuestraCambio = "empresa_muestra_cambio";
			 public const string EmpresaPuntosNuevaTarjeta = "empresa_puntos_nueva_tarjeta";
			 public const string EmpresaDtomarcas = "empresa_dtomarcas";
			 public const string EmpresaSjtoRet = "empresa_sjtoRet";
			 public const string EmpresaPorcentRet = "empresa_porcentRet";
			 public const string EmpresaTipoCostoMedio = "empresa_tipoCostoMedio";
			 public const string EmpresaResumenPorEjercicioSaldo = "empresa_ResumenPorEjercicioSaldo";
			 public const string EmpresaAjusteRejillaDocumento = "empresa_ajuste_rejilla_documento";
			 public const string EmpresaSeleccionPrecioCompraFijo = "empresa_SeleccionPrecioCompraFijo";
			 public const string EmpresaCltrDep = "empresa_cltr_dep";
			 public const string EmpresaTextoCopia = "empresa_texto_copia";
			 public const string EmpresaFacturaCopia = "empresa_factura_copia";
			 public const string EmpresaPedidoCopia = "empresa_pedido_copia";
			 public const string EmpresaAlbaranCopia = "empresa_albaran_copia";
			 public const string EmpresaMesCierreContabilidad = "empresa_mes_cierre_contabilidad";
			 public const string EmpresaDiaCierreContabilidad = "empresa_dia_cierre_contabilidad";
			 public const string EmpresaUrlServidorContabilidad = "empresa_url_servidor_contabilidad";
			 public const string EmpresaIdContabilidad = "empresa_id_contabilidad";
			 public const string EmpresaPassSuperadmin = "empresa_pass_superadmin";
			 public const string EmpresaLoginSuperadmin = "empresa_login_superadmin";
			 public const string EmpresaEnvioPre = "empresa_envio_pre";
			 public const string EmpresaEnvioAlbcli = "empresa_envio_albcli";
			 public const string EmpresaEnvioPedcli = "empresa_envio_pedcli";
			 public const string EmpresaEnvioFac = "empresa_envio_fac";
			 public const string EmpresaEnvioPedprov = "empresa_envio_pedprov";
			 public const string EmpresaEnvioAlbprov = "empresa_envio_albprov";
			 public const string EmpresaTextoProteccion = "empresa_texto_proteccion";
			 public const string EmpresaSaldoDevolucion = "empresa_saldo_devolucion";
			 public const string EmpresaDiasDevolRecibo = "empresa_dias_devol_recibo";
			 /// <summary>
			 /// Last of the 96 column names, in the same order as the constructor's ordinals.
			 /// </summary>
			 public const string EmpresaDiasDevolPagare = "empresa_dias_devol_pagare";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Constants for the entity property names. The constructor assigns each to PropertyName on
		/// the column with the matching ColumnNames constant, so "empresa_cli_grupoiva" pairs with
		/// "EmpresaCliGrupoiva" through the block at ordinal 24.
		/// </summary>
		public class PropertyNames
		{
			 /// <summary>
			 /// Each value equals its constant's own identifier, so PropertyNames.X is the string
			 /// "X".
			 /// </summary>
			 public const string EmpresaId = "EmpresaId";
			 public const string EmpresaNombre = "EmpresaNombre";
			 public const string EmpresaDirectorio = "EmpresaDirectorio";
			 public const string EmpresaRazonSocial = "EmpresaRazonSocial";
			 public const string EmpresaCif = "EmpresaCif";
			 public const string EmpresaCodigo = "EmpresaCodigo";
			 public const string EmpresaCalle = "EmpresaCalle";
			 public const string EmpresaLocalidad = "EmpresaLocalidad";
			 public const string EmpresaProvincia = "EmpresaProvincia";
			 public const string EmpresaPais = "EmpresaPais";
			 public const string EmpresaLogotipo = "EmpresaLogotipo";
			 public const string EmpresaCp = "EmpresaCp";
			 public const string EmpresaTelefono1 = "EmpresaTelefono1";
			 public const string EmpresaTelefono2 = "EmpresaTelefono2";
			 public const string EmpresaFax1 = "EmpresaFax1";
			 public const string EmpresaFax2 = "EmpresaFax2";
			 public const string EmpresaCentralita = "EmpresaCentralita";
			 public const string EmpresaEmail = "EmpresaEmail";
			 public const string EmpresaSitioWeb = "EmpresaSitioWeb";
			 public const string EmpresaCadenaConexion = "EmpresaCadenaConexion";
			 public const string EmpresaClienteContado = "EmpresaClienteContado";
			 public const string EmpresaFCreacion = "EmpresaFCreacion";
			 public const string EmpresaInicio = "EmpresaInicio";
			 public const string EmpresaSerieTicket = "EmpresaSerieTicket";
			 public const string EmpresaCliGrupoiva = "EmpresaCliGrupoiva";
			 public const string EmpresaCliCreditoinicial = "EmpresaCliCreditoinicial";
			 public const string EmpresaCliGrupo = "EmpresaCliGrupo";
			 public const string EmpresaCliFormapago = "EmpresaCliFormapago";
			 public const string EmpresaProvGrupoiva = "EmpresaProvGrupoiva";
			 public const string EmpresaProvCreditoinicial = "EmpresaProvCreditoinicial";
			 public const string EmpresaProvFormapago = "EmpresaProvFormapago";
			 public const string EmpresaCajaactual = "EmpresaCajaactual";
			 public const string EmpresaAlmacen = "EmpresaAlmacen";
			 public const string EmpresaAlmacenRma = "EmpresaAlmacenRma";
			 public const string EmpresaCliSerieFactura = "EmpresaCliSerieFactura";
			 public const string EmpresaCliSerieAlbaran = "EmpresaCliSerieAlbaran";
			 public const string EmpresaCliSeriePresupuesto = "EmpresaCliSeriePresupuesto";
			 public const string EmpresaCliSeriePedido = "EmpresaCliSeriePedido";
			 public const string EmpresaProvSeriePedido = "EmpresaProvSeriePedido";
			 public const string EmpresaProvSerieAlbaran = "EmpresaProvSerieAlbaran";
			 public const string EmpresaDecimales = "EmpresaDecimales";
			 public const string EmpresaEstadorecibos = "EmpresaEstadorecibos";
			 public const string EmpresaCodigoentidadesAlfanum = "EmpresaCodigoentidadesAlfanum";
			 public const string EmpresaGananciaSeguncompra = "EmpresaGananciaSeguncompra";
			 public const string EmpresaGanancia = "EmpresaGanancia";
			 public const string EmpresaActualizapreciocompra = "EmpresaActualizapreciocompra";
			 public const string EmpresaCodcapitulo = "EmpresaCodcapitulo";
			 public const string EmpresaCliSerieObra = "EmpresaCliSerieObra";
			 public const string EmpresaPorcRetObra = "EmpresaPorcRetObra";
			 public const string EmpresaCodFamGastosObra = "EmpresaCodFamGastosObra";
			 public const string EmpresaServidor = "EmpresaServidor";
			 public const string EmpresaUsuariocorreo = "EmpresaUsuariocorreo";
			 public const string EmpresaPasscorreo = "EmpresaPasscorreo";
			 public const string EmpresaCodvarios = "EmpresaCodvarios";
			 public const string EmpresaCodFamOperarios = "EmpresaCodFamOperarios";
			 public const string EmpresaCliSeriealbcredito = "EmpresaCliSeriealbcredito";
			 public const string EmpresaLongCodContable = "EmpresaLongCodContable";
			 public const string EmpresaCodtarifaalbaran = "EmpresaCodtarifaalbaran";
			 public const string EmpresaWebbot = "EmpresaWebbot";
			 public const string EmpresaDecimalescompras = "EmpresaDecimalescompras";
			 public const string EmpresaActualizaprecioventa = "EmpresaActualizaprecioventa";
			 public const string EmpresaProductoslongitudcodigo = "EmpresaProductoslongitudcodigo";
			 public const string EmpresaAlmacenDescarta = "EmpresaAlmacenDescarta";
			 public const string EmpresaTarjetaFidelidad = "EmpresaTarjetaFidelidad";
			 /// <summary>
			 /// The property name drops the underscores of the column
			 /// "empresa_fidelidad_euros_1_puntos"; the two are tied only by the constructor's
			 /// block at ordinal 64.
			 /// </summary>
			 public const string EmpresaFidelidadEuros1Puntos = "EmpresaFidelidadEuros1Puntos";
			 public const string EmpresaFidelidadPuntosEuros = "EmpresaFidelidadPuntosEuros";
			 public const string EmpresaMuestraCambio = "EmpresaMuestraCambio";
			 public const string EmpresaPuntosNuevaTarjeta = "EmpresaPuntosNuevaTarjeta";
			 public const string EmpresaDtomarcas = "EmpresaDtomarcas";
			 public const string EmpresaSjtoRet = "EmpresaSjtoRet";
			 public const string EmpresaPorcentRet = "EmpresaPorcentRet";
			 public const string EmpresaTipoCostoMedio = "EmpresaTipoCostoMedio";
			 public const string EmpresaResumenPorEjercicioSaldo = "EmpresaResumenPorEjercicioSaldo";
			 public const string EmpresaAjusteRejillaDocumento = "EmpresaAjusteRejillaDocumento";
			 public const string EmpresaSeleccionPrecioCompraFijo = "EmpresaSeleccionPrecioCompraFijo";
			 public const string EmpresaCltrDep = "EmpresaCltrDep";
			 public const string EmpresaTextoCopia = "EmpresaTextoCopia";
			 public const string EmpresaFacturaCopia = "EmpresaFacturaCopia";
			 public const string EmpresaPedidoCopia = "EmpresaPedidoCopia";
			 public const string EmpresaAlbaranCopia = "EmpresaAlbaranCopia";
			 public const string EmpresaMesCierreContabilidad = "EmpresaMesCierreContabilidad";
			 public const string EmpresaDiaCierreContabilidad = "EmpresaDiaCierreContabilidad";
			 public const string EmpresaUrlServidorContabilidad = "EmpresaUrlServidorContabilidad";
			 public const string EmpresaIdContabilidad = "EmpresaIdContabilidad";
			 public const string EmpresaPassSuperadmin = "EmpresaPassSuperadmin";
			 public const string EmpresaLoginSuperadmin = "EmpresaLoginSuperadmin";
			 public const string EmpresaEnvioPre = "EmpresaEnvioPre";
			 public const string EmpresaEnvioAlbcli = "EmpresaEnvioAlbcli";
			 public const string EmpresaEnvioPedcli = "EmpresaEnvioPedcli";
			 public const string EmpresaEnvioFac = "EmpresaEnvioFac";
			 public const string EmpresaEnvioPedprov = "EmpresaEnvioPedprov";
			 public const string EmpresaEnvioAlbprov = "EmpresaEnvioAlbprov";
			 public const string EmpresaTextoProteccion = "EmpresaTextoProteccion";
			 public const string EmpresaSaldoDevolucion = "EmpresaSaldoDevolucion";
			 public const string EmpresaDiasDevolRecibo = "EmpresaDiasDevolRecibo";
			 /// <summary>
			 /// Last of the 96 property names. A new column needs a constant here, one in
			 /// ColumnNames, a constructor block and a type map in esDefault.
			 /// </summary>
			 public const string EmpresaDiasDevolPagare = "EmpresaDiasDevolPagare";
		}		
		#endregion

	}
}
