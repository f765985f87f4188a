using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// The attribute lets the runtime serializer handle instances of this class. The static fields
	/// meta, mapDelegates and _esDefault belong to the type rather than to an instance, so they are
	/// never part of what gets serialized.
	/// </summary>
	[Serializable]
	public class VistaProductosConStockMetadata : esMetadata, IMetadata
	{
		#region Method Call Tracker

        /// <summary>
        /// The shared instance that Meta() returns. It is assigned in one place, inside
        /// RegisterDelegateesDefault while the type lock is held, and nothing reassigns it later,
        /// so every caller of Meta() sees the same column collection and the same cached provider
        /// maps.
        /// </summary>
        private static VistaProductosConStockMetadata meta;
        /// <summary>
        /// Maps a provider map name to the method that builds that map. In this class it is filled
        /// by RegisterDelegateesDefault with the single key "esDefault". GetProviderMetadata
        /// indexes it directly, so the set of names accepted there is exactly the set of keys added
        /// here.
        /// </summary>
        protected static Dictionary<string, MapToMeta> mapDelegates;
		#endregion				
		
		#region Constructor
        
		/// <summary>
		/// Builds the column collection, one esColumnMetadata per view column, with ordinals
		/// running from 0 to 183 in the order the blocks appear (184 columns). Being protected, it
		/// can be reached only from this class or a subclass, so other code gets the instance
		/// through Meta(). Each block creates a fresh object in c before setting its properties and
		/// adding it. Because of that, later assignments to c never touch a column that was already
		/// added.
		/// </summary>
		protected VistaProductosConStockMetadata()
		{

			// _columns is the base-class field that Columns returns. It gets a new empty
			// collection before the first Add, so the collection's order is exactly the order of
			// the Add calls that follow.
			_columns = new esColumnMetadataCollection();
            esColumnMetadata c;
			
            // Ordinal 0. Every Int32 column here sets NumericPrecision to 10, the number of
            // decimal digits in Int32.MaxValue (2147483647). IsNullable true lets the column hold
            // a database null, which the entity side has to allow for.
            c = new esColumnMetadata("acumulado_ejercicio", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AcumuladoEjercicio";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            // No IsNullable assignment, so this column keeps whatever default esColumnMetadata
            // starts with. Eight columns in this constructor are left that way: producto_id,
            // producto_codigo, producto_RowVersion, acumulado_lote, acumulado_codAlmacen, Oferta,
            // Reservado and Tipoenergetico.
            c = new esColumnMetadata("producto_id", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoId";
			c.NumericPrecision = 10;		
			_columns.Add(c);
				
            // String columns set CharacterMaxLength as their size limit, 50 characters here, and
            // NumericPrecision 0. This column is paired with nvarchar in esDefault and, like
            // producto_id before it, is not marked nullable.
            c = new esColumnMetadata("producto_codigo", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodigo";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;		
			_columns.Add(c);
				
            // DateTime columns set neither a length nor a scale, and their NumericPrecision is 0.
            // In esDefault this one is paired with datetime, as are the other DateTime columns
            // such as producto_precioModifica and producto_ultimacompra.
            c = new esColumnMetadata("producto_fCreacion", 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoFCreacion";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // The limit here is 15 characters, shorter than the 50 used by most code-like string
            // columns. A longer value does not fit the declared size.
            c = new esColumnMetadata("producto_CuentaContable", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCuentaContable";		
			c.CharacterMaxLength = 15;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Precision 18 with scale 6 leaves 12 digits before the decimal point. The largest
            // value that fits is 999999999999.999999, and a value such as 21.5 is held with six
            // places as 21.500000. Most price, margin and percentage columns below use this same
            // layout.
            c = new esColumnMetadata("producto_porcIvaVenta", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPorcIvaVenta";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // First of six sale price columns. producto_precioVenta1 to 3 come at ordinals 6, 36
            // and 37, and 4 to 6 at ordinals 59 to 61, all decimal(18,6) and nullable. The ordinal
            // follows position in this constructor, not the digit in the name.
            c = new esColumnMetadata("producto_precioVenta1", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta1";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Despite the _fk suffix, the column is typed as a String of up to 50 characters.
            // Nothing in this metadata declares a relation to another table.
            c = new esColumnMetadata("producto_marca_fk", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoMarcaFk";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Description text is limited to 250 characters. producto_descripcionTicket, set up
            // later, has a separate 50-character limit.
            c = new esColumnMetadata("producto_descripcion", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoDescripcion";		
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // CharacterMaxLength 1073741823 is 2^30 − 1. The same value appears on
            // producto_codigoBarras, etiquetas and producto_desc_corta, all mapped to nvarchar in
            // esDefault.
            c = new esColumnMetadata("Ubicacion", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "Ubicacion";		
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Byte-array column of 8 bytes, paired with timestamp in esDefault. IsComputed marks
            // its value as produced by the database rather than written by the entity, and
            // IsConcurrency marks it as the concurrency column. It is the only column in this
            // constructor with either flag set.
            c = new esColumnMetadata("producto_RowVersion", 10, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "ProductoRowVersion";
			c.CharacterMaxLength = 8;		
			c.NumericPrecision = 0;			
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);
				
            // Boolean columns set NumericPrecision 0 and are paired with bit in esDefault. Because
            // they are nullable, a property can read true, false or null, and callers must handle
            // the third state.
            c = new esColumnMetadata("producto_caduca", 11, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoCaduca";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // producto_lote and producto_tallaColor share the Boolean layout used for
            // producto_caduca above. Each is nullable, so it can be unset in the view
            // independently of the others.
            c = new esColumnMetadata("producto_lote", 12, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoLote";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_tallaColor", 13, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoTallaColor";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // producto_userAlta and producto_userMod are both nvarchar strings capped at 50
            // characters.
            c = new esColumnMetadata("producto_userAlta", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoUserAlta";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_userMod", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoUserMod";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Typed as String with at most 50 characters (nvarchar in esDefault), not as DateTime
            // like producto_fCreacion. Values read through ProductoFechaMod are therefore text,
            // and comparing or sorting them follows string rules.
            c = new esColumnMetadata("producto_FechaMod", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoFechaMod";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Another _fk-suffixed column stored as a 50-character string. The view also exposes a
            // separate Familia column of up to 1756 characters.
            c = new esColumnMetadata("producto_familia_fk", 17, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoFamiliaFk";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Purchase price uses decimal(18,6) like the sale prices. producto_PrecioCompraSinIva
            // at ordinal 41 follows the same layout.
            c = new esColumnMetadata("producto_PrecioCompra", 18, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioCompra";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Byte-array column with CharacterMaxLength 2147483647 (Int32.MaxValue), paired with
            // image in esDefault. Unlike the 8-byte producto_RowVersion it is nullable and not
            // computed.
            c = new esColumnMetadata("producto_imagen", 19, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "ProductoImagen";		
			c.CharacterMaxLength = 2147483647;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // With a 500-character limit, this is one of the longer bounded string columns.
            c = new esColumnMetadata("producto_garantia", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoGarantia";		
			c.CharacterMaxLength = 500;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // producto_porcIvaCompra mirrors producto_porcIvaVenta at ordinal 5: both are
            // decimal(18,6) and nullable.
            c = new esColumnMetadata("producto_porcIvaCompra", 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPorcIvaCompra";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_codTipo", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodTipo";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // producto_stockMinimo here and producto_stockMaximo at ordinal 29 are both
            // decimal(18,6). No rule in this metadata relates the two values.
            c = new esColumnMetadata("producto_stockMinimo", 23, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoStockMinimo";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // v15, v30, v60, v180 and v365 are five consecutive decimal(18,6) nullable columns at
            // ordinals 24 to 28. Their property names differ from the column names only by the
            // capital first letter.
            c = new esColumnMetadata("v15", 24, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V15";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("v30", 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V30";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("v60", 26, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V60";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("v180", 27, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V180";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("v365", 28, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V365";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // It comes right after the v-columns, so its ordinal is 29. Inserting a column
            // anywhere earlier in this constructor would shift this ordinal and every later one.
            c = new esColumnMetadata("producto_stockMaximo", 29, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoStockMaximo";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // A 50-character nvarchar string. In the ColumnNames class it is the constant
            // ProductoSimilar.
            c = new esColumnMetadata("producto_similar", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoSimilar";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Int32 with precision 10 and nullable. Like the other Int32 columns it maps to int in
            // esDefault.
            c = new esColumnMetadata("producto_valoracionStock", 31, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoValoracionStock";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            // A DateTime column that is nullable, so rows may carry no value.
            c = new esColumnMetadata("producto_precioModifica", 32, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoPrecioModifica";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_bloqueadoVenta", 33, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoBloqueadoVenta";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_bloqueadoCompra", 34, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoBloqueadoCompra";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Unbounded-length string using the 2^30 − 1 limit, like Ubicacion. Any length checks
            // on barcodes are not enforced by this metadata.
            c = new esColumnMetadata("producto_codigoBarras", 35, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodigoBarras";		
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_precioVenta2", 36, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta2";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_precioVenta3", 37, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta3";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // The SinIva columns at ordinals 38 to 41 use the same decimal(18,6) layout as the
            // price columns beside them. Nothing in this metadata computes one from the other, so
            // each is read from the view as stored.
            c = new esColumnMetadata("producto_precioVenta1SinIva", 38, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta1SinIva";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_precioVenta2SinIva", 39, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta2SinIva";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_precioVenta3SinIva", 40, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta3SinIva";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_PrecioCompraSinIva", 41, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioCompraSinIva";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // producto_codIvaVenta and producto_codIvaCompra are 50-character strings paired with
            // nvarchar, separate from the decimal percentage columns.
            c = new esColumnMetadata("producto_codIvaVenta", 42, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodIvaVenta";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_codIvaCompra", 43, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodIvaCompra";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Boolean flag in the common nullable layout, mapped to bit.
            c = new esColumnMetadata("producto_controlaSerie", 44, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoControlaSerie";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Margin columns for prices 1 to 3 are at ordinals 45 to 47, and those for prices 4 to
            // 6 at ordinals 65 to 67. All use decimal(18,6).
            c = new esColumnMetadata("producto_margenVenta1", 45, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta1";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_margenVenta2", 46, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta2";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_margenVenta3", 47, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta3";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_identificaCliente", 48, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoIdentificaCliente";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // producto_codproveedor and producto_refproveedor both allow up to 100 characters,
            // double the common 50.
            c = new esColumnMetadata("producto_codproveedor", 49, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodproveedor";		
			c.CharacterMaxLength = 100;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Precision 18 without a NumericScale assignment, unlike its decimal neighbours, so
            // the scale stays at whatever esColumnMetadata starts with. producto_puntopedido at
            // ordinal 81 is set up the same way.
            c = new esColumnMetadata("producto_lotepedido", 50, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoLotepedido";		
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);
				
            // producto_seccion and producto_zona are Int32. The section also appears as the
            // 50-character string producto_codseccion and as seccion_desc later in the view.
            c = new esColumnMetadata("producto_seccion", 51, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoSeccion";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_zona", 52, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoZona";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Three Int32 agent columns (ordinals 53 to 55) are followed by three decimal(18,6)
            // commission columns (ordinals 56 to 58), numbered to match.
            c = new esColumnMetadata("producto_agente1_fk", 53, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoAgente1Fk";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_agente2_fk", 54, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoAgente2Fk";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_agente3_fk", 55, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoAgente3Fk";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_coms1", 56, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoComs1";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_coms2", 57, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoComs2";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_coms3", 58, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoComs3";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Sale prices 4 to 6 are placed here, after the commission columns, not next to prices
            // 1 to 3. They are paired with SinIva columns at ordinals 62 to 64.
            c = new esColumnMetadata("producto_precioVenta4", 59, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta4";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_precioVenta5", 60, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta5";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_precioVenta6", 61, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta6";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_precioVenta4SinIva", 62, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta4SinIva";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_precioVenta5SinIva", 63, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta5SinIva";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_precioVenta6SinIva", 64, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta6SinIva";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_margenVenta4", 65, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta4";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_margenVenta5", 66, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta5";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_margenVenta6", 67, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoMargenVenta6";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // A 100-character string, the same limit as producto_codproveedor.
            c = new esColumnMetadata("producto_refproveedor", 68, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoRefproveedor";		
			c.CharacterMaxLength = 100;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // producto_ultimacompra and producto_ultimaventa are both nullable DateTime columns
            // mapped to datetime.
            c = new esColumnMetadata("producto_ultimacompra", 69, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoUltimacompra";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_ultimaventa", 70, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoUltimaventa";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_codseccion", 71, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodseccion";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // The first column without the producto_ prefix since acumulado_ejercicio. Its
            // property name is SeccionDesc.
            c = new esColumnMetadata("seccion_desc", 72, typeof(System.String), esSystemType.String);
			c.PropertyName = "SeccionDesc";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Six decimal(18,6) columns at ordinals 73 to 78, numbered like the six price levels.
            c = new esColumnMetadata("producto_cuotaiva1", 73, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoCuotaiva1";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_cuotaiva2", 74, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoCuotaiva2";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_cuotaiva3", 75, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoCuotaiva3";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_cuotaiva4", 76, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoCuotaiva4";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_cuotaiva5", 77, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoCuotaiva5";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_cuotaiva6", 78, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoCuotaiva6";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // A 150-character string, a limit used by no other column in this constructor.
            c = new esColumnMetadata("producto_relacionpadre", 79, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoRelacionpadre";		
			c.CharacterMaxLength = 150;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // A decimal(18,6) nullable column placed between the string producto_relacionpadre and
            // producto_puntopedido.
            c = new esColumnMetadata("producto_relacionunidad", 80, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoRelacionunidad";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Same as producto_lotepedido: precision 18, with no NumericScale set here.
            c = new esColumnMetadata("producto_puntopedido", 81, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPuntopedido";		
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);
				
            // An Int32 code, not a string, unlike most other _codigo-style columns in the view.
            c = new esColumnMetadata("producto_color_codigo", 82, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoColorCodigo";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Width, length, height and weight (ordinals 83 to 86) all use decimal(18,6), so each
            // holds up to 12 integer digits and 6 decimal places.
            c = new esColumnMetadata("producto_dimension_ancho", 83, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoDimensionAncho";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_dimension_largo", 84, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoDimensionLargo";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_dimension_alto", 85, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoDimensionAlto";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_peso", 86, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPeso";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_esFabricado", 87, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoEsFabricado";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // A single-character string paired with nchar in esDefault. Together with
            // producto_formato_presentacion (4 characters) it is one of the shortest string
            // columns.
            c = new esColumnMetadata("producto_formatoCompra", 88, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoFormatoCompra";		
			c.CharacterMaxLength = 1;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Scale 2 instead of 6. Precision 18 then leaves 16 digits before the point, and a
            // value like 12.5 is held as 12.50. producto_orden,
            // producto_stock_disponible_para_venta, producto_pvpr and
            // producto_cantidadDeUnidadDeMedida also use (18,2).
            c = new esColumnMetadata("producto_formatoCompraEquivalenciaUnidades", 89, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoFormatoCompraEquivalenciaUnidades";		
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_orden", 90, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoOrden";		
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Four characters at most, paired with nvarchar.
            c = new esColumnMetadata("producto_formato_presentacion", 91, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoFormatoPresentacion";		
			c.CharacterMaxLength = 4;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Stored as Int32, not Boolean, so the property reads a number.
            c = new esColumnMetadata("producto_fijar_precio_venta", 92, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoFijarPrecioVenta";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            // The database name uses underscores and mixed case. The property name
            // DescFormatoVenta drops the underscores, and both spellings appear in ColumnNames and
            // PropertyNames.
            c = new esColumnMetadata("Desc_Formato_Venta", 93, typeof(System.String), esSystemType.String);
			c.PropertyName = "DescFormatoVenta";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // A decimal(18,2) column, which holds stock to two decimal places rather than the six
            // used by the acumulado_ stock columns.
            c = new esColumnMetadata("producto_stock_disponible_para_venta", 94, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoStockDisponibleParaVenta";		
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_pvpr", 95, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPvpr";		
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Boolean, nullable, mapped to bit.
            c = new esColumnMetadata("producto_en_liquidacion", 96, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoEnLiquidacion";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // An Int32 column stored as a number rather than a flag.
            c = new esColumnMetadata("producto_aprovisionamiento", 97, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoAprovisionamiento";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            // producto_publicarEnWeb and producto_mostraprecioenweb are nullable Booleans.
            // producto_unidadesminimasweb after them is an Int32.
            c = new esColumnMetadata("producto_publicarEnWeb", 98, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoPublicarEnWeb";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_mostraprecioenweb", 99, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoMostraprecioenweb";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_unidadesminimasweb", 100, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoUnidadesminimasweb";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Mapped to varchar in esDefault, not nvarchar, with a 50-character limit.
            c = new esColumnMetadata("producto_descripcionTicket", 101, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoDescripcionTicket";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Nullable Boolean flag.
            c = new esColumnMetadata("producto_visibleIndividualmente", 102, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoVisibleIndividualmente";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Holds up to 250 characters as a single string. No structure inside the string is
            // described here.
            c = new esColumnMetadata("producto_productosAsociados", 103, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoProductosAsociados";		
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // producto_unidadDeMedida is a 50-character string. producto_cantidadDeUnidadDeMedida
            // that follows is decimal(18,2).
            c = new esColumnMetadata("producto_unidadDeMedida", 104, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoUnidadDeMedida";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_cantidadDeUnidadDeMedida", 105, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoCantidadDeUnidadDeMedida";		
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
            // The offer prices with and without tax are both decimal(18,6). They are followed by
            // the DateTime pair producto_ofertaDesde and producto_ofertaHasta.
            c = new esColumnMetadata("producto_precioOfertaSinIva", 106, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioOfertaSinIva";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_precioOfertaConIva", 107, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioOfertaConIva";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // producto_ofertaDesde and producto_ofertaHasta are nullable DateTimes. This metadata
            // does not require one to precede the other.
            c = new esColumnMetadata("producto_ofertaDesde", 108, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoOfertaDesde";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_ofertaHasta", 109, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoOfertaHasta";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // marca_nombre and proveedor_nombre come from outside the producto_ column group. Both
            // allow 250 characters.
            c = new esColumnMetadata("marca_nombre", 110, typeof(System.String), esSystemType.String);
			c.PropertyName = "MarcaNombre";		
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("proveedor_nombre", 111, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorNombre";		
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Familia allows up to 1756 characters, a limit not shared by any other column here.
            c = new esColumnMetadata("Familia", 112, typeof(System.String), esSystemType.String);
			c.PropertyName = "Familia";		
			c.CharacterMaxLength = 1756;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // A one-character string paired with varchar, with no IsNullable assignment.
            // acumulado_codAlmacen after it is likewise left without one.
            c = new esColumnMetadata("acumulado_lote", 113, typeof(System.String), esSystemType.String);
			c.PropertyName = "AcumuladoLote";		
			c.CharacterMaxLength = 1;		
			c.NumericPrecision = 0;
			_columns.Add(c);
				
            // Together with acumulado_lote, this column forms one of the string columns of the
            // acumulado_ group. It is a 50-character nvarchar.
            c = new esColumnMetadata("acumulado_codAlmacen", 114, typeof(System.String), esSystemType.String);
			c.PropertyName = "AcumuladoCodAlmacen";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			_columns.Add(c);
				
            // Fecha_Ult_Inventario is a nullable DateTime. Ult_Inventario after it is a separate
            // 10-character string.
            c = new esColumnMetadata("Fecha_Ult_Inventario", 115, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaUltInventario";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Ten characters, paired with nchar in esDefault. The property name UltInventario
            // drops the underscore.
            c = new esColumnMetadata("Ult_Inventario", 116, typeof(System.String), esSystemType.String);
			c.PropertyName = "UltInventario";		
			c.CharacterMaxLength = 10;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Precision 38 with scale 6 leaves 32 digits before the point, 20 more than the (18,6)
            // product columns. Most acumulado_ decimal columns use this wider layout.
            c = new esColumnMetadata("acumulado_stockReal", 117, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoStockReal";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("acumulado_totalCompras", 118, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoTotalCompras";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("acumulado_precioUltimaEntrada", 119, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoPrecioUltimaEntrada";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("acumulado_importeCompras", 120, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoImporteCompras";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Disponibilidad is decimal(18,6), though it sits among (38,6) acumulado_ columns.
            // Disponible near the end of the list is (38,6).
            c = new esColumnMetadata("Disponibilidad", 121, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Disponibilidad";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // acumulado_pmcp, acumulado_pmcstkdisp and acumulado_pmvp are kept as the names
            // appear. All three are decimal(38,6) and nullable.
            c = new esColumnMetadata("acumulado_pmcp", 122, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoPmcp";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("acumulado_pmcstkdisp", 123, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoPmcstkdisp";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("acumulado_totalVentas", 124, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoTotalVentas";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("acumulado_totalSalida", 125, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoTotalSalida";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("acumulado_importeVentas", 126, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoImporteVentas";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("acumulado_pmvp", 127, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoPmvp";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Int32 and nullable. producto_ordenHijo at ordinal 130 is also an Int32.
            c = new esColumnMetadata("producto_padreId", 128, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoPadreId";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            // A 250-character string.
            c = new esColumnMetadata("producto_declinacion", 129, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoDeclinacion";		
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_ordenHijo", 130, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoOrdenHijo";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Nullable Boolean mapped to bit.
            c = new esColumnMetadata("producto_desactivado", 131, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoDesactivado";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // A decimal(18,6) column without the producto_ prefix. Its property name matches the
            // column name exactly.
            c = new esColumnMetadata("PrecioVenta", 132, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "PrecioVenta";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Seven characters, varchar in esDefault, and no IsNullable assignment.
            c = new esColumnMetadata("Oferta", 133, typeof(System.String), esSystemType.String);
			c.PropertyName = "Oferta";		
			c.CharacterMaxLength = 7;		
			c.NumericPrecision = 0;
			_columns.Add(c);
				
            // A 35-character limit, used by no other column here.
            c = new esColumnMetadata("producto_referenciaweb", 134, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoReferenciaweb";		
			c.CharacterMaxLength = 35;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // producto_estado and producto_visibilidad are Int32 columns. Estado_web and
            // Visibilidad_Web that follow are short varchar strings of 15 and 16 characters.
            c = new esColumnMetadata("producto_estado", 135, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoEstado";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_visibilidad", 136, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoVisibilidad";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_alquiler", 137, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoAlquiler";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // The column name has a lowercase w, while the property is EstadoWeb.
            c = new esColumnMetadata("Estado_web", 138, typeof(System.String), esSystemType.String);
			c.PropertyName = "EstadoWeb";		
			c.CharacterMaxLength = 15;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("Visibilidad_Web", 139, typeof(System.String), esSystemType.String);
			c.PropertyName = "VisibilidadWeb";		
			c.CharacterMaxLength = 16;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Unbounded string using the 2^30 − 1 limit, paired with nvarchar.
            c = new esColumnMetadata("etiquetas", 140, typeof(System.String), esSystemType.String);
			c.PropertyName = "Etiquetas";		
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("Reglaprecios", 141, typeof(System.String), esSystemType.String);
			c.PropertyName = "Reglaprecios";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Uses the wide (38,6) layout rather than the (18,6) of the other price columns.
            c = new esColumnMetadata("Precioneto", 142, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Precioneto";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // The Pacto columns at ordinals 143 to 156 come through the view with each product
            // row. All of them are nullable.
            c = new esColumnMetadata("Pactoproveedor", 143, typeof(System.String), esSystemType.String);
			c.PropertyName = "Pactoproveedor";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("Pactoreferencia", 144, typeof(System.String), esSystemType.String);
			c.PropertyName = "Pactoreferencia";		
			c.CharacterMaxLength = 100;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Scale 4: precision 18 leaves 14 integer digits, so 3.25 is held as 3.2500. It is the
            // only (18,4) column in this constructor.
            c = new esColumnMetadata("Pactocantidad", 145, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pactocantidad";		
			c.NumericPrecision = 18;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("Pactopreciocompra", 146, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pactopreciocompra";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Pactodto1, Pactodto2, Pactodto3 and Pactodtoeuros are four decimal(18,6) nullable
            // columns in a row.
            c = new esColumnMetadata("Pactodto1", 147, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pactodto1";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("Pactodto2", 148, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pactodto2";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("Pactodto3", 149, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pactodto3";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("Pactodtoeuros", 150, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pactodtoeuros";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("Pactoproveedornombre", 151, typeof(System.String), esSystemType.String);
			c.PropertyName = "Pactoproveedornombre";		
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // An Int32 key column without the Pacto prefix. Its property name is IdPacto.
            c = new esColumnMetadata("id_pacto", 152, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdPacto";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            // fecha_pacto_ini and fecha_pacto_fin are nullable DateTimes mapped to datetime.
            c = new esColumnMetadata("fecha_pacto_ini", 153, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaPactoIni";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("fecha_pacto_fin", 154, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaPactoFin";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // A string with CharacterMaxLength 2147483647 (Int32.MaxValue), paired with text in
            // esDefault. It is the only string column at that limit; the other long strings use
            // 2^30 − 1.
            c = new esColumnMetadata("Pactoobservaciones", 155, typeof(System.String), esSystemType.String);
			c.PropertyName = "Pactoobservaciones";		
			c.CharacterMaxLength = 2147483647;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Nullable Boolean mapped to bit.
            c = new esColumnMetadata("pacto_defecto", 156, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "PactoDefecto";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Int32, nullable.
            c = new esColumnMetadata("producto_regla_actprecio", 157, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoReglaActprecio";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Five characters at most, the shortest limit among the 250- and 50-character strings
            // around it.
            c = new esColumnMetadata("Codclas", 158, typeof(System.String), esSystemType.String);
			c.PropertyName = "Codclas";		
			c.CharacterMaxLength = 5;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("Nombreclas", 159, typeof(System.String), esSystemType.String);
			c.PropertyName = "Nombreclas";		
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Modelo and DescCorta each allow 250 characters. producto_desc_corta after them is a
            // separate column with the 2^30 − 1 limit.
            c = new esColumnMetadata("Modelo", 160, typeof(System.String), esSystemType.String);
			c.PropertyName = "Modelo";		
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("DescCorta", 161, typeof(System.String), esSystemType.String);
			c.PropertyName = "DescCorta";		
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_desc_corta", 162, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoDescCorta";		
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Int32, nullable.
            c = new esColumnMetadata("producto_tipo", 163, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoTipo";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            // The column name has a capital S in StockVirtual. Like the other acumulado_
            // quantities it is decimal(38,6).
            c = new esColumnMetadata("acumulado_StockVirtual", 164, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoStockVirtual";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // decimal(18,6), while Stockpordimension a few columns later uses (38,6).
            c = new esColumnMetadata("Dimension", 165, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Dimension";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Medidacodigo and Medidadescrip are 50- and 250-character strings, a
            // code-and-description pair like Codretal and Desretal.
            c = new esColumnMetadata("Medidacodigo", 166, typeof(System.String), esSystemType.String);
			c.PropertyName = "Medidacodigo";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("Medidadescrip", 167, typeof(System.String), esSystemType.String);
			c.PropertyName = "Medidadescrip";		
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("Stockpordimension", 168, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Stockpordimension";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("Codretal", 169, typeof(System.String), esSystemType.String);
			c.PropertyName = "Codretal";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("Desretal", 170, typeof(System.String), esSystemType.String);
			c.PropertyName = "Desretal";		
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // decimal(18,6), nullable.
            c = new esColumnMetadata("Grados", 171, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Grados";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // A 50-character string.
            c = new esColumnMetadata("Cuentacontablecompras", 172, typeof(System.String), esSystemType.String);
			c.PropertyName = "Cuentacontablecompras";		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // producto_no_tpv, producto_imagen_tpv and producto_favoritos_tpv are three nullable
            // Booleans at ordinals 173 to 175.
            c = new esColumnMetadata("producto_no_tpv", 173, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoNoTpv";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_imagen_tpv", 174, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoImagenTpv";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("producto_favoritos_tpv", 175, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoFavoritosTpv";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // decimal(18,6), nullable.
            c = new esColumnMetadata("producto_undsporcaja", 176, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoUndsporcaja";		
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Nullable DateTime.
            c = new esColumnMetadata("producto_fecha_disponibilidad", 177, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoFechaDisponibilidad";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Uds is decimal(38,6). Numpiezas after it is an Int32.
            c = new esColumnMetadata("Uds", 178, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Uds";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            c = new esColumnMetadata("Numpiezas", 179, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Numpiezas";		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Boolean, even though the name is not prefixed like the other flags.
            c = new esColumnMetadata("OrdenTrabajo", 180, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "OrdenTrabajo";		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
            // decimal(38,6) with no IsNullable assignment. Disponible after it has the same size
            // but is marked nullable.
            c = new esColumnMetadata("Reservado", 181, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Reservado";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			_columns.Add(c);
				
            c = new esColumnMetadata("Disponible", 182, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Disponible";		
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
            // Last column, ordinal 183: an 18-character varchar with no IsNullable assignment. A
            // column added after it takes ordinal 184 and needs matching entries in esDefault,
            // ColumnNames and PropertyNames.
            c = new esColumnMetadata("Tipoenergetico", 183, typeof(System.String), esSystemType.String);
			c.PropertyName = "Tipoenergetico";		
			c.CharacterMaxLength = 18;		
			c.NumericPrecision = 0;
			_columns.Add(c);
			
			
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance. Reading the static field meta requires the type's static
		/// field initializers to have run first, and _esDefault's initializer creates the instance,
		/// so callers get the built object rather than null.
		/// </summary>
		static public VistaProductosConStockMetadata Meta()
		{
			return meta;
		}	
	
		#region MultiProviderMaps
        /// <summary>
        /// Passes through the base-class _dataID. Nothing in this class assigns it.
        /// </summary>
        public Guid DataID
        {
			get { return base._dataID; }
        }

		/// <summary>
		/// Fixed at false. This class registers one provider map, esDefault, so there is a single
		/// mapping to resolve.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
 		}
		
		/// <summary>
		/// Returns the collection the constructor built, as the same object for every caller. A
		/// change made through it is seen by all code sharing the Meta() instance.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns;	}
		}
	
		#endregion
		
		#region Private MAP Delegate Implementation
		
		/// <summary>
		/// Looks up the delegate registered for mapName and invokes it with that same name.
		/// Dictionary's indexer throws KeyNotFoundException for a name never added, so the null
		/// branch runs only if a key holds a null delegate; RegisterDelegateesDefault stores a
		/// non-null one. For "esDefault" the call returns the map cached during registration.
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
		/// Called from the initializer of _esDefault, so it runs during this type's static
		/// initialization; the 0 it returns just gives that field a value. Order matters inside:
		/// the dictionary must exist before Add, and the instance must exist before its esDefault
		/// method can be bound into a delegate.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistaProductosConStockMetadata))
			{
                // Creates the dictionary only when it is still null. An existing dictionary is
                // kept, and the esDefault entry is added to it.
                if (VistaProductosConStockMetadata.mapDelegates == null)
                {
                    VistaProductosConStockMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				// The constructor runs here, inside the lock, and fills all 184 columns before the
				// static field points at the new instance.
				if (VistaProductosConStockMetadata.meta == null)
				{
					VistaProductosConStockMetadata.meta = new VistaProductosConStockMetadata();
				}
			
				// The delegate is bound to the instance in meta, so every later call reads and
				// writes that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws ArgumentException if "esDefault" is already a key. Running
                // this registration a second time against the same dictionary would therefore stop
                // here instead of replacing the entry.
                mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate at once builds and caches the provider map, so the first
				// GetProviderMetadata call finds it ready. The returned value is not used here.
				mapMethod("esDefault");
                
			}
		
			
			return 0;
		}	
	
		/// <summary>
		/// Builds the provider-specific metadata on first use and caches it in the inherited
		/// _providerMetadataMaps. The presence check uses mapName, while the store and the return
		/// use the fixed key "esDefault"; the two agree because "esDefault" is the name registered
		/// for this method. Later calls return the same cached object without rebuilding it.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            if(!_providerMetadataMaps.ContainsKey(mapName))
            {
			    // This local meta hides the static field of the same name. Inside this block every
			    // meta.* call goes to the new esProviderSpecificMetadata, not to the shared
			    // VistaProductosConStockMetadata.
			    esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
			
				// Each AddTypeMap pairs a column name with a database type name and a .NET type
				// name. The keys are spelt exactly as in the constructor, including mixed case
				// such as producto_fCreacion, and the .NET names match the types given there.
				meta.AddTypeMap("acumulado_ejercicio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_fCreacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_CuentaContable", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_porcIvaVenta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_marca_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Ubicacion", new esTypeMap("nvarchar", "System.String"));
				// The 8-byte row version column is paired with timestamp here. It is the column
				// flagged as computed and as the concurrency column in the constructor.
				meta.AddTypeMap("producto_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("producto_caduca", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_lote", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_tallaColor", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_userMod", new esTypeMap("nvarchar", "System.String"));
				// producto_FechaMod is nvarchar and System.String here, in line with its String
				// declaration in the constructor.
				meta.AddTypeMap("producto_FechaMod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_familia_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_PrecioCompra", new esTypeMap("decimal", "System.Decimal"));
				// Binary column paired with image. The other byte-array column,
				// producto_RowVersion, is paired with timestamp.
				meta.AddTypeMap("producto_imagen", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("producto_garantia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_porcIvaCompra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_codTipo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_stockMinimo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("v15", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("v30", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("v60", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("v180", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("v365", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_stockMaximo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_similar", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_valoracionStock", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_precioModifica", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_bloqueadoVenta", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_bloqueadoCompra", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_codigoBarras", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_precioVenta2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta1SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta2SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta3SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_PrecioCompraSinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_codIvaVenta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_codIvaCompra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_controlaSerie", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_margenVenta1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_margenVenta2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_margenVenta3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_identificaCliente", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_codproveedor", new esTypeMap("nvarchar", "System.String"));
				// producto_lotepedido is decimal here, although no scale was set for it in the
				// constructor.
				meta.AddTypeMap("producto_lotepedido", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_seccion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_zona", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_agente1_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_agente2_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_agente3_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_coms1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_coms2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_coms3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta6", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta4SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta5SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta6SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_margenVenta4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_margenVenta5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_margenVenta6", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_refproveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_ultimacompra", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_ultimaventa", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_codseccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("seccion_desc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_cuotaiva1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_cuotaiva2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_cuotaiva3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_cuotaiva4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_cuotaiva5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_cuotaiva6", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_relacionpadre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_relacionunidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_puntopedido", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_color_codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_dimension_ancho", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_dimension_largo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_dimension_alto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_peso", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_esFabricado", new esTypeMap("bit", "System.Boolean"));
				// The single-character producto_formatoCompra is the first column paired with
				// nchar. Ult_Inventario is the other one.
				meta.AddTypeMap("producto_formatoCompra", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("producto_formatoCompraEquivalenciaUnidades", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_orden", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_formato_presentacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_fijar_precio_venta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Desc_Formato_Venta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_stock_disponible_para_venta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_pvpr", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_en_liquidacion", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_aprovisionamiento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_publicarEnWeb", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_mostraprecioenweb", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_unidadesminimasweb", new esTypeMap("int", "System.Int32"));
				// varchar rather than nvarchar. acumulado_lote, Oferta, Estado_web,
				// Visibilidad_Web and Tipoenergetico are also paired with varchar.
				meta.AddTypeMap("producto_descripcionTicket", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("producto_visibleIndividualmente", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_productosAsociados", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_unidadDeMedida", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_cantidadDeUnidadDeMedida", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioOfertaSinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioOfertaConIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_ofertaDesde", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_ofertaHasta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("marca_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Familia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_lote", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("acumulado_codAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fecha_Ult_Inventario", new esTypeMap("datetime", "System.DateTime"));
				// nchar, matching the 10-character String declared in the constructor.
				meta.AddTypeMap("Ult_Inventario", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("acumulado_stockReal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_totalCompras", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_precioUltimaEntrada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_importeCompras", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Disponibilidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_pmcp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_pmcstkdisp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_totalVentas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_totalSalida", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_importeVentas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_pmvp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_padreId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_declinacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_ordenHijo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_desactivado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PrecioVenta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Oferta", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("producto_referenciaweb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_visibilidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_alquiler", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Estado_web", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Visibilidad_Web", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("etiquetas", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Reglaprecios", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Precioneto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pactoproveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Pactoreferencia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Pactocantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pactopreciocompra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pactodto1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pactodto2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pactodto3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pactodtoeuros", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pactoproveedornombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("id_pacto", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_pacto_ini", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_pacto_fin", new esTypeMap("datetime", "System.DateTime"));
				// Pactoobservaciones is the one column paired with text, the string column given
				// Int32.MaxValue as its length.
				meta.AddTypeMap("Pactoobservaciones", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("pacto_defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_regla_actprecio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Codclas", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nombreclas", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Modelo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DescCorta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_desc_corta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("acumulado_StockVirtual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Dimension", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Medidacodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Medidadescrip", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Stockpordimension", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Codretal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Desretal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Grados", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Cuentacontablecompras", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_no_tpv", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_imagen_tpv", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_favoritos_tpv", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_undsporcaja", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_fecha_disponibilidad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Uds", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Numpiezas", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("OrdenTrabajo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Reservado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Disponible", new esTypeMap("decimal", "System.Decimal"));
				// Last of 184 type-map entries, one for each column in the constructor.
				meta.AddTypeMap("Tipoenergetico", new esTypeMap("varchar", "System.String"));			
				
				
				
				// Source and Destination both name the view, so reads and writes described by this
				// metadata address the same object.
				meta.Source = "vista_productos_con_stock";
				meta.Destination = "vista_productos_con_stock";
				// Stored procedure names for each operation, formed as proc_, then the view name,
				// then the operation. Nothing in this class checks that they exist in the
				// database.
				meta.spInsert = "proc_vista_productos_con_stockInsert";				
				meta.spUpdate = "proc_vista_productos_con_stockUpdate";		
				meta.spDelete = "proc_vista_productos_con_stockDelete";
				meta.spLoadAll = "proc_vista_productos_con_stockLoadAll";
				meta.spLoadByPrimaryKey = "proc_vista_productos_con_stockLoadByPrimaryKey";
				
				// Caches under the fixed key, so later calls skip the build above.
				_providerMetadataMaps["esDefault"] = meta;
            }

            // Returns the cached entry whether it was just built or already present.
            return _providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// The static field whose initializer runs the registration. meta and mapDelegates have no
		/// initializers, so they still hold null when RegisterDelegateesDefault checks them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Constants holding the database column names, one for each of the 184 columns built in
		/// the constructor, so other code can name a column without retyping a literal. Each value
		/// must match the name passed to esColumnMetadata and to AddTypeMap.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// Each constant name equals the matching PropertyName, while the value keeps the
			/// database spelling. ColumnNames.AcumuladoEjercicio therefore gives
			/// "acumulado_ejercicio".
			/// </summary>
			public const string AcumuladoEjercicio = "acumulado_ejercicio";
			public const string ProductoId = "producto_id";
			public const string ProductoCodigo = "producto_codigo";
			public const string ProductoFCreacion = "producto_fCreacion";
			public const string ProductoCuentaContable = "producto_CuentaContable";
			public const string ProductoPorcIvaVenta = "producto_porcIvaVenta";
			public const string ProductoPrecioVenta1 = "producto_precioVenta1";
			public const string ProductoMarcaFk = "producto_marca_fk";
			public const string ProductoDescripcion = "producto_descripcion";
			public const string Ubicacion = "Ubicacion";
			/// <summary>
			/// Holds the name of the column flagged as computed and as the concurrency column.
			/// </summary>
			public const string ProductoRowVersion = "producto_RowVersion";
			public const string ProductoCaduca = "producto_caduca";
			public const string ProductoLote = "producto_lote";
			public const string ProductoTallaColor = "producto_tallaColor";
			public const string ProductoUserAlta = "producto_userAlta";
			public const string ProductoUserMod = "producto_userMod";
			public const string ProductoFechaMod = "producto_FechaMod";
			public const string ProductoFamiliaFk = "producto_familia_fk";
			public const string ProductoPrecioCompra = "producto_PrecioCompra";
			public const string ProductoImagen = "producto_imagen";
			public const string ProductoGarantia = "producto_garantia";
			public const string ProductoPorcIvaCompra = "producto_porcIvaCompra";
			public const string ProductoCodTipo = "producto_codTipo";
			public const string ProductoStockMinimo = "producto_stockMinimo";
			/// <summary>
			/// The constant is V15 but its value stays lowercase, "v15". The same holds for V30,
			/// V60, V180 and V365.
			/// </summary>
			public const string V15 = "v15";
			public const string V30 = "v30";
			public const string V60 = "v60";
			public const string V180 = "v180";
			public const string V365 = "v365";
			public const string ProductoStockMaximo = "producto_stockMaximo";
			public const string ProductoSimilar = "producto_similar";
			public const string ProductoValoracionStock = "producto_valoracionStock";
			public const string ProductoPrecioModifica = "producto_precioModifica";
			public const string ProductoBloqueadoVenta = "producto_bloqueadoVenta";
			public const string ProductoBloqueadoCompra = "producto_bloqueadoCompra";
			public const string ProductoCodigoBarras = "producto_codigoBarras";
			public const string ProductoPrecioVenta2 = "producto_precioVenta2";
			public const string ProductoPrecioVenta3 = "producto_precioVenta3";
			public const string ProductoPrecioVenta1SinIva = "producto_precioVenta1SinIva";
			public const string ProductoPrecioVenta2SinIva = "producto_precioVenta2SinIva";
			public const string ProductoPrecioVenta3SinIva = "producto_precioVenta3SinIva";
			public const string ProductoPrecioCompraSinIva = "producto_PrecioCompraSinIva";
			public const string ProductoCodIvaVenta = "producto_codIvaVenta";
			public const string ProductoCodIvaCompra = "producto_codIvaCompra";
			public const string ProductoControlaSerie = "producto_controlaSerie";
			public const string ProductoMargenVenta1 = "producto_margenVenta1";
			public const string ProductoMargenVenta2 = "producto_margenVenta2";
			public const string ProductoMargenVenta3 = "producto_margenVenta3";
			public const string ProductoIdentificaCliente = "producto_identificaCliente";
			public const string ProductoCodproveedor = "producto_codproveedor";
			public const string ProductoLotepedido = "producto_lotepedido";
			public const string ProductoSeccion = "producto_seccion";
			public const string ProductoZona = "producto_zona";
			public const string ProductoAgente1Fk = "producto_agente1_fk";
			public const string ProductoAgente2Fk = "producto_agente2_fk";
			public const string ProductoAgente3Fk = "producto_agente3_fk";
			public const string ProductoComs1 = "producto_coms1";
			public const string ProductoComs2 = "producto_coms2";
			public const string ProductoComs3 = "producto_coms3";
			public const string ProductoPrecioVenta4 = "producto_precioVenta4";
			public const string ProductoPrecioVenta5 = "producto_precioVenta5";
			public const string ProductoPrecioVenta6 = "producto_precioVenta6";
			public const string ProductoPrecioVenta4SinIva = "producto_precioVenta4SinIva";
			public const string ProductoPrecioVenta5SinIva = "producto_precioVenta5SinIva";
			public const string ProductoPrecioVenta6SinIva = "producto_precioVenta6SinIva";
			public const string ProductoMargenVenta4 = "producto_margenVenta4";
			public const string ProductoMargenVenta5 = "producto_margenVenta5";
			public const string ProductoMargenVenta6 = "producto_margenVenta6";
			public const string ProductoRefproveedor = "producto_refproveedor";
			public const string ProductoUltimacompra = "producto_ultimacompra";
			public const string ProductoUltimaventa = "producto_ultimaventa";
			public const string ProductoCodseccion = "producto_codseccion";
			public const string SeccionDesc = "seccion_desc";
			public const string ProductoCuotaiva1 = "producto_cuotaiva1";
			public const string ProductoCuotaiva2 = "producto_cuotaiva2";
			public const string ProductoCuotaiva3 = "producto_cuotaiva3";
			public const string ProductoCuotaiva4 = "producto_cuotaiva4";
			public const string ProductoCuotaiva5 = "producto_cuotaiva5";
			public const string ProductoCuotaiva6 = "producto_cuotaiva6";
			public const string ProductoRelacionpadre = "producto_relacionpadre";
			public const string ProductoRelacionunidad = "producto_relacionunidad";
			public const string ProductoPuntopedido = "producto_puntopedido";
			public const string ProductoColorCodigo = "producto_color_codigo";
			public const string ProductoDimensionAncho = "producto_dimension_ancho";
			public const string ProductoDimensionLargo = "producto_dimension_largo";
			public const string ProductoDimensionAlto = "producto_dimension_alto";
			public const string ProductoPeso = "producto_peso";
			public const string ProductoEsFabricado = "producto_esFabricado";
			public const string ProductoFormatoCompra = "producto_formatoCompra";
			public const string ProductoFormatoCompraEquivalenciaUnidades = "producto_formatoCompraEquivalenciaUnidades";
			public const string ProductoOrden = "producto_orden";
			public const string ProductoFormatoPresentacion = "producto_formato_presentacion";
			public const string ProductoFijarPrecioVenta = "producto_fijar_precio_venta";
			/// <summary>
			/// The value keeps the underscores and capitals of the database name,
			/// "Desc_Formato_Venta".
			/// </summary>
			public const string DescFormatoVenta = "Desc_Formato_Venta";
			public const string ProductoStockDisponibleParaVenta = "producto_stock_disponible_para_venta";
			public const string ProductoPvpr = "producto_pvpr";
			public const string ProductoEnLiquidacion = "producto_en_liquidacion";
			public const string ProductoAprovisionamiento = "producto_aprovisionamiento";
			public const string ProductoPublicarEnWeb = "producto_publicarEnWeb";
			public const string ProductoMostraprecioenweb = "producto_mostraprecioenweb";
			public const string ProductoUnidadesminimasweb = "producto_unidadesminimasweb";
			public const string ProductoDescripcionTicket = "producto_descripcionTicket";
			public const string ProductoVisibleIndividualmente = "producto_visibleIndividualmente";
			public const string ProductoProductosAsociados = "producto_productosAsociados";
			public const string ProductoUnidadDeMedida = "producto_unidadDeMedida";
			public const string ProductoCantidadDeUnidadDeMedida = "producto_cantidadDeUnidadDeMedida";
			public const string ProductoPrecioOfertaSinIva = "producto_precioOfertaSinIva";
			public const string ProductoPrecioOfertaConIva = "producto_precioOfertaConIva";
			public const string ProductoOfertaDesde = "producto_ofertaDesde";
			public const string ProductoOfertaHasta = "producto_ofertaHasta";
			public const string MarcaNombre = "marca_nombre";
			public const string ProveedorNombre = "proveedor_nombre";
			/// <summary>
			/// Here the constant name and the value are the same text, since the column name has no
			/// prefix or underscore.
			/// </summary>
			public const string Familia = "Familia";
			public const string AcumuladoLote = "acumulado_lote";
			public const string AcumuladoCodAlmacen = "acumulado_codAlmacen";
			public const string FechaUltInventario = "Fecha_Ult_Inventario";
			public const string UltInventario = "Ult_Inventario";
			public const string AcumuladoStockReal = "acumulado_stockReal";
			public const string AcumuladoTotalCompras = "acumulado_totalCompras";
			public const string AcumuladoPrecioUltimaEntrada = "acumulado_precioUltimaEntrada";
			public const string AcumuladoImporteCompras = "acumulado_importeCompras";
			public const string Disponibilidad = "Disponibilidad";
			public const string AcumuladoPmcp = "acumulado_pmcp";
			public const string AcumuladoPmcstkdisp = "acumulado_pmcstkdisp";
			public const string AcumuladoTotalVentas = "acumulado_totalVentas";
			public const string AcumuladoTotalSalida = "acumulado_totalSalida";
			public const string AcumuladoImporteVentas = "acumulado_importeVentas";
			public const string AcumuladoPmvp = "acumulado_pmvp";
			public const string ProductoPadreId = "producto_padreId";
			public const string ProductoDeclinacion = "producto_declinacion";
			public const string ProductoOrdenHijo = "producto_ordenHijo";
			public const string ProductoDesactivado = "producto_desactivado";
			public const string PrecioVenta = "PrecioVenta";
			public const string Oferta = "Oferta";
			public const string ProductoReferenciaweb = "producto_referenciaweb";
			public const string ProductoEstado = "producto_estado";
			public const string ProductoVisibilidad = "producto_visibilidad";
			public const string ProductoAlquiler = "producto_alquiler";
			/// <summary>
			/// The value has a lowercase w ("Estado_web"), so code comparing names has to use this
			/// exact text.
			/// </summary>
			public const string EstadoWeb = "Estado_web";
			public const string VisibilidadWeb = "Visibilidad_Web";
			public const string Etiquetas = "etiquetas";
			public const string Reglaprecios = "Reglaprecios";
			public const string Precioneto = "Precioneto";
			public const string Pactoproveedor = "Pactoproveedor";
			public const string Pactoreferencia = "Pactoreferencia";
			public const string Pactocantidad = "Pactocantidad";
			public const string Pactopreciocompra = "Pactopreciocompra";
			public const string Pactodto1 = "Pactodto1";
			public const string Pactodto2 = "Pactodto2";
			public const string Pactodto3 = "Pactodto3";
			public const string Pactodtoeuros = "Pactodtoeuros";
			public const string Pactoproveedornombre = "Pactoproveedornombre";
			/// <summary>
			/// The value is "id_pacto", with the words in a different order from the constant name
			/// IdPacto.
			/// </summary>
			public const string IdPacto = "id_pacto";
			public const string FechaPactoIni = "fecha_pacto_ini";
			public const string FechaPactoFin = "fecha_pacto_fin";
			public const string Pactoobservaciones = "Pactoobservaciones";
			public const string PactoDefecto = "pacto_defecto";
			public const string ProductoReglaActprecio = "producto_regla_actprecio";
			public const string Codclas = "Codclas";
			public const string Nombreclas = "Nombreclas";
			public const string Modelo = "Modelo";
			public const string DescCorta = "DescCorta";
			public const string ProductoDescCorta = "producto_desc_corta";
			public const string ProductoTipo = "producto_tipo";
			/// <summary>
			/// The value keeps the capital S of "acumulado_StockVirtual".
			/// </summary>
			public const string AcumuladoStockVirtual = "acumulado_StockVirtual";
			public const string Dimension = "Dimension";
			public const string Medidacodigo = "Medidacodigo";
			public const string Medidadescrip = "Medidadescrip";
			public const string Stockpordimension = "Stockpordimension";
			public const string Codretal = "Codretal";
			public const string Desretal = "Desretal";
			public const string Grados = "Grados";
			public const string Cuentacontablecompras = "Cuentacontablecompras";
			public const string ProductoNoTpv = "producto_no_tpv";
			public const string ProductoImagenTpv = "producto_imagen_tpv";
			public const string ProductoFavoritosTpv = "producto_favoritos_tpv";
			public const string ProductoUndsporcaja = "producto_undsporcaja";
			public const string ProductoFechaDisponibilidad = "producto_fecha_disponibilidad";
			public const string Uds = "Uds";
			public const string Numpiezas = "Numpiezas";
			public const string OrdenTrabajo = "OrdenTrabajo";
			public const string Reservado = "Reservado";
			public const string Disponible = "Disponible";
			/// <summary>
			/// Last constant, matching ordinal 183 in the constructor.
			/// </summary>
			public const string Tipoenergetico = "Tipoenergetico";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Constants naming the entity properties, each equal to the PropertyName set in the
		/// constructor. An identifier here matches the one in ColumnNames, so ColumnNames.X and
		/// PropertyNames.X give the database and property names of the same column.
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// Each value matches its constant name, so PropertyNames.AcumuladoEjercicio is
			/// "AcumuladoEjercicio".
			/// </summary>
			public const string AcumuladoEjercicio = "AcumuladoEjercicio";
			public const string ProductoId = "ProductoId";
			public const string ProductoCodigo = "ProductoCodigo";
			public const string ProductoFCreacion = "ProductoFCreacion";
			public const string ProductoCuentaContable = "ProductoCuentaContable";
			public const string ProductoPorcIvaVenta = "ProductoPorcIvaVenta";
			public const string ProductoPrecioVenta1 = "ProductoPrecioVenta1";
			public const string ProductoMarcaFk = "ProductoMarcaFk";
			public const string ProductoDescripcion = "ProductoDescripcion";
			public const string Ubicacion = "Ubicacion";
			public const string ProductoRowVersion = "ProductoRowVersion";
			public const string ProductoCaduca = "ProductoCaduca";
			public const string ProductoLote = "ProductoLote";
			public const string ProductoTallaColor = "ProductoTallaColor";
			public const string ProductoUserAlta = "ProductoUserAlta";
			public const string ProductoUserMod = "ProductoUserMod";
			public const string ProductoFechaMod = "ProductoFechaMod";
			public const string ProductoFamiliaFk = "ProductoFamiliaFk";
			public const string ProductoPrecioCompra = "ProductoPrecioCompra";
			public const string ProductoImagen = "ProductoImagen";
			public const string ProductoGarantia = "ProductoGarantia";
			public const string ProductoPorcIvaCompra = "ProductoPorcIvaCompra";
			public const string ProductoCodTipo = "ProductoCodTipo";
			public const string ProductoStockMinimo = "ProductoStockMinimo";
			/// <summary>
			/// The property name keeps the capital V from the constructor's PropertyName, while the
			/// column name is lowercase.
			/// </summary>
			public const string V15 = "V15";
			public const string V30 = "V30";
			public const string V60 = "V60";
			public const string V180 = "V180";
			public const string V365 = "V365";
			public const string ProductoStockMaximo = "ProductoStockMaximo";
			public const string ProductoSimilar = "ProductoSimilar";
			public const string ProductoValoracionStock = "ProductoValoracionStock";
			public const string ProductoPrecioModifica = "ProductoPrecioModifica";
			public const string ProductoBloqueadoVenta = "ProductoBloqueadoVenta";
			public const string ProductoBloqueadoCompra = "ProductoBloqueadoCompra";
			public const string ProductoCodigoBarras = "ProductoCodigoBarras";
			public const string ProductoPrecioVenta2 = "ProductoPrecioVenta2";
			public const string ProductoPrecioVenta3 = "ProductoPrecioVenta3";
			public const string ProductoPrecioVenta1SinIva = "ProductoPrecioVenta1SinIva";
			public const string ProductoPrecioVenta2SinIva = "ProductoPrecioVenta2SinIva";
			public const string ProductoPrecioVenta3SinIva = "ProductoPrecioVenta3SinIva";
			public const string ProductoPrecioCompraSinIva = "ProductoPrecioCompraSinIva";
			public const string ProductoCodIvaVenta = "ProductoCodIvaVenta";
			public const string ProductoCodIvaCompra = "ProductoCodIvaCompra";
			public const string ProductoControlaSerie = "ProductoControlaSerie";
			public const string ProductoMargenVenta1 = "ProductoMargenVenta1";
			public const string ProductoMargenVenta2 = "ProductoMargenVenta2";
			public const string ProductoMargenVenta3 = "ProductoMargenVenta3";
			public const string ProductoIdentificaCliente = "ProductoIdentificaCliente";
			public const string ProductoCodproveedor = "ProductoCodproveedor";
			public const string ProductoLotepedido = "ProductoLotepedido";
			public const string ProductoSeccion = "ProductoSeccion";
			public const string ProductoZona = "ProductoZona";
			public const string ProductoAgente1Fk = "ProductoAgente1Fk";
			public const string ProductoAgente2Fk = "ProductoAgente2Fk";
			public const string ProductoAgente3Fk = "ProductoAgente3Fk";
			public const string ProductoComs1 = "ProductoComs1";
			public const string ProductoComs2 = "ProductoComs2";
			public const string ProductoComs3 = "ProductoComs3";
			public const string ProductoPrecioVenta4 = "ProductoPrecioVenta4";
			public const string ProductoPrecioVenta5 = "ProductoPrecioVenta5";
			public const string ProductoPrecioVenta6 = "ProductoPrecioVenta6";
			public const string ProductoPrecioVenta4SinIva = "ProductoPrecioVenta4SinIva";
			public const string ProductoPrecioVenta5SinIva = "ProductoPrecioVenta5SinIva";
			public const string ProductoPrecioVenta6SinIva = "ProductoPrecioVenta6SinIva";
			public const string ProductoMargenVenta4 = "ProductoMargenVenta4";
			public const string ProductoMargenVenta5 = "ProductoMargenVenta5";
			public const string ProductoMargenVenta6 = "ProductoMargenVenta6";
			public const string ProductoRefproveedor = "ProductoRefproveedor";
			public const string ProductoUltimacompra = "ProductoUltimacompra";
			public const string ProductoUltimaventa = "ProductoUltimaventa";
			public const string ProductoCodseccion = "ProductoCodseccion";
			public const string SeccionDesc = "SeccionDesc";
			public const string ProductoCuotaiva1 = "ProductoCuotaiva1";
			public const string ProductoCuotaiva2 = "ProductoCuotaiva2";
			public const string ProductoCuotaiva3 = "ProductoCuotaiva3";
			public const string ProductoCuotaiva4 = "ProductoCuotaiva4";
			public const string ProductoCuotaiva5 = "ProductoCuotaiva5";
			public const string ProductoCuotaiva6 = "ProductoCuotaiva6";
			public const string ProductoRelacionpadre = "ProductoRelacionpadre";
			public const string ProductoRelacionunidad = "ProductoRelacionunidad";
			public const string ProductoPuntopedido = "ProductoPuntopedido";
			public const string ProductoColorCodigo = "ProductoColorCodigo";
			public const string ProductoDimensionAncho = "ProductoDimensionAncho";
			public const string ProductoDimensionLargo = "ProductoDimensionLargo";
			public const string ProductoDimensionAlto = "ProductoDimensionAlto";
			public const string ProductoPeso = "ProductoPeso";
			public const string ProductoEsFabricado = "ProductoEsFabricado";
			public const string ProductoFormatoCompra = "ProductoFormatoCompra";
			public const string ProductoFormatoCompraEquivalenciaUnidades = "ProductoFormatoCompraEquivalenciaUnidades";
			public const string ProductoOrden = "ProductoOrden";
			public const string ProductoFormatoPresentacion = "ProductoFormatoPresentacion";
			public const string ProductoFijarPrecioVenta = "ProductoFijarPrecioVenta";
			/// <summary>
			/// Underscores are dropped in the property name: "Desc_Formato_Venta" becomes
			/// "DescFormatoVenta".
			/// </summary>
			public const string DescFormatoVenta = "DescFormatoVenta";
			public const string ProductoStockDisponibleParaVenta = "ProductoStockDisponibleParaVenta";
			public const string ProductoPvpr = "ProductoPvpr";
			public const string ProductoEnLiquidacion = "ProductoEnLiquidacion";
			public const string ProductoAprovisionamiento = "ProductoAprovisionamiento";
			public const string ProductoPublicarEnWeb = "ProductoPublicarEnWeb";
			public const string ProductoMostraprecioenweb = "ProductoMostraprecioenweb";
			public const string ProductoUnidadesminimasweb = "ProductoUnidadesminimasweb";
			public const string ProductoDescripcionTicket = "ProductoDescripcionTicket";
			public const string ProductoVisibleIndividualmente = "ProductoVisibleIndividualmente";
			public const string ProductoProductosAsociados = "ProductoProductosAsociados";
			public const string ProductoUnidadDeMedida = "ProductoUnidadDeMedida";
			public const string ProductoCantidadDeUnidadDeMedida = "ProductoCantidadDeUnidadDeMedida";
			public const string ProductoPrecioOfertaSinIva = "ProductoPrecioOfertaSinIva";
			public const string ProductoPrecioOfertaConIva = "ProductoPrecioOfertaConIva";
			public const string ProductoOfertaDesde = "ProductoOfertaDesde";
			public const string ProductoOfertaHasta = "ProductoOfertaHasta";
			public const string MarcaNombre = "MarcaNombre";
			public const string ProveedorNombre = "ProveedorNombre";
			public const string Familia = "Familia";
			public const string AcumuladoLote = "AcumuladoLote";
			public const string AcumuladoCodAlmacen = "AcumuladoCodAlmacen";
			public const string FechaUltInventario = "FechaUltInventario";
			public const string UltInventario = "UltInventario";
			public const string AcumuladoStockReal = "AcumuladoStockReal";
			public const string AcumuladoTotalCompras = "AcumuladoTotalCompras";
			public const string AcumuladoPrecioUltimaEntrada = "AcumuladoPrecioUltimaEntrada";
			public const string AcumuladoImporteCompras = "AcumuladoImporteCompras";
			public const string Disponibilidad = "Disponibilidad";
			public const string AcumuladoPmcp = "AcumuladoPmcp";
			public const string AcumuladoPmcstkdisp = "AcumuladoPmcstkdisp";
			public const string AcumuladoTotalVentas = "AcumuladoTotalVentas";
			public const string AcumuladoTotalSalida = "AcumuladoTotalSalida";
			public const string AcumuladoImporteVentas = "AcumuladoImporteVentas";
			public const string AcumuladoPmvp = "AcumuladoPmvp";
			public const string ProductoPadreId = "ProductoPadreId";
			public const string ProductoDeclinacion = "ProductoDeclinacion";
			public const string ProductoOrdenHijo = "ProductoOrdenHijo";
			public const string ProductoDesactivado = "ProductoDesactivado";
			public const string PrecioVenta = "PrecioVenta";
			public const string Oferta = "Oferta";
			public const string ProductoReferenciaweb = "ProductoReferenciaweb";
			public const string ProductoEstado = "ProductoEstado";
			public const string ProductoVisibilidad = "ProductoVisibilidad";
			public const string ProductoAlquiler = "ProductoAlquiler";
			/// <summary>
			/// Property EstadoWeb for column "Estado_web", and property VisibilidadWeb for column
			/// "Visibilidad_Web".
			/// </summary>
			public const string EstadoWeb = "EstadoWeb";
			public const string VisibilidadWeb = "VisibilidadWeb";
			public const string Etiquetas = "Etiquetas";
			public const string Reglaprecios = "Reglaprecios";
			public const string Precioneto = "Precioneto";
			public const string Pactoproveedor = "Pactoproveedor";
			public const string Pactoreferencia = "Pactoreferencia";
			public const string Pactocantidad = "Pactocantidad";
			public const string Pactopreciocompra = "Pactopreciocompra";
			public const string Pactodto1 = "Pactodto1";
			public const string Pactodto2 = "Pactodto2";
			public const string Pactodto3 = "Pactodto3";
			public const string Pactodtoeuros = "Pactodtoeuros";
			public const string Pactoproveedornombre = "Pactoproveedornombre";
			/// <summary>
			/// Property IdPacto for column "id_pacto".
			/// </summary>
			public const string IdPacto = "IdPacto";
			public const string FechaPactoIni = "FechaPactoIni";
			public const string FechaPactoFin = "FechaPactoFin";
			public const string Pactoobservaciones = "Pactoobservaciones";
			public const string PactoDefecto = "PactoDefecto";
			public const string ProductoReglaActprecio = "ProductoReglaActprecio";
			public const string Codclas = "Codclas";
			public const string Nombreclas = "Nombreclas";
			public const string Modelo = "Modelo";
			public const string DescCorta = "DescCorta";
			public const string ProductoDescCorta = "ProductoDescCorta";
			public const string ProductoTipo = "ProductoTipo";
			public const string AcumuladoStockVirtual = "AcumuladoStockVirtual";
			public const string Dimension = "Dimension";
			public const string Medidacodigo = "Medidacodigo";
			public const string Medidadescrip = "Medidadescrip";
			public const string Stockpordimension = "Stockpordimension";
			public const string Codretal = "Codretal";
			public const string Desretal = "Desretal";
			public const string Grados = "Grados";
			public const string Cuentacontablecompras = "Cuentacontablecompras";
			public const string ProductoNoTpv = "ProductoNoTpv";
			public const string ProductoImagenTpv = "ProductoImagenTpv";
			public const string ProductoFavoritosTpv = "ProductoFavoritosTpv";
			public const string ProductoUndsporcaja = "ProductoUndsporcaja";
			public const string ProductoFechaDisponibilidad = "ProductoFechaDisponibilidad";
			public const string Uds = "Uds";
			public const string Numpiezas = "Numpiezas";
			public const string OrdenTrabajo = "OrdenTrabajo";
			public const string Reservado = "Reservado";
			public const string Disponible = "Disponible";
			/// <summary>
			/// Last constant. It matches the PropertyName of the column at ordinal 183.
			/// </summary>
			public const string Tipoenergetico = "Tipoenergetico";
		}
		#endregion
	}
}
