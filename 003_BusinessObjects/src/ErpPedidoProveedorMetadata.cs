/*
 * Describes, for the EntitySpaces framework, how the ERP_PEDIDO_PROVEEDOR table maps onto entity
 * properties: 59 columns with ordinal, .NET type, size, nullability and key flags, plus a provider
 * map of SQL type names, table names and stored procedure names. Nothing is built per call; the
 * static initializer at the bottom runs RegisterDelegateesDefault once, which creates the shared
 * instance (whose constructor fills the column list) and registers and immediately runs the
 * esDefault builder. Callers reach that instance through Meta() and the provider map through
 * GetProviderMetadata("esDefault"), which reads a cache inherited from esMetadata.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPedidoProveedorMetadata : esMetadata, IMetadata
	{
		#pragma warning disable 1591
		
		/// <summary>
		/// Single shared instance, created inside RegisterDelegateesDefault under a lock and handed
		/// out by Meta(); it stays null only until the type's static initializer has run.
		/// </summary>
		private static ErpPedidoProveedorMetadata meta;
		
		/// <summary>
		/// Maps a provider map name to the method that builds its metadata; in this class only
		/// "esDefault" is added. It is protected, so a subclass can see the same dictionary.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region ColumnNames
		/// <summary>
		/// Physical column names as they appear in the database table, including their mixed casing
		/// and underscores; the constructor and the esDefault type maps must use exactly these
		/// strings.
		/// </summary>
		public class ColumnNames
		{
			/// <summary>
			/// The identity primary key column; the constructor marks it as both key and
			/// auto-increment.
			/// </summary>
			public const string PedProveedorId = "PedProveedor_Id";
			public const string PedProveedorNum = "PedProveedor_Num";
			public const string PedProveedorSerie = "PedProveedor_Serie";
			public const string PedProveedorFCreacion = "PedProveedor_FCreacion";
			public const string PedProveedorFecha = "PedProveedor_Fecha";
			public const string PedProveedorCodProveedor = "PedProveedor_CodProveedor";
			public const string PedProveedorFechaMod = "PedProveedor_FechaMod";
			public const string PedProveedorActivo = "PedProveedor_Activo";
			public const string PedProveedorBaseImp = "PedProveedor_BaseImp";
			public const string PedProveedorIVA = "PedProveedor_IVA";
			public const string PedProveedorImporte = "PedProveedor_Importe";
			public const string PedProveedorNumPedProveedor = "PedProveedor_NumPedProveedor";
			public const string PedProveedorEjercicio = "PedProveedor_Ejercicio";
			public const string PedProveedorRowVersion = "PedProveedor_RowVersion";
			/// <summary>
			/// The casing here differs from its neighbours (a lowercase first letter after the
			/// underscore); the string must stay as written because it is matched against the
			/// table's column name.
			/// </summary>
			public const string PedProveedorPeriodo = "PedProveedor_periodo";
			public const string PedProveedorUserAlta = "PedProveedor_userAlta";
			public const string PedProveedorUserMod = "PedProveedor_userMod";
			public const string PedProveedorProvdescuento = "PedProveedor_provdescuento";
			public const string PedProveedorProvnombre = "PedProveedor_provnombre";
			public const string PedProveedorProvrazonSocial = "PedProveedor_provrazonSocial";
			public const string PedProveedorProvtipoIdentificacion = "PedProveedor_provtipoIdentificacion";
			public const string PedProveedorProvidentificacionFiscal = "PedProveedor_providentificacionFiscal";
			public const string PedProveedorProvtipoCalle = "PedProveedor_provtipoCalle";
			public const string PedProveedorProvcalle = "PedProveedor_provcalle";
			public const string PedProveedorProvlocalidad = "PedProveedor_provlocalidad";
			public const string PedProveedorProvprovincia = "PedProveedor_provprovincia";
			public const string PedProveedorProvpais = "PedProveedor_provpais";
			public const string PedProveedorProvoLocalidad = "PedProveedor_provoLocalidad";
			public const string PedProveedorProvcodPostal = "PedProveedor_provcodPostal";
			public const string PedProveedorProvemail = "PedProveedor_provemail";
			public const string PedProveedorProvtelefono1 = "PedProveedor_provtelefono1";
			public const string PedProveedorProvbanco = "PedProveedor_provbanco";
			public const string PedProveedorRE = "PedProveedor_RE";
			public const string PedProveedorStatusFacturado = "PedProveedor_statusFacturado";
			public const string PedProveedorFactProveedor = "PedProveedor_FactProveedor";
			public const string PedProveedorFechaFactura = "PedProveedor_FechaFactura";
			public const string PedProveedorUserFactura = "PedProveedor_UserFactura";
			public const string PedProveedorFechaUserFactura = "PedProveedor_FechaUserFactura";
			public const string PedProveedorFVencimiento = "PedProveedor_FVencimiento";
			public const string PedProveedorFpago = "PedProveedor_Fpago";
			public const string PedProveedorPorcDcto = "PedProveedor_porcDcto";
			public const string PedProveedorPortes = "PedProveedor_portes";
			public const string PedProveedorPagado = "PedProveedor_pagado";
			public const string PedProveedorProvCondPago = "PedProveedor_provCondPago";
			public const string PedProveedorNotaInterna = "PedProveedor_NotaInterna";
			public const string PedProveedorEstadoFk = "PedProveedor_estado_fk";
			public const string PedProveedorEstadoDesc = "PedProveedor_estado_desc";
			public const string PedProveedorFechaEntrada = "PedProveedor_fecha_entrada";
			public const string PedProveedorFechaEntradaReal = "PedProveedor_fecha_entrada_real";
			public const string PedProveedorCodDep = "PedProveedor_CodDep";
			public const string PedProveedorNombreDep = "PedProveedor_NombreDep";
			public const string PedProveedorIdDepartamento = "PedProveedor_id_departamento";
			public const string PedProveedorIdObra = "PedProveedor_id_obra";
			public const string PedProveedorIdApartado = "PedProveedor_id_apartado";
			public const string PedProveedorObraAlbProvisional = "PedProveedor_Obra_Alb_Provisional";
			public const string PedProveedorApartadoAlbProvisional = "PedProveedor_Apartado_Alb_Provisional";
			public const string PedProveedorCltFk = "PedProveedor_clt_fk";
			/// <summary>
			/// This column uses a different prefix from every other column in the table, so code
			/// that builds names from the PedProveedor_ prefix will not find it.
			/// </summary>
			public const string PedidoprovMarcaFk = "pedidoprov_marca_fk";
			public const string PedProveedorTablaIva = "PedProveedor_tabla_iva";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Entity property names paired one to one with ColumnNames; underscores are dropped and
		/// the part after the prefix starts with a capital, so "PedProveedor_periodo" becomes
		/// "PedProveedorPeriodo".
		/// </summary>
		public class PropertyNames
		{
			/// <summary>
			/// Each constant here is assigned to the matching column's PropertyName in the
			/// constructor, which is what links a property to its database column.
			/// </summary>
			public const string PedProveedorId = "PedProveedorId";
			public const string PedProveedorNum = "PedProveedorNum";
			public const string PedProveedorSerie = "PedProveedorSerie";
			public const string PedProveedorFCreacion = "PedProveedorFCreacion";
			public const string PedProveedorFecha = "PedProveedorFecha";
			public const string PedProveedorCodProveedor = "PedProveedorCodProveedor";
			public const string PedProveedorFechaMod = "PedProveedorFechaMod";
			public const string PedProveedorActivo = "PedProveedorActivo";
			public const string PedProveedorBaseImp = "PedProveedorBaseImp";
			public const string PedProveedorIVA = "PedProveedorIVA";
			public const string PedProveedorImporte = "PedProveedorImporte";
			public const string PedProveedorNumPedProveedor = "PedProveedorNumPedProveedor";
			public const string PedProveedorEjercicio = "PedProveedorEjercicio";
			public const string PedProveedorRowVersion = "PedProveedorRowVersion";
			public const string PedProveedorPeriodo = "PedProveedorPeriodo";
			public const string PedProveedorUserAlta = "PedProveedorUserAlta";
			public const string PedProveedorUserMod = "PedProveedorUserMod";
			public const string PedProveedorProvdescuento = "PedProveedorProvdescuento";
			public const string PedProveedorProvnombre = "PedProveedorProvnombre";
			public const string PedProveedorProvrazonSocial = "PedProveedorProvrazonSocial";
			public const string PedProveedorProvtipoIdentificacion = "PedProveedorProvtipoIdentificacion";
			public const string PedProveedorProvidentificacionFiscal = "PedProveedorProvidentificacionFiscal";
			public const string PedProveedorProvtipoCalle = "PedProveedorProvtipoCalle";
			public const string PedProveedorProvcalle = "PedProveedorProvcalle";
			public const string PedProveedorProvlocalidad = "PedProveedorProvlocalidad";
			public const string PedProveedorProvprovincia = "PedProveedorProvprovincia";
			public const string PedProveedorProvpais = "PedProveedorProvpais";
			public const string PedProveedorProvoLocalidad = "PedProveedorProvoLocalidad";
			public const string PedProveedorProvcodPostal = "PedProveedorProvcodPostal";
			public const string PedProveedorProvemail = "PedProveedorProvemail";
			public const string PedProveedorProvtelefono1 = "PedProveedorProvtelefono1";
			public const string PedProveedorProvbanco = "PedProveedorProvbanco";
			public const string PedProveedorRE = "PedProveedorRE";
			public const string PedProveedorStatusFacturado = "PedProveedorStatusFacturado";
			public const string PedProveedorFactProveedor = "PedProveedorFactProveedor";
			public const string PedProveedorFechaFactura = "PedProveedorFechaFactura";
			public const string PedProveedorUserFactura = "PedProveedorUserFactura";
			public const string PedProveedorFechaUserFactura = "PedProveedorFechaUserFactura";
			public const string PedProveedorFVencimiento = "PedProveedorFVencimiento";
			public const string PedProveedorFpago = "PedProveedorFpago";
			public const string PedProveedorPorcDcto = "PedProveedorPorcDcto";
			public const string PedProveedorPortes = "PedProveedorPortes";
			public const string PedProveedorPagado = "PedProveedorPagado";
			public const string PedProveedorProvCondPago = "PedProveedorProvCondPago";
			public const string PedProveedorNotaInterna = "PedProveedorNotaInterna";
			public const string PedProveedorEstadoFk = "PedProveedorEstadoFk";
			public const string PedProveedorEstadoDesc = "PedProveedorEstadoDesc";
			public const string PedProveedorFechaEntrada = "PedProveedorFechaEntrada";
			public const string PedProveedorFechaEntradaReal = "PedProveedorFechaEntradaReal";
			public const string PedProveedorCodDep = "PedProveedorCodDep";
			public const string PedProveedorNombreDep = "PedProveedorNombreDep";
			public const string PedProveedorIdDepartamento = "PedProveedorIdDepartamento";
			public const string PedProveedorIdObra = "PedProveedorIdObra";
			public const string PedProveedorIdApartado = "PedProveedorIdApartado";
			public const string PedProveedorObraAlbProvisional = "PedProveedorObraAlbProvisional";
			public const string PedProveedorApartadoAlbProvisional = "PedProveedorApartadoAlbProvisional";
			public const string PedProveedorCltFk = "PedProveedorCltFk";
			public const string PedidoprovMarcaFk = "PedidoprovMarcaFk";
			public const string PedProveedorTablaIva = "PedProveedorTablaIva";
		}
		#endregion

		/// <summary>
		/// Reading the static field meta forces the static field initializers to run first, so
		/// RegisterDelegateesDefault has already filled in the singleton by the time this returns.
		/// </summary>
		public static ErpPedidoProveedorMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Passes through the identifier kept by the esMetadata base class; nothing in this class
		/// sets it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false: this metadata offers a single provider mapping instead of choosing one per
		/// data provider.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns the collection the constructor filled with 59 entries, ordinals 0 through 58, in
		/// the order they were added.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		/// <summary>
		/// Looks up the builder registered under mapName and runs it, so the first call for a map
		/// builds it and later calls get the cached copy from esDefault.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered; the null check below only covers a key that is present with a null
			// delegate.
			MapToMeta mapMethod = mapDelegates[mapName];

			// For "esDefault" this returns the same esProviderSpecificMetadata object every time,
			// since esDefault stores it in _providerMetadataMaps on first use.
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
    #pragma warning restore 1591

		/// <summary>
		/// Protected so instances come only from RegisterDelegateesDefault or a subclass; it runs
		/// once, inside the static initializer, and builds the full column list in table order.
		/// </summary>
		protected ErpPedidoProveedorMetadata()
		{
	
			// A fresh collection replaces whatever the base class held; every column below is
			// appended to it, and each ordinal passed to esColumnMetadata matches its position in
			// the list.
			_columns = new esColumnMetadataCollection();
			 // One local is reused for all columns: each block creates a new esColumnMetadata,
			 // sets its properties, then adds it before the next block overwrites the variable.
			 esColumnMetadata c;

			// Ordinal 0, a 32-bit integer with precision 10, the digit count of Int32's largest
			// value 2147483647.
			c = new esColumnMetadata( ColumnNames.PedProveedorId, 0, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorId;			
			// The only key column, and unlike every other column IsNullable is never set on it;
			// being auto-increment, its value comes from the database on insert rather than from
			// the entity.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// From here on every column except the rowversion is marked nullable, so entity
			// properties for them can hold no value.
			c = new esColumnMetadata( ColumnNames.PedProveedorNum, 1, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorNum;			
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorSerie, 2, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorSerie;			
			// The length limit for this string column; string columns in this table use 50, 150,
			// 250, 500 or the large limit on NotaInterna, and NumericPrecision is 0 because the
			// type is not numeric.
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			// Date-time columns set no length or scale, only NumericPrecision 0 and nullability.
			c = new esColumnMetadata( ColumnNames.PedProveedorFCreacion, 3, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = PropertyNames.PedProveedorFCreacion;			
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorFecha, 4, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = PropertyNames.PedProveedorFecha;			
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorCodProveedor, 5, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorCodProveedor;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorFechaMod, 6, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = PropertyNames.PedProveedorFechaMod;			
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			// The one Int16 column; precision 5 matches the five digits of Int16's maximum 32767,
			// and its type map below is smallint.
			c = new esColumnMetadata( ColumnNames.PedProveedorActivo, 7, typeof(System.Int16), esSystemType.Int16);	
			c.PropertyName = PropertyNames.PedProveedorActivo;			
			c.NumericPrecision = 5;
			c.IsNullable = true;	
			_columns.Add(c);

			// Money-style amounts use precision 18 and scale 2, so a value such as 1234.56 keeps
			// two decimal places and up to 16 digits before the point.
			c = new esColumnMetadata( ColumnNames.PedProveedorBaseImp, 8, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.PedProveedorBaseImp;			
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorIVA, 9, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.PedProveedorIVA;			
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorImporte, 10, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.PedProveedorImporte;			
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorNumPedProveedor, 11, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorNumPedProveedor;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorEjercicio, 12, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorEjercicio;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			// Concurrency token: an 8-byte array mapped to the SQL timestamp type, so the database
			// supplies a new value on each change.
			c = new esColumnMetadata( ColumnNames.PedProveedorRowVersion, 13, typeof(System.Byte[]), esSystemType.ByteArray);	
			c.PropertyName = PropertyNames.PedProveedorRowVersion;
			c.CharacterMaxLength = 8L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			// Computed means the value is read back from the database and not written by the
			// entity; IsConcurrency lets the framework use it to detect rows changed since they
			// were loaded.
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorPeriodo, 14, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorPeriodo;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorUserAlta, 15, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorUserAlta;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorUserMod, 16, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorUserMod;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			// Scale 6 instead of 2 keeps six decimal places, for example 12.345678; the same
			// precision and scale are used for the RE, porcDcto and portes columns.
			c = new esColumnMetadata( ColumnNames.PedProveedorProvdescuento, 17, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.PedProveedorProvdescuento;			
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorProvnombre, 18, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorProvnombre;			
			c.CharacterMaxLength = 250L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			// The widest bounded string column at 500 characters, twice the 250 used for the name
			// and street columns.
			c = new esColumnMetadata( ColumnNames.PedProveedorProvrazonSocial, 19, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorProvrazonSocial;			
			c.CharacterMaxLength = 500L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorProvtipoIdentificacion, 20, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorProvtipoIdentificacion;			
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorProvidentificacionFiscal, 21, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorProvidentificacionFiscal;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorProvtipoCalle, 22, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorProvtipoCalle;			
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorProvcalle, 23, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorProvcalle;			
			c.CharacterMaxLength = 250L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorProvlocalidad, 24, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorProvlocalidad;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorProvprovincia, 25, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorProvprovincia;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorProvpais, 26, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorProvpais;			
			c.CharacterMaxLength = 250L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorProvoLocalidad, 27, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorProvoLocalidad;			
			c.CharacterMaxLength = 250L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorProvcodPostal, 28, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorProvcodPostal;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorProvemail, 29, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorProvemail;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorProvtelefono1, 30, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorProvtelefono1;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorProvbanco, 31, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorProvbanco;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorRE, 32, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.PedProveedorRE;			
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorStatusFacturado, 33, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorStatusFacturado;			
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorFactProveedor, 34, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorFactProveedor;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorFechaFactura, 35, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = PropertyNames.PedProveedorFechaFactura;			
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorUserFactura, 36, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorUserFactura;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorFechaUserFactura, 37, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = PropertyNames.PedProveedorFechaUserFactura;			
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorFVencimiento, 38, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = PropertyNames.PedProveedorFVencimiento;			
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorFpago, 39, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorFpago;			
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorPorcDcto, 40, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.PedProveedorPorcDcto;			
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorPortes, 41, typeof(System.Decimal), esSystemType.Decimal);	
			c.PropertyName = PropertyNames.PedProveedorPortes;			
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;	
			_columns.Add(c);

			// The only Boolean column, mapped to the SQL bit type in esDefault; precision 0
			// because it has no numeric scale.
			c = new esColumnMetadata( ColumnNames.PedProveedorPagado, 42, typeof(System.Boolean), esSystemType.Boolean);	
			c.PropertyName = PropertyNames.PedProveedorPagado;			
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorProvCondPago, 43, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorProvCondPago;			
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorNotaInterna, 44, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorNotaInterna;			
			// 1073741823 equals 2^30 - 1, far above the other string limits, so this column is
			// treated as effectively unbounded text even though its type map says nvarchar.
			c.CharacterMaxLength = 1073741823L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorEstadoFk, 45, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorEstadoFk;			
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorEstadoDesc, 46, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorEstadoDesc;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorFechaEntrada, 47, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = PropertyNames.PedProveedorFechaEntrada;			
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorFechaEntradaReal, 48, typeof(System.DateTime), esSystemType.DateTime);	
			c.PropertyName = PropertyNames.PedProveedorFechaEntradaReal;			
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorCodDep, 49, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorCodDep;			
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorNombreDep, 50, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedProveedorNombreDep;			
			c.CharacterMaxLength = 150L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorIdDepartamento, 51, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorIdDepartamento;			
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorIdObra, 52, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorIdObra;			
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorIdApartado, 53, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorIdApartado;			
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorObraAlbProvisional, 54, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorObraAlbProvisional;			
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorApartadoAlbProvisional, 55, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorApartadoAlbProvisional;			
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			c = new esColumnMetadata( ColumnNames.PedProveedorCltFk, 56, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorCltFk;			
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);

			// Despite its name this reference column is a 50-character string, not an integer like
			// the other foreign-key style columns.
			c = new esColumnMetadata( ColumnNames.PedidoprovMarcaFk, 57, typeof(System.String), esSystemType.String);	
			c.PropertyName = PropertyNames.PedidoprovMarcaFk;			
			c.CharacterMaxLength = 50L;
			c.NumericPrecision = 0;
			c.IsNullable = true;	
			_columns.Add(c);

			// Ordinal 58, the last column; a new column must take ordinal 59, a ColumnNames and
			// PropertyNames constant, and a type map entry in esDefault.
			c = new esColumnMetadata( ColumnNames.PedProveedorTablaIva, 58, typeof(System.Int32), esSystemType.Int32);	
			c.PropertyName = PropertyNames.PedProveedorTablaIva;			
			c.NumericPrecision = 10;
			c.IsNullable = true;	
			_columns.Add(c);
		}
	
		#region MapToMeta delegates
		
		/// <summary>
		/// Runs once, from the initializer of _esDefault, and returns an int only so it can serve
		/// as that field's initial value.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// Locks on the Type object so two threads cannot create the dictionary or the
			// singleton twice; the type initializer itself already runs once per application
			// domain.
			lock (typeof(ErpPedidoProveedorMetadata))
			{
				// Both null checks keep earlier work if the fields were already set, so the
				// dictionary and instance are created at most once here.
				if(ErpPedidoProveedorMetadata.mapDelegates == null)
				{
					ErpPedidoProveedorMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPedidoProveedorMetadata.meta == null)
				{
					// The constructor runs here, so the column list is complete before the builder
					// below is registered or called.
					ErpPedidoProveedorMetadata.meta = new ErpPedidoProveedorMetadata();
				}
				
				// The delegate is bound to the singleton, so the builder always writes into that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(ErpPedidoProveedorMetadata.meta.esDefault);
				// Dictionary.Add throws ArgumentException on a duplicate key, which is why this
				// registration must not run twice for the same dictionary.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the builder straight away fills the provider map cache during type
				// initialization instead of on the first lookup.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider-specific view of the table: SQL type per column, source and
		/// destination table, and stored procedure names, then caches it.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses the passed name, while storing and returning use the literal
			// "esDefault"; with the single registration in this class the two are the same key.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each entry pairs a column name with its SQL type name and .NET type; the keys
				// repeat the ColumnNames strings as literals, so renaming a column means changing
				// both places.
				meta.AddTypeMap("PedProveedor_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedProveedor_Num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedProveedor_Serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_FCreacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("PedProveedor_Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("PedProveedor_CodProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_FechaMod", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("PedProveedor_Activo", new esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("PedProveedor_BaseImp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedProveedor_IVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedProveedor_Importe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedProveedor_NumPedProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_Ejercicio", new esTypeMap("nvarchar", "System.String"));
				// timestamp is the SQL type behind the 8-byte concurrency column, matching the
				// byte array type set in the constructor.
				meta.AddTypeMap("PedProveedor_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("PedProveedor_periodo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_userMod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_provdescuento", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedProveedor_provnombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_provrazonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_provtipoIdentificacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedProveedor_providentificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_provtipoCalle", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedProveedor_provcalle", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_provlocalidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_provprovincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_provpais", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_provoLocalidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_provcodPostal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_provemail", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_provtelefono1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_provbanco", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_RE", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedProveedor_statusFacturado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedProveedor_FactProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_FechaFactura", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("PedProveedor_UserFactura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_FechaUserFactura", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("PedProveedor_FVencimiento", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("PedProveedor_Fpago", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedProveedor_porcDcto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("PedProveedor_portes", new esTypeMap("decimal", "System.Decimal"));
				// bit maps to System.Boolean for the one Boolean column.
				meta.AddTypeMap("PedProveedor_pagado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PedProveedor_provCondPago", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedProveedor_NotaInterna", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_estado_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedProveedor_estado_desc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_fecha_entrada", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("PedProveedor_fecha_entrada_real", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("PedProveedor_CodDep", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedProveedor_NombreDep", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_id_departamento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedProveedor_id_obra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedProveedor_id_apartado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedProveedor_Obra_Alb_Provisional", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedProveedor_Apartado_Alb_Provisional", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PedProveedor_clt_fk", new esTypeMap("int", "System.Int32"));
				// Kept with the different prefix of its ColumnNames entry; a key spelled any other
				// way would not match the column.
				meta.AddTypeMap("pedidoprov_marca_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PedProveedor_tabla_iva", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes both go to the same table name.
				meta.Source = "ERP_PEDIDO_PROVEEDOR";
				meta.Destination = "ERP_PEDIDO_PROVEEDOR";
				
				// Stored procedure names recorded for insert, update, delete, load-all and
				// load-by-primary-key, each formed from a proc_ prefix, the table name and the
				// operation.
				meta.spInsert = "proc_ERP_PEDIDO_PROVEEDORInsert";				
				meta.spUpdate = "proc_ERP_PEDIDO_PROVEEDORUpdate";		
				meta.spDelete = "proc_ERP_PEDIDO_PROVEEDORDelete";
				meta.spLoadAll = "proc_ERP_PEDIDO_PROVEEDORLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PEDIDO_PROVEEDORLoadByPrimaryKey";
				
				// Stored in the inherited cache so later calls skip the building block above and
				// return this same object.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			// Returns the cached entry whether it was just built or already present.
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Static field initializers run in textual order, and this one is last, so meta and
		/// mapDelegates are still null when it calls RegisterDelegateesDefault and are set there.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#endregion
		
	}
}
