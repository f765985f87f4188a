/*
 * Builds and serves the EntitySpaces metadata for the ERP_FACTURAS_EMITIDAS table. It holds one
 * esColumnMetadata per column with its .NET type, size, precision, scale, nullability and key
 * flags, plus the SQL type names, table names and stored procedure names for the esDefault
 * provider map. The _esDefault field initializer calls RegisterDelegateesDefault, which creates
 * the shared instance held in meta, registers its esDefault method in mapDelegates and builds that
 * map at once. Callers get the instance through Meta(), read Columns, and pass "esDefault" to
 * GetProviderMetadata, which returns the map cached in _providerMetadataMaps. ColumnNames and
 * PropertyNames repeat the same names as string constants.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using System.Data.SqlClient;
using System.Data.Common;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable lets .NET serializers that honor the attribute serialize instances. The column
	/// list, provider maps and data id it uses are base esMetadata fields (_columns,
	/// _providerMetadataMaps, _dataID). Any change to a column has to be made in four places kept
	/// in step by hand: the constructor, ColumnNames, PropertyNames and the esDefault type maps.
	/// </summary>
	[Serializable]
	public class ErpFacturasEmitidasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Protected, so only this class and subclasses can create instances;
		/// RegisterDelegateesDefault creates the one stored in meta. Each block passes the database
		/// column name, its index, the CLR type and the matching esSystemType, then sets the
		/// property name and size facts and appends the column. Because of this, collection order
		/// equals index order, 0 to 112.
		/// </summary>
		protected ErpFacturasEmitidasMetadata()
		{
			// The collection starts empty and each block below appends one column, so the order of
			// the Add calls must match the index argument passed to each constructor call.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column. Each block assigns a fresh esColumnMetadata
			// before setting anything, so no setting carries over from the previous column; a
			// block that skipped the new would overwrite the column already added.
			esColumnMetadata c;

			// The only column marked as primary key and auto-increment, and the only one not
			// marked IsNullable. NumericPrecision 10 is the digit count of Int32.MaxValue,
			// 2147483647.
			c = new esColumnMetadata("Id_Factura", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdFactura";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// For strings, CharacterMaxLength is the length in characters: at most 40 here,
			// matching the nvarchar type esDefault gives this column. NumericPrecision is 0 on
			// every string, date and Boolean column, since precision applies only to numbers.
			c = new esColumnMetadata("Serie_Factura", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "SerieFactura";
			c.CharacterMaxLength = 40;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Integer columns all use precision 10 and set no CharacterMaxLength; nullable, so a
			// missing number is distinct from 0.
			c = new esColumnMetadata("Numero_Factura", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "NumeroFactura";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Dates carry no length or scale; this one maps to SQL datetime in esDefault, like
			// every DateTime column except verifactu_fecha_presenta.
			c = new esColumnMetadata("Fecha_Factura", 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaFactura";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Ejercicio_Factura", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EjercicioFactura";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// CharacterMaxLength only records the limit of 250; nothing in this class checks
			// values against it.
			c = new esColumnMetadata("Cli_Nombre", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "CliNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cli_Razon_Social", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "CliRazonSocial";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The column name uses a lowercase i in "identificacion" while the property name
			// capitalizes it. ColumnNames keeps the column spelling and PropertyNames the property
			// spelling.
			c = new esColumnMetadata("Cli_identificacion_fiscal", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "CliIdentificacionFiscal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Declared as a String of up to 50 characters, not an integer, despite the _fk suffix.
			c = new esColumnMetadata("Forma_Pago_fk", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "FormaPagoFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The text columns from here through Cli_Nombre_Provincia, and observaciones, use
			// CharacterMaxLength 1073741823. That is far above the 10 to 250 limits of the other
			// strings, and esDefault maps them to nvarchar.
			c = new esColumnMetadata("Cli_Calle_Fac", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "CliCalleFac";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cli_Localidad_Fac", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "CliLocalidadFac";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Spelled with a capital L ("CLi"), unlike the other Cli columns; the property name,
			// the ColumnNames and PropertyNames constants and the esDefault map all keep this
			// spelling.
			c = new esColumnMetadata("CLi_Nombre_Localidad", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "CLiNombreLocalidad";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cli_Provincia_Fac", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "CliProvinciaFac";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cli_Nombre_Provincia", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "CliNombreProvincia";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Declared as Int32, while the Cli_Nombre_Pais column that follows holds a string of
			// up to 10 characters.
			c = new esColumnMetadata("Cli_Pais_Fac", 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CliPaisFac";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The only column esDefault maps to a fixed-length type, nchar, so 10 is the stored
			// width rather than only a maximum.
			c = new esColumnMetadata("Cli_Nombre_Pais", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "CliNombrePais";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("Cli_CodPostal_Fac", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "CliCodPostalFac";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cli_Tipo_Calle_Fac", 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CliTipoCalleFac";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cli_O_Localidad_Fac", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = "CliOLocalidadFac";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cod_Cliente", 19, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CodCliente";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Agente", 20, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Agente";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Decimal columns mostly use precision 18 and scale 6: up to 12 digits before the
			// point and 6 after, so the largest value is 999999999999.999999. A figure like
			// 1234.5678 fits, while 1234.5678901 has more decimals than the scale holds.
			c = new esColumnMetadata("Base1", 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Base1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Iva1", 22, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Iva1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Imp_Iva1", 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImpIva1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Rec1", 24, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Rec1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The column name has a lowercase r (Imp_rec1) while Imp_Iva1 uses a capital I; the
			// property name ImpRec1 capitalizes both. Use ColumnNames instead of retyping these
			// names, since the case differs from column to column.
			c = new esColumnMetadata("Imp_rec1", 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImpRec1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Base, Iva, Imp_Iva, Rec and Imp_rec repeat as numbered sets. Sets 1 to 3 sit at
			// indexes 21 to 35 and sets 4 and 5 at 79 to 88, so the five sets are not adjacent in
			// the collection.
			c = new esColumnMetadata("Base2", 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Base2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Iva2", 27, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Iva2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Imp_Iva2", 28, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImpIva2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Rec2", 29, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Rec2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Imp_rec2", 30, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImpRec2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Base3", 31, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Base3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Iva3", 32, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Iva3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Imp_Iva3", 33, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImpIva3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Rec3", 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Rec3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Imp_rec3", 35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImpRec3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Boolean columns set only NumericPrecision 0 and nullability, and esDefault maps each
			// to SQL bit. Being nullable, each can hold true, false or no value.
			c = new esColumnMetadata("Ceconta_Contab", 36, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CecontaContab";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Cobrado", 37, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cobrado";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Total", 38, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Total";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The column name IdDelegacion has no underscore, so it equals its property name.
			// Agente, Cobrado, Total, BaseRetencion, PorcentRetencion, ImporteRetencion,
			// Penalizacion and IdObra are the same.
			c = new esColumnMetadata("IdDelegacion", 39, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdDelegacion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("BaseRetencion", 40, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "BaseRetencion";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("PorcentRetencion", 41, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PorcentRetencion";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("ImporteRetencion", 42, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImporteRetencion";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Total_Cobrar", 43, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "TotalCobrar";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Fecha_Pago", 44, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaPago";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Penalizacion", 45, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Penalizacion";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// From here most column names are lowercase with underscores, as in fecha_salida,
			// while property names stay PascalCase. ColumnNames and the esDefault map repeat each
			// column spelling exactly.
			c = new esColumnMetadata("fecha_salida", 46, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaSalida";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fecha_llegada", 47, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaLlegada";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cod_puerto", 48, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "CodPuerto";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("nom_puerto", 49, typeof(System.String), esSystemType.String);
			c.PropertyName = "NomPuerto";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("observaciones", 50, typeof(System.String), esSystemType.String);
			c.PropertyName = "Observaciones";
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Buques_Num_Pales", 51, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "BuquesNumPales";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Scale 2 here instead of 6. Precision 18 leaves 16 digits before the point, so
			// 1250.75 fits and 1250.755 has one decimal too many.
			c = new esColumnMetadata("Buques_peso_pales", 52, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "BuquesPesoPales";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("IdObra", 53, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdObra";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Scale 4 with precision 18 allows 14 integer digits and 4 decimals, e.g. 10.1234.
			c = new esColumnMetadata("impor_asig", 54, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImporAsig";
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Enviado_Sii pairs with Fecha_Envio_Sii, Enviado_CeGes with Fecha_Envio_CeGes, and
			// silicie with fecha_env_silicie, each a Boolean next to a DateTime. The metadata does
			// not link the pairs, so setting one column leaves its partner unchanged.
			c = new esColumnMetadata("Enviado_Sii", 55, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EnviadoSii";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Fecha_Envio_Sii", 56, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaEnvioSii";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("id_departamento", 57, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdDepartamento";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Enviado_CeGes", 58, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "EnviadoCeGes";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Fecha_Envio_CeGes", 59, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaEnvioCeGes";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Id_CeGes", 60, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdCeGes";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// porc_garantia and total_liquido both use scale 2, unlike the scale 6 of the numbered
			// Base and Iva columns.
			c = new esColumnMetadata("porc_garantia", 61, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PorcGarantia";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("total_liquido", 62, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "TotalLiquido";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("factura_titulo", 63, typeof(System.String), esSystemType.String);
			c.PropertyName = "FacturaTitulo";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("factura_referencia", 64, typeof(System.String), esSystemType.String);
			c.PropertyName = "FacturaReferencia";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("factura_licitacion", 65, typeof(System.String), esSystemType.String);
			c.PropertyName = "FacturaLicitacion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The only column with HasDefault set. Default holds the database default expression
			// "((0))", whose value is 0.
			c = new esColumnMetadata("Tipo_Opera", 66, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoOpera";
			c.NumericPrecision = 10;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Id_Liquidacion", 67, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdLiquidacion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("rango_ini", 68, typeof(System.String), esSystemType.String);
			c.PropertyName = "RangoIni";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("rango_fin", 69, typeof(System.String), esSystemType.String);
			c.PropertyName = "RangoFin";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("cli_prefijo", 70, typeof(System.String), esSystemType.String);
			c.PropertyName = "CliPrefijo";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("factura_acuenta", 71, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "FacturaAcuenta";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fecha_envio", 72, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaEnvio";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fecha_recepcion", 73, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaRecepcion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fecha_envio_cliente", 74, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaEnvioCliente";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("silicie", 75, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Silicie";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("fecha_env_silicie", 76, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaEnvSilicie";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Declared as Int32, while Forma_Pago_fk above is a string; the _fk suffix does not
			// fix the type.
			c = new esColumnMetadata("rectifica_fk", 77, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "RectificaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("id_resumen_fac", 78, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdResumenFac";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Sets 4 and 5 of the Base/Iva/Imp_Iva/Rec/Imp_rec group continue here with the same
			// precision 18 and scale 6 as sets 1 to 3.
			c = new esColumnMetadata("Base4", 79, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Base4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Iva4", 80, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Iva4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Imp_Iva4", 81, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImpIva4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Rec4", 82, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Rec4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Imp_rec4", 83, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImpRec4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Base5", 84, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Base5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Iva5", 85, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Iva5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Imp_Iva5", 86, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImpIva5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Rec5", 87, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Rec5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("Imp_rec5", 88, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImpRec5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("razon_legal", 89, typeof(System.String), esSystemType.String);
			c.PropertyName = "RazonLegal";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// imp_financiero uses scale 2 and porc_financiero uses scale 6. So 12.345678 fits only
			// porc_financiero, and 12.3456789 fits neither.
			c = new esColumnMetadata("imp_financiero", 90, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ImpFinanciero";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("porc_financiero", 91, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PorcFinanciero";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("base_exenta", 92, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "BaseExenta";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("bruto_exento", 93, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "BrutoExento";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// bruto1 to bruto5 follow bruto_exento, and garan0 to garan5 follow them. The garan
			// set has six entries starting at 0, while the bruto and Base sets number from 1.
			c = new esColumnMetadata("bruto1", 94, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Bruto1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("bruto2", 95, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Bruto2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("bruto3", 96, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Bruto3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("bruto4", 97, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Bruto4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("bruto5", 98, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Bruto5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("garan0", 99, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Garan0";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("garan1", 100, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Garan1";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("garan2", 101, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Garan2";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("garan3", 102, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Garan3";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("garan4", 103, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Garan4";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("garan5", 104, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Garan5";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			// A DateTime column that also sets CharacterMaxLength 27, the only DateTime here with
			// a length; esDefault maps it to datetime2 rather than datetime.
			c = new esColumnMetadata("verifactu_fecha_presenta", 105, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "VerifactuFechaPresenta";
			c.CharacterMaxLength = 27;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("verifactu_estado_presenta", 106, typeof(System.String), esSystemType.String);
			c.PropertyName = "VerifactuEstadoPresenta";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("verifactu_csv", 107, typeof(System.String), esSystemType.String);
			c.PropertyName = "VerifactuCsv";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("verifactu_huella", 108, typeof(System.String), esSystemType.String);
			c.PropertyName = "VerifactuHuella";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("verifactu_error", 109, typeof(System.String), esSystemType.String);
			c.PropertyName = "VerifactuError";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("tipo_rectifica", 110, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoRectifica";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("rectifica_total", 111, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "RectificaTotal";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The last column, index 112. A new column needs the next index, 113, plus matching
			// entries in ColumnNames, PropertyNames and the esDefault type map.
			c = new esColumnMetadata("verifactu_plataforma", 112, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "VerifactuPlataforma";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		}	
		#endregion
		
		/// <summary>
		/// Returns the shared instance. Reading the static field meta forces the type's static
		/// field initializers to run first, so the instance and its esDefault map exist before this
		/// returns.
		/// </summary>
		static public ErpFacturasEmitidasMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Exposes the Guid held in the base esMetadata field _dataID; nothing in this class
		/// assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false; the only provider map this class registers is esDefault.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection the constructor filled, in index order 0 to 112. It is the same
		/// object on every call, so changes made through it are seen by every user of the shared
		/// instance.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names as constants, one for each column the constructor adds, spelled
		/// identically.
		/// </summary>
		public class ColumnNames
		{ 
			public const string IdFactura = "Id_Factura";
			public const string SerieFactura = "Serie_Factura";
			public const string NumeroFactura = "Numero_Factura";
			public const string FechaFactura = "Fecha_Factura";
			public const string EjercicioFactura = "Ejercicio_Factura";
			public const string CliNombre = "Cli_Nombre";
			public const string CliRazonSocial = "Cli_Razon_Social";
			public const string CliIdentificacionFiscal = "Cli_identificacion_fiscal";
			public const string FormaPagoFk = "Forma_Pago_fk";
			public const string CliCalleFac = "Cli_Calle_Fac";
			public const string CliLocalidadFac = "Cli_Localidad_Fac";
			/// <summary>
			/// Keeps the capital L of the column's "CLi" spelling, as do the constructor,
			/// PropertyNames and the esDefault map.
			/// </summary>
			public const string CLiNombreLocalidad = "CLi_Nombre_Localidad";
			public const string CliProvinciaFac = "Cli_Provincia_Fac";
			public const string CliNombreProvincia = "Cli_Nombre_Provincia";
			public const string CliPaisFac = "Cli_Pais_Fac";
			public const string CliNombrePais = "Cli_Nombre_Pais";
			public const string CliCodPostalFac = "Cli_CodPostal_Fac";
			public const string CliTipoCalleFac = "Cli_Tipo_Calle_Fac";
			public const string CliOLocalidadFac = "Cli_O_Localidad_Fac";
			public const string CodCliente = "Cod_Cliente";
			public const string Agente = "Agente";
			public const string Base1 = "Base1";
			public const string Iva1 = "Iva1";
			public const string ImpIva1 = "Imp_Iva1";
			public const string Rec1 = "Rec1";
			public const string ImpRec1 = "Imp_rec1";
			public const string Base2 = "Base2";
			public const string Iva2 = "Iva2";
			public const string ImpIva2 = "Imp_Iva2";
			public const string Rec2 = "Rec2";
			public const string ImpRec2 = "Imp_rec2";
			public const string Base3 = "Base3";
			public const string Iva3 = "Iva3";
			public const string ImpIva3 = "Imp_Iva3";
			public const string Rec3 = "Rec3";
			public const string ImpRec3 = "Imp_rec3";
			public const string CecontaContab = "Ceconta_Contab";
			public const string Cobrado = "Cobrado";
			public const string Total = "Total";
			public const string IdDelegacion = "IdDelegacion";
			public const string BaseRetencion = "BaseRetencion";
			public const string PorcentRetencion = "PorcentRetencion";
			public const string ImporteRetencion = "ImporteRetencion";
			public const string TotalCobrar = "Total_Cobrar";
			public const string FechaPago = "Fecha_Pago";
			public const string Penalizacion = "Penalizacion";
			public const string FechaSalida = "fecha_salida";
			public const string FechaLlegada = "fecha_llegada";
			public const string CodPuerto = "cod_puerto";
			public const string NomPuerto = "nom_puerto";
			public const string Observaciones = "observaciones";
			public const string BuquesNumPales = "Buques_Num_Pales";
			public const string BuquesPesoPales = "Buques_peso_pales";
			public const string IdObra = "IdObra";
			public const string ImporAsig = "impor_asig";
			public const string EnviadoSii = "Enviado_Sii";
			public const string FechaEnvioSii = "Fecha_Envio_Sii";
			public const string IdDepartamento = "id_departamento";
			public const string EnviadoCeGes = "Enviado_CeGes";
			public const string FechaEnvioCeGes = "Fecha_Envio_CeGes";
			public const string IdCeGes = "Id_CeGes";
			public const string PorcGarantia = "porc_garantia";
			public const string TotalLiquido = "total_liquido";
			public const string FacturaTitulo = "factura_titulo";
			public const string FacturaReferencia = "factura_referencia";
			public const string FacturaLicitacion = "factura_licitacion";
			public const string TipoOpera = "Tipo_Opera";
			public const string IdLiquidacion = "Id_Liquidacion";
			public const string RangoIni = "rango_ini";
			public const string RangoFin = "rango_fin";
			public const string CliPrefijo = "cli_prefijo";
			public const string FacturaAcuenta = "factura_acuenta";
			public const string FechaEnvio = "fecha_envio";
			public const string FechaRecepcion = "fecha_recepcion";
			public const string FechaEnvioCliente = "fecha_envio_cliente";
			public const string Silicie = "silicie";
			public const string FechaEnvSilicie = "fecha_env_silicie";
			public const string RectificaFk = "rectifica_fk";
			public const string IdResumenFac = "id_resumen_fac";
			public const string Base4 = "Base4";
			public const string Iva4 = "Iva4";
			public const string ImpIva4 = "Imp_Iva4";
			public const string Rec4 = "Rec4";
			public const string ImpRec4 = "Imp_rec4";
			public const string Base5 = "Base5";
			public const string Iva5 = "Iva5";
			public const string ImpIva5 = "Imp_Iva5";
			public const string Rec5 = "Rec5";
			public const string ImpRec5 = "Imp_rec5";
			public const string RazonLegal = "razon_legal";
			public const string ImpFinanciero = "imp_financiero";
			public const string PorcFinanciero = "porc_financiero";
			public const string BaseExenta = "base_exenta";
			public const string BrutoExento = "bruto_exento";
			public const string Bruto1 = "bruto1";
			public const string Bruto2 = "bruto2";
			public const string Bruto3 = "bruto3";
			public const string Bruto4 = "bruto4";
			public const string Bruto5 = "bruto5";
			public const string Garan0 = "garan0";
			public const string Garan1 = "garan1";
			public const string Garan2 = "garan2";
			public const string Garan3 = "garan3";
			public const string Garan4 = "garan4";
			public const string Garan5 = "garan5";
			public const string VerifactuFechaPresenta = "verifactu_fecha_presenta";
			public const string VerifactuEstadoPresenta = "verifactu_estado_presenta";
			public const string VerifactuCsv = "verifactu_csv";
			public const string VerifactuHuella = "verifactu_huella";
			public const string VerifactuError = "verifactu_error";
			public const string TipoRectifica = "tipo_rectifica";
			public const string RectificaTotal = "rectifica_total";
			public const string VerifactuPlataforma = "verifactu_plataforma";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// .NET property names. Each equals the PropertyName the constructor assigns to the column
		/// whose ColumnNames constant has the same name; for example ColumnNames.ImpIva1 is
		/// "Imp_Iva1" and PropertyNames.ImpIva1 is "ImpIva1".
		/// </summary>
		public class PropertyNames
		{ 
			public const string IdFactura = "IdFactura";
			public const string SerieFactura = "SerieFactura";
			public const string NumeroFactura = "NumeroFactura";
			public const string FechaFactura = "FechaFactura";
			public const string EjercicioFactura = "EjercicioFactura";
			public const string CliNombre = "CliNombre";
			public const string CliRazonSocial = "CliRazonSocial";
			public const string CliIdentificacionFiscal = "CliIdentificacionFiscal";
			public const string FormaPagoFk = "FormaPagoFk";
			public const string CliCalleFac = "CliCalleFac";
			public const string CliLocalidadFac = "CliLocalidadFac";
			public const string CLiNombreLocalidad = "CLiNombreLocalidad";
			public const string CliProvinciaFac = "CliProvinciaFac";
			public const string CliNombreProvincia = "CliNombreProvincia";
			public const string CliPaisFac = "CliPaisFac";
			public const string CliNombrePais = "CliNombrePais";
			public const string CliCodPostalFac = "CliCodPostalFac";
			public const string CliTipoCalleFac = "CliTipoCalleFac";
			public const string CliOLocalidadFac = "CliOLocalidadFac";
			public const string CodCliente = "CodCliente";
			public const string Agente = "Agente";
			public const string Base1 = "Base1";
			public const string Iva1 = "Iva1";
			public const string ImpIva1 = "ImpIva1";
			public const string Rec1 = "Rec1";
			public const string ImpRec1 = "ImpRec1";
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
			public const string CecontaContab = "CecontaContab";
			public const string Cobrado = "Cobrado";
			public const string Total = "Total";
			public const string IdDelegacion = "IdDelegacion";
			public const string BaseRetencion = "BaseRetencion";
			public const string PorcentRetencion = "PorcentRetencion";
			public const string ImporteRetencion = "ImporteRetencion";
			public const string TotalCobrar = "TotalCobrar";
			public const string FechaPago = "FechaPago";
			public const string Penalizacion = "Penalizacion";
			public const string FechaSalida = "FechaSalida";
			public const string FechaLlegada = "FechaLlegada";
			public const string CodPuerto = "CodPuerto";
			public const string NomPuerto = "NomPuerto";
			public const string Observaciones = "Observaciones";
			public const string BuquesNumPales = "BuquesNumPales";
			public const string BuquesPesoPales = "BuquesPesoPales";
			public const string IdObra = "IdObra";
			public const string ImporAsig = "ImporAsig";
			public const string EnviadoSii = "EnviadoSii";
			public const string FechaEnvioSii = "FechaEnvioSii";
			public const string IdDepartamento = "IdDepartamento";
			public const string EnviadoCeGes = "EnviadoCeGes";
			public const string FechaEnvioCeGes = "FechaEnvioCeGes";
			public const string IdCeGes = "IdCeGes";
			public const string PorcGarantia = "PorcGarantia";
			public const string TotalLiquido = "TotalLiquido";
			public const string FacturaTitulo = "FacturaTitulo";
			public const string FacturaReferencia = "FacturaReferencia";
			public const string FacturaLicitacion = "FacturaLicitacion";
			public const string TipoOpera = "TipoOpera";
			public const string IdLiquidacion = "IdLiquidacion";
			public const string RangoIni = "RangoIni";
			public const string RangoFin = "RangoFin";
			public const string CliPrefijo = "CliPrefijo";
			public const string FacturaAcuenta = "FacturaAcuenta";
			public const string FechaEnvio = "FechaEnvio";
			public const string FechaRecepcion = "FechaRecepcion";
			public const string FechaEnvioCliente = "FechaEnvioCliente";
			public const string Silicie = "Silicie";
			public const string FechaEnvSilicie = "FechaEnvSilicie";
			public const string RectificaFk = "RectificaFk";
			public const string IdResumenFac = "IdResumenFac";
			public const string Base4 = "Base4";
			public const string Iva4 = "Iva4";
			public const string ImpIva4 = "ImpIva4";
			public const string Rec4 = "Rec4";
			public const string ImpRec4 = "ImpRec4";
			public const string Base5 = "Base5";
			public const string Iva5 = "Iva5";
			public const string ImpIva5 = "ImpIva5";
			public const string Rec5 = "Rec5";
			public const string ImpRec5 = "ImpRec5";
			public const string RazonLegal = "RazonLegal";
			public const string ImpFinanciero = "ImpFinanciero";
			public const string PorcFinanciero = "PorcFinanciero";
			public const string BaseExenta = "BaseExenta";
			public const string BrutoExento = "BrutoExento";
			public const string Bruto1 = "Bruto1";
			public const string Bruto2 = "Bruto2";
			public const string Bruto3 = "Bruto3";
			public const string Bruto4 = "Bruto4";
			public const string Bruto5 = "Bruto5";
			public const string Garan0 = "Garan0";
			public const string Garan1 = "Garan1";
			public const string Garan2 = "Garan2";
			public const string Garan3 = "Garan3";
			public const string Garan4 = "Garan4";
			public const string Garan5 = "Garan5";
			public const string VerifactuFechaPresenta = "VerifactuFechaPresenta";
			public const string VerifactuEstadoPresenta = "VerifactuEstadoPresenta";
			public const string VerifactuCsv = "VerifactuCsv";
			public const string VerifactuHuella = "VerifactuHuella";
			public const string VerifactuError = "VerifactuError";
			public const string TipoRectifica = "TipoRectifica";
			public const string RectificaTotal = "RectificaTotal";
			public const string VerifactuPlataforma = "VerifactuPlataforma";
		}
		#endregion
		
		/// <summary>
		/// Finds the builder delegate registered for mapName and runs it. For "esDefault" the
		/// delegate is bound to the shared instance, so this returns that instance's cached map
		/// whichever instance it is called on.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered. Only "esDefault" is registered in this class, so any other name fails
			// here instead of returning null.
			MapToMeta mapMethod = mapDelegates[mapName];

			// Every delegate RegisterDelegateesDefault stores is newly constructed, so the null
			// branch is reached only if null is stored under a registered name.
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Creates the static dictionary and the shared instance when they are not yet set,
		/// registers esDefault under its name and builds the map at once. It runs from the
		/// _esDefault field initializer, so it finishes before Meta() hands out meta.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpFacturasEmitidasMetadata))
			{
				// The null checks keep a dictionary or instance that is already set. On the
				// initializer path both are null here, because their fields have no initializers.
				if(ErpFacturasEmitidasMetadata.mapDelegates == null)
				{
					ErpFacturasEmitidasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				// The constructor runs here, inside the lock, and fills the column list before the
				// delegate below is bound to this instance.
				if (ErpFacturasEmitidasMetadata.meta == null)
				{
					ErpFacturasEmitidasMetadata.meta = new ErpFacturasEmitidasMetadata();
				}				
	
				// The delegate is bound to the instance in meta. Because mapDelegates is static,
				// every GetProviderMetadata call runs esDefault against that one instance's
				// _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if the key already exists, so this
				// registration depends on running once per type, which the static field
				// initializer provides.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate now builds and caches the esDefault map during static
				// initialization, so the first GetProviderMetadata call finds it already in
				// _providerMetadataMaps.
				mapMethod("esDefault");
			}
			// The value only gives the _esDefault initializer something to store.
			return 0;
		}
	
		/// <summary>
		/// Builds the default provider map: the SQL type per column, the table names and the stored
		/// procedure names. The result is cached in the inherited _providerMetadataMaps, so the
		/// body runs once per instance and later calls only read the cache.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds only when the name is missing. On the paths shown mapName is always
			// "esDefault", because GetProviderMetadata passes the key it looked up and
			// RegisterDelegateesDefault passes that literal.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local is an esProviderSpecificMetadata and hides the static field meta for
				// the rest of the block. The following lines therefore refer to this new map, not
				// to the shared ErpFacturasEmitidasMetadata instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
		

				// Each entry pairs a column name with a SQL Server type name and a CLR type name.
				// The column names are written exactly as in the constructor and ColumnNames, and
				// each CLR type matches the type given there.
				meta.AddTypeMap("Id_Factura", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Serie_Factura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Numero_Factura", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Fecha_Factura", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Ejercicio_Factura", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cli_Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cli_Razon_Social", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cli_identificacion_fiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Forma_Pago_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cli_Calle_Fac", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cli_Localidad_Fac", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CLi_Nombre_Localidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cli_Provincia_Fac", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cli_Nombre_Provincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cli_Pais_Fac", new esTypeMap("int", "System.Int32"));
				// nchar is the only fixed-length character type in this map. SQL Server pads
				// stored values to the declared 10 characters with trailing spaces, so
				// Cli_Nombre_Pais values can come back padded.
				meta.AddTypeMap("Cli_Nombre_Pais", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("Cli_CodPostal_Fac", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cli_Tipo_Calle_Fac", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cli_O_Localidad_Fac", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cod_Cliente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Agente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Base1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_rec1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Base2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_rec2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Base3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_rec3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Ceconta_Contab", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Cobrado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("IdDelegacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("BaseRetencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PorcentRetencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ImporteRetencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Total_Cobrar", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Fecha_Pago", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Penalizacion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("fecha_salida", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_llegada", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("cod_puerto", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nom_puerto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("observaciones", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Buques_Num_Pales", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Buques_peso_pales", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("IdObra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("impor_asig", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Enviado_Sii", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Fecha_Envio_Sii", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("id_departamento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Enviado_CeGes", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Fecha_Envio_CeGes", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Id_CeGes", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("porc_garantia", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("total_liquido", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("factura_titulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("factura_referencia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("factura_licitacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tipo_Opera", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Id_Liquidacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("rango_ini", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("rango_fin", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cli_prefijo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("factura_acuenta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("fecha_envio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_recepcion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_envio_cliente", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("silicie", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("fecha_env_silicie", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("rectifica_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_resumen_fac", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Base4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_rec4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Base5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Iva5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_Iva5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Rec5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Imp_rec5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("razon_legal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("imp_financiero", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("porc_financiero", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("base_exenta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("bruto_exento", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("bruto1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("bruto2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("bruto3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("bruto4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("bruto5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("garan0", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("garan1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("garan2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("garan3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("garan4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("garan5", new esTypeMap("decimal", "System.Decimal"));
				// datetime2 appears only here; every other DateTime column maps to datetime.
				meta.AddTypeMap("verifactu_fecha_presenta", new esTypeMap("datetime2", "System.DateTime"));
				meta.AddTypeMap("verifactu_estado_presenta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("verifactu_csv", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("verifactu_huella", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("verifactu_error", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo_rectifica", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("rectifica_total", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("verifactu_plataforma", new esTypeMap("int", "System.Int32"));			
				// Source and Destination are both set to the same table name.
				meta.Source = "ERP_FACTURAS_EMITIDAS";
				meta.Destination = "ERP_FACTURAS_EMITIDAS";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key. Each is proc_, then the table name, then the operation,
				// e.g. proc_ + ERP_FACTURAS_EMITIDAS + Insert.
				meta.spInsert = "proc_ERP_FACTURAS_EMITIDASInsert";				
				meta.spUpdate = "proc_ERP_FACTURAS_EMITIDASUpdate";		
				meta.spDelete = "proc_ERP_FACTURAS_EMITIDASDelete";
				meta.spLoadAll = "proc_ERP_FACTURAS_EMITIDASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_FACTURAS_EMITIDASLoadByPrimaryKey";
				
				// The finished map is cached under the fixed key "esDefault", the same key the
				// final return reads.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached map whether it was just built or built earlier, so repeated calls
			// hand back the same esProviderSpecificMetadata object.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Holds the shared instance. It has no initializer and is filled by
		/// RegisterDelegateesDefault through the _esDefault initializer below.
		/// </summary>
		static private ErpFacturasEmitidasMetadata meta;
		/// <summary>
		/// Static map from provider map name to the method that builds that map; static
		/// initialization fills it with the single "esDefault" entry.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The initializer's call to RegisterDelegateesDefault is what matters; the stored value is
		/// always 0. Static initializers run in textual order, so a "= null" initializer placed on
		/// meta or mapDelegates below this line would erase what registration built.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
