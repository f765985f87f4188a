/*
 * Describes, for the EntitySpaces framework, the 75 columns of the ERP_VISTA_FACTURA_V2 source:
 * each column's database name, ordinal, .NET type, size, precision and nullability, plus the SQL
 * type each column maps to. One shared instance is created during static initialization. The
 * _esDefault field initializer calls RegisterDelegateesDefault, which builds the instance, records
 * its esDefault method under the key "esDefault" in mapDelegates, and calls that method once so
 * the provider map is cached before any lookup. Afterwards, Meta() returns that instance, Columns
 * exposes the collection the constructor filled, and GetProviderMetadata resolves a map name
 * through mapDelegates to the cached esProviderSpecificMetadata. ColumnNames and PropertyNames
 * hold the string constants that tie database column names to entity property names.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	/// <summary>
	/// Marked Serializable, but the static fields meta and mapDelegates belong to the type rather
	/// than to any instance, so they are not part of an instance's serialized state.
	/// </summary>
	[Serializable]
	public class ErpVistaFacturaV2Metadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one shared instance. It is set only inside RegisterDelegateesDefault and returned by
		/// Meta(). It has no initializer of its own, so it is null until the _esDefault initializer
		/// runs, which is why RegisterDelegateesDefault tests it before constructing.
		/// </summary>
		private static ErpVistaFacturaV2Metadata meta;

		/// <summary>
		/// Maps a map name to the delegate that builds or returns the provider metadata for that
		/// name. It stays null until RegisterDelegateesDefault creates it, and after that it holds
		/// the single key "esDefault" added in this class. Because it is static, one dictionary is
		/// shared by every instance.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault and callers reach the
		/// result through Meta(). Builds the column list in ordinal order: for each column it
		/// creates the entry, sets PropertyName and the size or precision, then adds it. The
		/// ordinals run 0 to 74 without gaps and follow the order of the Add calls, so a new column
		/// should take the next ordinal and be added at the end.
		/// </summary>
		protected ErpVistaFacturaV2Metadata()
		{
			// _columns is the base-class field that the Columns property returns; it must be
			// assigned before the first Add call below.
			_columns = new esColumnMetadataCollection();


			// One variable is reused for every column; it is pointed at a new esColumnMetadata
			// only after the previous one has been added to _columns.
			esColumnMetadata c;


			// Each column starts from its database name, its ordinal, the CLR type of its value
			// and the matching esSystemType. The name literal here must equal the ColumnNames
			// constant and the AddTypeMap key in esDefault, because all three are written out
			// separately rather than shared.
			c = new esColumnMetadata("albaranCliente_serieFactura", 0, typeof(System.String), esSystemType.String);
			// PropertyName links the database column to the entity property named by the
			// PropertyNames constant; changing one side without the other breaks that link.
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbaranClienteSerieFactura;
			// String columns carry a CharacterMaxLength, here 50 characters, and the type map
			// pairs most of them with nvarchar. The non-string columns in this constructor leave
			// it unset.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			// IsNullable = true lets the column hold no value. Every column in this constructor
			// sets it except albaranCliente_Id at ordinal 38.
			c.IsNullable = true;
			_columns.Add(c);

			// Int32 columns use NumericPrecision 10 because the largest Int32, 2,147,483,647, has
			// ten digits. They set no CharacterMaxLength and no NumericScale.
			c = new esColumnMetadata("albaranCliente_numeroFactura", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbaranClienteNumeroFactura;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_facturaEjercicio", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbaranClienteFacturaEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// DateTime columns set NumericPrecision 0 and no length or scale; the type map in
			// esDefault pairs them with the SQL datetime type.
			c = new esColumnMetadata("albaranCliente_FechaFactura", 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbaranClienteFechaFactura;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_factCondPago_fk", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbaranClienteFactCondPagoFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_Serie", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbaranClienteSerie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_Num", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbaranClienteNum;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_Ejercicio", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbaranClienteEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_Fecha", 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbaranClienteFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_observacion", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbaranClienteObservacion;
			// 1073741823 is 2^30 − 1 characters, the size given to both unbounded text columns
			// here. The other one, AlbCliLinea_Desc_Larga, maps to ntext in esDefault, while this
			// one maps to nvarchar.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_Agente_fk", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbaranClienteAgenteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_CodArticulo", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaCodArticulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_LoteProducto", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaLoteProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal columns set both precision and scale. With precision 18 and scale 6, a value
			// keeps 6 digits after the point and 18 − 6 = 12 before it, so the largest value is
			// 999,999,999,999.999999.
			c = new esColumnMetadata("AlbCliLinea_Precio", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaPrecio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_Cantidad", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_PorcDto", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaPorcDto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_PorcIVA", 16, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaPorcIVA;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_Total", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_FechaCaducidad", 18, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaFechaCaducidad;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_DctoLineal", 19, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaDctoLineal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_ProdcodFamilia", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaProdcodFamilia;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_ProdFamiliaDescripcion", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaProdFamiliaDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_CodAlmacen", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaCodAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_AlmacenNombre", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaAlmacenNombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// This decimal has scale 2 rather than 6. Precision 18 then leaves 16 digits before
			// the point, and a value such as 3.5 is held as 3.50.
			c = new esColumnMetadata("AlbCliLinea_orden", 24, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaOrden;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_prodDescripcion", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaProdDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_prodCodBarras", 26, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaProdCodBarras;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_PrecioIva", 27, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaPrecioIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns map to the SQL bit type in esDefault and set only precision 0 and
			// nullability.
			c = new esColumnMetadata("AlbCliLinea_prodNumSerie", 28, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaProdNumSerie;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_tipoProducto", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaTipoProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_oferta", 30, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaOferta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// This Int32 follows the Boolean AlbCliLinea_oferta. Both are nullable, so either can
			// be missing independently of the other.
			c = new esColumnMetadata("AlbCliLinea_idLineaOferta", 31, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaIdLineaOferta;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_codseccion", 32, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaCodseccion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Scale 5 instead of 6: precision 18 leaves 13 digits before the point and 5 after it.
			// The next column, AlbCliLinea_TotalIva, has the same shape.
			c = new esColumnMetadata("AlbCliLinea_CuotaIvaTotal", 33, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaCuotaIvaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_TotalIva", 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaTotalIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_Desc_Larga", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaDescLarga;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbCliLinea_RefProveedor", 36, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaRefProveedor;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_pvpr", 37, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.ProductoPvpr;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Unlike every other column here, this one does not set IsNullable, so it keeps
			// whatever default esColumnMetadata gives.
			c = new esColumnMetadata("albaranCliente_Id", 38, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbaranClienteId;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("factura", 39, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.Factura;
			c.CharacterMaxLength = 112;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("formaPago", 40, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.FormaPago;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_CodCliente", 41, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbaranClienteCodCliente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_nombre", 42, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.ClienteNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_razonSocial", 43, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.ClienteRazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_identificacionFiscal", 44, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.ClienteIdentificacionFiscal;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_calleFact", 45, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.ClienteCalleFact;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_codPostalFact", 46, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.ClienteCodPostalFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("provincia_nombre", 47, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.ProvinciaNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("localidad_nombre", 48, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.LocalidadNombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("pais_nombre", 49, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.PaisNombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// cuota_iva, BASEIMP_TOTAL, TOTALALBARANES and albaranCliente_importeRetencion use
			// precision 38, with scales 5, 6, 2 and 6 respectively. Here 38 − 5 leaves 33 digits
			// before the point.
			c = new esColumnMetadata("cuota_iva", 50, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CuotaIva;
			c.NumericPrecision = 38;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("BASEIMP_TOTAL", 51, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.BaseimpTotal;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("producto_codproveedor", 52, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.ProductoCodproveedor;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("TOTALALBARANES", 53, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.Totalalbaranes;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// albaranCliente_porcRetencion is an Int32 and holds whole numbers only, while
			// albaranCliente_importeRetencion, the next column, is a decimal with scale 6.
			c = new esColumnMetadata("albaranCliente_porcRetencion", 54, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbaranClientePorcRetencion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albaranCliente_importeRetencion", 55, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbaranClienteImporteRetencion;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// A 50-character string, separate from the Boolean AlbCliLinea_prodNumSerie at ordinal
			// 28; the two names differ only in spelling and must not be swapped.
			c = new esColumnMetadata("AlbCliLinea_Num_Serie", 56, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.AlbCliLineaNumSerie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The sixteen columns from CabIva1 through CabExenta are Double with NumericPrecision
			// 15, roughly the number of significant decimal digits a double keeps. Unlike the
			// decimal columns, they set no NumericScale, and the type map pairs them with SQL
			// float.
			c = new esColumnMetadata("CabIva1", 57, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabIva1;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CabBase1", 58, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabBase1;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CabCuotaIva1", 59, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabCuotaIva1;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CabRec1", 60, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabRec1;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CabCuotaRec1", 61, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabCuotaRec1;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CabIva2", 62, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabIva2;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CabBase2", 63, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabBase2;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CabCuotaIva2", 64, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabCuotaIva2;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CabRec2", 65, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabRec2;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CabCuotaRec2", 66, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabCuotaRec2;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CabIva3", 67, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabIva3;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CabBase3", 68, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabBase3;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CabCuotaIva3", 69, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabCuotaIva3;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CabRec3", 70, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabRec3;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CabCuotaRec3", 71, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabCuotaRec3;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("CabExenta", 72, typeof(System.Double), esSystemType.Double);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CabExenta;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			_columns.Add(c);

			// Ceconta_Contab is the last of the three Boolean columns and, like the other two,
			// maps to bit.
			c = new esColumnMetadata("Ceconta_Contab", 73, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.CecontaContab;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The column name keeps the uppercase L of ALbCliLinea_ReferenciaWeb. The same
			// spelling must be used in ColumnNames, PropertyNames and the type map key, or the
			// lookups by name will not line up.
			c = new esColumnMetadata("ALbCliLinea_ReferenciaWeb", 74, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaFacturaV2Metadata.PropertyNames.ALbCliLineaReferenciaWeb;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Returns the shared instance built by RegisterDelegateesDefault. C# runs static field
		/// initializers before a static field is first read, so meta is already set when this
		/// returns.
		/// </summary>
		public static ErpVistaFacturaV2Metadata Meta()
		{
			return meta;
		}

		/// <summary>
		/// Exposes the base class's _dataID; this class itself never assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always reports false; this class registers only the esDefault map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection the constructor filled, in ordinal order 0 to 74.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names as string constants, one for each column added in the constructor
		/// and in the same order. They repeat the literals used in the constructor and in
		/// esDefault.
		/// </summary>
		public class ColumnNames
		{ 
			public const string AlbaranClienteSerieFactura = "albaranCliente_serieFactura";
			public const string AlbaranClienteNumeroFactura = "albaranCliente_numeroFactura";
			public const string AlbaranClienteFacturaEjercicio = "albaranCliente_facturaEjercicio";
			public const string AlbaranClienteFechaFactura = "albaranCliente_FechaFactura";
			public const string AlbaranClienteFactCondPagoFk = "albaranCliente_factCondPago_fk";
			public const string AlbaranClienteSerie = "albaranCliente_Serie";
			public const string AlbaranClienteNum = "albaranCliente_Num";
			public const string AlbaranClienteEjercicio = "albaranCliente_Ejercicio";
			public const string AlbaranClienteFecha = "albaranCliente_Fecha";
			public const string AlbaranClienteObservacion = "albaranCliente_observacion";
			public const string AlbaranClienteAgenteFk = "albaranCliente_Agente_fk";
			public const string AlbCliLineaCodArticulo = "AlbCliLinea_CodArticulo";
			public const string AlbCliLineaLoteProducto = "AlbCliLinea_LoteProducto";
			public const string AlbCliLineaPrecio = "AlbCliLinea_Precio";
			public const string AlbCliLineaCantidad = "AlbCliLinea_Cantidad";
			public const string AlbCliLineaPorcDto = "AlbCliLinea_PorcDto";
			public const string AlbCliLineaPorcIVA = "AlbCliLinea_PorcIVA";
			public const string AlbCliLineaTotal = "AlbCliLinea_Total";
			public const string AlbCliLineaFechaCaducidad = "AlbCliLinea_FechaCaducidad";
			public const string AlbCliLineaDctoLineal = "AlbCliLinea_DctoLineal";
			public const string AlbCliLineaProdcodFamilia = "AlbCliLinea_ProdcodFamilia";
			public const string AlbCliLineaProdFamiliaDescripcion = "AlbCliLinea_ProdFamiliaDescripcion";
			public const string AlbCliLineaCodAlmacen = "AlbCliLinea_CodAlmacen";
			public const string AlbCliLineaAlmacenNombre = "AlbCliLinea_AlmacenNombre";
			public const string AlbCliLineaOrden = "AlbCliLinea_orden";
			public const string AlbCliLineaProdDescripcion = "AlbCliLinea_prodDescripcion";
			public const string AlbCliLineaProdCodBarras = "AlbCliLinea_prodCodBarras";
			public const string AlbCliLineaPrecioIva = "AlbCliLinea_PrecioIva";
			public const string AlbCliLineaProdNumSerie = "AlbCliLinea_prodNumSerie";
			public const string AlbCliLineaTipoProducto = "AlbCliLinea_tipoProducto";
			public const string AlbCliLineaOferta = "AlbCliLinea_oferta";
			public const string AlbCliLineaIdLineaOferta = "AlbCliLinea_idLineaOferta";
			public const string AlbCliLineaCodseccion = "AlbCliLinea_codseccion";
			public const string AlbCliLineaCuotaIvaTotal = "AlbCliLinea_CuotaIvaTotal";
			public const string AlbCliLineaTotalIva = "AlbCliLinea_TotalIva";
			public const string AlbCliLineaDescLarga = "AlbCliLinea_Desc_Larga";
			public const string AlbCliLineaRefProveedor = "AlbCliLinea_RefProveedor";
			public const string ProductoPvpr = "producto_pvpr";
			public const string AlbaranClienteId = "albaranCliente_Id";
			public const string Factura = "factura";
			public const string FormaPago = "formaPago";
			public const string AlbaranClienteCodCliente = "albaranCliente_CodCliente";
			public const string ClienteNombre = "cliente_nombre";
			public const string ClienteRazonSocial = "cliente_razonSocial";
			public const string ClienteIdentificacionFiscal = "cliente_identificacionFiscal";
			public const string ClienteCalleFact = "cliente_calleFact";
			public const string ClienteCodPostalFact = "cliente_codPostalFact";
			public const string ProvinciaNombre = "provincia_nombre";
			public const string LocalidadNombre = "localidad_nombre";
			public const string PaisNombre = "pais_nombre";
			public const string CuotaIva = "cuota_iva";
			public const string BaseimpTotal = "BASEIMP_TOTAL";
			public const string ProductoCodproveedor = "producto_codproveedor";
			public const string Totalalbaranes = "TOTALALBARANES";
			public const string AlbaranClientePorcRetencion = "albaranCliente_porcRetencion";
			public const string AlbaranClienteImporteRetencion = "albaranCliente_importeRetencion";
			public const string AlbCliLineaNumSerie = "AlbCliLinea_Num_Serie";
			public const string CabIva1 = "CabIva1";
			public const string CabBase1 = "CabBase1";
			public const string CabCuotaIva1 = "CabCuotaIva1";
			public const string CabRec1 = "CabRec1";
			public const string CabCuotaRec1 = "CabCuotaRec1";
			public const string CabIva2 = "CabIva2";
			public const string CabBase2 = "CabBase2";
			public const string CabCuotaIva2 = "CabCuotaIva2";
			public const string CabRec2 = "CabRec2";
			public const string CabCuotaRec2 = "CabCuotaRec2";
			public const string CabIva3 = "CabIva3";
			public const string CabBase3 = "CabBase3";
			public const string CabCuotaIva3 = "CabCuotaIva3";
			public const string CabRec3 = "CabRec3";
			public const string CabCuotaRec3 = "CabCuotaRec3";
			public const string CabExenta = "CabExenta";
			public const string CecontaContab = "Ceconta_Contab";
			public const string ALbCliLineaReferenciaWeb = "ALbCliLinea_ReferenciaWeb";
		}
		#endregion
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, one for each column; the constructor assigns these to each
		/// column's PropertyName. Most drop the underscores of the column name and capitalize, so
		/// albaranCliente_serieFactura becomes AlbaranClienteSerieFactura.
		/// </summary>
		public class PropertyNames
		{ 
			public const string AlbaranClienteSerieFactura = "AlbaranClienteSerieFactura";
			public const string AlbaranClienteNumeroFactura = "AlbaranClienteNumeroFactura";
			public const string AlbaranClienteFacturaEjercicio = "AlbaranClienteFacturaEjercicio";
			public const string AlbaranClienteFechaFactura = "AlbaranClienteFechaFactura";
			public const string AlbaranClienteFactCondPagoFk = "AlbaranClienteFactCondPagoFk";
			public const string AlbaranClienteSerie = "AlbaranClienteSerie";
			public const string AlbaranClienteNum = "AlbaranClienteNum";
			public const string AlbaranClienteEjercicio = "AlbaranClienteEjercicio";
			public const string AlbaranClienteFecha = "AlbaranClienteFecha";
			public const string AlbaranClienteObservacion = "AlbaranClienteObservacion";
			public const string AlbaranClienteAgenteFk = "AlbaranClienteAgenteFk";
			public const string AlbCliLineaCodArticulo = "AlbCliLineaCodArticulo";
			public const string AlbCliLineaLoteProducto = "AlbCliLineaLoteProducto";
			public const string AlbCliLineaPrecio = "AlbCliLineaPrecio";
			public const string AlbCliLineaCantidad = "AlbCliLineaCantidad";
			public const string AlbCliLineaPorcDto = "AlbCliLineaPorcDto";
			public const string AlbCliLineaPorcIVA = "AlbCliLineaPorcIVA";
			public const string AlbCliLineaTotal = "AlbCliLineaTotal";
			public const string AlbCliLineaFechaCaducidad = "AlbCliLineaFechaCaducidad";
			public const string AlbCliLineaDctoLineal = "AlbCliLineaDctoLineal";
			public const string AlbCliLineaProdcodFamilia = "AlbCliLineaProdcodFamilia";
			public const string AlbCliLineaProdFamiliaDescripcion = "AlbCliLineaProdFamiliaDescripcion";
			public const string AlbCliLineaCodAlmacen = "AlbCliLineaCodAlmacen";
			public const string AlbCliLineaAlmacenNombre = "AlbCliLineaAlmacenNombre";
			public const string AlbCliLineaOrden = "AlbCliLineaOrden";
			public const string AlbCliLineaProdDescripcion = "AlbCliLineaProdDescripcion";
			public const string AlbCliLineaProdCodBarras = "AlbCliLineaProdCodBarras";
			public const string AlbCliLineaPrecioIva = "AlbCliLineaPrecioIva";
			public const string AlbCliLineaProdNumSerie = "AlbCliLineaProdNumSerie";
			public const string AlbCliLineaTipoProducto = "AlbCliLineaTipoProducto";
			public const string AlbCliLineaOferta = "AlbCliLineaOferta";
			public const string AlbCliLineaIdLineaOferta = "AlbCliLineaIdLineaOferta";
			public const string AlbCliLineaCodseccion = "AlbCliLineaCodseccion";
			public const string AlbCliLineaCuotaIvaTotal = "AlbCliLineaCuotaIvaTotal";
			public const string AlbCliLineaTotalIva = "AlbCliLineaTotalIva";
			public const string AlbCliLineaDescLarga = "AlbCliLineaDescLarga";
			public const string AlbCliLineaRefProveedor = "AlbCliLineaRefProveedor";
			public const string ProductoPvpr = "ProductoPvpr";
			public const string AlbaranClienteId = "AlbaranClienteId";
			public const string Factura = "Factura";
			public const string FormaPago = "FormaPago";
			public const string AlbaranClienteCodCliente = "AlbaranClienteCodCliente";
			public const string ClienteNombre = "ClienteNombre";
			public const string ClienteRazonSocial = "ClienteRazonSocial";
			public const string ClienteIdentificacionFiscal = "ClienteIdentificacionFiscal";
			public const string ClienteCalleFact = "ClienteCalleFact";
			public const string ClienteCodPostalFact = "ClienteCodPostalFact";
			public const string ProvinciaNombre = "ProvinciaNombre";
			public const string LocalidadNombre = "LocalidadNombre";
			public const string PaisNombre = "PaisNombre";
			public const string CuotaIva = "CuotaIva";
			public const string BaseimpTotal = "BaseimpTotal";
			public const string ProductoCodproveedor = "ProductoCodproveedor";
			public const string Totalalbaranes = "Totalalbaranes";
			public const string AlbaranClientePorcRetencion = "AlbaranClientePorcRetencion";
			public const string AlbaranClienteImporteRetencion = "AlbaranClienteImporteRetencion";
			public const string AlbCliLineaNumSerie = "AlbCliLineaNumSerie";
			public const string CabIva1 = "CabIva1";
			public const string CabBase1 = "CabBase1";
			public const string CabCuotaIva1 = "CabCuotaIva1";
			public const string CabRec1 = "CabRec1";
			public const string CabCuotaRec1 = "CabCuotaRec1";
			public const string CabIva2 = "CabIva2";
			public const string CabBase2 = "CabBase2";
			public const string CabCuotaIva2 = "CabCuotaIva2";
			public const string CabRec2 = "CabRec2";
			public const string CabCuotaRec2 = "CabCuotaRec2";
			public const string CabIva3 = "CabIva3";
			public const string CabBase3 = "CabBase3";
			public const string CabCuotaIva3 = "CabCuotaIva3";
			public const string CabRec3 = "CabRec3";
			public const string CabCuotaRec3 = "CabCuotaRec3";
			public const string CabExenta = "CabExenta";
			public const string CecontaContab = "CecontaContab";
			public const string ALbCliLineaReferenciaWeb = "ALbCliLineaReferenciaWeb";
		}
		#endregion
		
		/// <summary>
		/// Looks up the delegate registered for mapName and calls it, which returns the cached
		/// esProviderSpecificMetadata. The only name registered in this class is "esDefault".
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException when mapName is not a registered
			// key, so an unknown name fails here. The null branch below is reached only if a key
			// were stored with a null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Runs from the _esDefault initializer and sets up the shared state in this order: the
		/// dictionary first, then the instance, then the delegate bound to that instance, then one
		/// call to fill the cache. Its int return value exists only so the method can serve as a
		/// field initializer.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaFacturaV2Metadata))
			{
                // Creates the dictionary only when it is absent, so an existing map is kept rather
                // than replaced.
                if (ErpVistaFacturaV2Metadata.mapDelegates == null)
                {
                    ErpVistaFacturaV2Metadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				// The instance must exist before the next step binds a delegate to its esDefault
				// method.
				if (ErpVistaFacturaV2Metadata.meta == null)
				{
					ErpVistaFacturaV2Metadata.meta = new ErpVistaFacturaV2Metadata();
				}
				
				// The delegate is bound to the shared instance, so later calls through
				// GetProviderMetadata read and write that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if "esDefault" is already a key, so this
				// step depends on the method running only once.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate now builds and caches the provider metadata eagerly, so
				// GetProviderMetadata afterwards only returns the stored object.
				mapMethod("esDefault");
			}
			// The value 0 is stored in _esDefault and is not otherwise read in this class.
			return 0;
		}

		/// <summary>
		/// Builds the provider-specific metadata on the first call and caches it in the base
		/// class's _providerMetadataMaps; later calls return the cached object unchanged.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses mapName, while the store and the return below use the literal
			// "esDefault". Because "esDefault" is the only key registered in this class, both
			// refer to the same entry.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta shadows the static field of the same name, so everything set
				// below goes into the new provider map and not into the shared instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Each entry pairs a column name with its SQL type name and its .NET type name.
				// The keys repeat the constructor's column names, and the .NET types agree with
				// the types given there, for example int with System.Int32 and bit with
				// System.Boolean.
				meta.AddTypeMap("albaranCliente_serieFactura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_numeroFactura", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_facturaEjercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_FechaFactura", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_factCondPago_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_Ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_observacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_Agente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_LoteProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_PorcDto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_PorcIVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_FechaCaducidad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("AlbCliLinea_DctoLineal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_ProdcodFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_ProdFamiliaDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_orden", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_prodDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_prodCodBarras", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_PrecioIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_prodNumSerie", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbCliLinea_tipoProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_oferta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbCliLinea_idLineaOferta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_codseccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_CuotaIvaTotal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_TotalIva", new esTypeMap("decimal", "System.Decimal"));
				// Mapped to ntext, while the other long-text column, albaranCliente_observacion,
				// is mapped to nvarchar even though both have the same CharacterMaxLength.
				meta.AddTypeMap("AlbCliLinea_Desc_Larga", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("AlbCliLinea_RefProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_pvpr", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("factura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("formaPago", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albaranCliente_CodCliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_razonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_identificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_calleFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_codPostalFact", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("provincia_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("localidad_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("pais_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cuota_iva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("BASEIMP_TOTAL", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_codproveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("TOTALALBARANES", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("albaranCliente_porcRetencion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albaranCliente_importeRetencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_Num_Serie", new esTypeMap("nvarchar", "System.String"));
				// SQL float maps to System.Double for all sixteen Cab columns, matching the Double
				// type they are given in the constructor.
				meta.AddTypeMap("CabIva1", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("CabBase1", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("CabCuotaIva1", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("CabRec1", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("CabCuotaRec1", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("CabIva2", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("CabBase2", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("CabCuotaIva2", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("CabRec2", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("CabCuotaRec2", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("CabIva3", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("CabBase3", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("CabCuotaIva3", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("CabRec3", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("CabCuotaRec3", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("CabExenta", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("Ceconta_Contab", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("ALbCliLinea_ReferenciaWeb", new esTypeMap("nvarchar", "System.String"));
				


				// Source and Destination name the same database object, ERP_VISTA_FACTURA_V2, so
				// reads and writes through this map both target it.
				meta.Source = "ERP_VISTA_FACTURA_V2";
				meta.Destination = "ERP_VISTA_FACTURA_V2";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key; only the names are recorded here.
				meta.spInsert = "proc_ERP_VISTA_FACTURA_V2Insert";				
				meta.spUpdate = "proc_ERP_VISTA_FACTURA_V2Update";		
				meta.spDelete = "proc_ERP_VISTA_FACTURA_V2Delete";
				meta.spLoadAll = "proc_ERP_VISTA_FACTURA_V2LoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_FACTURA_V2LoadByPrimaryKey";
				

				// Stores the map under "esDefault" so the next call takes the cached path.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached entry, whether it was built just now or on an earlier call.
			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static field initializers run in textual order. This one comes after meta and
		/// mapDelegates, which have no initializers and are still null when
		/// RegisterDelegateesDefault starts. Assigning its result here is what triggers the
		/// one-time registration.
		/// </summary>
		private static int _esDefault = ErpVistaFacturaV2Metadata.RegisterDelegateesDefault();
		#endregion
		
	}
}
