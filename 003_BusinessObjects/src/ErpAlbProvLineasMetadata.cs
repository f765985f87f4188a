/*
 * Describes, for the EntitySpaces ORM, how the table ERP_ALB_PROV_LINEAS maps onto .NET
 * properties. It records column names, ordinals, CLR types, sizes, keys and defaults, plus the
 * stored procedures used to read and write the table. A static field initializer builds one shared
 * instance the first time the type is touched, registers a delegate under the map name esDefault
 * and runs it once, so the provider map is cached before any caller asks for it. Callers reach
 * that instance through Meta(), then read Columns or call GetProviderMetadata, which finds the
 * delegate by map name and returns the cached map. The ColumnNames and PropertyNames nested
 * classes hold the string pairs that the constructor joins column by column.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAlbProvLineasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Protected, so the one instance used here is created by RegisterDelegateesDefault. Each
		/// block pairs a ColumnNames constant with the PropertyNames constant of the same name and
		/// gives it an ordinal from 0 to 44. Renaming or adding a column therefore means changing
		/// both nested classes and the type map in esDefault together.
		/// </summary>
		protected ErpAlbProvLineasMetadata()
		{	
			// _columns is the base-class field that Columns returns; it is replaced here rather
			// than appended to, so it holds exactly the 45 entries added below.
			_columns = new esColumnMetadataCollection();
			// One variable is reused for every column: each block assigns a new esColumnMetadata,
			// sets its flags and adds it before the next assignment, so moving an Add call after
			// the following new would drop that column.
			esColumnMetadata c;

			// Ordinal 0 is the primary key; as an auto-increment column its value is produced by
			// the database on insert, and it is one of only two columns here that never set
			// IsNullable.
			c = new esColumnMetadata(ColumnNames.APLineaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.APLineaId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// Precision 10 matches the ten digits of Int32.MaxValue, 2147483647; every Int32
			// column below uses the same value.
			c.NumericPrecision = 10;
			_columns.Add(c);

			// The second column left without IsNullable set; the Description string is carried in
			// the metadata and is not checked by this class.
			c = new esColumnMetadata(ColumnNames.APLineaAlbProveedorFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.APLineaAlbProveedorFk;
			c.NumericPrecision = 10;
			c.Description = "Clave foranea, indica al albaran del proveedor del cual se refiere esta línea.";
			_columns.Add(c);

			// String columns take CharacterMaxLength in characters and NumericPrecision 0, since
			// they are not numeric; the limit is 50 here, 500 for ordinals 18 to 25 and 100 for
			// ordinal 36.
			c = new esColumnMetadata(ColumnNames.APLineaCodArticulo, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaCodArticulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaAtributo1, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaAtributo1;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaAtributo2, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaAtributo2;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaCaracteristica1, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaCaracteristica1;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaCaracteristica2, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaCaracteristica2;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaLoteProducto, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaLoteProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Decimal with precision 18 and scale 6 leaves 12 digits before the point, so the
			// largest value is 999999999999.999999; the other scale-6 decimal columns share this
			// range.
			c = new esColumnMetadata(ColumnNames.APLineaPrecio, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.APLineaPrecio;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaCantidad, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.APLineaCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaPorcDto, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.APLineaPorcDto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaPorcIVA, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.APLineaPorcIVA;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaTotal, 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.APLineaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaCodAlmacen, 13, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaCodAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.Description = "Clave Primaria de la tabla";
			c.IsNullable = true;
			_columns.Add(c);

			// Maps to a database timestamp of 8 bytes; IsComputed marks the value as produced by
			// the database, and IsConcurrency marks it as the column EntitySpaces compares to
			// detect a row changed since it was loaded.
			c = new esColumnMetadata(ColumnNames.APLineaRowVersion, 14, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.APLineaRowVersion;
			c.CharacterMaxLength = 8;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			c.IsComputed = true;
			c.IsConcurrency = true;
			_columns.Add(c);

			// DateTime columns carry neither a length nor a precision, so NumericPrecision is 0
			// and CharacterMaxLength is left unset.
			c = new esColumnMetadata(ColumnNames.APLineaFechaCaducidad, 15, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.APLineaFechaCaducidad;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaMovimientoFk, 16, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.APLineaMovimientoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// Default holds the database default expression as text, parentheses included, so code
			// reading Default gets the string ((0)) and not the number 0.
			c = new esColumnMetadata(ColumnNames.APLineaDctoLineal, 17, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.APLineaDctoLineal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// From here to ordinal 25 the string columns allow 500 characters rather than 50.
			c = new esColumnMetadata(ColumnNames.APLineaArticuloDescripcion, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaArticuloDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaProdatributo1Nombre, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaProdatributo1Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaProdatributo2Nombre, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaProdatributo2Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaProdCaracteristica1Nombre, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaProdCaracteristica1Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaProdCaracteristica2Nombre, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaProdCaracteristica2Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaProdcodFamilia, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaProdcodFamilia;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaProdFamiliaDescripcion, 24, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaProdFamiliaDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaAlmacenNombre, 25, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaAlmacenNombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns map to bit in the type map of esDefault; they carry no length and
			// precision 0.
			c = new esColumnMetadata(ColumnNames.APLineaProdcaduca, 26, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.APLineaProdcaduca;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaProdlote, 27, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.APLineaProdlote;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaProdtallaColor, 28, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.APLineaProdtallaColor;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Ordinal 29 maps to the column APLinea_orden, spelled in lower case; the ColumnNames
			// constant keeps that spelling.
			c = new esColumnMetadata(ColumnNames.APLineaOrden, 29, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.APLineaOrden;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaProdNumSerie, 30, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.APLineaProdNumSerie;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			// These four decimals use scale 5 rather than 6, so 13 digits remain before the point
			// (up to 9999999999999.99999). A value copied from a scale-6 column loses its sixth
			// decimal place, for example 1.234567 is stored as 1.23457.
			c = new esColumnMetadata(ColumnNames.APLineaCuotaIva, 31, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.APLineaCuotaIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaCuotaIvaTotal, 32, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.APLineaCuotaIvaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaPrecioIva, 33, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.APLineaPrecioIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaTotalIva, 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.APLineaTotalIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaPedidoLineaId, 35, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.APLineaPedidoLineaId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaReferenciaWeb, 36, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaReferenciaWeb;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaDescAnidados, 37, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.APLineaDescAnidados;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaCargoFk, 38, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.APLineaCargoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaDepartamentoFk, 39, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.APLineaDepartamentoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaProdTransformado, 40, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.APLineaProdTransformado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The last three measure columns and this one return to scale 6.
			c = new esColumnMetadata(ColumnNames.APLineaUnidadesPiezas, 41, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.APLineaUnidadesPiezas;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaMedida1, 42, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.APLineaMedida1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaMedida2, 43, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.APLineaMedida2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.APLineaMedida3, 44, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.APLineaMedida3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			// The final column has ordinal 44; a new column would take ordinal 45 and need
			// matching entries in ColumnNames, PropertyNames and the esDefault type map.
			_columns.Add(c);		
		}
		#endregion

		#region Static Meta Properties
        /// <summary>
        /// Calling Meta() triggers type initialization first, and that runs
        /// RegisterDelegateesDefault, so meta is already assigned when this returns.
        /// </summary>
        public static ErpAlbProvLineasMetadata Meta()
		{
			return meta;
		}	
		#endregion

		/// <summary>
		/// Declared without an initializer and before _esDefault, so field initialization does not
		/// overwrite the instance assigned inside RegisterDelegateesDefault.
		/// </summary>
		static private ErpAlbProvLineasMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds or returns its provider metadata; it is
		/// static, so all instances and subclasses share one dictionary.
		/// </summary>
		protected static System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#region MapDelegates
		/// <summary>
		/// Its int return lets it serve as the initializer of _esDefault, which is how the call is
		/// made during type initialization.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAlbProvLineasMetadata))
			{
				// The null checks guard the two fields, but a second run would still throw
				// ArgumentException at the Add below, because the key esDefault would already be
				// in the dictionary.
				if(ErpAlbProvLineasMetadata.mapDelegates == null)
				{
					ErpAlbProvLineasMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpAlbProvLineasMetadata.meta == null)
				{
					ErpAlbProvLineasMetadata.meta = new ErpAlbProvLineasMetadata();
				}
				
				// The delegate is bound to the shared instance, so every later lookup runs
				// esDefault against that instance and its _providerMetadataMaps cache.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate once here builds and caches the provider map during type
				// initialization, so GetProviderMetadata later only reads the cache.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// On the first call it builds a provider map and stores it in the base-class dictionary
		/// _providerMetadataMaps; later calls skip the block. The presence test uses mapName while
		/// the store and the read use the literal key esDefault, and these agree for the name
		/// registered in RegisterDelegateesDefault.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static field of the same name, so inside this block
				// meta is the new provider map and not the shared ErpAlbProvLineasMetadata
				// instance.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
		
				// Each entry maps a database column name to its database type and CLR type; the
				// keys are the same strings as the ColumnNames constants, so a renamed column must
				// change in both places.
				meta.AddTypeMap("APLinea_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("APLinea_AlbProveedor_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("APLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Atributo1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Atributo2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Caracteristica1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Caracteristica2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_LoteProducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_PorcDto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_PorcIVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));
				// The timestamp type maps to a byte array, matching the 8-byte concurrency column
				// set up in the constructor.
				meta.AddTypeMap("APLinea_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("APLinea_FechaCaducidad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("APLinea_Movimiento_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("APLinea_DctoLineal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_ArticuloDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Prodatributo1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Prodatributo2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_ProdCaracteristica1Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_ProdCaracteristica2Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_ProdcodFamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_ProdFamiliaDescripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_Prodcaduca", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("APLinea_Prodlote", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("APLinea_ProdtallaColor", new esTypeMap("bit", "System.Boolean"));
				// Keys must keep the database spelling, lower case included, as in APLinea_orden
				// and APLinea_prodNumSerie.
				meta.AddTypeMap("APLinea_orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("APLinea_prodNumSerie", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("APLinea_CuotaIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_CuotaIvaTotal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_PrecioIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_TotalIva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_PedidoLinea_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("APLinea_ReferenciaWeb", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_DescAnidados", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("APLinea_cargo_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("APLinea_departamento_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("APLinea_ProdTransformado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("APLinea_unidades_piezas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_medida1", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_medida2", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("APLinea_medida3", new esTypeMap("decimal", "System.Decimal"));			
				
		
		
				// Source is the table read from and Destination the table written to; here both
				// are the same table.
				meta.Source = "ERP_ALB_PROV_LINEAS";
				meta.Destination = "ERP_ALB_PROV_LINEAS";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key;
				// each must match a procedure in the database exactly.
				meta.spInsert = "proc_ERP_ALB_PROV_LINEASInsert";				
				meta.spUpdate = "proc_ERP_ALB_PROV_LINEASUpdate";		
				meta.spDelete = "proc_ERP_ALB_PROV_LINEASDelete";
				meta.spLoadAll = "proc_ERP_ALB_PROV_LINEASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ALB_PROV_LINEASLoadByPrimaryKey";
				

				// Indexer assignment rather than Add, so storing under an existing key replaces
				// the entry instead of throwing.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached map, which is the same object on every call once it has been
			// built.
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Its initializer calls RegisterDelegateesDefault when the type is initialized; meta and
		/// mapDelegates are declared above it and are still null at that point, and the call sets
		/// them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	#region Data Properties

		/// <summary>
		/// Exposes the base-class identifier unchanged.
		/// </summary>
		public System.Guid DataID
		{
			get { return base._dataID; }
		}
	
		/// <summary>
		/// Fixed at false for this class.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns the collection built in the constructor.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
	
		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for an unregistered name and
		/// ArgumentNullException for null, so the null branch is reached only when a null delegate
		/// has been stored under that name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			esMetadata.MapToMeta mapDelegate = ErpAlbProvLineasMetadata.mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else	
				return null;		
		}	
		
	#endregion
		
		#region Column Names
		/// <summary>
		/// Database column names as the database spells them, with underscores and mixed case; the
		/// constructor passes them to esColumnMetadata and esDefault uses the same strings as
		/// type-map keys.
		/// </summary>
		public class ColumnNames
		{ 
			public const string APLineaId = "APLinea_Id";
			public const string APLineaAlbProveedorFk = "APLinea_AlbProveedor_fk";
			public const string APLineaCodArticulo = "APLinea_CodArticulo";
			public const string APLineaAtributo1 = "APLinea_Atributo1";
			public const string APLineaAtributo2 = "APLinea_Atributo2";
			public const string APLineaCaracteristica1 = "APLinea_Caracteristica1";
			public const string APLineaCaracteristica2 = "APLinea_Caracteristica2";
			public const string APLineaLoteProducto = "APLinea_LoteProducto";
			public const string APLineaPrecio = "APLinea_Precio";
			public const string APLineaCantidad = "APLinea_Cantidad";
			public const string APLineaPorcDto = "APLinea_PorcDto";
			public const string APLineaPorcIVA = "APLinea_PorcIVA";
			public const string APLineaTotal = "APLinea_Total";
			public const string APLineaCodAlmacen = "APLinea_CodAlmacen";
			public const string APLineaRowVersion = "APLinea_RowVersion";
			public const string APLineaFechaCaducidad = "APLinea_FechaCaducidad";
			public const string APLineaMovimientoFk = "APLinea_Movimiento_fk";
			public const string APLineaDctoLineal = "APLinea_DctoLineal";
			public const string APLineaArticuloDescripcion = "APLinea_ArticuloDescripcion";
			public const string APLineaProdatributo1Nombre = "APLinea_Prodatributo1Nombre";
			public const string APLineaProdatributo2Nombre = "APLinea_Prodatributo2Nombre";
			public const string APLineaProdCaracteristica1Nombre = "APLinea_ProdCaracteristica1Nombre";
			public const string APLineaProdCaracteristica2Nombre = "APLinea_ProdCaracteristica2Nombre";
			public const string APLineaProdcodFamilia = "APLinea_ProdcodFamilia";
			public const string APLineaProdFamiliaDescripcion = "APLinea_ProdFamiliaDescripcion";
			public const string APLineaAlmacenNombre = "APLinea_AlmacenNombre";
			public const string APLineaProdcaduca = "APLinea_Prodcaduca";
			public const string APLineaProdlote = "APLinea_Prodlote";
			public const string APLineaProdtallaColor = "APLinea_ProdtallaColor";
			public const string APLineaOrden = "APLinea_orden";
			public const string APLineaProdNumSerie = "APLinea_prodNumSerie";
			public const string APLineaCuotaIva = "APLinea_CuotaIva";
			public const string APLineaCuotaIvaTotal = "APLinea_CuotaIvaTotal";
			public const string APLineaPrecioIva = "APLinea_PrecioIva";
			public const string APLineaTotalIva = "APLinea_TotalIva";
			public const string APLineaPedidoLineaId = "APLinea_PedidoLinea_id";
			public const string APLineaReferenciaWeb = "APLinea_ReferenciaWeb";
			public const string APLineaDescAnidados = "APLinea_DescAnidados";
			public const string APLineaCargoFk = "APLinea_cargo_fk";
			public const string APLineaDepartamentoFk = "APLinea_departamento_fk";
			public const string APLineaProdTransformado = "APLinea_ProdTransformado";
			public const string APLineaUnidadesPiezas = "APLinea_unidades_piezas";
			public const string APLineaMedida1 = "APLinea_medida1";
			public const string APLineaMedida2 = "APLinea_medida2";
			public const string APLineaMedida3 = "APLinea_medida3";
		}
		#endregion
		
		#region Property Names
		/// <summary>
		/// .NET property names without underscores; the constructor assigns each one to
		/// PropertyName next to the column name of the same constant name.
		/// </summary>
		public class PropertyNames
		{
			public const string APLineaId = "APLineaId";
			public const string APLineaAlbProveedorFk = "APLineaAlbProveedorFk";
			public const string APLineaCodArticulo = "APLineaCodArticulo";
			public const string APLineaAtributo1 = "APLineaAtributo1";
			public const string APLineaAtributo2 = "APLineaAtributo2";
			public const string APLineaCaracteristica1 = "APLineaCaracteristica1";
			public const string APLineaCaracteristica2 = "APLineaCaracteristica2";
			public const string APLineaLoteProducto = "APLineaLoteProducto";
			public const string APLineaPrecio = "APLineaPrecio";
			public const string APLineaCantidad = "APLineaCantidad";
			public const string APLineaPorcDto = "APLineaPorcDto";
			public const string APLineaPorcIVA = "APLineaPorcIVA";
			public const string APLineaTotal = "APLineaTotal";
			public const string APLineaCodAlmacen = "APLineaCodAlmacen";
			public const string APLineaRowVersion = "APLineaRowVersion";
			public const string APLineaFechaCaducidad = "APLineaFechaCaducidad";
			public const string APLineaMovimientoFk = "APLineaMovimientoFk";
			public const string APLineaDctoLineal = "APLineaDctoLineal";
			public const string APLineaArticuloDescripcion = "APLineaArticuloDescripcion";
			public const string APLineaProdatributo1Nombre = "APLineaProdatributo1Nombre";
			public const string APLineaProdatributo2Nombre = "APLineaProdatributo2Nombre";
			public const string APLineaProdCaracteristica1Nombre = "APLineaProdCaracteristica1Nombre";
			public const string APLineaProdCaracteristica2Nombre = "APLineaProdCaracteristica2Nombre";
			public const string APLineaProdcodFamilia = "APLineaProdcodFamilia";
			public const string APLineaProdFamiliaDescripcion = "APLineaProdFamiliaDescripcion";
			public const string APLineaAlmacenNombre = "APLineaAlmacenNombre";
			public const string APLineaProdcaduca = "APLineaProdcaduca";
			public const string APLineaProdlote = "APLineaProdlote";
			public const string APLineaProdtallaColor = "APLineaProdtallaColor";
			public const string APLineaOrden = "APLineaOrden";
			public const string APLineaProdNumSerie = "APLineaProdNumSerie";
			public const string APLineaCuotaIva = "APLineaCuotaIva";
			public const string APLineaCuotaIvaTotal = "APLineaCuotaIvaTotal";
			public const string APLineaPrecioIva = "APLineaPrecioIva";
			public const string APLineaTotalIva = "APLineaTotalIva";
			public const string APLineaPedidoLineaId = "APLineaPedidoLineaId";
			public const string APLineaReferenciaWeb = "APLineaReferenciaWeb";
			public const string APLineaDescAnidados = "APLineaDescAnidados";
			public const string APLineaCargoFk = "APLineaCargoFk";
			public const string APLineaDepartamentoFk = "APLineaDepartamentoFk";
			public const string APLineaProdTransformado = "APLineaProdTransformado";
			public const string APLineaUnidadesPiezas = "APLineaUnidadesPiezas";
			public const string APLineaMedida1 = "APLineaMedida1";
			public const string APLineaMedida2 = "APLineaMedida2";
			public const string APLineaMedida3 = "APLineaMedida3";
		}
		#endregion
	}
}
