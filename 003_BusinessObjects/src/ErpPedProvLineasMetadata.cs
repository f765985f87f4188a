/*
 * Describes the ERP_PED_PROV_LINEAS table to EntitySpaces: each column's ordinal, CLR type, size,
 * precision, nullability and key, identity or concurrency flags. It also gives the SQL type and
 * stored procedure names for the "esDefault" provider map. A single instance is built while the
 * class's static fields are initialised: the _esDefault initializer calls
 * RegisterDelegateesDefault, which creates the delegate dictionary and the singleton, registers
 * the esDefault method under "esDefault" and calls it once so the provider metadata is cached.
 * Callers then reach this data through Meta(), Columns and GetProviderMetadata. ColumnNames and
 * PropertyNames hold the string keys that tie database columns to entity properties.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable so the metadata object, including the column collection and provider
	/// maps kept in the esMetadata base, can travel with serialized entities.
	/// </summary>
	[Serializable]
	public class ErpPedProvLineasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Process-wide singleton returned by Meta(). It stays null until RegisterDelegateesDefault
		/// runs during static initialisation, and is never replaced afterwards because that method
		/// only assigns it when null.
		/// </summary>
		private static ErpPedProvLineasMetadata meta;
		/// <summary>
		/// Maps a provider map name to the method that builds its metadata.
		/// RegisterDelegateesDefault adds exactly one entry, "esDefault"; GetProviderMetadata reads
		/// it.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Private Constructors
		/// <summary>
		/// Protected, so outside code cannot create instances; the shared instance comes from
		/// RegisterDelegateesDefault. Every column is described here, one esColumnMetadata per
		/// column, added to the base class's _columns in ordinal order.
		/// </summary>
		protected ErpPedProvLineasMetadata()
		{
			// Replaces the base column collection; the Columns property returns this same
			// collection, so anything added here is what callers see.
			_columns = new esColumnMetadataCollection();

			// One variable is reused for every column. Each block overwrites it with a new object
			// before setting properties, so no settings carry over from one column to the next.
			esColumnMetadata m;

			// The second argument is the column ordinal, 0 here. The ordinals run 0 to 46 in the
			// same order as the Add calls, so a new column must take the next free number to keep
			// position and ordinal matching.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaId, 0, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaId;
			// The only column flagged as primary key; the LoadByPrimaryKey procedure named in
			// esDefault works on this key.
			m.IsInPrimaryKey = true;
			// Auto-increment means the database assigns the value on insert, so a new line has no
			// id until it is saved. Precision 10 is the number of decimal digits an Int32 can
			// hold.
			m.IsAutoIncrement = true;			m.NumericPrecision = 10;
			_columns.Add(m);


			
			// Not nullable, unlike most columns here: every line must carry the id of its order
			// header. The Spanish description says it points to the supplier order this line
			// belongs to.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaPEDProveedorFk, 1, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaPEDProveedorFk;			m.NumericPrecision = 10;			m.Description = "Clave foranea, indica al PEDIDO del proveedor del cual se refiere esta línea.";
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaCodArticulo, 2, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaCodArticulo;
			// A CharacterMaxLength of 50 matches the nvarchar type given for this column in
			// esDefault. Longer strings would be rejected or cut by the database, not by this
			// class.
			m.CharacterMaxLength = 50;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaAtributo1, 3, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaAtributo1;
			m.CharacterMaxLength = 50;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaAtributo2, 4, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaAtributo2;
			m.CharacterMaxLength = 50;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaCaracteristica1, 5, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaCaracteristica1;
			m.CharacterMaxLength = 50;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaCaracteristica2, 6, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaCaracteristica2;
			m.CharacterMaxLength = 50;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaLoteProducto, 7, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaLoteProducto;
			m.CharacterMaxLength = 50;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			// Money and quantity columns use decimal(18,6): 18 significant digits with 6 after the
			// point, so the largest absolute value is 999999999999.999999, with 12 digits before
			// the point.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaPrecio, 8, typeof(System.Decimal), esSystemType.Decimal);
			// The same precision and scale of 18 and 6 repeat for the other decimal columns except
			// the tax amount group, which uses scale 5.
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaPrecio;			m.NumericPrecision = 18;			m.NumericScale = 6;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaCantidad, 9, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaCantidad;			m.NumericPrecision = 18;			m.NumericScale = 6;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaPorcDto, 10, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaPorcDto;			m.NumericPrecision = 18;			m.NumericScale = 6;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaPorcIVA, 11, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaPorcIVA;			m.NumericPrecision = 18;			m.NumericScale = 6;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaTotal, 12, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaTotal;			m.NumericPrecision = 18;			m.NumericScale = 6;			m.IsNullable = true;
			_columns.Add(m);


			
			// Nullable nvarchar(50), holding a code that goes with PPLineaAlmacenNombre further
			// down.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaCodAlmacen, 13, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaCodAlmacen;
			m.CharacterMaxLength = 50;			m.NumericPrecision = 0;			m.Description = "Clave Primaria de la tabla";			m.IsNullable = true;
			_columns.Add(m);


			
			// The row version column is an 8-byte array. The type map in esDefault gives it the
			// SQL timestamp type, whose value the server changes whenever the row is updated.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaRowVersion, 14, typeof(System.Byte[]), esSystemType.ByteArray);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaRowVersion;
			m.CharacterMaxLength = 8;			m.NumericPrecision = 0;			m.IsNullable = true;
			// Computed means the value comes from the database and is not written by inserts or
			// updates. The concurrency flag marks it as the column compared on save to detect a
			// row changed by someone else since it was loaded.
			m.IsComputed = true;			m.IsConcurrency = true;
			_columns.Add(m);


			
			// DateTime column with precision 0 and nullable, mapped to SQL datetime in esDefault.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaFechaCaducidad, 15, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaFechaCaducidad;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			// Nullable Int32 column with precision 10, unlike the order foreign key above, so a
			// line can exist without this reference.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaMovimientoFk, 16, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaMovimientoFk;			m.NumericPrecision = 10;			m.IsNullable = true;
			_columns.Add(m);


			
			// HasDefault with Default "((0))" records the SQL Server default expression, so the
			// database stores 0 when an insert leaves the column out. The same default appears on
			// the boolean serial-number flag and on the four tax amount columns.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaDctoLineal, 17, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaDctoLineal;			m.NumericPrecision = 18;			m.NumericScale = 6;			m.HasDefault = true;			m.Default = @"((0))";			m.IsNullable = true;
			_columns.Add(m);


			
			// The descriptive text columns from here to PPLineaAlmacenNombre allow up to 500
			// characters each, against 50 for the code columns above.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaArticuloDescripcion, 18, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaArticuloDescripcion;
			m.CharacterMaxLength = 500;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaProdatributo1Nombre, 19, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaProdatributo1Nombre;
			m.CharacterMaxLength = 500;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaProdatributo2Nombre, 20, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaProdatributo2Nombre;
			m.CharacterMaxLength = 500;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaProdCaracteristica1Nombre, 21, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaProdCaracteristica1Nombre;
			m.CharacterMaxLength = 500;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaProdCaracteristica2Nombre, 22, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaProdCaracteristica2Nombre;
			m.CharacterMaxLength = 500;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaProdcodFamilia, 23, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaProdcodFamilia;
			m.CharacterMaxLength = 500;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaProdFamiliaDescripcion, 24, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaProdFamiliaDescripcion;
			m.CharacterMaxLength = 500;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaAlmacenNombre, 25, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaAlmacenNombre;
			m.CharacterMaxLength = 500;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			// The three boolean flags at ordinals 26 to 28 map to SQL bit columns and are
			// nullable, so a loaded value can be true, false or null.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaProdcaduca, 26, typeof(System.Boolean), esSystemType.Boolean);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaProdcaduca;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaProdlote, 27, typeof(System.Boolean), esSystemType.Boolean);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaProdlote;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaProdtallaColor, 28, typeof(System.Boolean), esSystemType.Boolean);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaProdtallaColor;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			// Nullable Int32 with precision 10; its database column name is written in lower case
			// ("PPLinea_orden"), and the type map key in esDefault uses the same spelling.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaOrden, 29, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaOrden;			m.NumericPrecision = 10;			m.IsNullable = true;
			_columns.Add(m);


			
			// Boolean with a database default of 0, so an inserted row without a value reads back
			// as false, not null.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaProdNumSerie, 30, typeof(System.Boolean), esSystemType.Boolean);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaProdNumSerie;			m.NumericPrecision = 0;			m.HasDefault = true;			m.Default = @"((0))";			m.IsNullable = true;
			_columns.Add(m);


			
			// The quantity columns PdteRecibir, Recibido and RecepParcial use the same
			// decimal(18,6) shape as PPLineaCantidad, so they can be compared and combined without
			// losing decimal places.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaPdteRecibir, 31, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaPdteRecibir;			m.NumericPrecision = 18;			m.NumericScale = 6;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaRefProveedor, 32, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaRefProveedor;
			m.CharacterMaxLength = 50;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaRecibido, 33, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaRecibido;			m.NumericPrecision = 18;			m.NumericScale = 6;			m.IsNullable = true;
			_columns.Add(m);


			
			// The four tax amount columns at ordinals 34 to 37 use scale 5, not 6: decimal(18,5)
			// keeps 13 digits before the point, up to 9999999999999.99999. They also default to 0
			// in the database.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaCuotaIva, 34, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaCuotaIva;			m.NumericPrecision = 18;			m.NumericScale = 5;			m.HasDefault = true;			m.Default = @"((0))";			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaCuotaIvaTotal, 35, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaCuotaIvaTotal;			m.NumericPrecision = 18;			m.NumericScale = 5;			m.HasDefault = true;			m.Default = @"((0))";			m.IsNullable = true;
			_columns.Add(m);


			
			// Same decimal(18,5) shape and 0 default as the two tax columns before it.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaPrecioIva, 36, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaPrecioIva;			m.NumericPrecision = 18;			m.NumericScale = 5;			m.HasDefault = true;			m.Default = @"((0))";			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaTotalIva, 37, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaTotalIva;			m.NumericPrecision = 18;			m.NumericScale = 5;			m.HasDefault = true;			m.Default = @"((0))";			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaDescAnidados, 38, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaDescAnidados;
			m.CharacterMaxLength = 50;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaReferenciaWeb, 39, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaReferenciaWeb;
			m.CharacterMaxLength = 100;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			// Decimal(18,6) and nullable like the other quantity columns.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaRecepParcial, 40, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaRecepParcial;			m.NumericPrecision = 18;			m.NumericScale = 6;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaDestinoArt, 41, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaDestinoArt;
			m.CharacterMaxLength = 500;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);


			
			// The column names for this and the three measure columns are lower case with
			// underscores ("PPLinea_unidades_piezas", "PPLinea_medida1"...). They must match
			// ColumnNames and the type map keys in esDefault exactly.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaUnidadesPiezas, 42, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaUnidadesPiezas;			m.NumericPrecision = 18;			m.NumericScale = 6;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaMedida1, 43, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaMedida1;			m.NumericPrecision = 18;			m.NumericScale = 6;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaMedida2, 44, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaMedida2;			m.NumericPrecision = 18;			m.NumericScale = 6;			m.IsNullable = true;
			_columns.Add(m);


			
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaMedida3, 45, typeof(System.Decimal), esSystemType.Decimal);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaMedida3;			m.NumericPrecision = 18;			m.NumericScale = 6;			m.IsNullable = true;
			_columns.Add(m);


			
			// The last column, ordinal 46. A new column must come after it, with ordinal 47, a
			// ColumnNames entry, a PropertyNames entry and a type map in esDefault.
			m = new esColumnMetadata(ErpPedProvLineasMetadata.ColumnNames.PPLineaDescLarga, 46, typeof(System.String), esSystemType.String);
			m.PropertyName = ErpPedProvLineasMetadata.PropertyNames.PPLineaDescLarga;
			// 1073741823 is 2^30 - 1, the maximum character length of an ntext column, which is
			// the SQL type given for this column in esDefault.
			m.CharacterMaxLength = 1073741823;			m.NumericPrecision = 0;			m.IsNullable = true;
			_columns.Add(m);
		}
		#endregion
	
		/// <summary>
		/// Returns the singleton built during static initialisation. Reading the static field
		/// triggers that initialisation first, so callers get a populated instance.
		/// </summary>
		static public ErpPedProvLineasMetadata Meta()
		{
			return meta;
		}	
		
		
		
		
		/// <summary>
		/// Identifier held by the esMetadata base; this class only exposes it and never sets it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false: only the single "esDefault" provider map is registered for this table.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
	
		/// <summary>
		/// Returns the collection filled by the constructor, one entry per column in ordinal order
		/// from 0 to 46.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names exactly as they appear in ERP_PED_PROV_LINEAS. The constructor
		/// uses them to build column metadata, and the same literal strings appear again as type
		/// map keys in esDefault, so renaming a column means changing both places.
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// The underscore after "PPLinea" separates prefix and field in the database name; the
			/// matching entry in PropertyNames drops it ("PPLineaId").
			/// </summary>
			public const string PPLineaId = "PPLinea_Id";
			public const string PPLineaPEDProveedorFk = "PPLinea_PEDProveedor_fk";
			public const string PPLineaCodArticulo = "PPLinea_CodArticulo";
			public const string PPLineaAtributo1 = "PPLinea_Atributo1";
			public const string PPLineaAtributo2 = "PPLinea_Atributo2";
			public const string PPLineaCaracteristica1 = "PPLinea_Caracteristica1";
			public const string PPLineaCaracteristica2 = "PPLinea_Caracteristica2";
			public const string PPLineaLoteProducto = "PPLinea_LoteProducto";
			public const string PPLineaPrecio = "PPLinea_Precio";
			public const string PPLineaCantidad = "PPLinea_Cantidad";
			public const string PPLineaPorcDto = "PPLinea_PorcDto";
			public const string PPLineaPorcIVA = "PPLinea_PorcIVA";
			public const string PPLineaTotal = "PPLinea_Total";
			public const string PPLineaCodAlmacen = "PPLinea_CodAlmacen";
			/// <summary>
			/// The timestamp column described in the constructor as computed and used for
			/// concurrency.
			/// </summary>
			public const string PPLineaRowVersion = "PPLinea_RowVersion";
			public const string PPLineaFechaCaducidad = "PPLinea_FechaCaducidad";
			public const string PPLineaMovimientoFk = "PPLinea_Movimiento_fk";
			public const string PPLineaDctoLineal = "PPLinea_DctoLineal";
			public const string PPLineaArticuloDescripcion = "PPLinea_ArticuloDescripcion";
			public const string PPLineaProdatributo1Nombre = "PPLinea_Prodatributo1Nombre";
			public const string PPLineaProdatributo2Nombre = "PPLinea_Prodatributo2Nombre";
			public const string PPLineaProdCaracteristica1Nombre = "PPLinea_ProdCaracteristica1Nombre";
			public const string PPLineaProdCaracteristica2Nombre = "PPLinea_ProdCaracteristica2Nombre";
			public const string PPLineaProdcodFamilia = "PPLinea_ProdcodFamilia";
			public const string PPLineaProdFamiliaDescripcion = "PPLinea_ProdFamiliaDescripcion";
			public const string PPLineaAlmacenNombre = "PPLinea_AlmacenNombre";
			public const string PPLineaProdcaduca = "PPLinea_Prodcaduca";
			public const string PPLineaProdlote = "PPLinea_Prodlote";
			public const string PPLineaProdtallaColor = "PPLinea_ProdtallaColor";
			/// <summary>
			/// Lower-case suffix here, while PropertyNames uses "PPLineaOrden"; the mapping between
			/// the two comes only from this pairing.
			/// </summary>
			public const string PPLineaOrden = "PPLinea_orden";
			public const string PPLineaProdNumSerie = "PPLinea_prodNumSerie";
			public const string PPLineaPdteRecibir = "PPLinea_PdteRecibir";
			public const string PPLineaRefProveedor = "PPLinea_RefProveedor";
			public const string PPLineaRecibido = "PPLinea_Recibido";
			public const string PPLineaCuotaIva = "PPLinea_CuotaIva";
			public const string PPLineaCuotaIvaTotal = "PPLinea_CuotaIvaTotal";
			public const string PPLineaPrecioIva = "PPLinea_PrecioIva";
			public const string PPLineaTotalIva = "PPLinea_TotalIva";
			public const string PPLineaDescAnidados = "PPLinea_Desc_Anidados";
			public const string PPLineaReferenciaWeb = "PPLinea_ReferenciaWeb";
			public const string PPLineaRecepParcial = "PPLinea_RecepParcial";
			public const string PPLineaDestinoArt = "PPLinea_DestinoArt";
			/// <summary>
			/// Underscores inside the name are removed in the property name:
			/// "PPLinea_unidades_piezas" becomes "PPLineaUnidadesPiezas".
			/// </summary>
			public const string PPLineaUnidadesPiezas = "PPLinea_unidades_piezas";
			public const string PPLineaMedida1 = "PPLinea_medida1";
			public const string PPLineaMedida2 = "PPLinea_medida2";
			public const string PPLineaMedida3 = "PPLinea_medida3";
			public const string PPLineaDescLarga = "PPLinea_Desc_Larga";
		}
		#endregion
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, one per column, assigned in the constructor to each column's
		/// PropertyName. They are the names code uses to read and write values, while ColumnNames
		/// are what the database sees.
		/// </summary>
		public class PropertyNames
		{ 
			/// <summary>
			/// Every constant here has the same name as its counterpart in ColumnNames. The two
			/// sets of strings are paired only by that shared constant name.
			/// </summary>
			public const string PPLineaId = "PPLineaId";
			public const string PPLineaPEDProveedorFk = "PPLineaPEDProveedorFk";
			public const string PPLineaCodArticulo = "PPLineaCodArticulo";
			public const string PPLineaAtributo1 = "PPLineaAtributo1";
			public const string PPLineaAtributo2 = "PPLineaAtributo2";
			public const string PPLineaCaracteristica1 = "PPLineaCaracteristica1";
			public const string PPLineaCaracteristica2 = "PPLineaCaracteristica2";
			public const string PPLineaLoteProducto = "PPLineaLoteProducto";
			public const string PPLineaPrecio = "PPLineaPrecio";
			public const string PPLineaCantidad = "PPLineaCantidad";
			public const string PPLineaPorcDto = "PPLineaPorcDto";
			public const string PPLineaPorcIVA = "PPLineaPorcIVA";
			public const string PPLineaTotal = "PPLineaTotal";
			public const string PPLineaCodAlmacen = "PPLineaCodAlmacen";
			public const string PPLineaRowVersion = "PPLineaRowVersion";
			public const string PPLineaFechaCaducidad = "PPLineaFechaCaducidad";
			public const string PPLineaMovimientoFk = "PPLineaMovimientoFk";
			public const string PPLineaDctoLineal = "PPLineaDctoLineal";
			public const string PPLineaArticuloDescripcion = "PPLineaArticuloDescripcion";
			public const string PPLineaProdatributo1Nombre = "PPLineaProdatributo1Nombre";
			public const string PPLineaProdatributo2Nombre = "PPLineaProdatributo2Nombre";
			public const string PPLineaProdCaracteristica1Nombre = "PPLineaProdCaracteristica1Nombre";
			public const string PPLineaProdCaracteristica2Nombre = "PPLineaProdCaracteristica2Nombre";
			public const string PPLineaProdcodFamilia = "PPLineaProdcodFamilia";
			public const string PPLineaProdFamiliaDescripcion = "PPLineaProdFamiliaDescripcion";
			public const string PPLineaAlmacenNombre = "PPLineaAlmacenNombre";
			public const string PPLineaProdcaduca = "PPLineaProdcaduca";
			public const string PPLineaProdlote = "PPLineaProdlote";
			public const string PPLineaProdtallaColor = "PPLineaProdtallaColor";
			public const string PPLineaOrden = "PPLineaOrden";
			public const string PPLineaProdNumSerie = "PPLineaProdNumSerie";
			public const string PPLineaPdteRecibir = "PPLineaPdteRecibir";
			public const string PPLineaRefProveedor = "PPLineaRefProveedor";
			public const string PPLineaRecibido = "PPLineaRecibido";
			public const string PPLineaCuotaIva = "PPLineaCuotaIva";
			public const string PPLineaCuotaIvaTotal = "PPLineaCuotaIvaTotal";
			public const string PPLineaPrecioIva = "PPLineaPrecioIva";
			public const string PPLineaTotalIva = "PPLineaTotalIva";
			public const string PPLineaDescAnidados = "PPLineaDescAnidados";
			public const string PPLineaReferenciaWeb = "PPLineaReferenciaWeb";
			public const string PPLineaRecepParcial = "PPLineaRecepParcial";
			public const string PPLineaDestinoArt = "PPLineaDestinoArt";
			public const string PPLineaUnidadesPiezas = "PPLineaUnidadesPiezas";
			public const string PPLineaMedida1 = "PPLineaMedida1";
			public const string PPLineaMedida2 = "PPLineaMedida2";
			public const string PPLineaMedida3 = "PPLineaMedida3";
			public const string PPLineaDescLarga = "PPLineaDescLarga";
		}
		#endregion
		/// <summary>
		/// Returns the provider-specific metadata for a map name by calling the delegate registered
		/// under that name. With the registration below, "esDefault" returns the cached object
		/// built by esDefault.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so any name other than "esDefault" ends here with an exception, not with
			// the null branch below.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			// Null is returned only when a key exists but its stored delegate is null;
			// RegisterDelegateesDefault never stores one.
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_PED_PROV_LINEAS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPedProvLineasMetadata))
			{
                // Creates the shared delegate dictionary on first use. The check sits inside the
                // lock, so two threads cannot each create one.
                if(ErpPedProvLineasMetadata.mapDelegates == null)
                {
                    ErpPedProvLineasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                // Builds the singleton and with it the whole column collection. The field is only
                // assigned while still null, so an existing instance is kept.
                if (ErpPedProvLineasMetadata.meta == null)
                {
                    ErpPedProvLineasMetadata.meta = new ErpPedProvLineasMetadata();
                }
                
                // Binds the delegate to the singleton's instance method, so later lookups fill and
                // read that instance's _providerMetadataMaps, not those of some other object.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws ArgumentException if "esDefault" is already present, so
                // this registration can succeed only once. The static field initializer below is
                // what calls it, a single time.
                mapDelegates.Add("esDefault", mapMethod);
				// Calls the map method at once so the esDefault provider metadata is built during
				// startup; later GetProviderMetadata calls find it already cached.
				mapMethod("esDefault");
			}
			// The return value exists only so the method can initialise the static _esDefault
			// field; 0 carries no meaning.
			return 0;
		}			
		
		/// <summary>
		/// Builds the SQL type maps, table names and stored procedure names for this table and
		/// caches them. The local variable named meta is a new esProviderSpecificMetadata and hides
		/// the static singleton field of the same name inside this method.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds only on the first call for a map name. Later calls skip straight to the
			// return and reuse the cached object.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				// A fresh provider metadata object; it becomes visible to callers only after it is
				// stored in _providerMetadataMaps at the end of this block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
					// Each type map ties a database column name (the ColumnNames strings) to its
					// SQL type name and CLR type name. Here "int" maps to System.Int32, matching
					// the column's esSystemType in the constructor.
					meta.AddTypeMap("PPLinea_Id", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("PPLinea_PEDProveedor_fk", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("PPLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_Atributo1", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_Atributo2", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_Caracteristica1", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_Caracteristica2", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_LoteProducto", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_Precio", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_PorcDto", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_PorcIVA", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_Total", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));
					// SQL timestamp is carried as System.Byte[], which matches the 8-byte array
					// type in the column metadata.
					meta.AddTypeMap("PPLinea_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
					meta.AddTypeMap("PPLinea_FechaCaducidad", new esTypeMap("datetime", "System.DateTime"));
					meta.AddTypeMap("PPLinea_Movimiento_fk", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("PPLinea_DctoLineal", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_ArticuloDescripcion", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_Prodatributo1Nombre", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_Prodatributo2Nombre", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_ProdCaracteristica1Nombre", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_ProdCaracteristica2Nombre", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_ProdcodFamilia", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_ProdFamiliaDescripcion", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_Prodcaduca", new esTypeMap("bit", "System.Boolean"));
					meta.AddTypeMap("PPLinea_Prodlote", new esTypeMap("bit", "System.Boolean"));
					meta.AddTypeMap("PPLinea_ProdtallaColor", new esTypeMap("bit", "System.Boolean"));
					meta.AddTypeMap("PPLinea_orden", new esTypeMap("int", "System.Int32"));
					meta.AddTypeMap("PPLinea_prodNumSerie", new esTypeMap("bit", "System.Boolean"));
					meta.AddTypeMap("PPLinea_PdteRecibir", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_RefProveedor", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_Recibido", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_CuotaIva", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_CuotaIvaTotal", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_PrecioIva", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_TotalIva", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_Desc_Anidados", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_ReferenciaWeb", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_RecepParcial", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_DestinoArt", new esTypeMap("nvarchar", "System.String"));
					meta.AddTypeMap("PPLinea_unidades_piezas", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_medida1", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_medida2", new esTypeMap("decimal", "System.Decimal"));
					meta.AddTypeMap("PPLinea_medida3", new esTypeMap("decimal", "System.Decimal"));
					// ntext maps to System.String, and its 2^30 - 1 limit is the
					// CharacterMaxLength set for this column in the constructor.
					meta.AddTypeMap("PPLinea_Desc_Larga", new esTypeMap("ntext", "System.String"));
				
				
				
				
				
				
				
				// Source is the table read from and Destination the table written to; both name
				// the same table.
				meta.Source = "ERP_PED_PROV_LINEAS";
				meta.Destination = "ERP_PED_PROV_LINEAS";
				
				// Insert, update and delete use these stored procedures, so a column change here
				// needs matching parameter changes in them.
				meta.spInsert = "proc_ERP_PED_PROV_LINEASInsert";				
				meta.spUpdate = "proc_ERP_PED_PROV_LINEASUpdate";		
				meta.spDelete = "proc_ERP_PED_PROV_LINEASDelete";
				meta.spLoadAll = "proc_ERP_PED_PROV_LINEASLoadAll";
				// LoadAll reads every row, and LoadByPrimaryKey reads one row by PPLinea_Id, the
				// only key column.
				meta.spLoadByPrimaryKey = "proc_ERP_PED_PROV_LINEASLoadByPrimaryKey";
				
				
				
				// Stored under the literal "esDefault" while the check above uses mapName; the two
				// agree because this method is only registered and called under "esDefault".
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			// Returns the same cached instance on every call, so callers share one provider
			// metadata object and must not change it.
			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static field initialiser whose only job is to run RegisterDelegateesDefault while the
		/// class is initialised. meta and mapDelegates have no initialisers of their own, so they
		/// are still null when it runs, and both are filled by it.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		
		#endregion
		
	
	}
}
