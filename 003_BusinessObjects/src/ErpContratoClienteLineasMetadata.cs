/*
 * Describes one database table to the EntitySpaces framework. The constructor lists 35 columns,
 * giving each its ordinal, CLR type, precision, scale, length, nullability and default. A provider
 * map adds the database type names, the table name and the stored procedure names. One shared
 * instance is built during static initialization, when the _esDefault field initializer calls
 * RegisterDelegateesDefault. That call creates the instance, registers the esDefault map delegate
 * and invokes it once, so the provider map is cached from the start. Callers reach the instance
 * through Meta(), GetProviderMetadata hands back the cached map by name, and ColumnNames and
 * PropertyNames pair each database column name with its property name.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;  
using EntitySpaces.Core;

namespace BusinessObjects
{		
	/// <summary>
	/// Implements IMetadata on top of esMetadata, filling and exposing the inherited _columns,
	/// _dataID and _providerMetadataMaps fields rather than declaring its own storage.
	/// </summary>
	[Serializable]
	public class ErpContratoClienteLineasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one shared instance. It stays null until RegisterDelegateesDefault creates it during
		/// static initialization, and Meta() returns it.
		/// </summary>
		private static ErpContratoClienteLineasMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds provider-specific metadata. Only the key
		/// esDefault is ever added, in RegisterDelegateesDefault.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;		
		
		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault or a subclass rather than
		/// from callers. Each column entry passes its database name, its zero-based ordinal, and
		/// both the CLR type and the framework's type enum, and the two types must agree.
		/// </summary>
		protected ErpContratoClienteLineasMetadata()
		{
			// Replaces the inherited column collection; the Columns property returns this same
			// object.
			_columns = new esColumnMetadataCollection();

			// One variable is reused for every column. Each block assigns a fresh object, sets its
			// properties and adds it, so a property set in one block does not carry over to the
			// next.
			esColumnMetadata c;
			// Ordinal 0 is the key column. Ordinals run from 0 to 34 in the order added and must
			// stay in step with the type map in esDefault and with ColumnNames. IsAutoIncrement
			// marks the key as generated by the database.
			c = new esColumnMetadata("ContCliLinea_Id", 0, typeof(System.Int32), esSystemType.Int32);
			// PropertyName ties the column to its entity property through the PropertyNames
			// constants, while the first constructor argument matches the ColumnNames constants.
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// Precision 10 is the digit count of a 32-bit integer, whose largest value,
			// 2147483647, has ten digits.
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_albaran_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaAlbaranFk;
			c.NumericPrecision = 10;
			// IsNullable lets the column hold null. Every column except the key sets it.
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_CodArticulo", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaCodArticulo;
			// String columns carry their maximum length, 50 here and 500 for the longer text
			// columns. Their precision is 0 because precision does not apply to text.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_Atributo1", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaAtributo1;
			c.NumericPrecision = 10;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_Atributo2", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaAtributo2;
			c.NumericPrecision = 10;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_movimiento_fk", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaMovimientoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_Caracteristica1", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaCaracteristica1;
			c.NumericPrecision = 10;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_Caracteristica2", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaCaracteristica2;
			c.NumericPrecision = 10;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_LoteProducto", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaLoteProducto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_Precio", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaPrecio;
			// Precision 18 with scale 6 leaves 12 digits before the decimal point, so the largest
			// value is 999999999999.999999. A seventh decimal digit does not fit this scale.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_Cantidad", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_PorcDto", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaPorcDto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_PorcIVA", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaPorcIVA;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_Total", 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaTotal;
			c.NumericPrecision = 18;
			// This column uses scale 2 instead of 6. With precision 18 that allows 16 integer
			// digits and keeps values to hundredths, e.g. 1234.50.
			c.NumericScale = 2;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_FechaCaducidad", 14, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaFechaCaducidad;
			// Date columns have no numeric precision, so it is set to 0.
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_DctoLineal", 15, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaDctoLineal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			// HasDefault with the SQL expression text ((0)) records that the database supplies
			// zero when no value is given. The string is the database's default expression, not a
			// C# literal.
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_Prodatributo1Nombre", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaProdatributo1Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_Prodatributo2Nombre", 17, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaProdatributo2Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_ProdCaracteristica1Nombre", 18, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaProdCaracteristica1Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_ProdCaracteristica2Nombre", 19, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaProdCaracteristica2Nombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_ProdcodFamilia", 20, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaProdcodFamilia;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_ProdFamiliaDescripcion", 21, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaProdFamiliaDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_CodAlmacen", 22, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaCodAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_AlmacenNombre", 23, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaAlmacenNombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			// Boolean flag columns map to bit in the type map and, like the date column, carry
			// precision 0.
			c = new esColumnMetadata("ContCliLinea_Prodcaduca", 24, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaProdcaduca;
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_Prodlote", 25, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaProdlote;
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_ProdtallaColor", 26, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaProdtallaColor;
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_orden", 27, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaOrden;
			c.NumericPrecision = 10;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_prodDescripcion", 28, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaProdDescripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_prodCodBarras", 29, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaProdCodBarras;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_PrecioIva", 30, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaPrecioIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_prodNumSerie", 31, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaProdNumSerie;
			c.NumericPrecision = 0;
			// This boolean has the same ((0)) default, which a bit column stores as false.
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_CuotaIva", 32, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaCuotaIva;
			c.NumericPrecision = 18;
			// These three decimal columns use scale 5 rather than 6, so with precision 18 they
			// allow 13 integer digits, e.g. up to 9999999999999.99999.
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_CuotaIvaTotal", 33, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaCuotaIvaTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true; 
			_columns.Add(c);
				
			c = new esColumnMetadata("ContCliLinea_TotalIva", 34, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpContratoClienteLineasMetadata.PropertyNames.ContCliLineaTotalIva;
			c.NumericPrecision = 18;
			c.NumericScale = 5;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true; 
			// This is the last column, ordinal 34, giving 35 columns in all, the same count as the
			// type map entries and the ColumnNames constants.
			_columns.Add(c);
		}

		#region Static Meta Properties

		/// <summary>
		/// Returns the shared instance. Reading the static field first runs the type's static field
		/// initializers, and those call RegisterDelegateesDefault, which sets it.
		/// </summary>
		public static ErpContratoClienteLineasMetadata Meta()
		{
			return meta;
		}	
		
		#endregion

		#region IMetadata Members

		/// <summary>
		/// Returns the inherited _dataID field, which is not assigned anywhere in this class.
		/// </summary>
		public Guid DataID
		{
			get { return _dataID; }
		}

		/// <summary>
		/// Always false, matching the single esDefault map registered for this type.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// The collection built by the constructor, holding columns in ordinal order 0 to 34.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get { return _columns; }
		}

		/// <summary>
		/// Looks up the delegate for mapName and calls it, which returns the cached provider map.
		/// The Dictionary indexer throws KeyNotFoundException for a name that was never registered,
		/// so the null branch is reached only if a null delegate had been stored. With the
		/// registration shown, esDefault is the only name that succeeds.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];
			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#endregion
		
		/// <summary>
		/// Runs once, from the _esDefault field initializer. The lock on the type object serialises
		/// the work, and mapDelegates and meta are created only if still null. The returned 0
		/// exists only so the call can initialise an int field.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpContratoClienteLineasMetadata))
			{
                if(ErpContratoClienteLineasMetadata.mapDelegates == null)
                {
                    ErpContratoClienteLineasMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }
				// The instance is created inside the lock and after mapDelegates exists, so the
				// delegate below always binds to a constructed object.
				if (meta == null)
				{
					meta = new ErpContratoClienteLineasMetadata();
				}
				
				// Binds the delegate to the shared instance, so every lookup uses that object's
				// provider map cache.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException on a duplicate key, so this line depends
				// on the method running only once.
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate now builds and caches the provider map up front, so later
				// GetProviderMetadata calls only read the cache.
				mapDelegate("esDefault");
			}
			return 0;
		}
		
		#region Architecture Specific Map Delegate
        /// <summary>
        /// Builds the provider map on the first call and caches it in the inherited
        /// _providerMetadataMaps, and later calls return the cached object. The check uses mapName,
        /// but storing and returning use the fixed key esDefault; the two agree because the
        /// delegate is registered and called only with esDefault.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                // Inside this block the local meta hides the static field of the same name. It is
                // the provider map being built, not the column metadata instance.
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                // Each AddTypeMap pairs a column name with its SQL Server type name (int,
                // nvarchar, decimal, datetime or bit) and its CLR type. The entries repeat the
                // constructor's columns and types one for one.
                meta.AddTypeMap("ContCliLinea_Id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("ContCliLinea_albaran_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("ContCliLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("ContCliLinea_Atributo1", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("ContCliLinea_Atributo2", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("ContCliLinea_movimiento_fk", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("ContCliLinea_Caracteristica1", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("ContCliLinea_Caracteristica2", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("ContCliLinea_LoteProducto", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("ContCliLinea_Precio", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("ContCliLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("ContCliLinea_PorcDto", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("ContCliLinea_PorcIVA", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("ContCliLinea_Total", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("ContCliLinea_FechaCaducidad", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("ContCliLinea_DctoLineal", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("ContCliLinea_Prodatributo1Nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("ContCliLinea_Prodatributo2Nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("ContCliLinea_ProdCaracteristica1Nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("ContCliLinea_ProdCaracteristica2Nombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("ContCliLinea_ProdcodFamilia", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("ContCliLinea_ProdFamiliaDescripcion", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("ContCliLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("ContCliLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("ContCliLinea_Prodcaduca", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("ContCliLinea_Prodlote", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("ContCliLinea_ProdtallaColor", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("ContCliLinea_orden", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("ContCliLinea_prodDescripcion", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("ContCliLinea_prodCodBarras", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("ContCliLinea_PrecioIva", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("ContCliLinea_prodNumSerie", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("ContCliLinea_CuotaIva", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("ContCliLinea_CuotaIvaTotal", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("ContCliLinea_TotalIva", new esTypeMap("decimal", "System.Decimal"));



                // Source is the table rows are read from and Destination the table they are
                // written to; here both name the same table.
                meta.Source = "ERP_CONTRATO_CLIENTE_LINEAS";
                meta.Destination = "ERP_CONTRATO_CLIENTE_LINEAS";

                // Stored procedure names for insert, update, delete, load-all and
                // load-by-primary-key.
                meta.spInsert = "proc_ERP_CONTRATO_CLIENTE_LINEASInsert";
                meta.spUpdate = "proc_ERP_CONTRATO_CLIENTE_LINEASUpdate";
                meta.spDelete = "proc_ERP_CONTRATO_CLIENTE_LINEASDelete";
                meta.spLoadAll = "proc_ERP_CONTRATO_CLIENTE_LINEASLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_CONTRATO_CLIENTE_LINEASLoadByPrimaryKey";



                // Stored only after every field is set, so any reader of the cache sees a complete
                // map.
                this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// This field initializer triggers registration when the type is initialized. Its value,
		/// always 0, is not read anywhere in the class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	

		#region MAP esDefault

        /// <summary>
        /// Database column names. They match the first argument of each esColumnMetadata in the
        /// constructor and the keys of the type map in esDefault.
        /// </summary>
        public class ColumnNames
        {
            public const string ContCliLineaId = "ContCliLinea_Id";
            public const string ContCliLineaAlbaranFk = "ContCliLinea_albaran_fk";
            public const string ContCliLineaCodArticulo = "ContCliLinea_CodArticulo";
            public const string ContCliLineaAtributo1 = "ContCliLinea_Atributo1";
            public const string ContCliLineaAtributo2 = "ContCliLinea_Atributo2";
            public const string ContCliLineaMovimientoFk = "ContCliLinea_movimiento_fk";
            public const string ContCliLineaCaracteristica1 = "ContCliLinea_Caracteristica1";
            public const string ContCliLineaCaracteristica2 = "ContCliLinea_Caracteristica2";
            public const string ContCliLineaLoteProducto = "ContCliLinea_LoteProducto";
            public const string ContCliLineaPrecio = "ContCliLinea_Precio";
            public const string ContCliLineaCantidad = "ContCliLinea_Cantidad";
            public const string ContCliLineaPorcDto = "ContCliLinea_PorcDto";
            public const string ContCliLineaPorcIVA = "ContCliLinea_PorcIVA";
            public const string ContCliLineaTotal = "ContCliLinea_Total";
            public const string ContCliLineaFechaCaducidad = "ContCliLinea_FechaCaducidad";
            public const string ContCliLineaDctoLineal = "ContCliLinea_DctoLineal";
            public const string ContCliLineaProdatributo1Nombre = "ContCliLinea_Prodatributo1Nombre";
            public const string ContCliLineaProdatributo2Nombre = "ContCliLinea_Prodatributo2Nombre";
            public const string ContCliLineaProdCaracteristica1Nombre = "ContCliLinea_ProdCaracteristica1Nombre";
            public const string ContCliLineaProdCaracteristica2Nombre = "ContCliLinea_ProdCaracteristica2Nombre";
            public const string ContCliLineaProdcodFamilia = "ContCliLinea_ProdcodFamilia";
            public const string ContCliLineaProdFamiliaDescripcion = "ContCliLinea_ProdFamiliaDescripcion";
            public const string ContCliLineaCodAlmacen = "ContCliLinea_CodAlmacen";
            public const string ContCliLineaAlmacenNombre = "ContCliLinea_AlmacenNombre";
            public const string ContCliLineaProdcaduca = "ContCliLinea_Prodcaduca";
            public const string ContCliLineaProdlote = "ContCliLinea_Prodlote";
            public const string ContCliLineaProdtallaColor = "ContCliLinea_ProdtallaColor";
            public const string ContCliLineaOrden = "ContCliLinea_orden";
            public const string ContCliLineaProdDescripcion = "ContCliLinea_prodDescripcion";
            public const string ContCliLineaProdCodBarras = "ContCliLinea_prodCodBarras";
            public const string ContCliLineaPrecioIva = "ContCliLinea_PrecioIva";
            public const string ContCliLineaProdNumSerie = "ContCliLinea_prodNumSerie";
            public const string ContCliLineaCuotaIva = "ContCliLinea_CuotaIva";
            public const string ContCliLineaCuotaIvaTotal = "ContCliLinea_CuotaIvaTotal";
            public const string ContCliLineaTotalIva = "ContCliLinea_TotalIva";
        }
		
		/// <summary>
		/// Property names formed from the column names without underscores, e.g.
		/// ContCliLinea_albaran_fk becomes ContCliLineaAlbaranFk. The constructor assigns these to
		/// each column's PropertyName.
		/// </summary>
		public class PropertyNames
        {		
			public const string ContCliLineaId = "ContCliLineaId";
			public const string ContCliLineaAlbaranFk = "ContCliLineaAlbaranFk";
			public const string ContCliLineaCodArticulo = "ContCliLineaCodArticulo";
			public const string ContCliLineaAtributo1 = "ContCliLineaAtributo1";
			public const string ContCliLineaAtributo2 = "ContCliLineaAtributo2";
			public const string ContCliLineaMovimientoFk = "ContCliLineaMovimientoFk";
			public const string ContCliLineaCaracteristica1 = "ContCliLineaCaracteristica1";
			public const string ContCliLineaCaracteristica2 = "ContCliLineaCaracteristica2";
			public const string ContCliLineaLoteProducto = "ContCliLineaLoteProducto";
			public const string ContCliLineaPrecio = "ContCliLineaPrecio";
			public const string ContCliLineaCantidad = "ContCliLineaCantidad";
			public const string ContCliLineaPorcDto = "ContCliLineaPorcDto";
			public const string ContCliLineaPorcIVA = "ContCliLineaPorcIVA";
			public const string ContCliLineaTotal = "ContCliLineaTotal";
			public const string ContCliLineaFechaCaducidad = "ContCliLineaFechaCaducidad";
			public const string ContCliLineaDctoLineal = "ContCliLineaDctoLineal";
			public const string ContCliLineaProdatributo1Nombre = "ContCliLineaProdatributo1Nombre";
			public const string ContCliLineaProdatributo2Nombre = "ContCliLineaProdatributo2Nombre";
			public const string ContCliLineaProdCaracteristica1Nombre = "ContCliLineaProdCaracteristica1Nombre";
			public const string ContCliLineaProdCaracteristica2Nombre = "ContCliLineaProdCaracteristica2Nombre";
			public const string ContCliLineaProdcodFamilia = "ContCliLineaProdcodFamilia";
			public const string ContCliLineaProdFamiliaDescripcion = "ContCliLineaProdFamiliaDescripcion";
			public const string ContCliLineaCodAlmacen = "ContCliLineaCodAlmacen";
			public const string ContCliLineaAlmacenNombre = "ContCliLineaAlmacenNombre";
			public const string ContCliLineaProdcaduca = "ContCliLineaProdcaduca";
			public const string ContCliLineaProdlote = "ContCliLineaProdlote";
			public const string ContCliLineaProdtallaColor = "ContCliLineaProdtallaColor";
			public const string ContCliLineaOrden = "ContCliLineaOrden";
			public const string ContCliLineaProdDescripcion = "ContCliLineaProdDescripcion";
			public const string ContCliLineaProdCodBarras = "ContCliLineaProdCodBarras";
			public const string ContCliLineaPrecioIva = "ContCliLineaPrecioIva";
			public const string ContCliLineaProdNumSerie = "ContCliLineaProdNumSerie";
			public const string ContCliLineaCuotaIva = "ContCliLineaCuotaIva";
			public const string ContCliLineaCuotaIvaTotal = "ContCliLineaCuotaIvaTotal";
			public const string ContCliLineaTotalIva = "ContCliLineaTotalIva";
		}
		#endregion
	}
}
