/*
 * Describes one database table to the EntitySpaces framework. A shared metadata object lists all
 * 79 columns, ordinals 0 to 78, with each column's CLR type, precision, scale, length, nullability
 * and default. A provider map adds the SQL type names, the table name and the stored procedure
 * names for insert, update, delete, load-all and load-by-key. The initializer of the static
 * _esDefault field runs RegisterDelegateesDefault, which creates the shared instance, registers
 * esDefault under the key "esDefault" and calls it once so the provider map is built up front.
 * Callers then use Meta(), Columns and GetProviderMetadata("esDefault"), while the nested
 * ColumnNames and PropertyNames classes hold the string keys that link database columns to
 * property names.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OleDb;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	/// <summary>
	/// Meta() hands out the instance held in the static meta field; Serializable lets this metadata
	/// object pass through the standard .NET serialization formatters.
	/// </summary>
	[Serializable]
	public class ErpFacturasProveedorMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance returned by Meta(). It stays null until RegisterDelegateesDefault runs
		/// during static initialization, and it is assigned only while still null, so a second
		/// registration would not replace it.
		/// </summary>
		static private ErpFacturasProveedorMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds that map's provider-specific
		/// metadata. It is static, so every instance shares it, and the code shown puts a single
		/// entry, "esDefault", into it.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		/// <summary>
		/// Builds the column list. Each block creates one esColumnMetadata from the database column
		/// name, its zero-based ordinal and its CLR and framework types, sets the property name and
		/// the type details, then appends it to _columns. The constructor is protected, and within
		/// this class it is called only from RegisterDelegateesDefault.
		/// </summary>
		protected ErpFacturasProveedorMetadata()
		{
		// Replaces the inherited collection with a fresh one. The Add calls below run in the same
		// order as the ordinals, 0 through 78.
		_columns = new esColumnMetadataCollection();

			esColumnMetadata mapIdFactura;

			// The second argument is the ordinal. The blocks below number them consecutively, and
			// each database name given here also appears as a ColumnNames constant and as a key in
			// the esDefault type map.
			mapIdFactura = new esColumnMetadata("IdFactura", 0, typeof(System.Int32), esSystemType.Int32);
			mapIdFactura.PropertyName = ColumnNames.IdFactura;
			// IdFactura is the only column marked as part of the primary key, and the only one
			// marked auto-increment, so its value comes from the database rather than from the
			// caller.
			mapIdFactura.IsInPrimaryKey = true;
			mapIdFactura.IsAutoIncrement = true;
			// Precision 10 is the digit count of Int32, whose largest value, 2147483647, has ten
			// digits. Every Int32 column below uses the same figure.
			mapIdFactura.NumericPrecision = 10;
			_columns.Add(mapIdFactura);


			esColumnMetadata mapRegistro;

			// Registro and IdFactura are the two columns that never set IsNullable, so they keep
			// the esColumnMetadata default; every other column below sets IsNullable to true.
			mapRegistro = new esColumnMetadata("Registro", 1, typeof(System.Int32), esSystemType.Int32);
			mapRegistro.PropertyName = ColumnNames.Registro;
			mapRegistro.NumericPrecision = 10;
			_columns.Add(mapRegistro);


			esColumnMetadata mapFecha;

			// Date columns carry NumericPrecision 0 and map to the SQL datetime type in esDefault.
			// Like the other four datetime columns, Fecha may be null and records no default.
			mapFecha = new esColumnMetadata("Fecha", 2, typeof(System.DateTime), esSystemType.DateTime);
			mapFecha.PropertyName = ColumnNames.Fecha;
			mapFecha.NumericPrecision = 0;
			mapFecha.IsNullable = true;
			_columns.Add(mapFecha);


			esColumnMetadata mapEjercicio;

			mapEjercicio = new esColumnMetadata("Ejercicio", 3, typeof(System.Int32), esSystemType.Int32);
			mapEjercicio.PropertyName = ColumnNames.Ejercicio;
			mapEjercicio.NumericPrecision = 10;
			mapEjercicio.IsNullable = true;
			_columns.Add(mapEjercicio);


			esColumnMetadata mapProveedor;

			// String columns set CharacterMaxLength to the column's maximum length, here 50
			// characters, and map to nvarchar in esDefault. The lengths used in this table are 20,
			// 50, 100, 250 and 500.
			mapProveedor = new esColumnMetadata("Proveedor", 4, typeof(System.String), esSystemType.String);
			mapProveedor.PropertyName = ColumnNames.Proveedor;
			mapProveedor.CharacterMaxLength = 50;
			mapProveedor.NumericPrecision = 0;
			mapProveedor.IsNullable = true;
			_columns.Add(mapProveedor);


			esColumnMetadata mapConcepto;

			mapConcepto = new esColumnMetadata("Concepto", 5, typeof(System.String), esSystemType.String);
			mapConcepto.PropertyName = ColumnNames.Concepto;
			mapConcepto.CharacterMaxLength = 100;
			mapConcepto.NumericPrecision = 0;
			mapConcepto.IsNullable = true;
			_columns.Add(mapConcepto);


			esColumnMetadata mapBase1;

			// Decimal columns use precision 18 and scale 6: eighteen digits in all, with six after
			// the point. That leaves twelve integer digits, so the largest magnitude is
			// 999999999999.999999.
			mapBase1 = new esColumnMetadata("Base1", 6, typeof(System.Decimal), esSystemType.Decimal);
			mapBase1.PropertyName = ColumnNames.Base1;
			mapBase1.NumericPrecision = 18;
			mapBase1.NumericScale = 6;
			mapBase1.HasDefault = true;
			// HasDefault with Default "((0))" records a database default expression of zero,
			// written in SQL Server's parenthesized form. It takes effect when an insert leaves
			// the column out.
			mapBase1.Default = @"((0))";
			mapBase1.IsNullable = true;
			_columns.Add(mapBase1);


			esColumnMetadata mapIva1;

			mapIva1 = new esColumnMetadata("Iva1", 7, typeof(System.Decimal), esSystemType.Decimal);
			mapIva1.PropertyName = ColumnNames.Iva1;
			mapIva1.NumericPrecision = 18;
			mapIva1.NumericScale = 6;
			mapIva1.HasDefault = true;
			mapIva1.Default = @"((0))";
			mapIva1.IsNullable = true;
			_columns.Add(mapIva1);


			esColumnMetadata mapRec1;

			mapRec1 = new esColumnMetadata("Rec1", 8, typeof(System.Decimal), esSystemType.Decimal);
			mapRec1.PropertyName = ColumnNames.Rec1;
			mapRec1.NumericPrecision = 18;
			mapRec1.NumericScale = 6;
			mapRec1.HasDefault = true;
			mapRec1.Default = @"((0))";
			mapRec1.IsNullable = true;
			_columns.Add(mapRec1);


			esColumnMetadata mapImpIva1;

			mapImpIva1 = new esColumnMetadata("Imp_Iva1", 9, typeof(System.Decimal), esSystemType.Decimal);
			// The database column is Imp_Iva1, with an underscore, so PropertyName comes from
			// PropertyNames and gives ImpIva1. Throughout the constructor, every column whose two
			// names differ takes PropertyNames, while columns whose names match may use either
			// class, since both hold the same string.
			mapImpIva1.PropertyName = PropertyNames.ImpIva1;
			mapImpIva1.NumericPrecision = 18;
			mapImpIva1.NumericScale = 6;
			mapImpIva1.HasDefault = true;
			mapImpIva1.Default = @"((0))";
			mapImpIva1.IsNullable = true;
			_columns.Add(mapImpIva1);


			esColumnMetadata mapImpRec1;

			mapImpRec1 = new esColumnMetadata("Imp_Rec1", 10, typeof(System.Decimal), esSystemType.Decimal);
			mapImpRec1.PropertyName = PropertyNames.ImpRec1;
			mapImpRec1.NumericPrecision = 18;
			mapImpRec1.NumericScale = 6;
			mapImpRec1.HasDefault = true;
			mapImpRec1.Default = @"((0))";
			mapImpRec1.IsNullable = true;
			_columns.Add(mapImpRec1);


			esColumnMetadata mapPagado;

			// Pagado and Total share the decimal shape of 18 digits with scale 6 and the zero
			// default of the first amount group.
			mapPagado = new esColumnMetadata("Pagado", 11, typeof(System.Decimal), esSystemType.Decimal);
			mapPagado.PropertyName = ColumnNames.Pagado;
			mapPagado.NumericPrecision = 18;
			mapPagado.NumericScale = 6;
			mapPagado.HasDefault = true;
			mapPagado.Default = @"((0))";
			mapPagado.IsNullable = true;
			_columns.Add(mapPagado);


			esColumnMetadata mapTotal;

			mapTotal = new esColumnMetadata("Total", 12, typeof(System.Decimal), esSystemType.Decimal);
			mapTotal.PropertyName = ColumnNames.Total;
			mapTotal.NumericPrecision = 18;
			mapTotal.NumericScale = 6;
			mapTotal.HasDefault = true;
			mapTotal.Default = @"((0))";
			mapTotal.IsNullable = true;
			_columns.Add(mapTotal);


			esColumnMetadata mapNombre;

			// Nombre is the longest text column, allowing up to 500 characters.
			mapNombre = new esColumnMetadata("Nombre", 13, typeof(System.String), esSystemType.String);
			mapNombre.PropertyName = ColumnNames.Nombre;
			mapNombre.CharacterMaxLength = 500;
			mapNombre.NumericPrecision = 0;
			mapNombre.IsNullable = true;
			_columns.Add(mapNombre);


			esColumnMetadata mapCecontaContab;

			// Boolean columns map to the SQL bit type with NumericPrecision 0. Because every one
			// of them is nullable, each can hold true, false or null in the database.
			mapCecontaContab = new esColumnMetadata("Ceconta_Contab", 14, typeof(System.Boolean), esSystemType.Boolean);
			mapCecontaContab.PropertyName = PropertyNames.CecontaContab;
			mapCecontaContab.NumericPrecision = 0;
			mapCecontaContab.IsNullable = true;
			_columns.Add(mapCecontaContab);


			esColumnMetadata mapExenta;

			// Exenta is a decimal of the usual 18,6 shape but without HasDefault, so unlike Base1
			// to Total no zero default is recorded for it.
			mapExenta = new esColumnMetadata("Exenta", 15, typeof(System.Decimal), esSystemType.Decimal);
			mapExenta.PropertyName = ColumnNames.Exenta;
			mapExenta.NumericPrecision = 18;
			mapExenta.NumericScale = 6;
			mapExenta.IsNullable = true;
			_columns.Add(mapExenta);


			esColumnMetadata mapCif;

			// The database name is the upper-case CIF while the property is Cif, one of the cases
			// where ColumnNames and PropertyNames hold different strings under the same constant
			// name.
			mapCif = new esColumnMetadata("CIF", 16, typeof(System.String), esSystemType.String);
			mapCif.PropertyName = PropertyNames.Cif;
			mapCif.CharacterMaxLength = 20;
			mapCif.NumericPrecision = 0;
			mapCif.IsNullable = true;
			_columns.Add(mapCif);


			esColumnMetadata mapBase2;

			// Base2 to Imp_Rec2, ordinals 17 to 21, repeat the amounts of the first group with
			// zero defaults. Here Iva2 is followed by Imp_Iva2 and then Rec2, whereas the first
			// group puts Rec1 before Imp_Iva1.
			mapBase2 = new esColumnMetadata("Base2", 17, typeof(System.Decimal), esSystemType.Decimal);
			mapBase2.PropertyName = ColumnNames.Base2;
			mapBase2.NumericPrecision = 18;
			mapBase2.NumericScale = 6;
			mapBase2.HasDefault = true;
			mapBase2.Default = @"((0))";
			mapBase2.IsNullable = true;
			_columns.Add(mapBase2);


			esColumnMetadata mapIva2;

			mapIva2 = new esColumnMetadata("Iva2", 18, typeof(System.Decimal), esSystemType.Decimal);
			mapIva2.PropertyName = ColumnNames.Iva2;
			mapIva2.NumericPrecision = 18;
			mapIva2.NumericScale = 6;
			mapIva2.HasDefault = true;
			mapIva2.Default = @"((0))";
			mapIva2.IsNullable = true;
			_columns.Add(mapIva2);


			esColumnMetadata mapImpIva2;

			mapImpIva2 = new esColumnMetadata("Imp_Iva2", 19, typeof(System.Decimal), esSystemType.Decimal);
			mapImpIva2.PropertyName = PropertyNames.ImpIva2;
			mapImpIva2.NumericPrecision = 18;
			mapImpIva2.NumericScale = 6;
			mapImpIva2.HasDefault = true;
			mapImpIva2.Default = @"((0))";
			mapImpIva2.IsNullable = true;
			_columns.Add(mapImpIva2);


			esColumnMetadata mapRec2;

			mapRec2 = new esColumnMetadata("Rec2", 20, typeof(System.Decimal), esSystemType.Decimal);
			mapRec2.PropertyName = ColumnNames.Rec2;
			mapRec2.NumericPrecision = 18;
			mapRec2.NumericScale = 6;
			mapRec2.HasDefault = true;
			mapRec2.Default = @"((0))";
			mapRec2.IsNullable = true;
			_columns.Add(mapRec2);


			esColumnMetadata mapImpRec2;

			mapImpRec2 = new esColumnMetadata("Imp_Rec2", 21, typeof(System.Decimal), esSystemType.Decimal);
			mapImpRec2.PropertyName = PropertyNames.ImpRec2;
			mapImpRec2.NumericPrecision = 18;
			mapImpRec2.NumericScale = 6;
			mapImpRec2.HasDefault = true;
			mapImpRec2.Default = @"((0))";
			mapImpRec2.IsNullable = true;
			_columns.Add(mapImpRec2);


			esColumnMetadata mapBase3;

			// The third group, ordinals 22 to 26, follows the second group's order, Base, Iva,
			// Imp_Iva, Rec, Imp_Rec, and also records zero defaults.
			mapBase3 = new esColumnMetadata("Base3", 22, typeof(System.Decimal), esSystemType.Decimal);
			mapBase3.PropertyName = ColumnNames.Base3;
			mapBase3.NumericPrecision = 18;
			mapBase3.NumericScale = 6;
			mapBase3.HasDefault = true;
			mapBase3.Default = @"((0))";
			mapBase3.IsNullable = true;
			_columns.Add(mapBase3);


			esColumnMetadata mapIva3;

			mapIva3 = new esColumnMetadata("Iva3", 23, typeof(System.Decimal), esSystemType.Decimal);
			mapIva3.PropertyName = ColumnNames.Iva3;
			mapIva3.NumericPrecision = 18;
			mapIva3.NumericScale = 6;
			mapIva3.HasDefault = true;
			mapIva3.Default = @"((0))";
			mapIva3.IsNullable = true;
			_columns.Add(mapIva3);


			esColumnMetadata mapImpIva3;

			mapImpIva3 = new esColumnMetadata("Imp_Iva3", 24, typeof(System.Decimal), esSystemType.Decimal);
			mapImpIva3.PropertyName = PropertyNames.ImpIva3;
			mapImpIva3.NumericPrecision = 18;
			mapImpIva3.NumericScale = 6;
			mapImpIva3.HasDefault = true;
			mapImpIva3.Default = @"((0))";
			mapImpIva3.IsNullable = true;
			_columns.Add(mapImpIva3);


			esColumnMetadata mapRec3;

			mapRec3 = new esColumnMetadata("Rec3", 25, typeof(System.Decimal), esSystemType.Decimal);
			mapRec3.PropertyName = ColumnNames.Rec3;
			mapRec3.NumericPrecision = 18;
			mapRec3.NumericScale = 6;
			mapRec3.HasDefault = true;
			mapRec3.Default = @"((0))";
			mapRec3.IsNullable = true;
			_columns.Add(mapRec3);


			esColumnMetadata mapImpRec3;

			mapImpRec3 = new esColumnMetadata("Imp_Rec3", 26, typeof(System.Decimal), esSystemType.Decimal);
			mapImpRec3.PropertyName = PropertyNames.ImpRec3;
			mapImpRec3.NumericPrecision = 18;
			mapImpRec3.NumericScale = 6;
			mapImpRec3.HasDefault = true;
			mapImpRec3.Default = @"((0))";
			mapImpRec3.IsNullable = true;
			_columns.Add(mapImpRec3);


			esColumnMetadata mapNumRegFra;

			// Plain Int32 columns such as NumRegFra have no recorded default and accept null, so
			// the metadata puts no limit on their values beyond the Int32 range.
			mapNumRegFra = new esColumnMetadata("NumRegFra", 27, typeof(System.Int32), esSystemType.Int32);
			mapNumRegFra.PropertyName = ColumnNames.NumRegFra;
			mapNumRegFra.NumericPrecision = 10;
			mapNumRegFra.IsNullable = true;
			_columns.Add(mapNumRegFra);


			esColumnMetadata mapConforme;

			mapConforme = new esColumnMetadata("Conforme", 28, typeof(System.Boolean), esSystemType.Boolean);
			mapConforme.PropertyName = ColumnNames.Conforme;
			mapConforme.NumericPrecision = 0;
			mapConforme.IsNullable = true;
			_columns.Add(mapConforme);


			esColumnMetadata mapComentario;

			// Comentario allows up to 250 characters, the same length as the two Nom_ columns
			// further down.
			mapComentario = new esColumnMetadata("Comentario", 29, typeof(System.String), esSystemType.String);
			mapComentario.PropertyName = ColumnNames.Comentario;
			mapComentario.CharacterMaxLength = 250;
			mapComentario.NumericPrecision = 0;
			mapComentario.IsNullable = true;
			_columns.Add(mapComentario);


			esColumnMetadata mapCentro;

			mapCentro = new esColumnMetadata("Centro", 30, typeof(System.String), esSystemType.String);
			mapCentro.PropertyName = ColumnNames.Centro;
			mapCentro.CharacterMaxLength = 50;
			mapCentro.NumericPrecision = 0;
			mapCentro.IsNullable = true;
			_columns.Add(mapCentro);


			esColumnMetadata mapTipoFra;

			mapTipoFra = new esColumnMetadata("TipoFra", 31, typeof(System.String), esSystemType.String);
			mapTipoFra.PropertyName = ColumnNames.TipoFra;
			mapTipoFra.CharacterMaxLength = 50;
			mapTipoFra.NumericPrecision = 0;
			mapTipoFra.IsNullable = true;
			_columns.Add(mapTipoFra);


			esColumnMetadata mapFPago;

			mapFPago = new esColumnMetadata("FPago", 32, typeof(System.Int32), esSystemType.Int32);
			mapFPago.PropertyName = ColumnNames.FPago;
			mapFPago.NumericPrecision = 10;
			mapFPago.IsNullable = true;
			_columns.Add(mapFPago);


			esColumnMetadata mapPorcentRet;

			// Porcent_Ret and Import_Ret are decimals with zero defaults, and their property names
			// drop the underscore through PropertyNames.
			mapPorcentRet = new esColumnMetadata("Porcent_Ret", 33, typeof(System.Decimal), esSystemType.Decimal);
			mapPorcentRet.PropertyName = PropertyNames.PorcentRet;
			mapPorcentRet.NumericPrecision = 18;
			mapPorcentRet.NumericScale = 6;
			mapPorcentRet.HasDefault = true;
			mapPorcentRet.Default = @"((0))";
			mapPorcentRet.IsNullable = true;
			_columns.Add(mapPorcentRet);


			esColumnMetadata mapImportRet;

			mapImportRet = new esColumnMetadata("Import_Ret", 34, typeof(System.Decimal), esSystemType.Decimal);
			mapImportRet.PropertyName = PropertyNames.ImportRet;
			mapImportRet.NumericPrecision = 18;
			mapImportRet.NumericScale = 6;
			mapImportRet.HasDefault = true;
			mapImportRet.Default = @"((0))";
			mapImportRet.IsNullable = true;
			_columns.Add(mapImportRet);


			esColumnMetadata mapConcFra;

			mapConcFra = new esColumnMetadata("ConcFra", 35, typeof(System.Int32), esSystemType.Int32);
			mapConcFra.PropertyName = ColumnNames.ConcFra;
			mapConcFra.NumericPrecision = 10;
			mapConcFra.IsNullable = true;
			_columns.Add(mapConcFra);


			esColumnMetadata mapCodPoblacionProv;

			// The four columns at ordinals 36 to 39 end in a lower-case _prov suffix in the
			// database; PropertyNames turns Cod_Poblacion_prov into CodPoblacionProv, and likewise
			// for the other three.
			mapCodPoblacionProv = new esColumnMetadata("Cod_Poblacion_prov", 36, typeof(System.String), esSystemType.String);
			mapCodPoblacionProv.PropertyName = PropertyNames.CodPoblacionProv;
			mapCodPoblacionProv.CharacterMaxLength = 50;
			mapCodPoblacionProv.NumericPrecision = 0;
			mapCodPoblacionProv.IsNullable = true;
			_columns.Add(mapCodPoblacionProv);


			esColumnMetadata mapNomPoblacionProv;

			mapNomPoblacionProv = new esColumnMetadata("Nom_Poblacion_prov", 37, typeof(System.String), esSystemType.String);
			mapNomPoblacionProv.PropertyName = PropertyNames.NomPoblacionProv;
			mapNomPoblacionProv.CharacterMaxLength = 250;
			mapNomPoblacionProv.NumericPrecision = 0;
			mapNomPoblacionProv.IsNullable = true;
			_columns.Add(mapNomPoblacionProv);


			esColumnMetadata mapCodProvinciaProv;

			mapCodProvinciaProv = new esColumnMetadata("Cod_Provincia_prov", 38, typeof(System.String), esSystemType.String);
			mapCodProvinciaProv.PropertyName = PropertyNames.CodProvinciaProv;
			mapCodProvinciaProv.CharacterMaxLength = 50;
			mapCodProvinciaProv.NumericPrecision = 0;
			mapCodProvinciaProv.IsNullable = true;
			_columns.Add(mapCodProvinciaProv);


			esColumnMetadata mapNomProvinciaProv;

			mapNomProvinciaProv = new esColumnMetadata("Nom_Provincia_prov", 39, typeof(System.String), esSystemType.String);
			mapNomProvinciaProv.PropertyName = PropertyNames.NomProvinciaProv;
			mapNomProvinciaProv.CharacterMaxLength = 250;
			mapNomProvinciaProv.NumericPrecision = 0;
			mapNomProvinciaProv.IsNullable = true;
			_columns.Add(mapNomProvinciaProv);


			esColumnMetadata mapBancoEmpresaFk;

			// From here on the database names are mostly lower case or mixed case with
			// underscores, such as banco_empresa_fk. Their PropertyNames form is Pascal case
			// without underscores, for example BancoEmpresaFk.
			mapBancoEmpresaFk = new esColumnMetadata("banco_empresa_fk", 40, typeof(System.Int32), esSystemType.Int32);
			mapBancoEmpresaFk.PropertyName = PropertyNames.BancoEmpresaFk;
			mapBancoEmpresaFk.NumericPrecision = 10;
			mapBancoEmpresaFk.IsNullable = true;
			_columns.Add(mapBancoEmpresaFk);


			esColumnMetadata mapBancoProveedorFk;

			mapBancoProveedorFk = new esColumnMetadata("banco_proveedor_fk", 41, typeof(System.Int32), esSystemType.Int32);
			mapBancoProveedorFk.PropertyName = PropertyNames.BancoProveedorFk;
			mapBancoProveedorFk.NumericPrecision = 10;
			mapBancoProveedorFk.IsNullable = true;
			_columns.Add(mapBancoProveedorFk);


			esColumnMetadata mapFinEnlace;

			mapFinEnlace = new esColumnMetadata("fin_enlace", 42, typeof(System.Boolean), esSystemType.Boolean);
			mapFinEnlace.PropertyName = PropertyNames.FinEnlace;
			mapFinEnlace.NumericPrecision = 0;
			mapFinEnlace.IsNullable = true;
			_columns.Add(mapFinEnlace);


			esColumnMetadata mapEnviadoSii;

			mapEnviadoSii = new esColumnMetadata("Enviado_Sii", 43, typeof(System.Boolean), esSystemType.Boolean);
			mapEnviadoSii.PropertyName = PropertyNames.EnviadoSii;
			mapEnviadoSii.NumericPrecision = 0;
			mapEnviadoSii.IsNullable = true;
			_columns.Add(mapEnviadoSii);


			esColumnMetadata mapFechaEnvioSii;

			// Fecha_Envio_Sii and the Boolean Enviado_Sii just above are both nullable with no
			// default, so the metadata sets no rule that links one to the other.
			mapFechaEnvioSii = new esColumnMetadata("Fecha_Envio_Sii", 44, typeof(System.DateTime), esSystemType.DateTime);
			mapFechaEnvioSii.PropertyName = PropertyNames.FechaEnvioSii;
			mapFechaEnvioSii.NumericPrecision = 0;
			mapFechaEnvioSii.IsNullable = true;
			_columns.Add(mapFechaEnvioSii);


			esColumnMetadata mapIdDepartamento;

			mapIdDepartamento = new esColumnMetadata("id_departamento", 45, typeof(System.Int32), esSystemType.Int32);
			mapIdDepartamento.PropertyName = PropertyNames.IdDepartamento;
			mapIdDepartamento.NumericPrecision = 10;
			mapIdDepartamento.IsNullable = true;
			_columns.Add(mapIdDepartamento);


			esColumnMetadata mapBaseRetencion;

			// base_retencion and total_cobrar have the same 18,6 decimal shape but, like Exenta,
			// no recorded default.
			mapBaseRetencion = new esColumnMetadata("base_retencion", 46, typeof(System.Decimal), esSystemType.Decimal);
			mapBaseRetencion.PropertyName = PropertyNames.BaseRetencion;
			mapBaseRetencion.NumericPrecision = 18;
			mapBaseRetencion.NumericScale = 6;
			mapBaseRetencion.IsNullable = true;
			_columns.Add(mapBaseRetencion);


			esColumnMetadata mapTotalCobrar;

			mapTotalCobrar = new esColumnMetadata("total_cobrar", 47, typeof(System.Decimal), esSystemType.Decimal);
			mapTotalCobrar.PropertyName = PropertyNames.TotalCobrar;
			mapTotalCobrar.NumericPrecision = 18;
			mapTotalCobrar.NumericScale = 6;
			mapTotalCobrar.IsNullable = true;
			_columns.Add(mapTotalCobrar);


			esColumnMetadata mapFechaRegistro;

			mapFechaRegistro = new esColumnMetadata("fecha_registro", 48, typeof(System.DateTime), esSystemType.DateTime);
			mapFechaRegistro.PropertyName = PropertyNames.FechaRegistro;
			mapFechaRegistro.NumericPrecision = 0;
			mapFechaRegistro.IsNullable = true;
			_columns.Add(mapFechaRegistro);


			esColumnMetadata mapIdObra;

			mapIdObra = new esColumnMetadata("id_obra", 49, typeof(System.Int32), esSystemType.Int32);
			mapIdObra.PropertyName = PropertyNames.IdObra;
			mapIdObra.NumericPrecision = 10;
			mapIdObra.IsNullable = true;
			_columns.Add(mapIdObra);


			esColumnMetadata mapIdDependiente;

			mapIdDependiente = new esColumnMetadata("id_dependiente", 50, typeof(System.Int32), esSystemType.Int32);
			mapIdDependiente.PropertyName = PropertyNames.IdDependiente;
			mapIdDependiente.NumericPrecision = 10;
			mapIdDependiente.IsNullable = true;
			_columns.Add(mapIdDependiente);


			esColumnMetadata mapTipoCreaVencimiento;

			// tipo_crea_vencimiento is stored as a plain nullable Int32; the metadata does not
			// restrict it to any set of values.
			mapTipoCreaVencimiento = new esColumnMetadata("tipo_crea_vencimiento", 51, typeof(System.Int32), esSystemType.Int32);
			mapTipoCreaVencimiento.PropertyName = PropertyNames.TipoCreaVencimiento;
			mapTipoCreaVencimiento.NumericPrecision = 10;
			mapTipoCreaVencimiento.IsNullable = true;
			_columns.Add(mapTipoCreaVencimiento);


			esColumnMetadata mapIdCeges;

			mapIdCeges = new esColumnMetadata("id_ceges", 52, typeof(System.Int32), esSystemType.Int32);
			mapIdCeges.PropertyName = PropertyNames.IdCeges;
			mapIdCeges.NumericPrecision = 10;
			mapIdCeges.IsNullable = true;
			_columns.Add(mapIdCeges);


			esColumnMetadata mapEnviadoCeGes;

			mapEnviadoCeGes = new esColumnMetadata("Enviado_CeGes", 53, typeof(System.Boolean), esSystemType.Boolean);
			mapEnviadoCeGes.PropertyName = PropertyNames.EnviadoCeGes;
			mapEnviadoCeGes.NumericPrecision = 0;
			mapEnviadoCeGes.IsNullable = true;
			_columns.Add(mapEnviadoCeGes);


			esColumnMetadata mapFechaEnvioCeGes;

			// Fecha_Envio_CeGes has the same nullable datetime shape as Fecha_Envio_Sii at ordinal
			// 44.
			mapFechaEnvioCeGes = new esColumnMetadata("Fecha_Envio_CeGes", 54, typeof(System.DateTime), esSystemType.DateTime);
			mapFechaEnvioCeGes.PropertyName = PropertyNames.FechaEnvioCeGes;
			mapFechaEnvioCeGes.NumericPrecision = 0;
			mapFechaEnvioCeGes.IsNullable = true;
			_columns.Add(mapFechaEnvioCeGes);


			esColumnMetadata mapInputarGastoObra;

			mapInputarGastoObra = new esColumnMetadata("inputar_gasto_obra", 55, typeof(System.Boolean), esSystemType.Boolean);
			mapInputarGastoObra.PropertyName = PropertyNames.InputarGastoObra;
			mapInputarGastoObra.NumericPrecision = 0;
			mapInputarGastoObra.IsNullable = true;
			_columns.Add(mapInputarGastoObra);


			esColumnMetadata mapFechaSistema;

			// fecha_sistema is one of five datetime columns, along with Fecha, Fecha_Envio_Sii,
			// fecha_registro and Fecha_Envio_CeGes, and none of them records a default.
			mapFechaSistema = new esColumnMetadata("fecha_sistema", 56, typeof(System.DateTime), esSystemType.DateTime);
			mapFechaSistema.PropertyName = PropertyNames.FechaSistema;
			mapFechaSistema.NumericPrecision = 0;
			mapFechaSistema.IsNullable = true;
			_columns.Add(mapFechaSistema);


			esColumnMetadata mapApartadoFk;

			mapApartadoFk = new esColumnMetadata("apartado_fk", 57, typeof(System.Int32), esSystemType.Int32);
			mapApartadoFk.PropertyName = PropertyNames.ApartadoFk;
			mapApartadoFk.NumericPrecision = 10;
			mapApartadoFk.IsNullable = true;
			_columns.Add(mapApartadoFk);


			esColumnMetadata mapTipoOpera;

			// Tipo_Opera and TIpo_Fac are the only Int32 columns with a recorded default, the same
			// "((0))" text that the amounts use.
			mapTipoOpera = new esColumnMetadata("Tipo_Opera", 58, typeof(System.Int32), esSystemType.Int32);
			mapTipoOpera.PropertyName = PropertyNames.TipoOpera;
			mapTipoOpera.NumericPrecision = 10;
			mapTipoOpera.HasDefault = true;
			mapTipoOpera.Default = @"((0))";
			mapTipoOpera.IsNullable = true;
			_columns.Add(mapTipoOpera);


			esColumnMetadata mapTIpoFac;

			// The casing TIpo_Fac is repeated exactly in ColumnNames, in PropertyNames as TIpoFac
			// and in the esDefault type map. Changing it in one place alone would leave the
			// strings out of step.
			mapTIpoFac = new esColumnMetadata("TIpo_Fac", 59, typeof(System.Int32), esSystemType.Int32);
			mapTIpoFac.PropertyName = PropertyNames.TIpoFac;
			mapTIpoFac.NumericPrecision = 10;
			mapTIpoFac.HasDefault = true;
			mapTIpoFac.Default = @"((0))";
			mapTIpoFac.IsNullable = true;
			_columns.Add(mapTIpoFac);


			esColumnMetadata mapIdLiquidacion;

			mapIdLiquidacion = new esColumnMetadata("Id_Liquidacion", 60, typeof(System.Int32), esSystemType.Int32);
			mapIdLiquidacion.PropertyName = PropertyNames.IdLiquidacion;
			mapIdLiquidacion.NumericPrecision = 10;
			mapIdLiquidacion.IsNullable = true;
			_columns.Add(mapIdLiquidacion);


			esColumnMetadata mapMultiDepart;

			mapMultiDepart = new esColumnMetadata("Multi_Depart", 61, typeof(System.Boolean), esSystemType.Boolean);
			mapMultiDepart.PropertyName = PropertyNames.MultiDepart;
			mapMultiDepart.NumericPrecision = 0;
			mapMultiDepart.IsNullable = true;
			_columns.Add(mapMultiDepart);


			esColumnMetadata mapContratoFk;

			mapContratoFk = new esColumnMetadata("contrato_fk", 62, typeof(System.Int32), esSystemType.Int32);
			mapContratoFk.PropertyName = PropertyNames.ContratoFk;
			mapContratoFk.NumericPrecision = 10;
			mapContratoFk.IsNullable = true;
			_columns.Add(mapContratoFk);


			esColumnMetadata mapIva1Repercutido;

			// iva1_repercutido to iva3_repercutido, ordinals 63 to 65, are nullable Booleans for
			// the numbered groups 1 to 3. They sit together after contrato_fk, while groups 4 and
			// 5 each carry their own flag right after their amounts.
			mapIva1Repercutido = new esColumnMetadata("iva1_repercutido", 63, typeof(System.Boolean), esSystemType.Boolean);
			mapIva1Repercutido.PropertyName = PropertyNames.Iva1Repercutido;
			mapIva1Repercutido.NumericPrecision = 0;
			mapIva1Repercutido.IsNullable = true;
			_columns.Add(mapIva1Repercutido);


			esColumnMetadata mapIva2Repercutido;

			mapIva2Repercutido = new esColumnMetadata("iva2_repercutido", 64, typeof(System.Boolean), esSystemType.Boolean);
			mapIva2Repercutido.PropertyName = PropertyNames.Iva2Repercutido;
			mapIva2Repercutido.NumericPrecision = 0;
			mapIva2Repercutido.IsNullable = true;
			_columns.Add(mapIva2Repercutido);


			esColumnMetadata mapIva3Repercutido;

			mapIva3Repercutido = new esColumnMetadata("iva3_repercutido", 65, typeof(System.Boolean), esSystemType.Boolean);
			mapIva3Repercutido.PropertyName = PropertyNames.Iva3Repercutido;
			mapIva3Repercutido.NumericPrecision = 0;
			mapIva3Repercutido.IsNullable = true;
			_columns.Add(mapIva3Repercutido);


			esColumnMetadata mapBase4;

			// The fourth group, ordinals 66 to 71, keeps the Base, Iva, Imp_Iva, Rec, Imp_Rec
			// order of groups 2 and 3. Unlike groups 1 to 3, none of its amounts records a
			// default.
			mapBase4 = new esColumnMetadata("Base4", 66, typeof(System.Decimal), esSystemType.Decimal);
			mapBase4.PropertyName = ColumnNames.Base4;
			mapBase4.NumericPrecision = 18;
			mapBase4.NumericScale = 6;
			mapBase4.IsNullable = true;
			_columns.Add(mapBase4);


			esColumnMetadata mapIva4;

			mapIva4 = new esColumnMetadata("Iva4", 67, typeof(System.Decimal), esSystemType.Decimal);
			mapIva4.PropertyName = ColumnNames.Iva4;
			mapIva4.NumericPrecision = 18;
			mapIva4.NumericScale = 6;
			mapIva4.IsNullable = true;
			_columns.Add(mapIva4);


			esColumnMetadata mapImpIva4;

			mapImpIva4 = new esColumnMetadata("Imp_Iva4", 68, typeof(System.Decimal), esSystemType.Decimal);
			mapImpIva4.PropertyName = PropertyNames.ImpIva4;
			mapImpIva4.NumericPrecision = 18;
			mapImpIva4.NumericScale = 6;
			mapImpIva4.IsNullable = true;
			_columns.Add(mapImpIva4);


			esColumnMetadata mapRec4;

			mapRec4 = new esColumnMetadata("Rec4", 69, typeof(System.Decimal), esSystemType.Decimal);
			mapRec4.PropertyName = ColumnNames.Rec4;
			mapRec4.NumericPrecision = 18;
			mapRec4.NumericScale = 6;
			mapRec4.IsNullable = true;
			_columns.Add(mapRec4);


			esColumnMetadata mapImpRec4;

			mapImpRec4 = new esColumnMetadata("Imp_Rec4", 70, typeof(System.Decimal), esSystemType.Decimal);
			mapImpRec4.PropertyName = PropertyNames.ImpRec4;
			mapImpRec4.NumericPrecision = 18;
			mapImpRec4.NumericScale = 6;
			mapImpRec4.IsNullable = true;
			_columns.Add(mapImpRec4);


			esColumnMetadata mapIva4Repercutido;

			mapIva4Repercutido = new esColumnMetadata("iva4_repercutido", 71, typeof(System.Boolean), esSystemType.Boolean);
			mapIva4Repercutido.PropertyName = PropertyNames.Iva4Repercutido;
			mapIva4Repercutido.NumericPrecision = 0;
			mapIva4Repercutido.IsNullable = true;
			_columns.Add(mapIva4Repercutido);


			// The fifth group, ordinals 72 to 77, repeats the layout of the fourth, again without
			// defaults, and ends with iva5_repercutido.
			esColumnMetadata mapBase5;

			mapBase5 = new esColumnMetadata("Base5", 72, typeof(System.Decimal), esSystemType.Decimal);
			mapBase5.PropertyName = ColumnNames.Base5;
			mapBase5.NumericPrecision = 18;
			mapBase5.NumericScale = 6;
			mapBase5.IsNullable = true;
			_columns.Add(mapBase5);


			esColumnMetadata mapIva5;

			mapIva5 = new esColumnMetadata("Iva5", 73, typeof(System.Decimal), esSystemType.Decimal);
			mapIva5.PropertyName = ColumnNames.Iva5;
			mapIva5.NumericPrecision = 18;
			mapIva5.NumericScale = 6;
			mapIva5.IsNullable = true;
			_columns.Add(mapIva5);


			esColumnMetadata mapImpIva5;

			mapImpIva5 = new esColumnMetadata("Imp_Iva5", 74, typeof(System.Decimal), esSystemType.Decimal);
			mapImpIva5.PropertyName = PropertyNames.ImpIva5;
			mapImpIva5.NumericPrecision = 18;
			mapImpIva5.NumericScale = 6;
			mapImpIva5.IsNullable = true;
			_columns.Add(mapImpIva5);


			esColumnMetadata mapRec5;

			mapRec5 = new esColumnMetadata("Rec5", 75, typeof(System.Decimal), esSystemType.Decimal);
			mapRec5.PropertyName = ColumnNames.Rec5;
			mapRec5.NumericPrecision = 18;
			mapRec5.NumericScale = 6;
			mapRec5.IsNullable = true;
			_columns.Add(mapRec5);


			esColumnMetadata mapImpRec5;

			mapImpRec5 = new esColumnMetadata("Imp_Rec5", 76, typeof(System.Decimal), esSystemType.Decimal);
			mapImpRec5.PropertyName = PropertyNames.ImpRec5;
			mapImpRec5.NumericPrecision = 18;
			mapImpRec5.NumericScale = 6;
			mapImpRec5.IsNullable = true;
			_columns.Add(mapImpRec5);


			esColumnMetadata mapIva5Repercutido;

			mapIva5Repercutido = new esColumnMetadata("iva5_repercutido", 77, typeof(System.Boolean), esSystemType.Boolean);
			mapIva5Repercutido.PropertyName = PropertyNames.Iva5Repercutido;
			mapIva5Repercutido.NumericPrecision = 0;
			mapIva5Repercutido.IsNullable = true;
			_columns.Add(mapIva5Repercutido);


			esColumnMetadata mapFacturaRectificaA;

			// factura_rectifica_a, ordinal 78, is the last column. A new column would take ordinal
			// 79, and the three sets stay aligned only if matching entries are added to
			// ColumnNames, PropertyNames and the esDefault type map.
			mapFacturaRectificaA = new esColumnMetadata("factura_rectifica_a", 78, typeof(System.Int32), esSystemType.Int32);
			mapFacturaRectificaA.PropertyName = PropertyNames.FacturaRectificaA;
			mapFacturaRectificaA.NumericPrecision = 10;
			mapFacturaRectificaA.IsNullable = true;
			_columns.Add(mapFacturaRectificaA);

		}
		#region Static Meta Properties
		
		/// <summary>
		/// Returns the shared instance. Reading the static field means the runtime runs the static
		/// field initializers first, so the instance built by RegisterDelegateesDefault is in place
		/// before this returns.
		/// </summary>
		static public ErpFacturasProveedorMetadata Meta()
		{
			return meta;
		}
		
		
		
		
		/// <summary>
		/// Exposes the identifier held in the base class field _dataID; nothing in this class sets
		/// it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		

		/// <summary>
		/// Fixed at false; the class registers only the esDefault map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false;    }
		}

		/// <summary>
		/// Returns the base collection that the constructor fills with the 79 column entries in
		/// ordinal order.
		/// </summary>
		public esColumnMetadataCollection			 Columns
		{
			get { return base._columns; }
		}

		#endregion

		/// <summary>
		/// Finds the delegate registered for mapName and calls it. For "esDefault" the call runs
		/// esDefault on the shared instance, which builds the provider map if it is missing and
		/// otherwise returns the cached one.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so the check below only handles a name registered with a null delegate;
			// in the code shown only "esDefault" is registered.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Called by the initializer of _esDefault, so it executes during static initialization of
		/// the class. Under a lock on the type, it creates the delegate dictionary and the shared
		/// instance if they are missing, registers the instance's esDefault method under
		/// "esDefault", and invokes it once. The return value only gives the field initializer
		/// something to assign.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{

			// This is only executed once per the life of the application
			lock (typeof(ErpFacturasProveedorMetadata))
			{
				// The dictionary is created only when absent, so any entries already in it are
				// kept.
				if (ErpFacturasProveedorMetadata.mapDelegates == null)
				{
					ErpFacturasProveedorMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				// The instance is created through the protected constructor before the next line
				// binds a delegate to it, and that order matters because the delegate captures
				// whatever object meta holds at that moment.
				if (ErpFacturasProveedorMetadata.meta == null)
				{
					ErpFacturasProveedorMetadata.meta = new ErpFacturasProveedorMetadata();
				}
				
				// The delegate is bound to the shared instance, so every lookup through
				// mapDelegates builds and reads the provider map stored on that one object.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException on a duplicate key, so this registration
				// relies on the method running once, which the static field initializer provides.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate here builds the provider map eagerly. The result is
				// discarded because esDefault caches it on the instance.
				mapMethod("esDefault");
			}

			return 0;
		}		
	
		/// <summary>
		/// Builds, caches and returns the provider-specific metadata for the default map. The
		/// presence check uses mapName, but the new object is stored and read back under the fixed
		/// key "esDefault". With "esDefault" as the only registered name the two agree, so the
		/// object is built on the first call and reused afterwards.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static field of the same name. Inside this block it
				// refers to the new provider metadata, not to the shared instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
			
			
	
			
				// Each type map links a database column name to its SQL type name and CLR type
				// name. The keys are database names from ColumnNames rather than property names,
				// so Imp_Iva1 appears here and not ImpIva1. There is one entry per column, 79 in
				// all, in ordinal order.
				meta.AddTypeMap("IdFactura", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Registro", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Ejercicio", new esTypeMap("int", "System.Int32"));
				// String columns map to nvarchar; their lengths come from CharacterMaxLength in
				// the constructor, not from this map.
				meta.AddTypeMap("Proveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Concepto", new esTypeMap("nvarchar", "System.String"));
				// Every decimal column maps to the SQL decimal type; its precision 18 and scale 6
				// are held in the column metadata, not here.
				meta.AddTypeMap("Base1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Rec1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pagado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				// Boolean columns map to bit, the SQL Server type for 0 and 1 values.
				meta.AddTypeMap("Ceconta_Contab", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Exenta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("CIF", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Base2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Rec2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Base3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Rec3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("NumRegFra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Conforme", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Comentario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Centro", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("TipoFra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FPago", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Porcent_Ret", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Import_Ret", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ConcFra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cod_Poblacion_prov", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nom_Poblacion_prov", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cod_Provincia_prov", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nom_Provincia_prov", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("banco_empresa_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("banco_proveedor_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fin_enlace", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Enviado_Sii", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Fecha_Envio_Sii", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("id_departamento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("base_retencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("total_cobrar", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("fecha_registro", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("id_obra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_dependiente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_crea_vencimiento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_ceges", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Enviado_CeGes", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Fecha_Envio_CeGes", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("inputar_gasto_obra", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("fecha_sistema", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("apartado_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Tipo_Opera", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("TIpo_Fac", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Id_Liquidacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Multi_Depart", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("contrato_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("iva1_repercutido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("iva2_repercutido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("iva3_repercutido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Base4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Rec4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("iva4_repercutido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Base5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Rec5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("iva5_repercutido", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("factura_rectifica_a", new esTypeMap("int", "System.Int32"));
				

			

				
			
				// Source and Destination name the same table, so the framework reads from and
				// writes to ERP_FACTURAS_PROVEEDOR alike.
				meta.Source = "ERP_FACTURAS_PROVEEDOR";
				meta.Destination = "ERP_FACTURAS_PROVEEDOR";				
				
				// The five procedure names follow one pattern: the prefix proc_, the table name,
				// then the operation Insert, Update, Delete, LoadAll or LoadByPrimaryKey. A
				// renamed table would mean changing all five strings along with Source and
				// Destination.
				meta.spInsert = "proc_ERP_FACTURAS_PROVEEDORInsert";				
				meta.spUpdate = "proc_ERP_FACTURAS_PROVEEDORUpdate";		
				meta.spDelete = "proc_ERP_FACTURAS_PROVEEDORDelete";
				meta.spLoadAll = "proc_ERP_FACTURAS_PROVEEDORLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_FACTURAS_PROVEEDORLoadByPrimaryKey";	

				
				// Stores the new object in the base class's map cache under "esDefault", the key
				// that the next line and later calls read.
				_providerMetadataMaps["esDefault"] = meta;
			}

			// Reads from the cache whether this call or an earlier one built the entry.
			return _providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static field initializers run in textual order during type initialization, and this one
		/// starts the whole registration. The effects of the call matter, not the stored 0.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion	

        #region ColumnNames

        /// <summary>
        /// Database column names as constants, one per column in ordinal order. They are the same
        /// strings that the constructor passes to esColumnMetadata and that key the esDefault type
        /// map.
        /// </summary>
        public class ColumnNames
        {
            public const string IdFactura = "IdFactura";
            public const string Registro = "Registro";
            public const string Fecha = "Fecha";
            public const string Ejercicio = "Ejercicio";
            public const string Proveedor = "Proveedor";
            public const string Concepto = "Concepto";
            public const string Base1 = "Base1";
            public const string Iva1 = "Iva1";
            public const string Rec1 = "Rec1";
            /// <summary>
            /// From here the constant name and its value can differ: ImpIva1 holds the database
            /// name Imp_Iva1, with the underscore.
            /// </summary>
            public const string ImpIva1 = "Imp_Iva1";
            public const string ImpRec1 = "Imp_Rec1";
            public const string Pagado = "Pagado";
            public const string Total = "Total";
            public const string Nombre = "Nombre";
            public const string CecontaContab = "Ceconta_Contab";
            public const string Exenta = "Exenta";
            /// <summary>
            /// The constant Cif holds the upper-case database name CIF.
            /// </summary>
            public const string Cif = "CIF";
            public const string Base2 = "Base2";
            public const string Iva2 = "Iva2";
            public const string ImpIva2 = "Imp_Iva2";
            public const string Rec2 = "Rec2";
            public const string ImpRec2 = "Imp_Rec2";
            public const string Base3 = "Base3";
            public const string Iva3 = "Iva3";
            public const string ImpIva3 = "Imp_Iva3";
            public const string Rec3 = "Rec3";
            public const string ImpRec3 = "Imp_Rec3";
            public const string NumRegFra = "NumRegFra";
            public const string Conforme = "Conforme";
            public const string Comentario = "Comentario";
            public const string Centro = "Centro";
            public const string TipoFra = "TipoFra";
            public const string FPago = "FPago";
            public const string PorcentRet = "Porcent_Ret";
            public const string ImportRet = "Import_Ret";
            public const string ConcFra = "ConcFra";
            public const string CodPoblacionProv = "Cod_Poblacion_prov";
            public const string NomPoblacionProv = "Nom_Poblacion_prov";
            public const string CodProvinciaProv = "Cod_Provincia_prov";
            public const string NomProvinciaProv = "Nom_Provincia_prov";
            public const string BancoEmpresaFk = "banco_empresa_fk";
            public const string BancoProveedorFk = "banco_proveedor_fk";
            public const string FinEnlace = "fin_enlace";
            public const string EnviadoSii = "Enviado_Sii";
            public const string FechaEnvioSii = "Fecha_Envio_Sii";
            public const string IdDepartamento = "id_departamento";
            public const string BaseRetencion = "base_retencion";
            public const string TotalCobrar = "total_cobrar";
            public const string FechaRegistro = "fecha_registro";
            public const string IdObra = "id_obra";
            public const string IdDependiente = "id_dependiente";
            public const string TipoCreaVencimiento = "tipo_crea_vencimiento";
            public const string IdCeges = "id_ceges";
            public const string EnviadoCeGes = "Enviado_CeGes";
            public const string FechaEnvioCeGes = "Fecha_Envio_CeGes";
            public const string InputarGastoObra = "inputar_gasto_obra";
            public const string FechaSistema = "fecha_sistema";
            public const string ApartadoFk = "apartado_fk";
            public const string TipoOpera = "Tipo_Opera";
            /// <summary>
            /// TIpoFac holds TIpo_Fac with the mixed casing used in the database name.
            /// </summary>
            public const string TIpoFac = "TIpo_Fac";
            public const string IdLiquidacion = "Id_Liquidacion";
            public const string MultiDepart = "Multi_Depart";
            public const string ContratoFk = "contrato_fk";
            public const string Iva1Repercutido = "iva1_repercutido";
            public const string Iva2Repercutido = "iva2_repercutido";
            public const string Iva3Repercutido = "iva3_repercutido";
            public const string Base4 = "Base4";
            public const string Iva4 = "Iva4";
            public const string ImpIva4 = "Imp_Iva4";
            public const string Rec4 = "Rec4";
            public const string ImpRec4 = "Imp_Rec4";
            public const string Iva4Repercutido = "iva4_repercutido";
            public const string Base5 = "Base5";
            public const string Iva5 = "Iva5";
            public const string ImpIva5 = "Imp_Iva5";
            public const string Rec5 = "Rec5";
            public const string ImpRec5 = "Imp_Rec5";
            public const string Iva5Repercutido = "iva5_repercutido";
            public const string FacturaRectificaA = "factura_rectifica_a";
        }

        #endregion

        #region PropertyNames

        /// <summary>
        /// Property names as constants, under the same constant names as ColumnNames and in the
        /// same order. The values drop underscores, and the constructor assigns them to
        /// PropertyName wherever they differ from the database name.
        /// </summary>
        public class PropertyNames
        {
            public const string IdFactura = "IdFactura";
            public const string Registro = "Registro";
            public const string Fecha = "Fecha";
            public const string Ejercicio = "Ejercicio";
            public const string Proveedor = "Proveedor";
            public const string Concepto = "Concepto";
            public const string Base1 = "Base1";
            public const string Iva1 = "Iva1";
            public const string Rec1 = "Rec1";
            /// <summary>
            /// ImpIva1 here holds the underscore-free name, whereas ColumnNames.ImpIva1 holds
            /// Imp_Iva1. Taking the constant from the wrong class would give a property the
            /// database name instead.
            /// </summary>
            public const string ImpIva1 = "ImpIva1";
            public const string ImpRec1 = "ImpRec1";
            public const string Pagado = "Pagado";
            public const string Total = "Total";
            public const string Nombre = "Nombre";
            public const string CecontaContab = "CecontaContab";
            public const string Exenta = "Exenta";
            /// <summary>
            /// Cif keeps the constant's casing rather than the database's CIF.
            /// </summary>
            public const string Cif = "Cif";
            public const string Base2 = "Base2";
            public const string Iva2 = "Iva2";
            public const string ImpIva2 = "ImpIva2";
            public const string Rec2 = "Rec2";
            public const string ImpRec2 = "ImpRec2";
            public const string Base3 = "Base3";
            public const string Iva3 = "Iva3";
            public const string ImpIva3 = "ImpIva3";
            public const string Rec3 = "Rec3";
            public const string ImpRec3 = "ImpRec3";
            public const string NumRegFra = "NumRegFra";
            public const string Conforme = "Conforme";
            public const string Comentario = "Comentario";
            public const string Centro = "Centro";
            public const string TipoFra = "TipoFra";
            public const string FPago = "FPago";
            public const string PorcentRet = "PorcentRet";
            public const string ImportRet = "ImportRet";
            public const string ConcFra = "ConcFra";
            public const string CodPoblacionProv = "CodPoblacionProv";
            public const string NomPoblacionProv = "NomPoblacionProv";
            public const string CodProvinciaProv = "CodProvinciaProv";
            public const string NomProvinciaProv = "NomProvinciaProv";
            public const string BancoEmpresaFk = "BancoEmpresaFk";
            public const string BancoProveedorFk = "BancoProveedorFk";
            public const string FinEnlace = "FinEnlace";
            public const string EnviadoSii = "EnviadoSii";
            public const string FechaEnvioSii = "FechaEnvioSii";
            public const string IdDepartamento = "IdDepartamento";
            public const string BaseRetencion = "BaseRetencion";
            public const string TotalCobrar = "TotalCobrar";
            public const string FechaRegistro = "FechaRegistro";
            public const string IdObra = "IdObra";
            public const string IdDependiente = "IdDependiente";
            public const string TipoCreaVencimiento = "TipoCreaVencimiento";
            public const string IdCeges = "IdCeges";
            public const string EnviadoCeGes = "EnviadoCeGes";
            public const string FechaEnvioCeGes = "FechaEnvioCeGes";
            public const string InputarGastoObra = "InputarGastoObra";
            public const string FechaSistema = "FechaSistema";
            public const string ApartadoFk = "ApartadoFk";
            public const string TipoOpera = "TipoOpera";
            public const string TIpoFac = "TIpoFac";
            public const string IdLiquidacion = "IdLiquidacion";
            public const string MultiDepart = "MultiDepart";
            public const string ContratoFk = "ContratoFk";
            public const string Iva1Repercutido = "Iva1Repercutido";
            public const string Iva2Repercutido = "Iva2Repercutido";
            public const string Iva3Repercutido = "Iva3Repercutido";
            public const string Base4 = "Base4";
            public const string Iva4 = "Iva4";
            public const string ImpIva4 = "ImpIva4";
            public const string Rec4 = "Rec4";
            public const string ImpRec4 = "ImpRec4";
            public const string Iva4Repercutido = "Iva4Repercutido";
            public const string Base5 = "Base5";
            public const string Iva5 = "Iva5";
            public const string ImpIva5 = "ImpIva5";
            public const string Rec5 = "Rec5";
            public const string ImpRec5 = "ImpRec5";
            public const string Iva5Repercutido = "Iva5Repercutido";
            public const string FacturaRectificaA = "FacturaRectificaA";
        }

        #endregion
	}
}
