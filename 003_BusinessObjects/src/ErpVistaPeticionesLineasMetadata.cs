/*
 * Describes, for the EntitySpaces framework, the 48 columns of ERP_VISTA_PETICIONES_LINEAS. For
 * each column it records the database name, ordinal, CLR and framework type, precision, scale,
 * length, nullability and the property name that exposes it. A static field initializer calls
 * RegisterDelegateesDefault once. That call creates the single shared instance held in meta,
 * registers its esDefault method under the key "esDefault" in mapDelegates, and invokes it at
 * once, so the provider map is built and cached before any lookup. Callers reach the instance
 * through Meta() and call GetProviderMetadata("esDefault") to get the SQL type of each column, the
 * source and destination object names and the stored procedure names. ColumnNames and
 * PropertyNames hold the string constants that link the database names to the property names.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Security.Principal;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Serializable metadata for one table-like object; it uses the _columns, _dataID and
	/// _providerMetadataMaps storage inherited from esMetadata and meets IMetadata through Columns,
	/// DataID, MultiProviderMode and GetProviderMetadata.
	/// </summary>
	[Serializable]
	public class ErpVistaPeticionesLineasMetadata : esMetadata, IMetadata
	{

		#region Base Construction

		/// <summary>
		/// The one shared instance, created inside RegisterDelegateesDefault while the type lock is
		/// held; Meta() returns this field as is.
		/// </summary>
		private static ErpVistaPeticionesLineasMetadata meta;

		/// <summary>
		/// Maps a provider map name to the method that builds its metadata; being static it is one
		/// dictionary for the whole type, and the only key added in this class is "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so outside code does not create instances directly; RegisterDelegateesDefault
		/// makes the shared one. Fills _columns with one esColumnMetadata per column, each linked
		/// to its property through the PropertyNames constants, and each ordinal literal equals the
		/// column's position in the order of the Add calls.
		/// </summary>
		protected ErpVistaPeticionesLineasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			
			// One variable is reused for every column: each block assigns a fresh
			// esColumnMetadata, configures it and adds it before the next assignment, so the
			// collection order is the order of these blocks.
			esColumnMetadata c;
			// Column 0 is the only column here that is not marked IsNullable; every later block
			// sets IsNullable to true.
			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionLineaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionLineaId;
			// Int32 columns use precision 10, the digit count of Int32.MaxValue (2147483647 has
			// ten digits).
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionLineaPetFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionLineaPetFk;
			c.NumericPrecision = 10;
			// Marked nullable, like every column after the first, so a row read from the object
			// can carry null here instead of an integer.
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionLineaProdFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionLineaProdFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionLineaTipo, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionLineaTipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal quantities use precision 18 and scale 6: up to 12 digits before the point
			// and 6 after, so 123456789012.123456 fits, while a seventh fractional digit exceeds
			// the declared scale.
			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionLineaCantidad, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionLineaCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionLineaCantidadValidada, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionLineaCantidadValidada;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// String columns give CharacterMaxLength in characters (250 here) and set
			// NumericPrecision to 0 instead of a digit count.
			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionLineaComentario, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionLineaComentario;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionLineaEstado, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionLineaEstado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionLineaCoste, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionLineaCoste;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionLineaIdMovOrigen, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionLineaIdMovOrigen;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionLineaIdMovDestino, 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionLineaIdMovDestino;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Seccion, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Seccion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Codproveedor, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Codproveedor;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Razonprov, 13, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Razonprov;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Codproducto, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Codproducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Descripcionprod, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Descripcionprod;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Web, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Web;
			c.CharacterMaxLength = 35;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Clascodigo, Clascodigodes and Tipocodigo are limited to 5 characters, the shortest
			// string columns in this set.
			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Clascodigo, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Clascodigo;
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Clasnombre, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Clasnombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.AcumuladoCodAlmacen, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.AcumuladoCodAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Stockreal and Stockdestino use precision 38 with scale 6, leaving 32 digits before
			// the point against 12 for the 18,6 columns.
			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Stockreal, 20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Stockreal;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionLineaCantidadGenera, 21, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionLineaCantidadGenera;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.ProductoDescCorta, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.ProductoDescCorta;
			// 1073741823 is 2^30 − 1, far beyond the other string lengths, yet esDefault still
			// types this column as nvarchar.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Clascodigodes, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Clascodigodes;
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Clasnombredes, 24, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Clasnombredes;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Stockdestino, 25, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Stockdestino;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionNumDoc, 26, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionNumDoc;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// DateTime columns set only NumericPrecision 0 and nullability; no length or scale is
			// given for them.
			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionFechaDependiente, 27, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionFechaDependiente;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionFechaValida, 28, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionFechaValida;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionFechaGenera, 29, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionFechaGenera;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionEstado, 30, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionEstado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionObservacion, 31, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionObservacion;
			// 2147483647 is Int32.MaxValue (2^31 − 1); this is the one column esDefault maps to
			// text rather than nvarchar.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Coddepart, 32, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Coddepart;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Codsolicitante, 33, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Codsolicitante;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Almacennombre, 34, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Almacennombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Almacennombredestino, 35, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Almacennombredestino;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Nombresolicitante, 36, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Nombresolicitante;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Codresponsabledepart, 37, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Codresponsabledepart;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Nombreresponsabledepart, 38, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Nombreresponsabledepart;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Codresponsablealmacen, 39, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Codresponsablealmacen;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Nombreresponsablealmacen, 40, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Nombreresponsablealmacen;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Tipomovimiento, 41, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Tipomovimiento;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Tipocodigo, 42, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Tipocodigo;
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Ejercicio, 43, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Ejercicio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.Documento, 44, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.Documento;
			c.CharacterMaxLength = 65;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PrecioCompraGenerico, 45, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PrecioCompraGenerico;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionLineaCantidadEntrega, 46, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionLineaCantidadEntrega;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			// Last column, ordinal 47, which brings the collection to 48 entries; a new column
			// added after it would take ordinal 48.
			c = new esColumnMetadata(ErpVistaPeticionesLineasMetadata.ColumnNames.PeticionLineaSolicitudFk, 47, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPeticionesLineasMetadata.PropertyNames.PeticionLineaSolicitudFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance. Reading the static field makes the runtime run the type's
		/// static initializers first, including _esDefault, so the value returned is the one
		/// created by RegisterDelegateesDefault.
		/// </summary>
		static public ErpVistaPeticionesLineasMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Passes through the identifier kept by the esMetadata base; nothing in this class assigns
		/// it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Constant false; the only map this class registers is "esDefault".
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        /// <summary>
        /// The collection filled by the constructor, 48 entries in ordinal order; callers receive
        /// the base field's reference, so changes through it affect the shared metadata.
        /// </summary>
        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, mixing snake_case and capitalised forms. esDefault repeats these
		/// same strings as literals, not through the constants, so a rename has to be made in both
		/// places.
		/// </summary>
		public class ColumnNames
		{ 
			public const string PeticionLineaId = "peticion_linea_id";
			public const string PeticionLineaPetFk = "peticion_linea_pet_fk";
			public const string PeticionLineaProdFk = "peticion_linea_prod_fk";
			public const string PeticionLineaTipo = "peticion_linea_tipo";
			public const string PeticionLineaCantidad = "peticion_linea_cantidad";
			public const string PeticionLineaCantidadValidada = "peticion_linea_cantidad_validada";
			public const string PeticionLineaComentario = "peticion_linea_comentario";
			public const string PeticionLineaEstado = "peticion_linea_estado";
			public const string PeticionLineaCoste = "peticion_linea_coste";
			public const string PeticionLineaIdMovOrigen = "peticion_linea_id_mov_origen";
			public const string PeticionLineaIdMovDestino = "peticion_linea_id_mov_destino";
			public const string Seccion = "Seccion";
			public const string Codproveedor = "Codproveedor";
			public const string Razonprov = "Razonprov";
			public const string Codproducto = "Codproducto";
			public const string Descripcionprod = "Descripcionprod";
			public const string Web = "Web";
			public const string Clascodigo = "Clascodigo";
			public const string Clasnombre = "Clasnombre";
			/// <summary>
			/// The database name is acumulado_codAlmacen while the property is AcumuladoCodAlmacen;
			/// the two classes differ like this for the snake_case names and hold identical strings
			/// for the rest.
			/// </summary>
			public const string AcumuladoCodAlmacen = "acumulado_codAlmacen";
			public const string Stockreal = "Stockreal";
			public const string PeticionLineaCantidadGenera = "peticion_linea_cantidad_genera";
			public const string ProductoDescCorta = "producto_desc_corta";
			public const string Clascodigodes = "Clascodigodes";
			public const string Clasnombredes = "Clasnombredes";
			public const string Stockdestino = "Stockdestino";
			public const string PeticionNumDoc = "peticion_num_doc";
			public const string PeticionFechaDependiente = "peticion_fecha_dependiente";
			public const string PeticionFechaValida = "peticion_fecha_valida";
			public const string PeticionFechaGenera = "peticion_fecha_genera";
			public const string PeticionEstado = "peticion_estado";
			public const string PeticionObservacion = "peticion_observacion";
			public const string Coddepart = "Coddepart";
			public const string Codsolicitante = "Codsolicitante";
			public const string Almacennombre = "Almacennombre";
			public const string Almacennombredestino = "Almacennombredestino";
			public const string Nombresolicitante = "Nombresolicitante";
			public const string Codresponsabledepart = "Codresponsabledepart";
			public const string Nombreresponsabledepart = "Nombreresponsabledepart";
			public const string Codresponsablealmacen = "Codresponsablealmacen";
			public const string Nombreresponsablealmacen = "Nombreresponsablealmacen";
			public const string Tipomovimiento = "Tipomovimiento";
			public const string Tipocodigo = "Tipocodigo";
			public const string Ejercicio = "Ejercicio";
			public const string Documento = "Documento";
			public const string PrecioCompraGenerico = "PrecioCompraGenerico";
			public const string PeticionLineaCantidadEntrega = "peticion_linea_cantidad_entrega";
			public const string PeticionLineaSolicitudFk = "peticion_linea_solicitud_fk";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Names of the properties that expose each column; the constructor attaches them to the
		/// column metadata through PropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			public const string PeticionLineaId = "PeticionLineaId";
			public const string PeticionLineaPetFk = "PeticionLineaPetFk";
			public const string PeticionLineaProdFk = "PeticionLineaProdFk";
			public const string PeticionLineaTipo = "PeticionLineaTipo";
			public const string PeticionLineaCantidad = "PeticionLineaCantidad";
			public const string PeticionLineaCantidadValidada = "PeticionLineaCantidadValidada";
			public const string PeticionLineaComentario = "PeticionLineaComentario";
			public const string PeticionLineaEstado = "PeticionLineaEstado";
			public const string PeticionLineaCoste = "PeticionLineaCoste";
			public const string PeticionLineaIdMovOrigen = "PeticionLineaIdMovOrigen";
			public const string PeticionLineaIdMovDestino = "PeticionLineaIdMovDestino";
			public const string Seccion = "Seccion";
			public const string Codproveedor = "Codproveedor";
			public const string Razonprov = "Razonprov";
			public const string Codproducto = "Codproducto";
			public const string Descripcionprod = "Descripcionprod";
			public const string Web = "Web";
			public const string Clascodigo = "Clascodigo";
			public const string Clasnombre = "Clasnombre";
			public const string AcumuladoCodAlmacen = "AcumuladoCodAlmacen";
			public const string Stockreal = "Stockreal";
			public const string PeticionLineaCantidadGenera = "PeticionLineaCantidadGenera";
			public const string ProductoDescCorta = "ProductoDescCorta";
			public const string Clascodigodes = "Clascodigodes";
			public const string Clasnombredes = "Clasnombredes";
			public const string Stockdestino = "Stockdestino";
			public const string PeticionNumDoc = "PeticionNumDoc";
			public const string PeticionFechaDependiente = "PeticionFechaDependiente";
			public const string PeticionFechaValida = "PeticionFechaValida";
			public const string PeticionFechaGenera = "PeticionFechaGenera";
			public const string PeticionEstado = "PeticionEstado";
			public const string PeticionObservacion = "PeticionObservacion";
			public const string Coddepart = "Coddepart";
			public const string Codsolicitante = "Codsolicitante";
			public const string Almacennombre = "Almacennombre";
			public const string Almacennombredestino = "Almacennombredestino";
			public const string Nombresolicitante = "Nombresolicitante";
			public const string Codresponsabledepart = "Codresponsabledepart";
			public const string Nombreresponsabledepart = "Nombreresponsabledepart";
			public const string Codresponsablealmacen = "Codresponsablealmacen";
			public const string Nombreresponsablealmacen = "Nombreresponsablealmacen";
			public const string Tipomovimiento = "Tipomovimiento";
			public const string Tipocodigo = "Tipocodigo";
			public const string Ejercicio = "Ejercicio";
			public const string Documento = "Documento";
			public const string PrecioCompraGenerico = "PrecioCompraGenerico";
			public const string PeticionLineaCantidadEntrega = "PeticionLineaCantidadEntrega";
			public const string PeticionLineaSolicitudFk = "PeticionLineaSolicitudFk";
		}
		#endregion
		
		/// <summary>
		/// Looks up the builder registered for mapName and runs it. The Dictionary indexer throws
		/// KeyNotFoundException for a name that was never registered, so the null branch is only
		/// reached if a null delegate was stored. With the registration below, "esDefault" returns
		/// the map cached by esDefault.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			esMetadata.MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}


		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from the _esDefault static initializer. It creates the dictionary and the
		/// shared instance only if they are still null. It then registers esDefault as a delegate
		/// bound to that instance and invokes it, so the provider map is already in
		/// _providerMetadataMaps when GetProviderMetadata is first called. Dictionary.Add throws
		/// ArgumentException on a duplicate key, so a second run on the same dictionary would
		/// throw.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			System.Type t = typeof(ErpVistaPeticionesLineasMetadata);

			// For thread safe, a given Type is only registered once
			lock (t)
			{
				// mapDelegates and meta have no initializers and are declared above _esDefault, so
				// both are still null on the first run.
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (meta == null)
				{
					meta = new ErpVistaPeticionesLineasMetadata();
				}

				// The delegate is bound to meta, the shared instance, so every later call through
				// mapDelegates reads and fills that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked once now to build and cache the map; the returned object is not kept
				// here.
				mapMethod("esDefault");
			}
			// The value only gives the static field initializer something to assign; _esDefault
			// just stores this 0.
			return 0;
		}	
	
		/// <summary>
		/// Builds the provider-specific map on first use and caches it; once the key is present,
		/// later calls go straight to the return. The presence check uses mapName, but the store
		/// and the return use the literal "esDefault", so the result is the entry stored under
		/// "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static field meta for the rest of the block; the
				// calls below configure the new provider object, not the shared instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each AddTypeMap pairs a database column name with its SQL type and CLR type
				// name. The keys match the ColumnNames constants character for character, and the
				// CLR types match those given to esColumnMetadata in the constructor.
				meta.AddTypeMap("peticion_linea_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("peticion_linea_pet_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("peticion_linea_prod_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("peticion_linea_tipo", new esTypeMap("int", "System.Int32"));
				// The decimal type here pairs with the precision 18 and scale 6 set for this
				// column in the constructor.
				meta.AddTypeMap("peticion_linea_cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("peticion_linea_cantidad_validada", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("peticion_linea_comentario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("peticion_linea_estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("peticion_linea_coste", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("peticion_linea_id_mov_origen", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("peticion_linea_id_mov_destino", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Seccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Codproveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Razonprov", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Codproducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Descripcionprod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Web", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Clascodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Clasnombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("acumulado_codAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Stockreal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("peticion_linea_cantidad_genera", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("producto_desc_corta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Clascodigodes", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Clasnombredes", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Stockdestino", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("peticion_num_doc", new esTypeMap("int", "System.Int32"));
				// The three date columns map to datetime, matching the DateTime columns at
				// ordinals 27 to 29.
				meta.AddTypeMap("peticion_fecha_dependiente", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("peticion_fecha_valida", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("peticion_fecha_genera", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("peticion_estado", new esTypeMap("int", "System.Int32"));
				// peticion_observacion is the only column typed text; its column metadata gives it
				// the Int32.MaxValue length.
				meta.AddTypeMap("peticion_observacion", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("Coddepart", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Codsolicitante", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Almacennombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Almacennombredestino", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nombresolicitante", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Codresponsabledepart", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombreresponsabledepart", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Codresponsablealmacen", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombreresponsablealmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tipomovimiento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tipocodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Ejercicio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Documento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PrecioCompraGenerico", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("peticion_linea_cantidad_entrega", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("peticion_linea_solicitud_fk", new esTypeMap("int", "System.Int32"));			
				
		
				
				// Source and Destination name the same database object, so reads and writes
				// address one name.
				meta.Source = "ERP_VISTA_PETICIONES_LINEAS";
				meta.Destination = "ERP_VISTA_PETICIONES_LINEAS";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key, each built as proc_, the object name and the action.
				meta.spInsert = "proc_ERP_VISTA_PETICIONES_LINEASInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PETICIONES_LINEASUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PETICIONES_LINEASDelete";
				meta.spLoadAll = "proc_ERP_VISTA_PETICIONES_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PETICIONES_LINEASLoadByPrimaryKey";
				
				// Stored under the fixed key that the presence check above looks for when called
				// with "esDefault", so this block runs at most once for that name on this
				// instance.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached entry on both paths: the one just stored on the first call, and
			// the existing one afterwards.
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Static initializer that triggers registration; it runs when the type is initialized, and
		/// because meta and mapDelegates have no initializers of their own, they are still null
		/// when it starts.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
