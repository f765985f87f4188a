/*
 * Describes, for the EntitySpaces runtime, a data source named ERP_VISTA_CESTA_COMPRA with 72
 * columns. For each column it records the name, CLR type, length or precision and scale, and
 * nullability, and it adds the SQL type names, the source and destination names and the
 * stored-procedure names. Type initialization runs the initializer of _esDefault, which builds the
 * single instance through the protected constructor, registers that instance's esDefault method
 * under the key "esDefault" and calls it once, so the provider map is cached before any caller
 * asks for it. Callers reach the shared instance through Meta() and read Columns or call
 * GetProviderMetadata("esDefault"). The nested ColumnNames and PropertyNames classes repeat the
 * same strings as constants. The constructor's column list, those two classes and the type map in
 * esDefault must stay aligned entry for entry.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    /// <summary>
    /// Encapsulates the 'ERP_VISTA_CESTA_COMPRA' table
    /// </summary>

    [Serializable]
	public class ErpVistaCestaCompraMetadata : esMetadata, IMetadata
	{
        /// <summary>
        /// Single shared instance, assigned only inside RegisterDelegateesDefault while the type
        /// lock is held. It has no initializer of its own, so it is null until that method runs,
        /// and the null check there is what creates it.
        /// </summary>
        private static ErpVistaCestaCompraMetadata meta;

		/// <summary>
		/// Maps a provider map name to the method that builds its metadata. The only entry this
		/// class adds is "esDefault", so any other name passed to GetProviderMetadata is absent
		/// from the table. It is static, so all instances share it.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so within this class the only instance is the one RegisterDelegateesDefault
		/// creates. The constructor fills the column collection with one esColumnMetadata per
		/// column; the ordinals run 0 to 71.
		/// </summary>
		protected ErpVistaCestaCompraMetadata()
        {	  
			// _columns is the base-class field that the Columns property returns. It must be
			// assigned before the first Add below, or every Add would fail on a null collection.
			_columns = new esColumnMetadataCollection();

            // One variable is reused for every column. Each block creates a fresh
            // esColumnMetadata, sets its properties and then adds it. A block without its own new
            // call would add the previous object a second time and overwrite that column's
            // settings.
            esColumnMetadata c;	
																			
			// The second argument is the column's ordinal. The ordinals here run 0 through 71
			// without gaps, in the same order as the AddTypeMap calls in esDefault and the
			// constants in ColumnNames, so inserting a column means renumbering every later block.
			// String blocks set CharacterMaxLength, and non-numeric types carry NumericPrecision
			// 0.
			c = new esColumnMetadata("producto_descripcion", 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoDescripcion";	
			// 250 is the length limit for this string. Limits in this class range from 1 for the
			// two observacion columns to 1073741823 for ubicacion.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			// Nullable columns set IsNullable to true explicitly. Six blocks omit this line:
			// producto_id, producto_codigo, cantidadcesta, pedir, observacioncesta and
			// observacionlineacesta. Those columns keep whatever esColumnMetadata gives by
			// default.
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// 50 is the most common string limit in this class; seccion_desc shares it with
			// proveedor_codigo and most of the proveedor_ contact columns.
			c = new esColumnMetadata("seccion_desc", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "SeccionDesc";	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// 35 characters, a limit no other column uses.
			c = new esColumnMetadata("producto_referenciaweb", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoReferenciaweb";	
			c.CharacterMaxLength = 35;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// 100 characters, the only string column with this limit.
			c = new esColumnMetadata("producto_refproveedor", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoRefproveedor";	
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// familia_nombre shares the 250 limit with producto_descripcion, the longer proveedor_
			// text columns, producto_modelo and marca_nombre.
			c = new esColumnMetadata("familia_nombre", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "FamiliaNombre";	
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// 500 characters, the widest limit apart from ubicacion.
			c = new esColumnMetadata("proveedor_razonSocial", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorRazonSocial";	
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// proveedor_codigo sits at ordinal 6, apart from the other proveedor_ columns at 18 to
			// 32, so grouping by prefix does not follow ordinal order.
			c = new esColumnMetadata("proveedor_codigo", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorCodigo";	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Decimal blocks set NumericPrecision and NumericScale instead of CharacterMaxLength.
			// Precision 18 with scale 6 leaves 12 digits before the point, so the largest
			// magnitude is 999999999999.999999. A value with a seventh decimal place exceeds the
			// declared scale.
			c = new esColumnMetadata("producto_undsporcaja", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoUndsporcaja";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// producto_PrecioCompraSinIva and the six producto_precioVentaNSinIva blocks that
			// follow share precision 18, scale 6 and nullability. Only the names and the ordinals,
			// 8 through 14, differ between them.
			c = new esColumnMetadata("producto_PrecioCompraSinIva", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioCompraSinIva";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("producto_precioVenta1SinIva", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta1SinIva";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Same shape as the block before: nullable, precision 18, scale 6. The N in
			// producto_precioVentaNSinIva matches the ordinal minus 8, so Venta2 is ordinal 10.
			c = new esColumnMetadata("producto_precioVenta2SinIva", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta2SinIva";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("producto_precioVenta3SinIva", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta3SinIva";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("producto_precioVenta4SinIva", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta4SinIva";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("producto_precioVenta5SinIva", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta5SinIva";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("producto_precioVenta6SinIva", 14, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta6SinIva";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// DateTime blocks carry no length or scale, only NumericPrecision 0 and nullability.
			// esDefault maps this column and producto_ultimaventa, producto_ofertaDesde and
			// producto_ofertaHasta to the SQL type datetime.
			c = new esColumnMetadata("producto_ultimacompra", 15, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoUltimacompra";	
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Second column of the first datetime pair, ordinals 15 and 16.
			c = new esColumnMetadata("producto_ultimaventa", 16, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoUltimaventa";	
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// A nullable decimal at ordinal 17, placed between the datetime pair and the run of
			// proveedor_ string columns.
			c = new esColumnMetadata("producto_PrecioCompraFijo", 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioCompraFijo";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Ordinals 18 through 31 are all nullable string columns with the proveedor_ prefix,
			// and each has a limit of either 50 or 250 characters.
			c = new esColumnMetadata("proveedor_calle", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorCalle";	
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// 50 characters; the same limit applies to the email, phone and mobile columns that
			// follow.
			c = new esColumnMetadata("proveedor_codPostal", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorCodPostal";	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// A plain string column: the code applies no format check here, only the 50-character
			// limit.
			c = new esColumnMetadata("proveedor_email", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorEmail";	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// proveedor_telefono1 and proveedor_telefono2 are separate columns with their own
			// ordinals, 21 and 22, and identical settings.
			c = new esColumnMetadata("proveedor_telefono1", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorTelefono1";	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("proveedor_telefono2", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorTelefono2";	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Ordinal 23, again 50 characters and nullable.
			c = new esColumnMetadata("proveedor_movil", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorMovil";	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// 250 characters, one of three proveedor_ columns in this run with the wider limit.
			c = new esColumnMetadata("proveedor_personacontacto", 24, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorPersonacontacto";	
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("proveedor_cod_cliente", 25, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorCodCliente";	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// proveedor_oLocalidad at ordinal 26 and proveedor_localidad at ordinal 29 are
			// different columns with limits of 250 and 50. The property names ProveedorOLocalidad
			// and ProveedorLocalidad differ by one letter, so take care when mapping values to
			// them.
			c = new esColumnMetadata("proveedor_oLocalidad", 26, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorOLocalidad";	
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Ordinals 27 and 28 follow the same 50-character, nullable pattern.
			c = new esColumnMetadata("proveedor_pais", 27, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorPais";	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("proveedor_provincia", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorProvincia";	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("proveedor_localidad", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorLocalidad";	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Ordinal 30, another 50-character nullable string.
			c = new esColumnMetadata("proveedor_identificacionFiscal", 30, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorIdentificacionFiscal";	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Last of the proveedor_ string run, 250 characters.
			c = new esColumnMetadata("proveedor_nombre", 31, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProveedorNombre";	
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// This column and producto_alquiler are the two Boolean columns; esDefault maps both
			// to the SQL type bit. Because they are nullable, each can hold null as well as true
			// and false.
			c = new esColumnMetadata("proveedor_Activo", 32, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProveedorActivo";	
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// V15, V30, V60, V180 and V365 use the same string as column name and property name,
			// so ColumnNames and PropertyNames hold identical values for them. All five are
			// nullable decimals with precision 18 and scale 6.
			c = new esColumnMetadata("V15", 33, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V15";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Ordinal 34, same settings as V15.
			c = new esColumnMetadata("V30", 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V30";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("V60", 35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V60";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("V180", 36, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V180";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("V365", 37, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "V365";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Stockreal and Stockvirtual keep the capital first letter in the database name
			// itself. Both are nullable decimals with precision 18 and scale 6.
			c = new esColumnMetadata("Stockreal", 38, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Stockreal";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("Stockvirtual", 39, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Stockvirtual";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Precision 19 with scale 6 gives 13 integer digits, so this column can hold
			// 9999999999999.999999, where the 18/6 columns stop at 999999999999.999999. It is the
			// only column with precision 19.
			c = new esColumnMetadata("Realvirtual", 40, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Realvirtual";	
			c.NumericPrecision = 19;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// producto_modelo resumes the lowercase producto_ naming after the capitalised stock
			// columns.
			c = new esColumnMetadata("producto_modelo", 41, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoModelo";	
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// 1073741823 is far above the 500-character limit of the next widest column. Code that
			// sizes buffers or validates lengths from CharacterMaxLength has to expect a value
			// this large for ubicacion.
			c = new esColumnMetadata("ubicacion", 42, typeof(System.String), esSystemType.String);
			c.PropertyName = "Ubicacion";	
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// marca_nombre and marca_codigo are the two marca_ columns, with limits of 250 and 50.
			c = new esColumnMetadata("marca_nombre", 43, typeof(System.String), esSystemType.String);
			c.PropertyName = "MarcaNombre";	
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("marca_codigo", 44, typeof(System.String), esSystemType.String);
			c.PropertyName = "MarcaCodigo";	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// One of three Int32 columns, with producto_tipo and producto_clas_alm. Unlike those
			// two, it does not set IsNullable. NumericPrecision 10 matches the ten digits of
			// Int32.MaxValue, 2147483647.
			c = new esColumnMetadata("producto_id", 45, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoId";	
			c.NumericPrecision = 10;
			_columns.Add(c);					
																			
			// A 50-character string that, like producto_id, leaves IsNullable unset.
			c = new esColumnMetadata("producto_codigo", 46, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodigo";	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);					
																			
			// producto_precioVenta1 through producto_precioVenta6, at ordinals 47 to 52, are
			// separate columns from the SinIva set at ordinals 9 to 14. Their property names
			// differ only by that suffix.
			c = new esColumnMetadata("producto_precioVenta1", 47, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta1";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Ordinal 48; every block from here to producto_precioVenta6 keeps the same nullable
			// 18/6 settings.
			c = new esColumnMetadata("producto_precioVenta2", 48, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta2";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("producto_precioVenta3", 49, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta3";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("producto_precioVenta4", 50, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta4";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("producto_precioVenta5", 51, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta5";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("producto_precioVenta6", 52, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioVenta6";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// tarifa is another nullable 18/6 decimal. Its property name is the column name with
			// the first letter capitalised.
			c = new esColumnMetadata("tarifa", 53, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Tarifa";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// producto_PrecioCompra at ordinal 54 is a separate column from
			// producto_PrecioCompraSinIva at 8 and producto_PrecioCompraFijo at 17.
			c = new esColumnMetadata("producto_PrecioCompra", 54, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioCompra";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// producto_precioOfertaSinIva and producto_precioOfertaConIva, at ordinals 55 and 56,
			// are two columns of the same shape.
			c = new esColumnMetadata("producto_precioOfertaSinIva", 55, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioOfertaSinIva";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("producto_precioOfertaConIva", 56, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ProductoPrecioOfertaConIva";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Ordinals 57 and 58 form the second datetime pair.
			c = new esColumnMetadata("producto_ofertaDesde", 57, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoOfertaDesde";	
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("producto_ofertaHasta", 58, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ProductoOfertaHasta";	
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// The two acumulado_ columns, at ordinals 59 and 60, are nullable 18/6 decimals.
			c = new esColumnMetadata("acumulado_pmcp", 59, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoPmcp";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("acumulado_pmcstkdisp", 60, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AcumuladoPmcstkdisp";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Second Boolean column; it is mapped to bit like proveedor_Activo.
			c = new esColumnMetadata("producto_alquiler", 61, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "ProductoAlquiler";	
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Stored as a 50-character string, so leading zeros in a value are kept rather than
			// lost to numeric conversion.
			c = new esColumnMetadata("producto_codigoBarras", 62, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProductoCodigoBarras";	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// Precision 4 and scale 4 are set here and on pedir, and no other column uses these
			// values. In esDefault both columns map to numeric instead of decimal, and neither
			// block sets IsNullable.
			c = new esColumnMetadata("cantidadcesta", 63, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidadcesta";	
			c.NumericPrecision = 4;
			c.NumericScale= 4;
			_columns.Add(c);					
																			
			// Ordinal 64; same settings as cantidadcesta.
			c = new esColumnMetadata("pedir", 64, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Pedir";	
			c.NumericPrecision = 4;
			c.NumericScale= 4;
			_columns.Add(c);					
																			
			// Sminimo and Smaximo keep their capital first letter in the database name, like the
			// Stock columns.
			c = new esColumnMetadata("Sminimo", 65, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Sminimo";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			c = new esColumnMetadata("Smaximo", 66, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Smaximo";	
			c.NumericPrecision = 18;
			c.NumericScale= 6;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// A nullable Int32, unlike producto_id.
			c = new esColumnMetadata("producto_tipo", 67, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoTipo";	
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// This column and observacionlineacesta are the only ones mapped to varchar rather
			// than nvarchar in esDefault. Both have CharacterMaxLength 1, and neither sets
			// IsNullable.
			c = new esColumnMetadata("observacioncesta", 68, typeof(System.String), esSystemType.String);
			c.PropertyName = "Observacioncesta";	
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			_columns.Add(c);					
																			
			// Ordinal 69; same settings as observacioncesta.
			c = new esColumnMetadata("observacionlineacesta", 69, typeof(System.String), esSystemType.String);
			c.PropertyName = "Observacionlineacesta";	
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			_columns.Add(c);					
																			
			// The third Int32 column, nullable like producto_tipo.
			c = new esColumnMetadata("producto_clas_alm", 70, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ProductoClasAlm";	
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);					
																			
			// The last column, at ordinal 71. Its 5-character limit is the smallest apart from the
			// two observacion columns. After this Add, Columns holds 72 entries.
			c = new esColumnMetadata("Codclas", 71, typeof(System.String), esSystemType.String);
			c.PropertyName = "Codclas";	
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);		
		}
		
		/// <summary>
		/// Reading the static field meta forces type initialization first, so the object returned
		/// is the one built in RegisterDelegateesDefault. Every caller gets that same object.
		/// </summary>
		public static ErpVistaCestaCompraMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Returns the base class's _dataID. Nothing in this class assigns it, so its value comes
		/// from esMetadata.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false. This class registers only the esDefault map, so GetProviderMetadata has
		/// a single registered name.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns the collection the constructor filled, not a copy. Any change a caller makes to
		/// it is seen by every user of the shared instance.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		/// <summary>
		/// Looks up the delegate registered for mapName and invokes it. For "esDefault" that is
		/// esDefault on the singleton, which returns the entry cached during type initialization.
		/// The Dictionary indexer throws KeyNotFoundException for a name that was never registered,
		/// so the null branch runs only when a key is stored with a null delegate.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
#region ColumnNames
		/// <summary>
		/// Column names as constants, one for each block in the constructor and in the same order.
		/// Each value repeats the first argument of the matching esColumnMetadata. Renaming a
		/// column therefore means changing that block, this constant and the matching AddTypeMap
		/// call in esDefault.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ProductoDescripcion = "producto_descripcion";
			public const string SeccionDesc = "seccion_desc";
			public const string ProductoReferenciaweb = "producto_referenciaweb";
			public const string ProductoRefproveedor = "producto_refproveedor";
			public const string FamiliaNombre = "familia_nombre";
			public const string ProveedorRazonSocial = "proveedor_razonSocial";
			public const string ProveedorCodigo = "proveedor_codigo";
			public const string ProductoUndsporcaja = "producto_undsporcaja";
			public const string ProductoPrecioCompraSinIva = "producto_PrecioCompraSinIva";
			public const string ProductoPrecioVenta1SinIva = "producto_precioVenta1SinIva";
			public const string ProductoPrecioVenta2SinIva = "producto_precioVenta2SinIva";
			public const string ProductoPrecioVenta3SinIva = "producto_precioVenta3SinIva";
			public const string ProductoPrecioVenta4SinIva = "producto_precioVenta4SinIva";
			public const string ProductoPrecioVenta5SinIva = "producto_precioVenta5SinIva";
			public const string ProductoPrecioVenta6SinIva = "producto_precioVenta6SinIva";
			public const string ProductoUltimacompra = "producto_ultimacompra";
			public const string ProductoUltimaventa = "producto_ultimaventa";
			public const string ProductoPrecioCompraFijo = "producto_PrecioCompraFijo";
			public const string ProveedorCalle = "proveedor_calle";
			public const string ProveedorCodPostal = "proveedor_codPostal";
			public const string ProveedorEmail = "proveedor_email";
			public const string ProveedorTelefono1 = "proveedor_telefono1";
			public const string ProveedorTelefono2 = "proveedor_telefono2";
			public const string ProveedorMovil = "proveedor_movil";
			public const string ProveedorPersonacontacto = "proveedor_personacontacto";
			public const string ProveedorCodCliente = "proveedor_cod_cliente";
			public const string ProveedorOLocalidad = "proveedor_oLocalidad";
			public const string ProveedorPais = "proveedor_pais";
			public const string ProveedorProvincia = "proveedor_provincia";
			public const string ProveedorLocalidad = "proveedor_localidad";
			public const string ProveedorIdentificacionFiscal = "proveedor_identificacionFiscal";
			public const string ProveedorNombre = "proveedor_nombre";
			public const string ProveedorActivo = "proveedor_Activo";
			/// <summary>
			/// For V15 through V365 the constant name and its value are the same string.
			/// </summary>
			public const string V15 = "V15";
			public const string V30 = "V30";
			public const string V60 = "V60";
			public const string V180 = "V180";
			public const string V365 = "V365";
			public const string Stockreal = "Stockreal";
			public const string Stockvirtual = "Stockvirtual";
			public const string Realvirtual = "Realvirtual";
			public const string ProductoModelo = "producto_modelo";
			public const string Ubicacion = "ubicacion";
			public const string MarcaNombre = "marca_nombre";
			public const string MarcaCodigo = "marca_codigo";
			/// <summary>
			/// producto_id is one of the six columns whose constructor block leaves IsNullable
			/// unset.
			/// </summary>
			public const string ProductoId = "producto_id";
			public const string ProductoCodigo = "producto_codigo";
			public const string ProductoPrecioVenta1 = "producto_precioVenta1";
			public const string ProductoPrecioVenta2 = "producto_precioVenta2";
			public const string ProductoPrecioVenta3 = "producto_precioVenta3";
			public const string ProductoPrecioVenta4 = "producto_precioVenta4";
			public const string ProductoPrecioVenta5 = "producto_precioVenta5";
			public const string ProductoPrecioVenta6 = "producto_precioVenta6";
			public const string Tarifa = "tarifa";
			public const string ProductoPrecioCompra = "producto_PrecioCompra";
			public const string ProductoPrecioOfertaSinIva = "producto_precioOfertaSinIva";
			public const string ProductoPrecioOfertaConIva = "producto_precioOfertaConIva";
			public const string ProductoOfertaDesde = "producto_ofertaDesde";
			public const string ProductoOfertaHasta = "producto_ofertaHasta";
			public const string AcumuladoPmcp = "acumulado_pmcp";
			public const string AcumuladoPmcstkdisp = "acumulado_pmcstkdisp";
			public const string ProductoAlquiler = "producto_alquiler";
			public const string ProductoCodigoBarras = "producto_codigoBarras";
			public const string Cantidadcesta = "cantidadcesta";
			public const string Pedir = "pedir";
			/// <summary>
			/// Sminimo, Smaximo and Codclas start with a capital letter in the database name. Most
			/// column names here start in lowercase.
			/// </summary>
			public const string Sminimo = "Sminimo";
			public const string Smaximo = "Smaximo";
			public const string ProductoTipo = "producto_tipo";
			public const string Observacioncesta = "observacioncesta";
			public const string Observacionlineacesta = "observacionlineacesta";
			public const string ProductoClasAlm = "producto_clas_alm";
			public const string Codclas = "Codclas";
		}
#endregion
	
#region PropertyNames
		/// <summary>
		/// Property names as constants, each equal to the PropertyName set on the matching column
		/// in the constructor. Together with ColumnNames, they link each property to its database
		/// column by position and member name.
		/// </summary>
		public class PropertyNames
		{ 
			public const string ProductoDescripcion = "ProductoDescripcion";
			public const string SeccionDesc = "SeccionDesc";
			public const string ProductoReferenciaweb = "ProductoReferenciaweb";
			public const string ProductoRefproveedor = "ProductoRefproveedor";
			public const string FamiliaNombre = "FamiliaNombre";
			public const string ProveedorRazonSocial = "ProveedorRazonSocial";
			public const string ProveedorCodigo = "ProveedorCodigo";
			public const string ProductoUndsporcaja = "ProductoUndsporcaja";
			public const string ProductoPrecioCompraSinIva = "ProductoPrecioCompraSinIva";
			public const string ProductoPrecioVenta1SinIva = "ProductoPrecioVenta1SinIva";
			public const string ProductoPrecioVenta2SinIva = "ProductoPrecioVenta2SinIva";
			public const string ProductoPrecioVenta3SinIva = "ProductoPrecioVenta3SinIva";
			public const string ProductoPrecioVenta4SinIva = "ProductoPrecioVenta4SinIva";
			public const string ProductoPrecioVenta5SinIva = "ProductoPrecioVenta5SinIva";
			public const string ProductoPrecioVenta6SinIva = "ProductoPrecioVenta6SinIva";
			public const string ProductoUltimacompra = "ProductoUltimacompra";
			public const string ProductoUltimaventa = "ProductoUltimaventa";
			public const string ProductoPrecioCompraFijo = "ProductoPrecioCompraFijo";
			public const string ProveedorCalle = "ProveedorCalle";
			public const string ProveedorCodPostal = "ProveedorCodPostal";
			public const string ProveedorEmail = "ProveedorEmail";
			public const string ProveedorTelefono1 = "ProveedorTelefono1";
			public const string ProveedorTelefono2 = "ProveedorTelefono2";
			public const string ProveedorMovil = "ProveedorMovil";
			public const string ProveedorPersonacontacto = "ProveedorPersonacontacto";
			public const string ProveedorCodCliente = "ProveedorCodCliente";
			public const string ProveedorOLocalidad = "ProveedorOLocalidad";
			public const string ProveedorPais = "ProveedorPais";
			public const string ProveedorProvincia = "ProveedorProvincia";
			public const string ProveedorLocalidad = "ProveedorLocalidad";
			public const string ProveedorIdentificacionFiscal = "ProveedorIdentificacionFiscal";
			public const string ProveedorNombre = "ProveedorNombre";
			public const string ProveedorActivo = "ProveedorActivo";
			public const string V15 = "V15";
			public const string V30 = "V30";
			public const string V60 = "V60";
			public const string V180 = "V180";
			public const string V365 = "V365";
			public const string Stockreal = "Stockreal";
			public const string Stockvirtual = "Stockvirtual";
			public const string Realvirtual = "Realvirtual";
			public const string ProductoModelo = "ProductoModelo";
			public const string Ubicacion = "Ubicacion";
			public const string MarcaNombre = "MarcaNombre";
			public const string MarcaCodigo = "MarcaCodigo";
			/// <summary>
			/// Property constant for the column at ordinal 45, which is declared as Int32.
			/// </summary>
			public const string ProductoId = "ProductoId";
			public const string ProductoCodigo = "ProductoCodigo";
			public const string ProductoPrecioVenta1 = "ProductoPrecioVenta1";
			public const string ProductoPrecioVenta2 = "ProductoPrecioVenta2";
			public const string ProductoPrecioVenta3 = "ProductoPrecioVenta3";
			public const string ProductoPrecioVenta4 = "ProductoPrecioVenta4";
			public const string ProductoPrecioVenta5 = "ProductoPrecioVenta5";
			public const string ProductoPrecioVenta6 = "ProductoPrecioVenta6";
			public const string Tarifa = "Tarifa";
			public const string ProductoPrecioCompra = "ProductoPrecioCompra";
			public const string ProductoPrecioOfertaSinIva = "ProductoPrecioOfertaSinIva";
			public const string ProductoPrecioOfertaConIva = "ProductoPrecioOfertaConIva";
			public const string ProductoOfertaDesde = "ProductoOfertaDesde";
			public const string ProductoOfertaHasta = "ProductoOfertaHasta";
			public const string AcumuladoPmcp = "AcumuladoPmcp";
			public const string AcumuladoPmcstkdisp = "AcumuladoPmcstkdisp";
			public const string ProductoAlquiler = "ProductoAlquiler";
			public const string ProductoCodigoBarras = "ProductoCodigoBarras";
			public const string Cantidadcesta = "Cantidadcesta";
			public const string Pedir = "Pedir";
			public const string Sminimo = "Sminimo";
			public const string Smaximo = "Smaximo";
			public const string ProductoTipo = "ProductoTipo";
			public const string Observacioncesta = "Observacioncesta";
			public const string Observacionlineacesta = "Observacionlineacesta";
			public const string ProductoClasAlm = "ProductoClasAlm";
			/// <summary>
			/// The last constant matches the column at ordinal 71, keeping this class the same
			/// length as ColumnNames, 72 entries.
			/// </summary>
			public const string Codclas = "Codclas";
		}
#endregion
	
		/// <summary>
		/// This initializer is what starts registration. Type initialization runs
		/// RegisterDelegateesDefault, and the returned 0 only gives the field a value. meta and
		/// mapDelegates have no initializers, so nothing resets them after this runs.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
	
		/// <summary>
		/// Runs during type initialization. It creates the delegate table and the singleton if they
		/// are null, registers esDefault, and calls it once, so the provider map is cached eagerly
		/// instead of on the first GetProviderMetadata call.
		/// </summary>
		static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaCestaCompraMetadata ))
			{
                // A null check rather than plain assignment, so an existing table is reused rather
                // than replaced.
                if(ErpVistaCestaCompraMetadata.mapDelegates == null)
                {
                    ErpVistaCestaCompraMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }
                
                if (ErpVistaCestaCompraMetadata.meta == null)
                {
                    // Running the protected constructor here builds the 72-entry column collection
                    // while the lock on the Type object is held.
                    ErpVistaCestaCompraMetadata.meta = new ErpVistaCestaCompraMetadata();
                }

                // The delegate is bound to the singleton instance, so the cache it fills is that
                // instance's _providerMetadataMaps.
                MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws ArgumentException if "esDefault" is already a key, so
                // registration must happen only once for each table.
                mapDelegates.Add("esDefault", mapDelegate);
                // Invoking the delegate now builds and caches the esDefault provider metadata. The
                // result is discarded here and read back later from the cache.
                mapDelegate("esDefault");
            }
			return 0;
		}		
				
		/// <summary>
		/// Builds the provider metadata on the first call and caches it in _providerMetadataMaps;
		/// later calls skip the if-block and return the cached object. The entry is stored and read
		/// under the literal "esDefault". The only name this class registers is "esDefault", so the
		/// ContainsKey check on mapName tests that same key.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            if(!_providerMetadataMaps.ContainsKey(mapName))
            {
                // This local meta hides the static singleton field of the same name. Inside this
                // block, meta is the esProviderSpecificMetadata being built, not an
                // ErpVistaCestaCompraMetadata.
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

                // Each AddTypeMap pairs a column name with an SQL type name and a CLR type name.
                // The entries follow the constructor's column order, and every column added to
                // Columns needs an entry here. The SQL type names used are nvarchar, decimal,
                // numeric, datetime, bit, int and varchar.
                meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("seccion_desc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_referenciaweb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_refproveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("familia_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_razonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_codigo", new esTypeMap("nvarchar", "System.String"));
				// The first decimal mapping. Precision and scale are not repeated here; they live
				// on the column metadata.
				meta.AddTypeMap("producto_undsporcaja", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_PrecioCompraSinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta1SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta2SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta3SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta4SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta5SinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta6SinIva", new esTypeMap("decimal", "System.Decimal"));
				// datetime maps to System.DateTime for the four date columns.
				meta.AddTypeMap("producto_ultimacompra", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_ultimaventa", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_PrecioCompraFijo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("proveedor_calle", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_codPostal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_email", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_telefono1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_telefono2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_movil", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_personacontacto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_cod_cliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_oLocalidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_pais", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_provincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_localidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_identificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_nombre", new esTypeMap("nvarchar", "System.String"));
				// bit is used only here and for producto_alquiler.
				meta.AddTypeMap("proveedor_Activo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("V15", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V30", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V60", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V180", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("V365", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Stockreal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Stockvirtual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Realvirtual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_modelo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ubicacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("marca_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("marca_codigo", new esTypeMap("nvarchar", "System.String"));
				// int maps to System.Int32 for producto_id, producto_tipo and producto_clas_alm.
				meta.AddTypeMap("producto_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("producto_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_precioVenta1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta3", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta4", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta5", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioVenta6", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("tarifa", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_PrecioCompra", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioOfertaSinIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_precioOfertaConIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_ofertaDesde", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("producto_ofertaHasta", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("acumulado_pmcp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("acumulado_pmcstkdisp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_alquiler", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("producto_codigoBarras", new esTypeMap("nvarchar", "System.String"));
				// Only cantidadcesta and pedir use numeric; every other decimal column uses
				// decimal.
				meta.AddTypeMap("cantidadcesta", new esTypeMap("numeric", "System.Decimal"));
				meta.AddTypeMap("pedir", new esTypeMap("numeric", "System.Decimal"));
				meta.AddTypeMap("Sminimo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Smaximo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_tipo", new esTypeMap("int", "System.Int32"));
				// varchar appears only for observacioncesta and observacionlineacesta; every other
				// string column uses nvarchar.
				meta.AddTypeMap("observacioncesta", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("observacionlineacesta", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("producto_clas_alm", new esTypeMap("int", "System.Int32"));
				// The last mapping, matching the column at ordinal 71, completes the 72 entries.
				meta.AddTypeMap("Codclas", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Source and Destination hold the same name, so reading and writing refer to one
				// object, ERP_VISTA_CESTA_COMPRA.
				meta.Source = "ERP_VISTA_CESTA_COMPRA";
				meta.Destination = "ERP_VISTA_CESTA_COMPRA";
				
				// Each stored-procedure name is proc_, then the object name, then Insert, Update,
				// Delete, LoadAll or LoadByPrimaryKey.
				meta.spInsert = "proc_ERP_VISTA_CESTA_COMPRAInsert";				
				meta.spUpdate = "proc_ERP_VISTA_CESTA_COMPRAUpdate";		
				meta.spDelete = "proc_ERP_VISTA_CESTA_COMPRADelete";
				meta.spLoadAll = "proc_ERP_VISTA_CESTA_COMPRALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_CESTA_COMPRALoadByPrimaryKey";
				
				// Stored under the fixed key "esDefault", the same key read back below, so the
				// next call returns this object without rebuilding it.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Both paths return the cached entry, so every caller shares one
			// esProviderSpecificMetadata instance.
			return this._providerMetadataMaps["esDefault"];
		}
		
	}
}
