/*
 * Describes the LOG_ERP_ALBARAN_CLIENTE_LINEAS table to EntitySpaces. The constructor builds one
 * esColumnMetadata entry per column, 72 in all with ordinals 0 to 71, and ColumnNames and
 * PropertyNames pair each database column with its .NET property name. esDefault supplies the
 * provider type map, the source and destination table and the stored procedure names. The static
 * field _esDefault runs RegisterDelegateesDefault during type initialization. That call creates
 * the single instance returned by Meta(), registers its esDefault method under "esDefault" and
 * calls it once, so GetProviderMetadata later finds the provider map already cached.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// A serializable EntitySpaces metadata class that implements IMetadata over state kept by the
	/// esMetadata base: _columns, _dataID and _providerMetadataMaps. Its constructor is protected,
	/// so code outside the class hierarchy cannot create instances and reaches the shared one
	/// through Meta().
	/// </summary>
	[Serializable]
	public class LogErpAlbaranClienteLineasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Fills the column collection in table order. The second esColumnMetadata argument is the
		/// column's ordinal, so a new column is appended with the next number (72 after the current
		/// 71). It also needs matching entries in ColumnNames, PropertyNames and the esDefault type
		/// map. Only Id and AlbCliLineaId are left non-nullable; every other block sets IsNullable
		/// = true.
		/// </summary>
		protected LogErpAlbaranClienteLineasMetadata()
		{
			// A fresh collection. Columns returns this same object, in the order the entries are
			// added below.
			_columns = new esColumnMetadataCollection();
			// Reused for every column. Each block must finish setting properties before the next
			// new esColumnMetadata is assigned, because a setting placed after that assignment
			// would apply to the following column instead.
			esColumnMetadata c;

			// Id is the primary key and is auto-incremented, so the database supplies its value
			// when a row is inserted. NumericPrecision 10 matches Int32, whose maximum of
			// 2,147,483,647 has ten digits.
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// Every Int32 column uses NumericPrecision 10. This one, like all but two columns, is
			// nullable, so a row may hold no value here.
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.IdLogfk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.IdLogfk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// One of only two columns without IsNullable, so unlike its neighbours it is described
			// as always holding a value. It is a plain Int32 and is not part of the key, which is
			// Id alone.
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaId, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaId;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaAlbaranFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaAlbaranFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// String columns give their length in CharacterMaxLength, 50 characters here. They set
			// NumericPrecision to 0 because precision does not apply to text.
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaCodArticulo, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaCodArticulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaAtributo1, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaAtributo1;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaAtributo2, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaAtributo2;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaMovimientoFk, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaMovimientoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaCaracteristica1, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaCaracteristica1;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaCaracteristica2, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaCaracteristica2;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaLoteProducto, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaLoteProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Most price, quantity and percentage columns use decimal(18,6): 18 significant
			// digits, 6 of them after the point, leaving 12 before it. The largest value is
			// therefore 999999999999.999999, and a value such as 1.2345678 has more decimals than
			// the declared scale of 6.
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaPrecio, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaPrecio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaCantidad, 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaPorcDto, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaPorcDto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaPorcIVA, 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaPorcIVA;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaTotal, 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// The only DateTime column. Like the string and Boolean columns, it sets
			// NumericPrecision to 0 and no scale.
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaFechaCaducidad, 16, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaFechaCaducidad;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaDctoLineal, 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaDctoLineal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Name and description columns allow 500 characters. Code columns such as CodArticulo,
			// CodAlmacen and CodTarifa allow 50.
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaProdatributo1Nombre, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaProdatributo1Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaProdatributo2Nombre, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaProdatributo2Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaProdCaracteristica1Nombre, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaProdCaracteristica1Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaProdCaracteristica2Nombre, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaProdCaracteristica2Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaProdcodFamilia, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaProdcodFamilia;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaProdFamiliaDescripcion, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaProdFamiliaDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaCodAlmacen, 24, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaCodAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaAlmacenNombre, 25, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaAlmacenNombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Booleans map to SQL bit in esDefault and are nullable, so each of these flags can be
			// true, false or empty.
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaProdcaduca, 26, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaProdcaduca;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaProdlote, 27, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaProdlote;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaProdtallaColor, 28, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaProdtallaColor;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// This column uses scale 2 rather than 6, so it holds at most two decimals, for
			// example 1.50. AlbCliLineaMargen, AlbcliLineaOrdenCapitulo and AlbcliLineaOrdenCapPre
			// use the same (18,2).
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaOrden, 29, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaOrden;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaProdDescripcion, 30, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaProdDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaProdCodBarras, 31, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaProdCodBarras;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaPrecioIva, 32, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaPrecioIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaProdNumSerie, 33, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaProdNumSerie;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaPrecioCosto, 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaPrecioCosto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaTipoProducto, 35, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaTipoProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaOferta, 36, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaOferta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaIdLineaOferta, 37, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaIdLineaOferta;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaCodseccion, 38, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaCodseccion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaCodTarifa, 39, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaCodTarifa;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaCapitulo, 40, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaCapitulo;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaMargen, 41, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaMargen;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// This column and the next two use scale 5 instead of the usual 6. decimal(18,5)
			// leaves 13 digits before the point, so 12.34567 fits the declared scale while
			// 12.345678 does not.
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaCuotaIva, 42, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaCuotaIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaCuotaIvaTotal, 43, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaCuotaIvaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaTotalIva, 44, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaTotalIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaPedidoLineaId, 45, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaPedidoLineaId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// 1073741823 is 2^30 − 1, the character limit of the ntext type that esDefault assigns
			// to this column. It is the only string column not limited to 500 characters or fewer.
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaDescLarga, 46, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaDescLarga;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaRefProveedor, 47, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaRefProveedor;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The name keeps a capital "L" after the first letter (ALbCliLinea). The same spelling
			// appears in ColumnNames, PropertyNames and the esDefault type map, so a change in one
			// place must be made in the others.
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.ALbCliLineaReferenciaWeb, 48, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.ALbCliLineaReferenciaWeb;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaPorcentRet, 49, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaPorcentRet;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaImpRetencion, 50, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaImpRetencion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaCostoMedio, 51, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaCostoMedio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaLineafacFk, 52, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaLineafacFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaDesglosePadre, 53, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaDesglosePadre;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaDesgloseIdPadre, 54, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaDesgloseIdPadre;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaDesglosePrecio, 55, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaDesglosePrecio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaDesglosePrecioIVA, 56, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaDesglosePrecioIVA;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbCliLineaDescAnidados, 57, typeof(System.String), esSystemType.String);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbCliLineaDescAnidados;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// From here the prefix is spelled "Albcli", and later "Albclilinea", instead of
			// "AlbCli". Each string is used exactly as written in all three name lists, so the
			// spellings must not be made uniform in one list only.
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbcliLineaUndesAlquiler, 58, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbcliLineaUndesAlquiler;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbcliLineaOrdenCapitulo, 59, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbcliLineaOrdenCapitulo;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbcliLineaIdPadre, 60, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbcliLineaIdPadre;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbcliLineaEsCapitulo, 61, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbcliLineaEsCapitulo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Besides Id and IdLogfk, this is the only column without the line prefix. Its
			// database name is lowercase "seleccionado", while the property is "Seleccionado".
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.Seleccionado, 62, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.Seleccionado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbcliLineaTasa, 63, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbcliLineaTasa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbcliLineaIdPadreTasa, 64, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbcliLineaIdPadreTasa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Row-version column: eight bytes, mapped to the SQL timestamp type in esDefault.
			// IsComputed marks it as produced by the database, and IsConcurrency marks it as the
			// value used to detect that a row changed since it was loaded. It is the only computed
			// or concurrency column in the table.
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbcliLineaRowversion, 65, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbcliLineaRowversion;
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbcliLineaOrdenCapPre, 66, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbcliLineaOrdenCapPre;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbcliLineaParteId, 67, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbcliLineaParteId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// The last four columns use the all-lowercase "Albclilinea" prefix. ColumnNames,
			// PropertyNames and the type map carry the same spelling.
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbclilineaAcuentaId, 68, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbclilineaAcuentaId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbclilineaMovRetal, 69, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbclilineaMovRetal;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbclilineaDepartamentoFk, 70, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbclilineaDepartamentoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Last column, ordinal 71, which brings the collection to 72 entries. ColumnNames,
			// PropertyNames and the esDefault type map each list the same 72 columns in the same
			// order.
			c = new esColumnMetadata(LogErpAlbaranClienteLineasMetadata.ColumnNames.AlbclilineaDepartamentoGastoFk, 71, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = LogErpAlbaranClienteLineasMetadata.PropertyNames.AlbclilineaDepartamentoGastoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}

		#region ColumnNames
		/// <summary>
		/// Database column names as they appear in the table. The constructor uses these constants,
		/// but esDefault repeats the same text as string literals in its type map, so renaming a
		/// column means editing both places.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// The only pair whose column name and property name are the same string.
			/// </summary>
			public const string Id = "Id";
			public const string IdLogfk = "id_logfk";
			public const string AlbCliLineaId = "AlbCliLinea_Id";
			public const string AlbCliLineaAlbaranFk = "AlbCliLinea_albaran_fk";
			public const string AlbCliLineaCodArticulo = "AlbCliLinea_CodArticulo";
			public const string AlbCliLineaAtributo1 = "AlbCliLinea_Atributo1";
			public const string AlbCliLineaAtributo2 = "AlbCliLinea_Atributo2";
			public const string AlbCliLineaMovimientoFk = "AlbCliLinea_movimiento_fk";
			public const string AlbCliLineaCaracteristica1 = "AlbCliLinea_Caracteristica1";
			public const string AlbCliLineaCaracteristica2 = "AlbCliLinea_Caracteristica2";
			public const string AlbCliLineaLoteProducto = "AlbCliLinea_LoteProducto";
			public const string AlbCliLineaPrecio = "AlbCliLinea_Precio";
			public const string AlbCliLineaCantidad = "AlbCliLinea_Cantidad";
			public const string AlbCliLineaPorcDto = "AlbCliLinea_PorcDto";
			public const string AlbCliLineaPorcIVA = "AlbCliLinea_PorcIVA";
			public const string AlbCliLineaTotal = "AlbCliLinea_Total";
			public const string AlbCliLineaFechaCaducidad = "AlbCliLinea_FechaCaducidad";
			public const string AlbCliLineaDctoLineal = "AlbCliLinea_DctoLineal";
			public const string AlbCliLineaProdatributo1Nombre = "AlbCliLinea_Prodatributo1Nombre";
			public const string AlbCliLineaProdatributo2Nombre = "AlbCliLinea_Prodatributo2Nombre";
			public const string AlbCliLineaProdCaracteristica1Nombre = "AlbCliLinea_ProdCaracteristica1Nombre";
			public const string AlbCliLineaProdCaracteristica2Nombre = "AlbCliLinea_ProdCaracteristica2Nombre";
			public const string AlbCliLineaProdcodFamilia = "AlbCliLinea_ProdcodFamilia";
			public const string AlbCliLineaProdFamiliaDescripcion = "AlbCliLinea_ProdFamiliaDescripcion";
			public const string AlbCliLineaCodAlmacen = "AlbCliLinea_CodAlmacen";
			public const string AlbCliLineaAlmacenNombre = "AlbCliLinea_AlmacenNombre";
			public const string AlbCliLineaProdcaduca = "AlbCliLinea_Prodcaduca";
			public const string AlbCliLineaProdlote = "AlbCliLinea_Prodlote";
			public const string AlbCliLineaProdtallaColor = "AlbCliLinea_ProdtallaColor";
			public const string AlbCliLineaOrden = "AlbCliLinea_orden";
			public const string AlbCliLineaProdDescripcion = "AlbCliLinea_prodDescripcion";
			public const string AlbCliLineaProdCodBarras = "AlbCliLinea_prodCodBarras";
			public const string AlbCliLineaPrecioIva = "AlbCliLinea_PrecioIva";
			public const string AlbCliLineaProdNumSerie = "AlbCliLinea_prodNumSerie";
			public const string AlbCliLineaPrecioCosto = "AlbCliLinea_precioCosto";
			public const string AlbCliLineaTipoProducto = "AlbCliLinea_tipoProducto";
			public const string AlbCliLineaOferta = "AlbCliLinea_oferta";
			public const string AlbCliLineaIdLineaOferta = "AlbCliLinea_idLineaOferta";
			public const string AlbCliLineaCodseccion = "AlbCliLinea_codseccion";
			public const string AlbCliLineaCodTarifa = "AlbCliLinea_CodTarifa";
			public const string AlbCliLineaCapitulo = "AlbCliLinea_capitulo";
			public const string AlbCliLineaMargen = "AlbCliLinea_margen";
			public const string AlbCliLineaCuotaIva = "AlbCliLinea_CuotaIva";
			public const string AlbCliLineaCuotaIvaTotal = "AlbCliLinea_CuotaIvaTotal";
			public const string AlbCliLineaTotalIva = "AlbCliLinea_TotalIva";
			public const string AlbCliLineaPedidoLineaId = "AlbCliLinea_PedidoLinea_Id";
			public const string AlbCliLineaDescLarga = "AlbCliLinea_Desc_Larga";
			public const string AlbCliLineaRefProveedor = "AlbCliLinea_RefProveedor";
			public const string ALbCliLineaReferenciaWeb = "ALbCliLinea_ReferenciaWeb";
			public const string AlbCliLineaPorcentRet = "AlbCliLinea_PorcentRet";
			public const string AlbCliLineaImpRetencion = "AlbCliLinea_ImpRetencion";
			public const string AlbCliLineaCostoMedio = "AlbCliLinea_CostoMedio";
			public const string AlbCliLineaLineafacFk = "AlbCliLinea_lineafac_fk";
			public const string AlbCliLineaDesglosePadre = "AlbCliLinea_Desglose_Padre";
			public const string AlbCliLineaDesgloseIdPadre = "AlbCliLinea_Desglose_Id_Padre";
			public const string AlbCliLineaDesglosePrecio = "AlbCliLinea_Desglose_Precio";
			public const string AlbCliLineaDesglosePrecioIVA = "AlbCliLinea_Desglose_PrecioIVA";
			public const string AlbCliLineaDescAnidados = "AlbCliLinea_DescAnidados";
			public const string AlbcliLineaUndesAlquiler = "AlbcliLinea_Undes_Alquiler";
			public const string AlbcliLineaOrdenCapitulo = "AlbcliLinea_Orden_Capitulo";
			public const string AlbcliLineaIdPadre = "AlbcliLinea_id_padre";
			public const string AlbcliLineaEsCapitulo = "AlbcliLinea_es_capitulo";
			public const string Seleccionado = "seleccionado";
			public const string AlbcliLineaTasa = "AlbcliLinea_tasa";
			public const string AlbcliLineaIdPadreTasa = "AlbcliLinea_id_padre_tasa";
			public const string AlbcliLineaRowversion = "AlbcliLinea_Rowversion";
			public const string AlbcliLineaOrdenCapPre = "AlbcliLinea_orden_cap_pre";
			public const string AlbcliLineaParteId = "AlbcliLinea_parte_id";
			public const string AlbclilineaAcuentaId = "Albclilinea_acuenta_id";
			public const string AlbclilineaMovRetal = "Albclilinea_mov_retal";
			public const string AlbclilineaDepartamentoFk = "Albclilinea_departamento_fk";
			public const string AlbclilineaDepartamentoGastoFk = "Albclilinea_departamento_gasto_fk";
		}
		#endregion
	
		#region PropertyNames
		/// <summary>
		/// .NET property names, one per column, formed by dropping each underscore and capitalizing
		/// the following letter and the first letter. For example, AlbCliLinea_albaran_fk becomes
		/// AlbCliLineaAlbaranFk and id_logfk becomes IdLogfk. The constructor links each pair
		/// through esColumnMetadata.PropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string IdLogfk = "IdLogfk";
			public const string AlbCliLineaId = "AlbCliLineaId";
			public const string AlbCliLineaAlbaranFk = "AlbCliLineaAlbaranFk";
			public const string AlbCliLineaCodArticulo = "AlbCliLineaCodArticulo";
			public const string AlbCliLineaAtributo1 = "AlbCliLineaAtributo1";
			public const string AlbCliLineaAtributo2 = "AlbCliLineaAtributo2";
			public const string AlbCliLineaMovimientoFk = "AlbCliLineaMovimientoFk";
			public const string AlbCliLineaCaracteristica1 = "AlbCliLineaCaracteristica1";
			public const string AlbCliLineaCaracteristica2 = "AlbCliLineaCaracteristica2";
			public const string AlbCliLineaLoteProducto = "AlbCliLineaLoteProducto";
			public const string AlbCliLineaPrecio = "AlbCliLineaPrecio";
			public const string AlbCliLineaCantidad = "AlbCliLineaCantidad";
			public const string AlbCliLineaPorcDto = "AlbCliLineaPorcDto";
			public const string AlbCliLineaPorcIVA = "AlbCliLineaPorcIVA";
			public const string AlbCliLineaTotal = "AlbCliLineaTotal";
			public const string AlbCliLineaFechaCaducidad = "AlbCliLineaFechaCaducidad";
			public const string AlbCliLineaDctoLineal = "AlbCliLineaDctoLineal";
			public const string AlbCliLineaProdatributo1Nombre = "AlbCliLineaProdatributo1Nombre";
			public const string AlbCliLineaProdatributo2Nombre = "AlbCliLineaProdatributo2Nombre";
			public const string AlbCliLineaProdCaracteristica1Nombre = "AlbCliLineaProdCaracteristica1Nombre";
			public const string AlbCliLineaProdCaracteristica2Nombre = "AlbCliLineaProdCaracteristica2Nombre";
			public const string AlbCliLineaProdcodFamilia = "AlbCliLineaProdcodFamilia";
			public const string AlbCliLineaProdFamiliaDescripcion = "AlbCliLineaProdFamiliaDescripcion";
			public const string AlbCliLineaCodAlmacen = "AlbCliLineaCodAlmacen";
			public const string AlbCliLineaAlmacenNombre = "AlbCliLineaAlmacenNombre";
			public const string AlbCliLineaProdcaduca = "AlbCliLineaProdcaduca";
			public const string AlbCliLineaProdlote = "AlbCliLineaProdlote";
			public const string AlbCliLineaProdtallaColor = "AlbCliLineaProdtallaColor";
			public const string AlbCliLineaOrden = "AlbCliLineaOrden";
			public const string AlbCliLineaProdDescripcion = "AlbCliLineaProdDescripcion";
			public const string AlbCliLineaProdCodBarras = "AlbCliLineaProdCodBarras";
			public const string AlbCliLineaPrecioIva = "AlbCliLineaPrecioIva";
			public const string AlbCliLineaProdNumSerie = "AlbCliLineaProdNumSerie";
			public const string AlbCliLineaPrecioCosto = "AlbCliLineaPrecioCosto";
			public const string AlbCliLineaTipoProducto = "AlbCliLineaTipoProducto";
			public const string AlbCliLineaOferta = "AlbCliLineaOferta";
			public const string AlbCliLineaIdLineaOferta = "AlbCliLineaIdLineaOferta";
			public const string AlbCliLineaCodseccion = "AlbCliLineaCodseccion";
			public const string AlbCliLineaCodTarifa = "AlbCliLineaCodTarifa";
			public const string AlbCliLineaCapitulo = "AlbCliLineaCapitulo";
			public const string AlbCliLineaMargen = "AlbCliLineaMargen";
			public const string AlbCliLineaCuotaIva = "AlbCliLineaCuotaIva";
			public const string AlbCliLineaCuotaIvaTotal = "AlbCliLineaCuotaIvaTotal";
			public const string AlbCliLineaTotalIva = "AlbCliLineaTotalIva";
			public const string AlbCliLineaPedidoLineaId = "AlbCliLineaPedidoLineaId";
			public const string AlbCliLineaDescLarga = "AlbCliLineaDescLarga";
			public const string AlbCliLineaRefProveedor = "AlbCliLineaRefProveedor";
			public const string ALbCliLineaReferenciaWeb = "ALbCliLineaReferenciaWeb";
			public const string AlbCliLineaPorcentRet = "AlbCliLineaPorcentRet";
			public const string AlbCliLineaImpRetencion = "AlbCliLineaImpRetencion";
			public const string AlbCliLineaCostoMedio = "AlbCliLineaCostoMedio";
			public const string AlbCliLineaLineafacFk = "AlbCliLineaLineafacFk";
			public const string AlbCliLineaDesglosePadre = "AlbCliLineaDesglosePadre";
			public const string AlbCliLineaDesgloseIdPadre = "AlbCliLineaDesgloseIdPadre";
			public const string AlbCliLineaDesglosePrecio = "AlbCliLineaDesglosePrecio";
			public const string AlbCliLineaDesglosePrecioIVA = "AlbCliLineaDesglosePrecioIVA";
			public const string AlbCliLineaDescAnidados = "AlbCliLineaDescAnidados";
			public const string AlbcliLineaUndesAlquiler = "AlbcliLineaUndesAlquiler";
			public const string AlbcliLineaOrdenCapitulo = "AlbcliLineaOrdenCapitulo";
			public const string AlbcliLineaIdPadre = "AlbcliLineaIdPadre";
			public const string AlbcliLineaEsCapitulo = "AlbcliLineaEsCapitulo";
			public const string Seleccionado = "Seleccionado";
			public const string AlbcliLineaTasa = "AlbcliLineaTasa";
			public const string AlbcliLineaIdPadreTasa = "AlbcliLineaIdPadreTasa";
			public const string AlbcliLineaRowversion = "AlbcliLineaRowversion";
			public const string AlbcliLineaOrdenCapPre = "AlbcliLineaOrdenCapPre";
			public const string AlbcliLineaParteId = "AlbcliLineaParteId";
			public const string AlbclilineaAcuentaId = "AlbclilineaAcuentaId";
			public const string AlbclilineaMovRetal = "AlbclilineaMovRetal";
			public const string AlbclilineaDepartamentoFk = "AlbclilineaDepartamentoFk";
			public const string AlbclilineaDepartamentoGastoFk = "AlbclilineaDepartamentoGastoFk";
		}
		#endregion		
		
		/// <summary>
		/// Returns the shared instance created by RegisterDelegateesDefault. That call runs from a
		/// static field initializer, which completes before this method can read meta, so callers
		/// do not get null here.
		/// </summary>
		public static LogErpAlbaranClienteLineasMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Exposes the identifier held by the esMetadata base. This class does not assign it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false, matching the single map, "esDefault", that this class registers.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns the collection filled by the constructor, as the same object on every call. On
		/// the instance from Meta(), any change made through it is seen by every other user of that
		/// instance.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		#region ColumnsWithDefaults
		#endregion
		
		#region Properties
			
		#endregion	
		/// <summary>
		/// Resolves a map name by calling the delegate registered for it. Only "esDefault" is
		/// registered, and its delegate returns the map that esDefault built and cached during type
		/// initialization.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// A mapName that was never registered makes the Dictionary indexer throw
			// KeyNotFoundException; a registered name yields its delegate.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

        #region MAP esDefault 
			
		/// <summary>
		/// Maps to LOG_ERP_ALBARAN_CLIENTE_LINEAS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// Takes a lock on the class's Type object, so the check-then-create steps for both
			// static fields and the registration run as one unit.
			lock (typeof(LogErpAlbaranClienteLineasMetadata))
			{
				// mapDelegates has no initializer, so it is still null when this runs from the
				// static initializer; it is created here.
				if (LogErpAlbaranClienteLineasMetadata.mapDelegates == null)
				{
					LogErpAlbaranClienteLineasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				// Creates the single instance. The protected constructor runs here and builds all
				// 72 column entries before the delegate below is bound to the instance.
				if (LogErpAlbaranClienteLineasMetadata.meta == null)
				{
					LogErpAlbaranClienteLineasMetadata.meta = new LogErpAlbaranClienteLineasMetadata();
				}

				// The delegate is bound to the instance method of meta, so the map it builds is
				// cached in that instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);

				// Dictionary.Add throws ArgumentException on a duplicate key, so this registration
				// can succeed only once. Running it from a static field initializer makes it run
				// once per type initialization.
				mapDelegates.Add("esDefault", mapDelegate);
				// Calls the delegate immediately so the "esDefault" map is built during type
				// initialization. Later lookups through GetProviderMetadata find it cached and
				// skip the rebuild.
				mapDelegate("esDefault");
			}
			
			// The return value exists only so this call can initialize the static field
			// _esDefault.
			return 0;
		}		
		
		/// <summary>
		/// Builds the provider map the first time it is asked for and returns the cached object
		/// afterwards. The test uses mapName, but the result is stored and read under the literal
		/// "esDefault". The two agree because the delegate is registered and invoked only with
		/// "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static field of the same name inside the block, so the
				// assignments below change only the new provider map.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// Each entry maps a database column name to its SQL type and .NET type. The keys
				// repeat the ColumnNames values verbatim, in the same order as the constructor,
				// with the .NET types matching the esSystemType given there.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_logfk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_albaran_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_Atributo1", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_Atributo2", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_movimiento_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_Caracteristica1", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_Caracteristica2", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_LoteProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_PorcDto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_PorcIVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_FechaCaducidad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("AlbCliLinea_DctoLineal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_Prodatributo1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_Prodatributo2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_ProdCaracteristica1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_ProdCaracteristica2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_ProdcodFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_ProdFamiliaDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_Prodcaduca", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbCliLinea_Prodlote", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbCliLinea_ProdtallaColor", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbCliLinea_orden", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_prodDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_prodCodBarras", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_PrecioIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_prodNumSerie", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbCliLinea_precioCosto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_tipoProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_oferta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbCliLinea_idLineaOferta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_codseccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_CodTarifa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_capitulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_margen", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_CuotaIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_CuotaIvaTotal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_TotalIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_PedidoLinea_Id", new esTypeMap("int", "System.Int32"));
				// The ntext SQL type goes with the 1073741823-character limit set for this column
				// in the constructor.
				meta.AddTypeMap("AlbCliLinea_Desc_Larga", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("AlbCliLinea_RefProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ALbCliLinea_ReferenciaWeb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_PorcentRet", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_ImpRetencion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_CostoMedio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_lineafac_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_Desglose_Padre", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbCliLinea_Desglose_Id_Padre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_Desglose_Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_Desglose_PrecioIVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_DescAnidados", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbcliLinea_Undes_Alquiler", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbcliLinea_Orden_Capitulo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbcliLinea_id_padre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbcliLinea_es_capitulo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("seleccionado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbcliLinea_tasa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbcliLinea_id_padre_tasa", new esTypeMap("int", "System.Int32"));
				// timestamp pairs with System.Byte[] for the eight-byte column that the
				// constructor flags as computed and as the concurrency value.
				meta.AddTypeMap("AlbcliLinea_Rowversion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("AlbcliLinea_orden_cap_pre", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbcliLinea_parte_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Albclilinea_acuenta_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Albclilinea_mov_retal", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Albclilinea_departamento_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Albclilinea_departamento_gasto_fk", new esTypeMap("int", "System.Int32"));			
				
				
	
				// Source and Destination name the same table, so reading and writing this entity
				// both use LOG_ERP_ALBARAN_CLIENTE_LINEAS.
				meta.Source = "LOG_ERP_ALBARAN_CLIENTE_LINEAS";
				meta.Destination = "LOG_ERP_ALBARAN_CLIENTE_LINEAS";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key. Each is "proc_" plus the table name plus the operation, so
				// a procedure renamed in the database must be renamed here too.
				meta.spInsert = "proc_LOG_ERP_ALBARAN_CLIENTE_LINEASInsert";				
				meta.spUpdate = "proc_LOG_ERP_ALBARAN_CLIENTE_LINEASUpdate";		
				meta.spDelete = "proc_LOG_ERP_ALBARAN_CLIENTE_LINEASDelete";
				meta.spLoadAll = "proc_LOG_ERP_ALBARAN_CLIENTE_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_LOG_ERP_ALBARAN_CLIENTE_LINEASLoadByPrimaryKey";
				
				// Caches the map under "esDefault". Until this runs, the ContainsKey test above
				// stays false and each call would build a new map.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached map, so every call after the first returns the same object.
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion 

		/// <summary>
		/// The shared instance. It has no initializer and is assigned only inside
		/// RegisterDelegateesDefault.
		/// </summary>
		static private LogErpAlbaranClienteLineasMetadata meta;
		/// <summary>
		/// Map name to delegate. Being protected, it is visible to derived classes. Like meta, it
		/// is created and filled only by RegisterDelegateesDefault.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// This initializer triggers RegisterDelegateesDefault. Static field initializers run in
		/// declaration order, and meta and mapDelegates, declared above, have no initializers of
		/// their own. So nothing resets the values the registration assigns to them; the field's
		/// own value is 0.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
	}
}
