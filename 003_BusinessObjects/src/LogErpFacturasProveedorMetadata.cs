/*
 * Describes the LOG_ERP_FACTURAS_PROVEEDOR table to the EntitySpaces framework. It defines 66
 * columns with their positions, .NET types, sizes and nullability, along with the SQL type map,
 * the table name and the stored procedure names used for loading and saving. A static field
 * initializer calls RegisterDelegateesDefault during type initialization. That call builds the
 * single shared instance, whose constructor fills the column collection, then registers esDefault
 * as the "esDefault" delegate and runs it once to cache the provider metadata. Callers get that
 * instance from Meta() and ask GetProviderMetadata for a map by name, which goes through the
 * shared delegate dictionary.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Implements IMetadata on top of esMetadata. The base class supplies the _columns, _dataID and
	/// _providerMetadataMaps fields that the members below fill and expose. The Serializable
	/// attribute lets .NET runtime serialization handle instances of this class.
	/// </summary>
	[Serializable]
	public class LogErpFacturasProveedorMetadata : esMetadata, IMetadata
	{
		#region MAP esDefault
		
		/// <summary>
		/// Static field initializers run in textual order during type initialization, so this call
		/// runs before Meta() or any other static member can read meta. The fields meta and
		/// mapDelegates below have no initializers of their own, so the values this call assigns to
		/// them stay in place. Adding an initializer to either one, even "= null", would run after
		/// this line and undo the registration. The stored 0 carries no meaning; the call is made
		/// for its side effects.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		
		#endregion

		/// <summary>
		/// The one shared instance, created in RegisterDelegateesDefault and returned by Meta().
		/// The constructor is protected, so code outside this class and its subclasses cannot
		/// create further instances.
		/// </summary>
		static private LogErpFacturasProveedorMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds metadata for it. Only "esDefault"
		/// is ever added, in RegisterDelegateesDefault. The dictionary is static, but the delegate
		/// in it is bound to the shared instance, so every lookup ends at that instance's cache.
		/// </summary>
		static protected System.Collections.Generic.Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Fills _columns in table order. The second argument of each esColumnMetadata is the
		/// column's zero-based ordinal, from 0 for Id up to 65 for ContratoFk, and it must stay in
		/// step with the order of the Add calls. Each entry pairs a ColumnNames value (the database
		/// name) with the matching PropertyNames value, for example Imp_Iva1 with ImpIva1. Only Id,
		/// IdFactura and Registro are left without IsNullable = true; every other column sets it.
		/// </summary>
		protected LogErpFacturasProveedorMetadata()
		{
			// Each instance gets its own new collection, and the Columns property hands back this
			// same object.
			_columns = new esColumnMetadataCollection();
			// This one variable is reused for every column. Each block assigns a fresh
			// esColumnMetadata before setting its properties and adding it, so no settings carry
			// over from one column to the next.
			esColumnMetadata c;

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Id;
			// Id is the only column in the primary key. It is also marked auto-increment, so it is
			// the single key column for LoadByPrimaryKey-style lookups.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// For Int32 columns, a precision of 10 is the number of decimal digits an Int32 can
			// need; its maximum, 2147483647, has 10 digits. Every Int32 column in this list uses
			// 10.
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.FechaRegistroLog, 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.FechaRegistroLog;
			// DateTime, string and Boolean columns set NumericPrecision to 0 and no NumericScale,
			// because precision and scale are only given real values on the Int32 and Decimal
			// columns.
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Operacion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Operacion;
			// CharacterMaxLength caps the text length: Operacion holds at most 50 characters. The
			// string columns here range from 20 (Cif) to 500 (Nombre).
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// IdFactura and Registro, like Id, do not set IsNullable, unlike all the columns after
			// them.
			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.IdFactura, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.IdFactura;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Registro, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Registro;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Fecha, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Ejercicio, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Ejercicio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Proveedor, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Proveedor;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Concepto, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Concepto;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Base1, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Base1;
			// Decimal columns use precision 18 and scale 6: 18 digits in total with 6 after the
			// point leaves 12 before it, so the largest value is 999999999999.999999. Every
			// Decimal column in this table uses this same 18,6 shape, including the
			// percentage-like PorcentRet.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Iva1, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Iva1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Rec1, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Rec1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.ImpIva1, 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.ImpIva1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.ImpRec1, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.ImpRec1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Pagado, 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Pagado;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Total, 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Total;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Nombre, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Nombre;
			// Nombre is the widest string column, at 500 characters; the next widest are
			// Comentario, NomPoblacionProv and NomProvinciaProv at 250.
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns map to the bit SQL type in esDefault. They are nullable, so the
			// stored value can be true, false or empty.
			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.CecontaContab, 17, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.CecontaContab;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Exenta, 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Exenta;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// The database column name is "CIF" in upper case while the property is "Cif". The
			// esDefault type map is keyed by "CIF", matching ColumnNames.
			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Cif, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Cif;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The second and third tax groups follow the table's own column order, which differs
			// from the first group. Group one runs Iva1, Rec1, ImpIva1, ImpRec1 at ordinals 10 to
			// 13, while group two runs Iva2 (21), ImpIva2 (22), Rec2 (23), ImpRec2 (24). Ordinals
			// follow the table, not the naming pattern.
			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Base2, 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Base2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Iva2, 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Iva2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.ImpIva2, 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.ImpIva2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Rec2, 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Rec2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.ImpRec2, 24, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.ImpRec2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Base3, 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Base3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Iva3, 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Iva3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.ImpIva3, 27, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.ImpIva3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Rec3, 28, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Rec3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.ImpRec3, 29, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.ImpRec3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Columns 30 to 38 continue the same scheme: Int32 columns use precision 10, Decimal
			// columns use 18,6, and string columns give a CharacterMaxLength.
			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.NumRegFra, 30, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.NumRegFra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Conforme, 31, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Conforme;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Comentario, 32, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Comentario;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.Centro, 33, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.Centro;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.TipoFra, 34, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.TipoFra;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.FPago, 35, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.FPago;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.PorcentRet, 36, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.PorcentRet;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.ImportRet, 37, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.ImportRet;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.ConcFra, 38, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.ConcFra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.CodPoblacionProv, 39, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.CodPoblacionProv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.NomPoblacionProv, 40, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.NomPoblacionProv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.CodProvinciaProv, 41, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.CodProvinciaProv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.NomProvinciaProv, 42, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.NomProvinciaProv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Columns ending in Fk are plain nullable Int32 values in this metadata. No link to
			// another table is declared here, so nothing in this class enforces or loads a related
			// row.
			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.BancoEmpresaFk, 43, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.BancoEmpresaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.BancoProveedorFk, 44, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.BancoProveedorFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.FinEnlace, 45, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.FinEnlace;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// EnviadoSii and FechaEnvioSii, and later EnviadoCeGes and FechaEnvioCeGes, each pair
			// a nullable Boolean with a nullable DateTime. The metadata does not tie the two
			// values in a pair to each other.
			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.EnviadoSii, 46, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.EnviadoSii;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.FechaEnvioSii, 47, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.FechaEnvioSii;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.IdDepartamento, 48, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.IdDepartamento;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.BaseRetencion, 49, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.BaseRetencion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.TotalCobrar, 50, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.TotalCobrar;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.FechaRegistro, 51, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.FechaRegistro;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.IdObra, 52, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.IdObra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.IdDependiente, 53, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.IdDependiente;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.TipoCreaVencimiento, 54, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.TipoCreaVencimiento;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.IdCeges, 55, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.IdCeges;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.EnviadoCeGes, 56, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.EnviadoCeGes;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.FechaEnvioCeGes, 57, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.FechaEnvioCeGes;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.InputarGastoObra, 58, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.InputarGastoObra;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.FechaSistema, 59, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.FechaSistema;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.ApartadoFk, 60, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.ApartadoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.TipoOpera, 61, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.TipoOpera;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// TIpoFac keeps its mixed casing in both the column name "TIpo_Fac" and the property
			// name "TIpoFac". Lookups compare these constants as written, so the spelling must not
			// be normalized in one place only.
			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.TIpoFac, 62, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.TIpoFac;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.IdLiquidacion, 63, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.IdLiquidacion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.MultiDepart, 64, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.MultiDepart;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// ContratoFk closes the list at ordinal 65, giving 66 columns. A new column would go
			// after it at ordinal 66, together with matching ColumnNames and PropertyNames
			// constants and a type map line in esDefault.
			c = new esColumnMetadata(LogErpFacturasProveedorMetadata.ColumnNames.ContratoFk, 65, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpFacturasProveedorMetadata.PropertyNames.ContratoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		/// <summary>
		/// Calling this method first runs the static initializer, which sets meta, so callers
		/// receive the populated shared instance. If that initialization throws, this call fails
		/// with TypeInitializationException instead of returning.
		/// </summary>
		static public LogErpFacturasProveedorMetadata Meta()
		{
			return meta;
		}

		/// <summary>
		/// Exposes the base class field _dataID. Nothing in this class assigns it.
		/// </summary>
		public Guid DataID
		{ 
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Returns false for every instance, telling the framework that multi-provider mode is off
		/// for this metadata.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection filled by the constructor. It is the same object on every call,
		/// so any change made to it is seen by every user of the shared instance.
		/// </summary>
		public esColumnMetadataCollection Columns
		{ 
			get { return base._columns; }
		}
		
    	#region ColumnNames
		/// <summary>
		/// Database column names as the table spells them, with underscores and mixed case, such as
		/// "Fecha_Registro_log" and "banco_empresa_fk". The constructor uses these constants, but
		/// esDefault repeats the same strings as literals, so renaming a column means changing both
		/// places.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "Id";
			public const string FechaRegistroLog = "Fecha_Registro_log";
			public const string Operacion = "Operacion";
			public const string IdFactura = "IdFactura";
			public const string Registro = "Registro";
			public const string Fecha = "Fecha";
			public const string Ejercicio = "Ejercicio";
			public const string Proveedor = "Proveedor";
			public const string Concepto = "Concepto";
			public const string Base1 = "Base1";
			public const string Iva1 = "Iva1";
			public const string Rec1 = "Rec1";
			public const string ImpIva1 = "Imp_Iva1";
			public const string ImpRec1 = "Imp_Rec1";
			public const string Pagado = "Pagado";
			public const string Total = "Total";
			public const string Nombre = "Nombre";
			public const string CecontaContab = "Ceconta_Contab";
			public const string Exenta = "Exenta";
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
			public const string TIpoFac = "TIpo_Fac";
			public const string IdLiquidacion = "Id_Liquidacion";
			public const string MultiDepart = "Multi_Depart";
			public const string ContratoFk = "contrato_fk";
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Entity property names, mostly the column name without underscores in Pascal case; for
		/// example "Fecha_Registro_log" becomes "FechaRegistroLog". The constructor stores each one
		/// in PropertyName, pairing every column with the property that holds its value.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
			public const string FechaRegistroLog = "FechaRegistroLog";
			public const string Operacion = "Operacion";
			public const string IdFactura = "IdFactura";
			public const string Registro = "Registro";
			public const string Fecha = "Fecha";
			public const string Ejercicio = "Ejercicio";
			public const string Proveedor = "Proveedor";
			public const string Concepto = "Concepto";
			public const string Base1 = "Base1";
			public const string Iva1 = "Iva1";
			public const string Rec1 = "Rec1";
			public const string ImpIva1 = "ImpIva1";
			public const string ImpRec1 = "ImpRec1";
			public const string Pagado = "Pagado";
			public const string Total = "Total";
			public const string Nombre = "Nombre";
			public const string CecontaContab = "CecontaContab";
			public const string Exenta = "Exenta";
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
		}
		#endregion		
		
		#region EntitySpaces ProviderMetadata
		
		/// <summary>
		/// Looks up the delegate for mapName and runs it. Only "esDefault" is registered, so it is
		/// the only name that yields metadata. For any other name the Dictionary indexer throws
		/// KeyNotFoundException before the null check is reached; the null branch applies only if a
		/// null delegate were stored under a known key.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
				
		#region esDefault
	
		/// <summary>
		/// Creates the dictionary and the shared instance when they are absent, then registers
		/// esDefault bound to that instance. It then calls the delegate once so the provider map is
		/// built and cached before any lookup. Dictionary.Add throws ArgumentException on a
		/// duplicate key, so a second run of this method would fail at the registration step rather
		/// than replace the delegate.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(LogErpFacturasProveedorMetadata))
			{
                // The null checks keep an existing dictionary or instance instead of replacing it,
                // so state assigned earlier is not lost.
                if (LogErpFacturasProveedorMetadata.mapDelegates == null)
				{
					LogErpFacturasProveedorMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
				}

				if (LogErpFacturasProveedorMetadata.meta == null)
				{
					LogErpFacturasProveedorMetadata.meta = new LogErpFacturasProveedorMetadata();
				}
				
				// The delegate is bound to meta, the shared instance, so GetProviderMetadata
				// always reaches that instance's _providerMetadataMaps and never a separate copy.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Its return value is discarded. The effect is that esDefault fills the
				// "esDefault" cache now, so later GetProviderMetadata calls only read it.
				mapMethod("esDefault");
			}
			return 0;
		}
	
		/// <summary>
		/// Builds the provider map on the first call and returns the cached map afterwards. The
		/// presence test uses mapName, but the result is always stored and read under the fixed key
		/// "esDefault"; for the one registered name these are the same key.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta is a new esProviderSpecificMetadata and hides the static field
				// of the same name inside this block. The shared instance is reached here through
				// this, as in the store below.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				// Each type map is keyed by a database column name and gives its SQL type name
				// with the matching .NET type: int to Int32, datetime to DateTime, nvarchar to
				// String, decimal to Decimal, and bit to Boolean. The keys must match the
				// ColumnNames values exactly, for example "Imp_Iva1" and not the property name
				// "ImpIva1".
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Fecha_Registro_log", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Operacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("IdFactura", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Registro", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Ejercicio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Proveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Concepto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Base1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Rec1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pagado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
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
				// There are 66 entries, one per column in the constructor and in the same order. A
				// column added there needs a line here too.
				meta.AddTypeMap("contrato_fk", new esTypeMap("int", "System.Int32"));			
				
				// Source and Destination both name LOG_ERP_FACTURAS_PROVEEDOR, so reads and writes
				// go to the same table.
				meta.Source = "LOG_ERP_FACTURAS_PROVEEDOR";
				meta.Destination = "LOG_ERP_FACTURAS_PROVEEDOR";
				
				// The stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key. Each is built as "proc_", then the table name, then the
				// operation, and they must match the names the database uses.
				meta.spInsert = "proc_LOG_ERP_FACTURAS_PROVEEDORInsert";				
				meta.spUpdate = "proc_LOG_ERP_FACTURAS_PROVEEDORUpdate";		
				meta.spDelete = "proc_LOG_ERP_FACTURAS_PROVEEDORDelete";
				meta.spLoadAll = "proc_LOG_ERP_FACTURAS_PROVEEDORLoadAll";
				meta.spLoadByPrimaryKey = "proc_LOG_ERP_FACTURAS_PROVEEDORLoadByPrimaryKey";
				
				// Cached in the base class map, so later calls skip the build above and return
				// this same object.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		#endregion
		
	}
}
