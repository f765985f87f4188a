/*
 * Describes the columns of the vista_VentasSemanaAno view for EntitySpaces and registers the
 * view's one provider mapping. When the type is initialized, the _esDefault field calls
 * RegisterDelegateesDefault. That call creates the shared instance that Meta() returns and stores
 * the esDefault delegate in mapDelegates. The constructor fills the column collection that Columns
 * exposes. GetProviderMetadata looks a map name up in mapDelegates and calls the delegate, which
 * builds the type maps, source, destination and procedure names once and returns the cached object
 * after that. Database column names and .NET property names are kept as separate constant sets,
 * and both must stay in step with each other and with the type maps.
 */
using System;
using System.Collections.Generic;
 
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class VistaVentasSemanaAnoMetadata : esMetadata, IMetadata
	{
	
		#region Meta Construction
		
		/// <summary>
		/// The one shared instance. It is created under the type lock in RegisterDelegateesDefault,
		/// and Meta() returns it.
		/// </summary>
		private static VistaVentasSemanaAnoMetadata meta;
		
		/// <summary>
		/// Maps each map name to its delegate. It is shared by all instances and filled only during
		/// static initialization.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault. Each column gets an
		/// ordinal that matches its position in ColumnNames, from 0 for Centro to 12 for Year. Each
		/// column is registered under its database name, and PropertyName holds the .NET name.
		/// </summary>
		protected VistaVentasSemanaAnoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			c = new esColumnMetadata(VistaVentasSemanaAnoMetadata.ColumnNames.Centro, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaVentasSemanaAnoMetadata.PropertyNames.Centro;
			// String columns carry a maximum length, here 50 characters, and a precision of 0.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
			c = new esColumnMetadata(VistaVentasSemanaAnoMetadata.ColumnNames.Familia, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaVentasSemanaAnoMetadata.PropertyNames.Familia;
			c.CharacterMaxLength = 1756;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
			c = new esColumnMetadata(VistaVentasSemanaAnoMetadata.ColumnNames.Proveedor, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaVentasSemanaAnoMetadata.PropertyNames.Proveedor;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
			c = new esColumnMetadata(VistaVentasSemanaAnoMetadata.ColumnNames.ProveedorNombre, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaVentasSemanaAnoMetadata.PropertyNames.ProveedorNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
			c = new esColumnMetadata(VistaVentasSemanaAnoMetadata.ColumnNames.Codigo, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaVentasSemanaAnoMetadata.PropertyNames.Codigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
			c = new esColumnMetadata(VistaVentasSemanaAnoMetadata.ColumnNames.Referencia, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaVentasSemanaAnoMetadata.PropertyNames.Referencia;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
			c = new esColumnMetadata(VistaVentasSemanaAnoMetadata.ColumnNames.ProductoCodigoBarras, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaVentasSemanaAnoMetadata.PropertyNames.ProductoCodigoBarras;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
			c = new esColumnMetadata(VistaVentasSemanaAnoMetadata.ColumnNames.Producto, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaVentasSemanaAnoMetadata.PropertyNames.Producto;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
			c = new esColumnMetadata(VistaVentasSemanaAnoMetadata.ColumnNames.Cantidad, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasSemanaAnoMetadata.PropertyNames.Cantidad;
			// Precision 38 with scale 6 allows up to 32 digits before the decimal point and 6
			// after it, the SQL decimal(38,6) layout.
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
			c = new esColumnMetadata(VistaVentasSemanaAnoMetadata.ColumnNames.Pedir, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasSemanaAnoMetadata.PropertyNames.Pedir;
			c.NumericPrecision = 38;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
			c = new esColumnMetadata(VistaVentasSemanaAnoMetadata.ColumnNames.UnidadesPorCaja, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaVentasSemanaAnoMetadata.PropertyNames.UnidadesPorCaja;
			// UnidadesPorCaja is narrower than the other two decimals: 18 digits in total, 12 of
			// them before the point.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);				
			c = new esColumnMetadata(VistaVentasSemanaAnoMetadata.ColumnNames.Week, 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = VistaVentasSemanaAnoMetadata.PropertyNames.Week;
			// Precision 10 is the number of digits in the largest Int32 value, 2147483647.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
			c = new esColumnMetadata(VistaVentasSemanaAnoMetadata.ColumnNames.Year, 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = VistaVentasSemanaAnoMetadata.PropertyNames.Year;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				
		}
		
		#endregion		

		
		static public VistaVentasSemanaAnoMetadata Meta()
		{
			return meta;
		}	
		

		public Guid DataID
		{
			get { return base._dataID; }
		}	

		public bool MultiProviderMode
		{
			// Always false. Lookups go through the single esDefault mapping registered below.
			get { return false; }
		}		
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}	
		
		#region ColumnNames
		/// <summary>
		/// Database column names. Two of them differ from the property names (proveedor_nombre and
		/// producto_codigoBarras), and Unidades por caja contains spaces. Use these strings, not
		/// the property names, for row access and type maps.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Centro = "Centro";
			public const string Familia = "Familia";
			public const string Proveedor = "Proveedor";
			public const string ProveedorNombre = "proveedor_nombre";
			public const string Codigo = "Codigo";
			public const string Referencia = "Referencia";
			public const string ProductoCodigoBarras = "producto_codigoBarras";
			public const string Producto = "Producto";
			public const string Cantidad = "Cantidad";
			public const string Pedir = "Pedir";
			public const string UnidadesPorCaja = "Unidades por caja";
			public const string Week = "Week";
			public const string Year = "Year";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Names of the entity properties. The entity's SetProperty matches incoming names against
		/// these through the column metadata.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Centro = "Centro";
			public const string Familia = "Familia";
			public const string Proveedor = "Proveedor";
			public const string ProveedorNombre = "ProveedorNombre";
			public const string Codigo = "Codigo";
			public const string Referencia = "Referencia";
			public const string ProductoCodigoBarras = "ProductoCodigoBarras";
			public const string Producto = "Producto";
			public const string Cantidad = "Cantidad";
			public const string Pedir = "Pedir";
			public const string UnidadesPorCaja = "UnidadesPorCaja";
			public const string Week = "Week";
			public const string Year = "Year";
		}
		#endregion	
		
		public EntitySpaces.Interfaces.esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered. Only esDefault is added in this class.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Registers the "esDefault" provider mapping, which supplies the
		/// column type maps, the source view and the stored procedure names.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistaVentasSemanaAnoMetadata))
			{
                // Both statics are created inside the lock. They are declared without
                // initializers, so nothing resets them after this call runs from the static
                // initializer.
                if(VistaVentasSemanaAnoMetadata.mapDelegates == null)
                {
                    VistaVentasSemanaAnoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

				if (VistaVentasSemanaAnoMetadata.meta == null)
				{
					VistaVentasSemanaAnoMetadata.meta = new VistaVentasSemanaAnoMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Adding the same key twice would throw ArgumentException, so this depends on the
				// method running once per type.
				mapDelegates.Add("esDefault", mapMethod);
				// Calls the delegate straight away, so the provider metadata is built and cached
				// during registration rather than on the first lookup.
				mapMethod("esDefault");
			}
			
			// The return value only lets the call sit in a static field initializer.
			return 0;
		}

		/// <summary>
		/// Builds the esDefault provider metadata once and caches it in the base class's
		/// _providerMetadataMaps under esDefault. Later calls skip the construction and return the
		/// cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				// Type maps are keyed by database column name and pair the SQL type with the CLR
				// type. They match the esSystemType given for each column in the constructor.
				meta.AddTypeMap("Centro", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Familia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Proveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("proveedor_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Referencia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_codigoBarras", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Producto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Pedir", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Unidades por caja", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Week", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Year", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes both target the view itself.
				meta.Source = "vista_VentasSemanaAno";
				meta.Destination = "vista_VentasSemanaAno";
				
				// Names of the stored procedures used for each operation on the view.
				meta.spInsert = "proc_vista_VentasSemanaAnoInsert";				
				meta.spUpdate = "proc_vista_VentasSemanaAnoUpdate";		
				meta.spDelete = "proc_vista_VentasSemanaAnoDelete";
				meta.spLoadAll = "proc_vista_VentasSemanaAnoLoadAll";
				meta.spLoadByPrimaryKey = "proc_vista_VentasSemanaAnoLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Static field initializer that runs RegisterDelegateesDefault once, when the type is
		/// initialized. Meta() reads the meta field, so the registration has always run before
		/// Meta() returns.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
